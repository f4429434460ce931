/*
 * Windows Forms front end that finds devices on serial ports through DeviceClassBag, reads one
 * device's settings into the controls and writes edited values back as short text commands. Search
 * fills the device list, and selecting an entry points the bag's PortName at that device before a
 * series of paced reads. Write validates, asks for confirmation, then sends commands one by one
 * and stops at the first failed SendData. The jib radio buttons, the double speed box and the
 * custom limit share the JibType field and the LimitMatrix table to choose and display three limit
 * values. Ctrl+E with the Pass dialog reveals extra controls.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Smarterbox_Configurator
{
    partial class MainForm : Form
    {
        /// <summary>
        /// Holds the found devices and the open port; every read and write goes through it, so
        /// PortName must be set by a selection before any device call.
        /// </summary>
        private DeviceClassBag lDevices = null;
        /// <summary>
        /// One dialog instance is created here and shown again on each Ctrl+E.
        /// </summary>
        private Pass passform = null;
        /// <summary>
        /// Indexed as [jib row, speed, switch]: rows 0..4 are 15, 20, 30, 40 and 50 ft; speed 0 is
        /// normal and 1 is double; switch 0 is Rec/up, 1 is RP/middle and 2 is Play/down. Example:
        /// a 30 ft jib at double speed reads [2,1,*] = 0.28, 0.35, 0.42, which are written as 280,
        /// 350, 420.
        /// </summary>
        private decimal[, ,] LimitMatrix = { { { 0.58m, 0.62m, 0.70m }, { 0.35m, 0.37m, 0.41m } },
                                           { { 0.52m, 0.58m, 0.60m }, { 0.30m, 0.33m, 0.35m } },
                                           { { 0.52m, 0.60m, 0.68m }, { 0.28m, 0.35m, 0.42m } },
                                           { { 0.52m, 0.58m, 0.60m }, { 0.00m, 0.00m, 0.00m } },
                                           { { 0.40m, 0.48m, 0.56m }, { 0.00m, 0.00m, 0.00m } } };
        private int JibType = 0;  // 0 - custom, otherwise jib length: 15, 20, 30, 40, 50
        public MainForm()
        {
            InitializeComponent();
            lDevices = new DeviceClassBag();
            // The bag raises this event while it searches, and each event moves the status bar
            // progress forward one step.
            lDevices.NextItemSearching += new EventHandler(lDevices_NextItemSearching);
            passform = new Pass();
        }
        
        private void lDevices_NextItemSearching(object sender, EventArgs e)
        {
            // Value may not exceed Maximum, and setting it higher would throw, so extra events
            // leave the bar full.
            if (tsProgress.Value < tsProgress.Maximum)
                tsProgress.Value += 1;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Closes any port left open by an earlier selection before the ports are scanned
            // again.
            lDevices.ClosePort();
            tsInfo.Text = "Searching ports";
            // One progress step per serial port; Math.Min starts at 1, or at 0 when no ports exist
            // so Value stays within range.
            tsProgress.Maximum = SerialPort.GetPortNames().Count();
            tsProgress.Value = Math.Min(1, tsProgress.Maximum);
            lboxDevices.Items.Clear();
            lbFWver.Text = "";
            lbSN.Text = "";
            // Puts the controls back to their designer defaults so values from a previously read
            // device do not remain.
            nmReversePlay.Value = 13;
            nmSWZero.Value = 2046;
            tbSerialNumber.Text = "";
            nmRampA.Value = 13;
            nmRampD.Value = 20;
            cbLock.Checked = false;
            tsProgress.Visible = true;
            tbNote.Text = "";
            // Returns how many devices answered; their entries are then listed by Identificator in
            // lDevices.Devices order.
            int founded = lDevices.FindDevices();
            if (founded > 0)
            {
                tsInfo.Text = founded.ToString() + " found";
                foreach (DeviceClass device in lDevices.Devices)
                {
                    lboxDevices.Items.Add(device.Identificator);
                }
            }
            else
            {
                tsInfo.Text = "No device found";
            }
            tsProgress.Value = 0;
            tsProgress.Visible = false;
        }

        private void lboxDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            tsInfo.Text = "Gathering information";
            // Repaints at once so the status text shows before the blocking serial reads below.
            this.Refresh();
            // Returns when no entry is selected.
            if (lboxDevices.SelectedIndex < 0) return;
            foreach (DeviceClass device in lDevices.Devices)
            {
                // Matches by identificator text; if two devices shared one, both would be read in
                // turn and the later one's values would remain.
                if (device.Identificator == lboxDevices.Items[lboxDevices.SelectedIndex] as string)
                {
                    // The reads below ask the bag, not the device object, so the port is switched
                    // first.
                    lDevices.PortName = device.Port;
                    lbSN.Text = device.SN;
                    tbSerialNumber.Text = device.SN;
                    lbFWver.Text = device.FWVersion;

                    // SW Zero compensation constant
                    int zeroConst = lDevices.ZeroConst();
                    // A negative result means no value was read and the reset default stays; a
                    // read value must lie in the control's 1546–2546 range for the assignment to
                    // succeed.
                    if (zeroConst >= 0)
                        nmSWZero.Value = zeroConst;
                    // Short pauses separate consecutive queries on the same port.
                    Thread.Sleep(36);
                    // Reverse play compensation

                    int reverseWhole = lDevices.ReverseConst();
                    if (reverseWhole < 0) reverseWhole = 0;
                    Thread.Sleep(52);

                    int reverseTenths = lDevices.ReverseConsDec();
                    if (reverseTenths >= 0)
                    {
                        // Joins the two device values into one decimal: whole 12 and tenths 5 give
                        // 12.5.
                        nmReversePlay.Value = reverseWhole + (decimal)reverseTenths / 10;
                    }
                    else
                    {
                        nmReversePlay.Value = reverseWhole;
                    }
                    Thread.Sleep(54);

                    // Ramp constants
                    int A, D;
                    A = lDevices.RampValue(RampType.A);
                    if (A >= 0)
                        nmRampA.Value = A;
                    Thread.Sleep(14);
                    D = lDevices.RampValue(RampType.D);
                    if (D >= 0)
                        nmRampD.Value = D;
                    // Equal ramps turn the lock on, and its CheckedChanged handler copies A into
                    // D; two failed reads (both negative) are also equal.
                    if (A == D)
                    {
                        cbLock.Checked = true;
                        nmRampD.Enabled = false;
                    }
                    Thread.Sleep(64);

                    // Max speed
                    int MaxS = lDevices.MaxSpeed();
                    // Max speed is stored on a scale where 2048 is 100%: 1024 shows as 50%. A zero
                    // reading is shown as 1/2048, about 0.05%.
                    if (MaxS == 0) MaxS = 1;
                    nmMaxSpeed.Value = (decimal)MaxS / 2048 * 100;
                    Thread.Sleep(30);

                    int t;
                    // Startup Mode
                    t = lDevices.StartUpMode();
                    // Codes other than 0 and 1 leave the previous selection unchanged.
                    if (t == 0) cbModus.SelectedIndex = 0;
                    if (t == 1) cbModus.SelectedIndex = 1;
                    // auxiliary variable t
                    // is used to detect the current jib
                    int customLimit = 0;
                    // Codes 1..5 select the 15, 20, 30, 40 and 50 ft jibs. Checking a radio button
                    // also runs radiobutton_CheckedChanged, which sets JibType and the double
                    // speed box before the lines below set them again.
                    t = lDevices.JibType();
                    switch (t)
                    {
                        case 1: // Jib 15
                            JibType = 15;
                            rb1.Checked = true;
                            cbDoubleSpeed.Enabled = true;
                            break;
                        case 2: // Jib 20
                            JibType = 20;
                            rb2.Checked = true;
                            cbDoubleSpeed.Enabled = true;
                            break;
                        case 3: // Jib 30
                            JibType = 30;
                            rb3.Checked = true;
                            cbDoubleSpeed.Enabled = true;
							break;
						case 4: // Jib 40
							JibType = 40;
							rb4.Checked = true;
                            cbDoubleSpeed.Checked = false;
                            cbDoubleSpeed.Enabled = false;
							break;
						case 5: // Jib 50
							JibType = 50;
							rb5.Checked = true;
                            cbDoubleSpeed.Checked = false;
                            cbDoubleSpeed.Enabled = false;
							break;
						default: // unknown
							JibType = 0;
							rbc.Checked = true;
							cbDoubleSpeed.Checked = false;
							cbDoubleSpeed.Enabled = false;
							// Custom limits are stored in thousandths: 400 becomes 0.400, which
							// must lie within nmLimit's 0.1–1.5 range.
							customLimit = lDevices.LimitValueMiddle();
							nmLimit.Value = (decimal)customLimit / 1000;
							break;
                    }

                    Thread.Sleep(10);

                    // The device's own flag overrides the box state left by the jib selection;
                    // each change also runs cbDoubleSpeed_CheckedChanged and redraws the limit
                    // labels.
                    t = lDevices.DoubleSpeedInfo();
                    if (t == 0) cbDoubleSpeed.Checked = false;
                    if (t == 1) cbDoubleSpeed.Checked = true;
                                                                             
                    Thread.Sleep(30);
                    
                    decimal LimitUp, LimitDown, LimitMiddle;
                    // The device's three limits, in thousandths, replace whatever
                    // ShowValuesFromMatrix displayed: 650 is shown as "0.650".
                    LimitUp = (decimal)lDevices.LimitValueUp() / 1000;
                    LimitMiddle = (decimal)lDevices.LimitValueMiddle() / 1000;
                    LimitDown = (decimal)lDevices.LimitValueDown() / 1000;
					lbSwitchRec.Text = LimitUp.ToString("0.000").Trim();
                    Thread.Sleep(10);
                    lbSwitchRP.Text = LimitMiddle.ToString("0.000").Trim();
                    Thread.Sleep(10);
                    lbSwitchPlay.Text = LimitDown.ToString("0.000").Trim();

                    Thread.Sleep(50);
                    // Note - v2.0e
                    tbNote.Text = lDevices.UserNote();
                }
            }
            // Runs after the loop, whether or not a device matched.
            tsInfo.Text = "Ready";
            tsProgress.Visible = false;
        }

        /// <summary>
        /// Splits a one-decimal value into whole and tenths strings: 12.5 gives "12" and "5". On an
        /// exception both outputs are empty and false is returned.
        /// </summary>
        private bool GetValuesFromNumericUpDown(decimal _value, out string BeforeDecimalPoint, out string AfterDecimalPoint)
        {
            try
            {
                decimal trunked = Math.Truncate(_value);
                decimal after = _value - trunked;
                after = after * 10;
                int decimals = Convert.ToInt32(after);
                BeforeDecimalPoint = trunked.ToString();
                AfterDecimalPoint = decimals.ToString();
            }
            catch
            {
                BeforeDecimalPoint = "";
                AfterDecimalPoint = "";
                return false;
            }
            return true;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Set only when the serial number box is visible (expert mode) and its text passes the
            // checks below.
            bool serno = false;

            // check ranges
            if (nmSWZero.Value > 2146 || nmSWZero.Value < 1946)
                if (MessageBox.Show("SW Zero constant is out of recomanded range. Realy write the value \"" + nmSWZero.Value.ToString() + "\"?",
                                    "Configurator",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.No)
                    return;
            // short check of data
            if (tbSerialNumber.Visible == true)
            {
                // The new serial number must be exactly six characters.
                if (tbSerialNumber.TextLength != 6)
                {
                    MessageBox.Show("Serial number must be 6 chars long!", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string s = tbSerialNumber.Text;
                for (int i = 0; i < s.Length; i++)
                {
                    char a = s[i];
                    // Only ASCII letters and digits pass, so one accented letter rejects the whole
                    // number.
                    if (!((a >= 'A' && a <= 'Z') || (a >= 'a' && a <= 'z') || (a >= '0' && a <= '9')))
                    {
                        MessageBox.Show("Only 'A' - 'Z', 'a' - 'z', '0' - '9' chars are allowed!", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                serno = true;
            }
            // generate messages
            if (MessageBox.Show("Realy write data to device?",
                                "Configurator",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.No)
                return;
            
            // data are correct
            // get particularly values
            #region Reverse play compesation divide - whole and tenths
            string whole, tenths;
            // If splitting fails, REVC and REVD are both skipped and the remaining commands are
            // still sent.
            if (GetValuesFromNumericUpDown(nmReversePlay.Value, out whole, out tenths))
            {
                // Each SendData that returns false shows an error and ends the write; commands
                // sent before it stay on the device.
                if (lDevices.SendData("REVC", whole) == false)
                {
                    MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Thread.Sleep(100);
                if (lDevices.SendData("REVD", tenths) == false)
                {
                    MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            #endregion

            Thread.Sleep(100);
            if (lDevices.SendData("ZERO", nmSWZero.Value.ToString()) == false)
            {
                MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Thread.Sleep(100);
            if (lDevices.SendData("RWA", nmRampA.Value.ToString()) == false)
            {
                MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Thread.Sleep(100);
            if (lDevices.SendData("RWD", nmRampD.Value.ToString()) == false)
            {
                MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Thread.Sleep(100);
            if (serno == true)
            {
                Thread.Sleep(100);
                if (lDevices.SendData("NSN", tbSerialNumber.Text.Trim()) == false)
                {
                    MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Note - v2.0e
            Thread.Sleep(35);
            if (lDevices.SendData("WNT", tbNote.Text.Trim()) == false)
            {
                MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Thread.Sleep(200);
            // SelectedIndex is -1 when no mode was chosen, and then WSM is not sent.
            if (cbModus.SelectedIndex >= 0)
            {
                if (lDevices.SendData("WSM", cbModus.SelectedIndex.ToString()) == false)
                {
                    MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            Thread.Sleep(28);
            // Converts the percentage back to the 2048 scale: 75% gives 1536. Convert.ToInt32
            // rounds, so 33% (675.84) gives 676.
            decimal mxspeed = 2048 * (nmMaxSpeed.Value / 100);
            
            if (lDevices.SendData("WMS", Convert.ToInt32(mxspeed).ToString()) == false)
            {
                MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
			Thread.Sleep(10);
			if (lDevices.SendData("WDS", cbDoubleSpeed.Checked==true?"1":"0") == false)
			{
				MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			Thread.Sleep(18);

			// Maps JibType back to the device's jib code, 0 for custom; the code minus one is also
			// the LimitMatrix row used below.
			int jibidfortx = 0;
			switch (JibType)
			{
                case 15:
					jibidfortx = 1;
					break;
                case 20:
					jibidfortx = 2;
					break;
                case 30:
					jibidfortx = 3;
					break;
                case 40:
                    jibidfortx = 4;
					break;
				case 50:
					jibidfortx = 5;
					break;
				default: // 0 - unknown
					jibidfortx = 0;
					break;
			}
			
			if (lDevices.SendData("WJT", jibidfortx.ToString()) == false)
			{
				MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
            // Custom mode sends the single nmLimit value as all three limits: 0.650 becomes 650
            // for WLM, WLU and WLD.
            if (JibType == 0) // unknown ie custom 
            {
                // custom

                // limit
                Int32 limit = Convert.ToInt32(nmLimit.Value * 1000);              
                Thread.Sleep(18);
                                            
                if (lDevices.SendData("WLM", limit.ToString()) == false)
                {
                    MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Thread.Sleep(20);
                                
                if (lDevices.SendData("WLU", limit.ToString()) == false)
                {
                    MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Thread.Sleep(18);
                                
                if (lDevices.SendData("WLD", limit.ToString()) == false)
                {
                    MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }                
            }
            else 
            {
				// regular
	
				bool dbspd = cbDoubleSpeed.Checked;
				
				// Forces the normal speed column of the table for these jibs, whatever the box
				// shows.
				if (JibType == 40 || JibType == 50) // for "mutant" just overide
					dbspd = false;				
				
				decimal limitup_base, limitmid_base, limitdown_base;
				
                // Example: a 20 ft jib at normal speed reads row 1, column 0, giving up 0.52,
                // middle 0.58 and down 0.60, sent as WLM 580, WLU 520 and WLD 600, in that order.
                limitup_base = LimitMatrix[jibidfortx - 1, dbspd == true ? 1 : 0, 0];
                limitmid_base = LimitMatrix[jibidfortx - 1, dbspd == true ? 1 : 0, 1];
                limitdown_base = LimitMatrix[jibidfortx - 1, dbspd == true ? 1 : 0, 2];
                
                int limitup = Convert.ToInt32(limitup_base * 1000);
                int limitmid = Convert.ToInt32(limitmid_base * 1000);
                int limitdown = Convert.ToInt32(limitdown_base * 1000);
                
                Thread.Sleep(18);                
                if (lDevices.SendData("WLM", limitmid.ToString()) == false)
                {
                    MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
				
                Thread.Sleep(20);                
                if (lDevices.SendData("WLU", limitup.ToString()) == false)
                {
                    MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
				
                Thread.Sleep(18);                
                if (lDevices.SendData("WLD", limitdown.ToString()) == false)
                {
                    MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }                               
            // v2.0e
            Thread.Sleep(30);            
            // Note
            
			if (lDevices.SendData("WNT", tbNote.Text.Trim()) == false)
            {
                MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
			
			// Clear eemprom if needed.
            if (chbClearEEprom.Checked == true)
            {
                // ECLR is sent last, and only when the box is checked.
                Thread.Sleep(100);
                if (lDevices.SendData("ECLR", "") == false)
                {
                    MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Reached only when every command in the sequence returned true.
            MessageBox.Show("OK. Data were send.", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Information);
				
        }

        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+E reaches this handler whichever control has
        /// focus.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.E))
            {
				// Configurator expert
                if (passform.ShowDialog() == DialogResult.OK)
                {
                    // The controls are only ever shown here; nothing in this form hides them
                    // again.
                    label5.Visible = true;
                    tbSerialNumber.Visible = true;
                    label11.Visible = true;
                    lbSwitchPlay.Visible = true;
                    lbSwitchRP.Visible = true;
                    lbSwitchRec.Visible = true;
                    groupBox6.Visible = true;
					btnADOffset.Visible=true;
					btnADZero.Visible=true;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            char[] a = ltry.Text.ToCharArray();
            int c = Convert.ToInt32(a[0]);
            ++c;
            ltry.Text = Convert.ToChar(c).ToString();
        }

        private void cbLock_CheckedChanged(object sender, EventArgs e)
        {
            // D takes A's value once, when the lock is set; later changes to A are not mirrored
            // here.
            if (cbLock.Checked)
            {
                nmRampD.Enabled = false;
                nmRampD.Value = nmRampA.Value;
            }
            else
                nmRampD.Enabled = true;
        }

        /// <summary>
        /// Fills the three switch labels. A preset jib takes its row from LimitMatrix, with the
        /// double speed box choosing the column; custom repeats nmLimit in all three.
        /// </summary>
        private void ShowValuesFromMatrix()
        {
            int jibRow = -1;
            switch (JibType)
            {
                case 15:
                    jibRow = 0;
                    break;
                case 20:
                    jibRow = 1;
                    break;
                case 30:
                    jibRow = 2;
                    break;
                case 40:
                    jibRow = 3;
                    break;
                case 50:
                    jibRow = 4;
                    break;
                default:
                    lbSwitchPlay.Text = nmLimit.Value.ToString("0.000");
                    lbSwitchRP.Text = nmLimit.Value.ToString("0.000");
                    lbSwitchRec.Text = nmLimit.Value.ToString("0.000");
                    break;
            }
            if (jibRow >= 0)
            {
                lbSwitchPlay.Text = LimitMatrix[jibRow, cbDoubleSpeed.Checked ? 1 : 0, 2].ToString("0.000");
                lbSwitchRP.Text = LimitMatrix[jibRow, cbDoubleSpeed.Checked ? 1 : 0, 1].ToString("0.000");
                lbSwitchRec.Text = LimitMatrix[jibRow, cbDoubleSpeed.Checked ? 1 : 0, 0].ToString("0.000");
            }
        }

        private void radiobutton_CheckedChanged(object sender, EventArgs e)
        {
            int jibtype = 0; // 0 - custom, otherwise jib length
            try
            {
                // Tags hold "0", "15", "20", "30", "40" or "50"; a tag that fails to parse leaves
                // 0, which is custom. The handler runs on every CheckedChanged and does not check
                // the sender's Checked state.
                int.TryParse((string)((RadioButton)sender).Tag, out jibtype);
            }
            catch
            {

            }
            JibType = jibtype;
            ShowValuesFromMatrix();
            if (jibtype == 0 || jibtype == 40 || jibtype == 50)
            {
                // custom and single speed jibs; disabled first, so clearing it keeps this jib
                cbDoubleSpeed.Enabled = false;   
                cbDoubleSpeed.Checked = false;
            }
            else
            {
                // Selecting a 15, 20 or 30 ft jib turns double speed on by default.
                cbDoubleSpeed.Enabled = true;
                cbDoubleSpeed.Checked = true;
            }
            
        }
        
        private void cbDoubleSpeed_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
				
                // Clearing an enabled double speed box on a 40 or 50 ft jib switches to custom.
                if (((CheckBox)sender).Checked == false && ((CheckBox)sender).Enabled)
                {
                    // "mutanti" jib simple -> changed
                    if (JibType == 40 || JibType == 50)
                    {
                        JibType = 0;
                        rbc.Checked = true;
                    }
                }
            }
            catch
            {
            }
            // Runs after any change, so a switch to custom shows nmLimit in all three labels.
            ShowValuesFromMatrix();
        }

        private void nmLimit_ValueChanged(object sender, EventArgs e)
        {
            // Only custom mode displays nmLimit, so preset jibs ignore changes to it.
            if (rbc.Checked)
            {
                ShowValuesFromMatrix();
            }
        }

        /// <summary>
        /// Each of the three reads is tried on its own; an exception shows a placeholder for that
        /// value and the next read still runs.
        /// </summary>
        private void btnRefreshLimit_Click(object sender, EventArgs e)
        {
            try
            {
                int w = lDevices.Read_W_Limit_Value();
                lbW_limit.Text = "W limit: " + w.ToString();
            }
            catch
            {
                lbW_limit.Text = "W limit: <not set>";
            }
            Thread.Sleep(100);
            try
            {
                int t = lDevices.Read_T_Limit_Value();
                lbT_limit.Text = "T limit: " + t.ToString();
            }
            catch
            {
                lbT_limit.Text = "T limit: <not set>";
            }
            try
            {
                int p = lDevices.Read_Actual_Position();
                lbActual.Text = "Actual position: " + p.ToString();
            }
            catch
            {
                lbActual.Text = "Actual position: <NaN>";
            }
        }

		private void btnADOffset_Click(object sender, EventArgs e)
		{
			// Shows the device's reply exactly as the bag returns it.
			MessageBox.Show("AD Offset Value stored in the EEPROM of the device is: " + lDevices.Read_AD_Offset(), "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Sends WAO with no argument, waits one second, then reads the stored offset back to
		/// display it.
		/// </summary>
		private void btnADZero_Click(object sender, EventArgs e)
		{
			// test for user's confirmation
			if (MessageBox.Show("The new value of the AD offset will be written." + Environment.NewLine + "DON'T TOUCH THE PICKLE!", "Configurator", MessageBoxButtons.YesNo, MessageBoxIcon.Question)!=DialogResult.Yes) 
				return;  
			// write it 						
			if (lDevices.SendData("WAO", "")==false)
			{
				MessageBox.Show("Error while sending data", "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{ 
				// be patient..
				Thread.Sleep(1000);
				// read it back from the EEPROM
				string cnt = lDevices.Read_AD_Offset();					
				// says it..
				MessageBox.Show("Done. The AD offset value is now set to: " + cnt, "Configurator", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}		
		}	        
    }
}
