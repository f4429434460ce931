/*
 * Checks MainForm without selecting a unit: the program's start, how the jib choice and 2x Speed
 * fill the switch points, the ramp lock, and entry to expert mode through Ctrl+E and the Pass
 * dialog. Each test shows a new form and works its private controls through FormDriver. UnitTests
 * also uses the expert and switch-point helpers defined here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Smarterbox_Configurator.Tests.FormDriver;

namespace Smarterbox_Configurator.Tests
{
    public class WindowTests
    {
        // The controls that Ctrl+E shows; the form starts with the first four hidden.
        private static readonly string[] ExpertControls = { "label5", "tbSerialNumber", "btnADOffset", "btnADZero", "label11", "lbSwitchPlay", "lbSwitchRP", "lbSwitchRec", "groupBox6" };
        /// <summary>
        /// Only these four are checked as hidden before Ctrl+E, while all nine are checked as shown
        /// after it.
        /// </summary>
        private static readonly string[] HiddenControls = ExpertControls.Take(4).ToArray();

        internal static string[] SwitchPoints(MainForm form)
        {
            // Labels are read in the order Rec, RP, Play, which every expected triple in these
            // tests follows.
            return new[] { "lbSwitchRec", "lbSwitchRP", "lbSwitchPlay" }.Select(l => Get<Label>(form, l).Text).ToArray();
        }

        [Fact]
        public void ProgramOpensTheMainWindowWithItsImagesAndIcon()
        {
            MainForm shown = null;
            bool drawn = false;
            // The timer starts before the entry point is invoked. Its tick looks for the program's
            // MainForm, records whether the icon and all six images are set, then closes the
            // window.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    shown = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                    if (shown == null) return;
                    drawn = shown.Icon != null
                        && new[] { "btnWrite", "btnSearch", "btnRefreshLimit" }.All(b => Get<Button>(shown, b).Image != null)
                        && new[] { "pictureBox1", "pictureBox2", "pictureBox3" }.All(p => Get<PictureBox>(shown, p).Image != null);
                    shown.Close();
                };
                timer.Start();
                typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            }
            // A null here means no tick saw the window.
            Assert.NotNull(shown);
            Assert.True(drawn);
        }

        [Fact]
        public void JibChoiceSetsTheSwitchPointsFromTheLimitMatrix()
        {
            using (var form = new MainForm())
            {
                form.Show();
                var doubleSpeed = Get<CheckBox>(form, "cbDoubleSpeed");

                // Each jib button picks a row of limits. rb4's row is 0.520, 0.580, 0.600, and it
                // leaves 2x Speed disabled.
                Get<RadioButton>(form, "rb4").Checked = true;
                Assert.Equal(new[] { "0.520", "0.580", "0.600" }, SwitchPoints(form));
                Assert.False(doubleSpeed.Enabled);

                // A 15 ft jib turns 2x Speed on, and clearing it goes back to the normal row.
                Get<RadioButton>(form, "rb1").Checked = true;
                Assert.True(doubleSpeed.Checked);
                Assert.Equal(new[] { "0.350", "0.370", "0.410" }, SwitchPoints(form));
                doubleSpeed.Checked = false;
                Assert.Equal(new[] { "0.580", "0.620", "0.700" }, SwitchPoints(form));

                // A 50 ft jib clears 2x Speed and stays chosen.
                doubleSpeed.Checked = true;
                Get<RadioButton>(form, "rb5").Checked = true;
                Assert.True(Get<RadioButton>(form, "rb5").Checked);
                Assert.Equal(new[] { "0.400", "0.480", "0.560" }, SwitchPoints(form));

                // The custom choice copies nmLimit into all three points, 0.655 in each, and
                // disables 2x Speed.
                Get<RadioButton>(form, "rbc").Checked = true;
                Get<NumericUpDown>(form, "nmLimit").Value = 0.655m;
                Assert.Equal(new[] { "0.655", "0.655", "0.655" }, SwitchPoints(form));
                Assert.False(doubleSpeed.Enabled);
            }
        }

        [Fact]
        public void LockCopiesAccelerationIntoDecelerationAndUnlockFreesIt()
        {
            using (var form = new MainForm())
            {
                form.Show();
                var lockBox = Get<CheckBox>(form, "cbLock");
                var deceleration = Get<NumericUpDown>(form, "nmRampD");
                // Acceleration is set first so that the lock has a value to copy.
                Get<NumericUpDown>(form, "nmRampA").Value = 33;

                lockBox.Checked = true;
                Assert.Equal(33, deceleration.Value);
                Assert.False(deceleration.Enabled);

                lockBox.Checked = false;
                // Unlocking only enables the field again; its value is not asserted.
                Assert.True(deceleration.Enabled);
            }
        }

        /// <summary>
        /// Presses Ctrl+E on the form and hands the password dialog to dialog; returns the texts
        /// of the message boxes answered on the way.
        /// </summary>
        private static List<string> PressCtrlE(MainForm form, Action<Form> dialog)
        {
            // OnKeyDown is protected, so the key press goes through reflection. Answering's timer
            // then hands the modal Pass dialog it opens to dialog.
            return Answering(() => Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.E)), dialog);
        }

        /// <summary>
        /// Presses Ctrl+E and answers the password dialog with the expert password.
        /// </summary>
        internal static void EnterExpertMode(MainForm form)
        {
            PressCtrlE(form, pass =>
            {
                Get<TextBox>(pass, "tbPass").Text = ExpertPassword;
                // The click is posted with BeginInvoke so that it runs after the timer tick
                // returns rather than inside it.
                pass.BeginInvoke((Action)Get<Button>(pass, "btnOK").PerformClick);
            });
        }

        private static string ExpertPassword
        {
            // The password is read from Pass's private constant by reflection, so the tests follow
            // it if it changes.
            get { return (string)typeof(Pass).GetField("ExpertPassword", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null); }
        }

        [Fact]
        public void CtrlEWithThePasswordShowsTheExpertControls()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Assert.DoesNotContain(HiddenControls, c => Get<Control>(form, c).Visible);
                EnterExpertMode(form);
                // Each failure names the control that stayed hidden.
                Assert.All(ExpertControls, c => Assert.True(Get<Control>(form, c).Visible, c));
            }
        }

        [Fact]
        public void WrongPasswordWarnsAndKeepsTheDialogUntilCancel()
        {
            using (var form = new MainForm())
            {
                form.Show();
                // step counts the hand-overs of the dialog: the first gets a wrong password, and
                // the second reads the box and cancels.
                int step = 0;
                string boxAfterWarning = null;
                var texts = PressCtrlE(form, pass =>
                {
                    var box = Get<TextBox>(pass, "tbPass");
                    if (step++ == 0)
                    {
                        box.Text = "not the password";
                        pass.BeginInvoke((Action)Get<Button>(pass, "btnOK").PerformClick);
                    }
                    else
                    {
                        // The warning was answered with OK and the dialog stayed open. btnOK_Click
                        // emptied the box, so it should read empty.
                        boxAfterWarning = box.Text;
                        pass.BeginInvoke((Action)Get<Button>(pass, "btnCancel").PerformClick);
                    }
                });
                // The warning is the only box, and Cancel leaves expert mode off.
                Assert.Equal(new[] { "Wrong password!" }, texts);
                Assert.Equal("", boxAfterWarning);
                Assert.DoesNotContain(HiddenControls, c => Get<Control>(form, c).Visible);
            }
        }
    }
}
