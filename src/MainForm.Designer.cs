namespace Smarterbox_Configurator
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbFWver = new System.Windows.Forms.Label();
            this.lbSN = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnADZero = new System.Windows.Forms.Button();
			this.btnADOffset = new System.Windows.Forms.Button();
			this.btnSearch = new System.Windows.Forms.Button();
            this.lboxDevices = new System.Windows.Forms.ListBox();
            this.tbSerialNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chbClearEEprom = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.nmLimit = new System.Windows.Forms.NumericUpDown();
            this.tbNote = new System.Windows.Forms.TextBox();
            this.nmRampA = new System.Windows.Forms.NumericUpDown();
            this.nmRampD = new System.Windows.Forms.NumericUpDown();
            this.nmSWZero = new System.Windows.Forms.NumericUpDown();
            this.nmReversePlay = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbLock = new System.Windows.Forms.CheckBox();
            this.ltry = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lbSwitchPlay = new System.Windows.Forms.Label();
            this.lbSwitchRP = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbSwitchRec = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cbDoubleSpeed = new System.Windows.Forms.CheckBox();
            this.rbc = new System.Windows.Forms.RadioButton();
            this.rb5 = new System.Windows.Forms.RadioButton();
            this.rb4 = new System.Windows.Forms.RadioButton();
            this.rb3 = new System.Windows.Forms.RadioButton();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb1 = new System.Windows.Forms.RadioButton();
            this.lbActual = new System.Windows.Forms.Label();
            this.lbT_limit = new System.Windows.Forms.Label();
            this.btnRefreshLimit = new System.Windows.Forms.Button();
            this.lbW_limit = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nmMaxSpeed = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbModus = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmRampA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmRampD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmSWZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmReversePlay)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmMaxSpeed)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsInfo,
            this.tsProgress});
            this.statusStrip1.Location = new System.Drawing.Point(0, 325);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(742, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsInfo
            // 
            this.tsInfo.AutoSize = false;
            this.tsInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Size = new System.Drawing.Size(150, 17);
            this.tsInfo.Text = "Ready";
            this.tsInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsProgress
            // 
            this.tsProgress.AutoSize = false;
            this.tsProgress.Name = "tsProgress";
            this.tsProgress.Size = new System.Drawing.Size(100, 16);
            this.tsProgress.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "SW zero compensation:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Reverse play compensation:";
            // 
            // btnWrite
            // 
            this.btnWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnWrite.Image = global::Smarterbox_Configurator.Properties.Resources.dl_sb3;
            this.btnWrite.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnWrite.Location = new System.Drawing.Point(545, 190);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.btnWrite.Size = new System.Drawing.Size(193, 127);
            this.btnWrite.TabIndex = 4;
            this.btnWrite.Text = "Write to device";
            this.btnWrite.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip1.SetToolTip(this.btnWrite, "Write all data to selected device");
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbFWver);
            this.groupBox1.Controls.Add(this.lbSN);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(160, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(215, 57);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Device info ";
            // 
            // lbFWver
            // 
            this.lbFWver.AutoSize = true;
            this.lbFWver.ForeColor = System.Drawing.Color.Blue;
            this.lbFWver.Location = new System.Drawing.Point(105, 39);
            this.lbFWver.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbFWver.Name = "lbFWver";
            this.lbFWver.Size = new System.Drawing.Size(0, 13);
            this.lbFWver.TabIndex = 18;
            this.lbFWver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSN
            // 
            this.lbSN.AutoSize = true;
            this.lbSN.ForeColor = System.Drawing.Color.Blue;
            this.lbSN.Location = new System.Drawing.Point(105, 21);
            this.lbSN.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lbSN.Name = "lbSN";
            this.lbSN.Size = new System.Drawing.Size(0, 13);
            this.lbSN.TabIndex = 17;
            this.lbSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 39);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "FW version:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 21);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Serial number:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.btnADZero);
			this.groupBox2.Controls.Add(this.btnADOffset);
			this.groupBox2.Controls.Add(this.btnSearch);
            this.groupBox2.Controls.Add(this.lboxDevices);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(139, 305);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Devices ";
			// 
            // btnADZero
            // 
            this.btnADZero.Location = new System.Drawing.Point(75, 277);
            this.btnADZero.Name = "btnADZero";
            this.btnADZero.Size = new System.Drawing.Size(54, 22);
            this.btnADZero.TabIndex = 4;
            this.btnADZero.Text = "zero";
            this.btnADZero.UseVisualStyleBackColor = true;
			this.btnADZero.Visible = false;
            this.btnADZero.Click += new System.EventHandler(this.btnADZero_Click);
            // 
            // btnADOffset
            // 
            this.btnADOffset.Location = new System.Drawing.Point(6, 278);
            this.btnADOffset.Name = "btnADOffset";
            this.btnADOffset.Size = new System.Drawing.Size(63, 22);
            this.btnADOffset.TabIndex = 3;
            this.btnADOffset.Text = "AD offset";
            this.btnADOffset.UseVisualStyleBackColor = true;
			this.btnADOffset.Visible = false;
            this.btnADOffset.Click += new System.EventHandler(this.btnADOffset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::Smarterbox_Configurator.Properties.Resources.Preview;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(43, 235);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.btnSearch.Size = new System.Drawing.Size(86, 29);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnSearch, "Search for connected devices");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lboxDevices
            // 
            this.lboxDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lboxDevices.FormattingEnabled = true;
            this.lboxDevices.Location = new System.Drawing.Point(9, 19);
            this.lboxDevices.Name = "lboxDevices";
            this.lboxDevices.Size = new System.Drawing.Size(120, 212);
            this.lboxDevices.TabIndex = 2;
            this.lboxDevices.SelectedIndexChanged += new System.EventHandler(this.lboxDevices_SelectedIndexChanged);
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.Location = new System.Drawing.Point(100, 213);
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.Size = new System.Drawing.Size(106, 20);
            this.tbSerialNumber.TabIndex = 11;
            this.toolTip1.SetToolTip(this.tbSerialNumber, "Default: MEMxxx, where xxx is S/N");
            this.tbSerialNumber.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 215);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Enter New S/N:";
            this.label5.Visible = false;
            // 
            // chbClearEEprom
            // 
            this.chbClearEEprom.AutoSize = true;
            this.chbClearEEprom.Location = new System.Drawing.Point(13, 186);
            this.chbClearEEprom.Name = "chbClearEEprom";
            this.chbClearEEprom.Size = new System.Drawing.Size(155, 17);
            this.chbClearEEprom.TabIndex = 12;
            this.chbClearEEprom.Text = "Clear all recorded memories";
            this.toolTip1.SetToolTip(this.chbClearEEprom, "Clears all recorded mamories");
            this.chbClearEEprom.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Ramp constants:";
            // 
            // nmLimit
            // 
            this.nmLimit.DecimalPlaces = 3;
            this.nmLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nmLimit.Location = new System.Drawing.Point(79, 130);
            this.nmLimit.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.nmLimit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nmLimit.Name = "nmLimit";
            this.nmLimit.Size = new System.Drawing.Size(63, 20);
            this.nmLimit.TabIndex = 25;
            this.toolTip1.SetToolTip(this.nmLimit, "0,700 - 0,550 for normal speed crane (typ 0,650)\r\n0,425 - 0,350 for double speed c" +
                    "rane (typ 0,400)");
            this.nmLimit.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.nmLimit.ValueChanged += new System.EventHandler(this.nmLimit_ValueChanged);
            // 
            // tbNote
            // 
            this.tbNote.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbNote.Location = new System.Drawing.Point(9, 57);
            this.tbNote.MaxLength = 32;
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(172, 20);
            this.tbNote.TabIndex = 3;
            this.toolTip1.SetToolTip(this.tbNote, "Please, do not use special letters (national charset).");
            // 
            // nmRampA
            // 
            this.nmRampA.Location = new System.Drawing.Point(91, 100);
            this.nmRampA.Maximum = new decimal(new int[] {
            41,
            0,
            0,
            0});
            this.nmRampA.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmRampA.Name = "nmRampA";
            this.nmRampA.Size = new System.Drawing.Size(39, 20);
            this.nmRampA.TabIndex = 27;
            this.nmRampA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmRampA.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            // 
            // nmRampD
            // 
            this.nmRampD.Location = new System.Drawing.Point(91, 124);
            this.nmRampD.Maximum = new decimal(new int[] {
            41,
            0,
            0,
            0});
            this.nmRampD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nmRampD.Name = "nmRampD";
            this.nmRampD.Size = new System.Drawing.Size(39, 20);
            this.nmRampD.TabIndex = 28;
            this.nmRampD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmRampD.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // nmSWZero
            // 
            this.nmSWZero.Location = new System.Drawing.Point(157, 25);
            this.nmSWZero.Maximum = new decimal(new int[] {
            2546,
            0,
            0,
            0});
            this.nmSWZero.Minimum = new decimal(new int[] {
            1546,
            0,
            0,
            0});
            this.nmSWZero.Name = "nmSWZero";
            this.nmSWZero.Size = new System.Drawing.Size(50, 20);
            this.nmSWZero.TabIndex = 30;
            this.nmSWZero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmSWZero.Value = new decimal(new int[] {
            2046,
            0,
            0,
            0});
            // 
            // nmReversePlay
            // 
            this.nmReversePlay.DecimalPlaces = 1;
            this.nmReversePlay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nmReversePlay.Location = new System.Drawing.Point(157, 51);
            this.nmReversePlay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nmReversePlay.Name = "nmReversePlay";
            this.nmReversePlay.Size = new System.Drawing.Size(50, 20);
            this.nmReversePlay.TabIndex = 31;
            this.nmReversePlay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmReversePlay.Value = new decimal(new int[] {
            13,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 102);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Acceleration:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 126);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "Deceleration:";
            // 
            // cbLock
            // 
            this.cbLock.AutoSize = true;
            this.cbLock.Location = new System.Drawing.Point(150, 113);
            this.cbLock.Name = "cbLock";
            this.cbLock.Size = new System.Drawing.Size(50, 17);
            this.cbLock.TabIndex = 18;
            this.cbLock.Text = "Lock";
            this.cbLock.UseVisualStyleBackColor = true;
            this.cbLock.CheckedChanged += new System.EventHandler(this.cbLock_CheckedChanged);
            // 
            // ltry
            // 
            this.ltry.AutoSize = true;
            this.ltry.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ltry.Location = new System.Drawing.Point(134, 109);
            this.ltry.Name = "ltry";
            this.ltry.Size = new System.Drawing.Size(14, 20);
            this.ltry.TabIndex = 19;
            this.ltry.Text = "}";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 159);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Max. Speed:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBox3);
            this.groupBox3.Controls.Add(this.lbSwitchPlay);
            this.groupBox3.Controls.Add(this.lbSwitchRP);
            this.groupBox3.Controls.Add(this.pictureBox2);
            this.groupBox3.Controls.Add(this.lbSwitchRec);
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Controls.Add(this.cbDoubleSpeed);
            this.groupBox3.Controls.Add(this.rbc);
            this.groupBox3.Controls.Add(this.rb5);
            this.groupBox3.Controls.Add(this.rb4);
            this.groupBox3.Controls.Add(this.rb3);
            this.groupBox3.Controls.Add(this.rb2);
            this.groupBox3.Controls.Add(this.rb1);
            this.groupBox3.Controls.Add(this.nmLimit);
            this.groupBox3.Location = new System.Drawing.Point(381, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(158, 305);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " Approaching the Limit ";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Smarterbox_Configurator.Properties.Resources.switch_d;
            this.pictureBox3.Location = new System.Drawing.Point(109, 212);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(35, 52);
            this.pictureBox3.TabIndex = 34;
            this.pictureBox3.TabStop = false;
            // 
            // lbSwitchPlay
            // 
            this.lbSwitchPlay.AutoSize = true;
            this.lbSwitchPlay.Location = new System.Drawing.Point(109, 273);
            this.lbSwitchPlay.Name = "lbSwitchPlay";
            this.lbSwitchPlay.Size = new System.Drawing.Size(0, 13);
            this.lbSwitchPlay.TabIndex = 36;
            // 
            // lbSwitchRP
            // 
            this.lbSwitchRP.AutoSize = true;
            this.lbSwitchRP.Location = new System.Drawing.Point(62, 273);
            this.lbSwitchRP.Name = "lbSwitchRP";
            this.lbSwitchRP.Size = new System.Drawing.Size(0, 13);
            this.lbSwitchRP.TabIndex = 37;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Smarterbox_Configurator.Properties.Resources.switch_mid;
            this.pictureBox2.Location = new System.Drawing.Point(62, 212);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(35, 40);
            this.pictureBox2.TabIndex = 33;
            this.pictureBox2.TabStop = false;
            // 
            // lbSwitchRec
            // 
            this.lbSwitchRec.AutoSize = true;
            this.lbSwitchRec.Location = new System.Drawing.Point(14, 273);
            this.lbSwitchRec.Name = "lbSwitchRec";
            this.lbSwitchRec.Size = new System.Drawing.Size(0, 13);
            this.lbSwitchRec.TabIndex = 38;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Smarterbox_Configurator.Properties.Resources._switch;
            this.pictureBox1.Location = new System.Drawing.Point(13, 200);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(35, 52);
            this.pictureBox1.TabIndex = 32;
            this.pictureBox1.TabStop = false;
            // 
            // cbDoubleSpeed
            // 
            this.cbDoubleSpeed.AutoSize = true;
            this.cbDoubleSpeed.Enabled = false;
            this.cbDoubleSpeed.Location = new System.Drawing.Point(13, 170);
            this.cbDoubleSpeed.Name = "cbDoubleSpeed";
            this.cbDoubleSpeed.Size = new System.Drawing.Size(71, 17);
            this.cbDoubleSpeed.TabIndex = 32;
            this.cbDoubleSpeed.Text = "2x Speed";
            this.cbDoubleSpeed.UseVisualStyleBackColor = true;
            this.cbDoubleSpeed.CheckedChanged += new System.EventHandler(this.cbDoubleSpeed_CheckedChanged);
            // 
            // rbc
            // 
            this.rbc.AutoSize = true;
            this.rbc.Checked = true;
            this.rbc.Location = new System.Drawing.Point(13, 131);
            this.rbc.Name = "rbc";
            this.rbc.Size = new System.Drawing.Size(63, 17);
            this.rbc.TabIndex = 31;
            this.rbc.TabStop = true;
            this.rbc.Tag = "0";
            this.rbc.Text = "Custom:";
            this.rbc.UseVisualStyleBackColor = true;
            this.rbc.CheckedChanged += new System.EventHandler(this.radiobutton_CheckedChanged);
            // 
            // rb5
            // 
            this.rb5.AutoSize = true;
            this.rb5.Location = new System.Drawing.Point(13, 108);
            this.rb5.Name = "rb5";
            this.rb5.Size = new System.Drawing.Size(59, 17);
            this.rb5.TabIndex = 30;
            this.rb5.Tag = "50";
            this.rb5.Text = "Jib 50ft";
            this.rb5.UseVisualStyleBackColor = true;
            this.rb5.CheckedChanged += new System.EventHandler(this.radiobutton_CheckedChanged);
            // 
            // rb4
            // 
            this.rb4.AutoSize = true;
            this.rb4.Location = new System.Drawing.Point(13, 85);
            this.rb4.Name = "rb4";
            this.rb4.Size = new System.Drawing.Size(59, 17);
            this.rb4.TabIndex = 29;
            this.rb4.Tag = "40";
            this.rb4.Text = "Jib 40ft";
            this.rb4.UseVisualStyleBackColor = true;
            this.rb4.CheckedChanged += new System.EventHandler(this.radiobutton_CheckedChanged);
            // 
            // rb3
            // 
            this.rb3.AutoSize = true;
            this.rb3.Location = new System.Drawing.Point(13, 62);
            this.rb3.Name = "rb3";
            this.rb3.Size = new System.Drawing.Size(59, 17);
            this.rb3.TabIndex = 28;
            this.rb3.Tag = "30";
            this.rb3.Text = "Jib 30ft";
            this.rb3.UseVisualStyleBackColor = true;
            this.rb3.CheckedChanged += new System.EventHandler(this.radiobutton_CheckedChanged);
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Location = new System.Drawing.Point(13, 39);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(59, 17);
            this.rb2.TabIndex = 27;
            this.rb2.Tag = "20";
            this.rb2.Text = "Jib 20ft";
            this.rb2.UseVisualStyleBackColor = true;
            this.rb2.CheckedChanged += new System.EventHandler(this.radiobutton_CheckedChanged);
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Location = new System.Drawing.Point(13, 16);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(59, 17);
            this.rb1.TabIndex = 26;
            this.rb1.Tag = "15";
            this.rb1.Text = "Jib 15ft";
            this.rb1.UseVisualStyleBackColor = true;
            this.rb1.CheckedChanged += new System.EventHandler(this.radiobutton_CheckedChanged);
            // 
            // lbActual
            // 
            this.lbActual.AutoSize = true;
            this.lbActual.Location = new System.Drawing.Point(7, 60);
            this.lbActual.Name = "lbActual";
            this.lbActual.Size = new System.Drawing.Size(79, 13);
            this.lbActual.TabIndex = 40;
            this.lbActual.Text = "Actual position:";
            // 
            // lbT_limit
            // 
            this.lbT_limit.AutoSize = true;
            this.lbT_limit.Location = new System.Drawing.Point(11, 19);
            this.lbT_limit.Name = "lbT_limit";
            this.lbT_limit.Size = new System.Drawing.Size(37, 13);
            this.lbT_limit.TabIndex = 41;
            this.lbT_limit.Text = "T limit:";
            // 
            // btnRefreshLimit
            // 
            this.btnRefreshLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnRefreshLimit.Image = global::Smarterbox_Configurator.Properties.Resources.refresh_icon;
            this.btnRefreshLimit.Location = new System.Drawing.Point(160, 49);
            this.btnRefreshLimit.Name = "btnRefreshLimit";
            this.btnRefreshLimit.Size = new System.Drawing.Size(28, 28);
            this.btnRefreshLimit.TabIndex = 40;
            this.btnRefreshLimit.UseVisualStyleBackColor = true;
            this.btnRefreshLimit.Click += new System.EventHandler(this.btnRefreshLimit_Click);
            // 
            // lbW_limit
            // 
            this.lbW_limit.AutoSize = true;
            this.lbW_limit.Location = new System.Drawing.Point(7, 39);
            this.lbW_limit.Name = "lbW_limit";
            this.lbW_limit.Size = new System.Drawing.Size(41, 13);
            this.lbW_limit.TabIndex = 39;
            this.lbW_limit.Text = "W limit:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.nmMaxSpeed);
            this.groupBox4.Controls.Add(this.nmReversePlay);
            this.groupBox4.Controls.Add(this.tbSerialNumber);
            this.groupBox4.Controls.Add(this.nmSWZero);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.chbClearEEprom);
            this.groupBox4.Controls.Add(this.nmRampD);
            this.groupBox4.Controls.Add(this.nmRampA);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.ltry);
            this.groupBox4.Controls.Add(this.cbLock);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Location = new System.Drawing.Point(160, 75);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(215, 242);
            this.groupBox4.TabIndex = 29;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = " HW Setup ";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(133, 160);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(15, 13);
            this.label11.TabIndex = 33;
            this.label11.Text = "%";
            // 
            // nmMaxSpeed
            // 
            this.nmMaxSpeed.Location = new System.Drawing.Point(80, 157);
            this.nmMaxSpeed.Name = "nmMaxSpeed";
            this.nmMaxSpeed.Size = new System.Drawing.Size(50, 20);
            this.nmMaxSpeed.TabIndex = 32;
            this.nmMaxSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nmMaxSpeed.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tbNote);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.cbModus);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Location = new System.Drawing.Point(545, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(191, 85);
            this.groupBox5.TabIndex = 31;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = " Customize ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "User\'s note:";
            // 
            // cbModus
            // 
            this.cbModus.AutoCompleteCustomSource.AddRange(new string[] {
            "Limits",
            "Memorie"});
            this.cbModus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModus.FormattingEnabled = true;
            this.cbModus.Items.AddRange(new object[] {
            "Limits",
            "Rec/Play"});
            this.cbModus.Location = new System.Drawing.Point(92, 20);
            this.cbModus.Name = "cbModus";
            this.cbModus.Size = new System.Drawing.Size(89, 21);
            this.cbModus.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Startup Mode:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnRefreshLimit);
            this.groupBox6.Controls.Add(this.lbW_limit);
            this.groupBox6.Controls.Add(this.lbActual);
            this.groupBox6.Controls.Add(this.lbT_limit);
            this.groupBox6.Location = new System.Drawing.Point(545, 103);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(191, 81);
            this.groupBox6.TabIndex = 32;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = " Position + Limits ";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 347);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(748, 375);
            this.Name = "MainForm";
            this.Text = "Smarterbox Configurator 2.0a";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmRampA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmRampD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmSWZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmReversePlay)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmMaxSpeed)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ListBox lboxDevices;
        private System.Windows.Forms.ToolStripStatusLabel tsInfo;
        private System.Windows.Forms.Label lbFWver;
        private System.Windows.Forms.ToolStripProgressBar tsProgress;
        private System.Windows.Forms.TextBox tbSerialNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chbClearEEprom;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cbLock;
        private System.Windows.Forms.Label ltry;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nmLimit;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbDoubleSpeed;
        private System.Windows.Forms.RadioButton rbc;
        private System.Windows.Forms.RadioButton rb5;
        private System.Windows.Forms.RadioButton rb4;
        private System.Windows.Forms.RadioButton rb3;
        private System.Windows.Forms.RadioButton rb2;
        private System.Windows.Forms.RadioButton rb1;
        private System.Windows.Forms.NumericUpDown nmRampA;
        private System.Windows.Forms.NumericUpDown nmRampD;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown nmReversePlay;
        private System.Windows.Forms.NumericUpDown nmSWZero;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbModus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbSN;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nmMaxSpeed;
        private System.Windows.Forms.TextBox tbNote;
        private System.Windows.Forms.Label lbSwitchRec;
        private System.Windows.Forms.Label lbSwitchRP;
        private System.Windows.Forms.Label lbSwitchPlay;
        private System.Windows.Forms.Label lbW_limit;
        private System.Windows.Forms.Button btnRefreshLimit;
        private System.Windows.Forms.Label lbT_limit;
        private System.Windows.Forms.Label lbActual;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Button btnADZero;
		private System.Windows.Forms.Button btnADOffset;
    }
}
