/*
 * Drives MainForm and DeviceClassBag against the unit program on /dev/ttyUSB0. That program keeps
 * a table in which each write command stores its data for the matching read, and it logs every
 * frame to the file named by UNIT_LOG. Settings tests seed the unit through Unit, open the form
 * and check its controls. Write tests change controls, click Write while Answering clicks the
 * boxes, then read the values back through a fresh bag. Frame checks look only at log text added
 * after a recorded length.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Smarterbox_Configurator.Tests.FormDriver;

namespace Smarterbox_Configurator.Tests
{
    /// <summary>
    /// The jobs that talk to the unit, against the stand-in that stubs/with-device puts on
    /// /dev/ttyUSB0 with the presets of the README's test command: RLW=100200 RPP=0FFFFF RAO=77.
    /// Each test first stores on the unit what it reads, so the order of the tests is free.
    /// </summary>
    public class UnitTests
    {
        private const string UnitPort = "/dev/ttyUSB0";

        /// <summary>
        /// Sends frames to the unit as the program does, and closes the port again so that the
        /// form's own port is the only reader.
        /// </summary>
        private static DeviceClassBag Unit(params string[] commandsAndData)
        {
            var bag = new DeviceClassBag();
            bag.PortName = UnitPort;
            // Arguments go in pairs, command then data. Each send must succeed, and the unit sends
            // no reply to a write.
            for (int i = 0; i < commandsAndData.Length; i += 2)
            {
                Assert.True(bag.SendData(commandsAndData[i], commandsAndData[i + 1]));
            }
            bag.ClosePort();
            return bag;
        }

        private static MainForm OpenAndSelectTheUnit(bool expert)
        {
            var form = new MainForm();
            form.Show();
            // Search must find the unit before index 0 can be selected, and the settings test
            // checks that the form is filled once it is selected.
            Get<Button>(form, "btnSearch").PerformClick();
            Get<ListBox>(form, "lboxDevices").SelectedIndex = 0;
            if (expert) WindowTests.EnterExpertMode(form);
            return form;
        }

        private static string UnitLog()
        {
            // The whole log is read each time, so callers keep its length and look only past it.
            return File.ReadAllText(Environment.GetEnvironmentVariable("UNIT_LOG"));
        }

        [Fact]
        public void SearchListsTheUnitAndSkipsTheOtherPorts()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Get<Button>(form, "btnSearch").PerformClick();
                Assert.Equal(new object[] { "Smarterbox (" + UnitPort + ")" }, Get<ListBox>(form, "lboxDevices").Items.Cast<object>());
                Assert.Equal("1 found", Get<ToolStripStatusLabel>(form, "tsInfo").Text);
            }
        }

        [Fact]
        public void SelectingTheUnitReadsItsSettingsIntoTheForm()
        {
            // Every value is stored first, so that the readings come from this test and not from
            // an earlier write or the presets.
            Unit("NSN", "RD0042", "ZERO", "2050", "REVC", "12", "REVD", "5", "RWA", "17", "RWD", "17",
                 "WMS", "1024", "WSM", "1", "WJT", "2", "WDS", "1", "WLU", "300", "WLM", "330", "WLD", "350", "WNT", "crane A");
            using (var form = OpenAndSelectTheUnit(false))
            {
                Assert.Equal("RD0042", Get<Label>(form, "lbSN").Text);
                Assert.Equal("2.01", Get<Label>(form, "lbFWver").Text);
                Assert.Equal(2050, Get<NumericUpDown>(form, "nmSWZero").Value);
                // The reverse value comes from two reads: REVC 12 is the whole part and REVD 5 the
                // tenths, giving 12.5.
                Assert.Equal(12.5m, Get<NumericUpDown>(form, "nmReversePlay").Value);
                Assert.Equal(17, Get<NumericUpDown>(form, "nmRampA").Value);
                Assert.Equal(17, Get<NumericUpDown>(form, "nmRampD").Value);
                Assert.True(Get<CheckBox>(form, "cbLock").Checked);
                // WMS 1024 shows as 50, half of the unit's default 2048. The write test pairs 75
                // with 1536 the same way.
                Assert.Equal(50, Get<NumericUpDown>(form, "nmMaxSpeed").Value);
                Assert.Equal(1, Get<ComboBox>(form, "cbModus").SelectedIndex);
                Assert.True(Get<RadioButton>(form, "rb2").Checked);
                Assert.True(Get<CheckBox>(form, "cbDoubleSpeed").Checked);
                // WLU, WLM and WLD come back in thousandths, in the order Rec, RP, Play that
                // SwitchPoints reads.
                Assert.Equal(new[] { "0.300", "0.330", "0.350" }, WindowTests.SwitchPoints(form));
                Assert.Equal("crane A", Get<TextBox>(form, "tbNote").Text);
            }
        }

        [Fact]
        public void WriteInExpertModeStoresTheFormOnTheUnit()
        {
            using (var form = OpenAndSelectTheUnit(true))
            {
                Get<NumericUpDown>(form, "nmSWZero").Value = 2100;
                Get<NumericUpDown>(form, "nmReversePlay").Value = 9.7m;
                Get<CheckBox>(form, "cbLock").Checked = false;
                Get<NumericUpDown>(form, "nmRampA").Value = 21;
                Get<NumericUpDown>(form, "nmRampD").Value = 25;
                Get<NumericUpDown>(form, "nmMaxSpeed").Value = 75;
                Get<ComboBox>(form, "cbModus").SelectedIndex = 0;
                Get<RadioButton>(form, "rb3").Checked = true;
                Get<TextBox>(form, "tbNote").Text = "north gate";
                Get<TextBox>(form, "tbSerialNumber").Text = "NEW123";
                Get<CheckBox>(form, "chbClearEEprom").Checked = true;
                // The unit logs every frame it gets, so this length marks where this click's
                // frames begin.
                int logBefore = UnitLog().Length;

                // Yes answers the confirmation, and the OK box that follows is answered by
                // default.
                var texts = Answering(Get<Button>(form, "btnWrite").PerformClick, null, DialogResult.Yes);

                Assert.Equal(new[] { "Realy write data to device?", "OK. Data were send." }, texts);
                // With Clear EEPROM checked in expert mode, the ECLR frame must reach the unit.
                // Its checksum follows the @ and is not compared here.
                Assert.Contains("#FECLR@", UnitLog().Substring(logBefore));
            }
            // Values are read back after the form is disposed: 9.7 was stored as 9 and 7, 75 as
            // 1536, and rb3 as jib type 3.
            var unit = Unit();
            Assert.Equal(2100, unit.ZeroConst());
            Assert.Equal(9, unit.ReverseConst());
            Assert.Equal(7, unit.ReverseConsDec());
            Assert.Equal(21, unit.RampValue(RampType.A));
            Assert.Equal(25, unit.RampValue(RampType.D));
            Assert.Equal(1536, unit.MaxSpeed());
            Assert.Equal(0, unit.StartUpMode());
            Assert.Equal(3, unit.JibType());
            Assert.Equal(1, unit.DoubleSpeedInfo());
            Assert.Equal(new[] { 280, 350, 420 }, new[] { unit.LimitValueUp(), unit.LimitValueMiddle(), unit.LimitValueDown() });
            Assert.Equal("north gate", unit.UserNote());
            // A fresh search must count one unit that carries the written serial.
            Assert.Equal(1, unit.FindDevices());
            Assert.Equal("NEW123", unit.Devices[0].SN);
        }

        [Fact]
        public void WriteOutsideExpertModeKeepsTheSerialAndTheMemories()
        {
            Unit("NSN", "KEEP01");
            using (var form = OpenAndSelectTheUnit(false))
            {
                // The custom jib uses one limit for all three switch points, so 0.655 is stored as
                // 655 in each, with jib type 0.
                Get<RadioButton>(form, "rbc").Checked = true;
                Get<NumericUpDown>(form, "nmLimit").Value = 0.655m;
                int logBefore = UnitLog().Length;

                Answering(Get<Button>(form, "btnWrite").PerformClick, null, DialogResult.Yes);

                // Outside expert mode neither ECLR nor a new serial goes out, so KEEP01 survives
                // the write.
                Assert.DoesNotContain("ECLR", UnitLog().Substring(logBefore));
            }
            var unit = Unit();
            Assert.Equal(0, unit.JibType());
            Assert.Equal(new[] { 655, 655, 655 }, new[] { unit.LimitValueUp(), unit.LimitValueMiddle(), unit.LimitValueDown() });
            unit.FindDevices();
            Assert.Equal("KEEP01", unit.Devices[0].SN);
        }

        [Fact]
        public void WriteSendsNothingForABadSerialOrARefusedZero()
        {
            using (var form = OpenAndSelectTheUnit(true))
            {
                var serial = Get<TextBox>(form, "tbSerialNumber");
                var write = Get<Button>(form, "btnWrite");
                int logBefore = UnitLog().Length;

                // Each failing check shows one box and stops the write. AB12 fails on length and
                // AB-123 on its dash. AB1234 passes on to the zero check, where 2200 needs a
                // confirmation that No refuses.
                serial.Text = "AB12";
                Assert.Equal(new[] { "Serial number must be 6 chars long!" }, Answering(write.PerformClick, null));
                serial.Text = "AB-123";
                Assert.Equal(new[] { "Only 'A' - 'Z', 'a' - 'z', '0' - '9' chars are allowed!" }, Answering(write.PerformClick, null));
                serial.Text = "AB1234";
                Get<NumericUpDown>(form, "nmSWZero").Value = 2200;
                Assert.Equal(new[] { "SW Zero constant is out of recomanded range. Realy write the value \"2200\"?" }, Answering(write.PerformClick, null, DialogResult.No));

                // An unchanged log length shows that none of the three clicks sent a frame.
                Assert.Equal(logBefore, UnitLog().Length);
            }
        }

        [Fact]
        public void RefreshShowsTheLimitsAndPositionOrNotSet()
        {
            using (var form = OpenAndSelectTheUnit(false))
            {
                Get<Button>(form, "btnRefreshLimit").PerformClick();
                // The RLW preset 100200 is hex with a 0x100000 offset, so 0x200 shows as 512.
                Assert.Equal("W limit: 512", Get<Label>(form, "lbW_limit").Text);
                // RLT holds "-", which is not hex, so the form shows the limit as not set.
                Assert.Equal("T limit: <not set>", Get<Label>(form, "lbT_limit").Text);
                // The RPP preset 0FFFFF is one below the offset, so the position reads -1.
                Assert.Equal("Actual position: -1", Get<Label>(form, "lbActual").Text);
            }
        }

        [Fact]
        public void AdOffsetShowsTheStoredValueAndZeroStoresThePresentReading()
        {
            using (var form = OpenAndSelectTheUnit(true))
            {
                var offset = Get<Button>(form, "btnADOffset");
                var zero = Get<Button>(form, "btnADZero");
                const string Stored = "AD Offset Value stored in the EEPROM of the device is: ";

                // The RAO preset 77 is what the unit reports as the stored offset.
                Assert.Equal(new[] { Stored + "77" }, Answering(offset.PerformClick, null));
                // Refusing the zero leaves the offset as it was.
                Assert.Single(Answering(zero.PerformClick, null, DialogResult.No));
                // The unit still reports 77 after the refusal, so No sent no WAO frame.
                Assert.Equal(new[] { Stored + "77" }, Answering(offset.PerformClick, null));

                // Yes sends WAO, and the unit copies its AD reading, 512 by default, into the
                // offset.
                var texts = Answering(zero.PerformClick, null, DialogResult.Yes);
                Assert.Equal("Done. The AD offset value is now set to: 512", texts.Last());
            }
        }
    }
}
