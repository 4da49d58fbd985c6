namespace ModBus温湿度管理软件
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSaveTime = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cktimeSave = new System.Windows.Forms.CheckBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.label189 = new System.Windows.Forms.Label();
            this.tbReadTime = new System.Windows.Forms.TextBox();
            this.label188 = new System.Windows.Forms.Label();
            this.tbEndAddress = new System.Windows.Forms.TextBox();
            this.label187 = new System.Windows.Forms.Label();
            this.tbStartAddress = new System.Windows.Forms.TextBox();
            this.label186 = new System.Windows.Forms.Label();
            this.cbAutoMode = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.butPortCtl = new System.Windows.Forms.Button();
            this.cmbPortBaud = new System.Windows.Forms.ComboBox();
            this.butUpdatePort = new System.Windows.Forms.Button();
            this.cmbPortName = new System.Windows.Forms.ComboBox();
            this.label183 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ModuleFind = new System.Windows.Forms.ToolStripButton();
            this.DeviceMana = new System.Windows.Forms.ToolStripButton();
            this.CallWe = new System.Windows.Forms.ToolStripButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gb30 = new System.Windows.Forms.GroupBox();
            this.label177 = new System.Windows.Forms.Label();
            this.laH30 = new System.Windows.Forms.Label();
            this.label179 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.laTemp30 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.gb29 = new System.Windows.Forms.GroupBox();
            this.label171 = new System.Windows.Forms.Label();
            this.laH29 = new System.Windows.Forms.Label();
            this.label173 = new System.Windows.Forms.Label();
            this.label174 = new System.Windows.Forms.Label();
            this.laTemp29 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.gb28 = new System.Windows.Forms.GroupBox();
            this.label165 = new System.Windows.Forms.Label();
            this.laH28 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.label168 = new System.Windows.Forms.Label();
            this.laTemp28 = new System.Windows.Forms.Label();
            this.label170 = new System.Windows.Forms.Label();
            this.gb27 = new System.Windows.Forms.GroupBox();
            this.label159 = new System.Windows.Forms.Label();
            this.laH27 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.laTemp27 = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.gb26 = new System.Windows.Forms.GroupBox();
            this.label153 = new System.Windows.Forms.Label();
            this.laH26 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label156 = new System.Windows.Forms.Label();
            this.laTemp26 = new System.Windows.Forms.Label();
            this.label158 = new System.Windows.Forms.Label();
            this.gb25 = new System.Windows.Forms.GroupBox();
            this.label147 = new System.Windows.Forms.Label();
            this.laH25 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.laTemp25 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.gb24 = new System.Windows.Forms.GroupBox();
            this.label141 = new System.Windows.Forms.Label();
            this.laH24 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.laTemp24 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.gb23 = new System.Windows.Forms.GroupBox();
            this.label135 = new System.Windows.Forms.Label();
            this.laH23 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.laTemp23 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.gb22 = new System.Windows.Forms.GroupBox();
            this.label129 = new System.Windows.Forms.Label();
            this.laH22 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.laTemp22 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.gb21 = new System.Windows.Forms.GroupBox();
            this.label123 = new System.Windows.Forms.Label();
            this.laH21 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.laTemp21 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.gb20 = new System.Windows.Forms.GroupBox();
            this.label117 = new System.Windows.Forms.Label();
            this.laH20 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.laTemp20 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.gb19 = new System.Windows.Forms.GroupBox();
            this.label111 = new System.Windows.Forms.Label();
            this.laH19 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.laTemp19 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.gb18 = new System.Windows.Forms.GroupBox();
            this.label105 = new System.Windows.Forms.Label();
            this.laH18 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.laTemp18 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.gb17 = new System.Windows.Forms.GroupBox();
            this.label99 = new System.Windows.Forms.Label();
            this.laH17 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.laTemp17 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.gb16 = new System.Windows.Forms.GroupBox();
            this.label93 = new System.Windows.Forms.Label();
            this.laH16 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.laTemp16 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.gb15 = new System.Windows.Forms.GroupBox();
            this.label87 = new System.Windows.Forms.Label();
            this.laH15 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.laTemp15 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.gb14 = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.laH14 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.laTemp14 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.gb13 = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.laH13 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.laTemp13 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.gb12 = new System.Windows.Forms.GroupBox();
            this.label69 = new System.Windows.Forms.Label();
            this.laH12 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.laTemp12 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.gb11 = new System.Windows.Forms.GroupBox();
            this.label63 = new System.Windows.Forms.Label();
            this.laH11 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.laTemp11 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.gb10 = new System.Windows.Forms.GroupBox();
            this.label57 = new System.Windows.Forms.Label();
            this.laH10 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.laTemp10 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.gb9 = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.laH9 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.laTemp9 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.gb8 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.laH8 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.laTemp8 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.gb7 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.laH7 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.laTemp7 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.gb6 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.laH6 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.laTemp6 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.gb5 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.laH5 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.laTemp5 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.gb4 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.laH4 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.laTemp4 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.gb3 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.laH3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.laTemp3 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.laH2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.laTemp2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.laH1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.laTemp1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gb30.SuspendLayout();
            this.gb29.SuspendLayout();
            this.gb28.SuspendLayout();
            this.gb27.SuspendLayout();
            this.gb26.SuspendLayout();
            this.gb25.SuspendLayout();
            this.gb24.SuspendLayout();
            this.gb23.SuspendLayout();
            this.gb22.SuspendLayout();
            this.gb21.SuspendLayout();
            this.gb20.SuspendLayout();
            this.gb19.SuspendLayout();
            this.gb18.SuspendLayout();
            this.gb17.SuspendLayout();
            this.gb16.SuspendLayout();
            this.gb15.SuspendLayout();
            this.gb14.SuspendLayout();
            this.gb13.SuspendLayout();
            this.gb12.SuspendLayout();
            this.gb11.SuspendLayout();
            this.gb10.SuspendLayout();
            this.gb9.SuspendLayout();
            this.gb8.SuspendLayout();
            this.gb7.SuspendLayout();
            this.gb6.SuspendLayout();
            this.gb5.SuspendLayout();
            this.gb4.SuspendLayout();
            this.gb3.SuspendLayout();
            this.gb2.SuspendLayout();
            this.gb1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox37);
            this.groupBox1.Controls.Add(this.groupBox34);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(5, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 632);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "操作设置：";
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.label7);
            this.groupBox37.Controls.Add(this.txtSaveTime);
            this.groupBox37.Controls.Add(this.label4);
            this.groupBox37.Controls.Add(this.cktimeSave);
            this.groupBox37.Location = new System.Drawing.Point(6, 320);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(188, 306);
            this.groupBox37.TabIndex = 2;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "记录参数：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(148, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "秒";
            // 
            // txtSaveTime
            // 
            this.txtSaveTime.Location = new System.Drawing.Point(75, 45);
            this.txtSaveTime.Name = "txtSaveTime";
            this.txtSaveTime.Size = new System.Drawing.Size(70, 21);
            this.txtSaveTime.TabIndex = 6;
            this.txtSaveTime.Text = "1";
            this.txtSaveTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSaveTime.TextChanged += new System.EventHandler(this.txtSaveTime_TextChanged);
            this.txtSaveTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "存储间隔：";
            // 
            // cktimeSave
            // 
            this.cktimeSave.AutoSize = true;
            this.cktimeSave.Enabled = false;
            this.cktimeSave.Location = new System.Drawing.Point(15, 23);
            this.cktimeSave.Name = "cktimeSave";
            this.cktimeSave.Size = new System.Drawing.Size(72, 16);
            this.cktimeSave.TabIndex = 0;
            this.cktimeSave.Text = "定时存储";
            this.cktimeSave.UseVisualStyleBackColor = true;
            this.cktimeSave.CheckedChanged += new System.EventHandler(this.cktimeSave_CheckedChanged);
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.groupBox36);
            this.groupBox34.Location = new System.Drawing.Point(7, 155);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(187, 159);
            this.groupBox34.TabIndex = 1;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "采集参数：";
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.label189);
            this.groupBox36.Controls.Add(this.tbReadTime);
            this.groupBox36.Controls.Add(this.label188);
            this.groupBox36.Controls.Add(this.tbEndAddress);
            this.groupBox36.Controls.Add(this.label187);
            this.groupBox36.Controls.Add(this.tbStartAddress);
            this.groupBox36.Controls.Add(this.label186);
            this.groupBox36.Controls.Add(this.cbAutoMode);
            this.groupBox36.Location = new System.Drawing.Point(6, 20);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(170, 124);
            this.groupBox36.TabIndex = 1;
            this.groupBox36.TabStop = false;
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(140, 96);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(29, 12);
            this.label189.TabIndex = 7;
            this.label189.Text = "毫秒";
            // 
            // tbReadTime
            // 
            this.tbReadTime.Location = new System.Drawing.Point(69, 90);
            this.tbReadTime.Name = "tbReadTime";
            this.tbReadTime.Size = new System.Drawing.Size(70, 21);
            this.tbReadTime.TabIndex = 6;
            this.tbReadTime.Text = "150";
            this.tbReadTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(7, 95);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(65, 12);
            this.label188.TabIndex = 5;
            this.label188.Text = "时间间隔：";
            // 
            // tbEndAddress
            // 
            this.tbEndAddress.Location = new System.Drawing.Point(69, 64);
            this.tbEndAddress.Name = "tbEndAddress";
            this.tbEndAddress.Size = new System.Drawing.Size(70, 21);
            this.tbEndAddress.TabIndex = 4;
            this.tbEndAddress.Text = "30";
            this.tbEndAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbEndAddress.TextChanged += new System.EventHandler(this.tbEndAddress_TextChanged);
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(6, 68);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(65, 12);
            this.label187.TabIndex = 3;
            this.label187.Text = "结束地址：";
            // 
            // tbStartAddress
            // 
            this.tbStartAddress.Location = new System.Drawing.Point(70, 38);
            this.tbStartAddress.Name = "tbStartAddress";
            this.tbStartAddress.Size = new System.Drawing.Size(69, 21);
            this.tbStartAddress.TabIndex = 2;
            this.tbStartAddress.Text = "1";
            this.tbStartAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbStartAddress.TextChanged += new System.EventHandler(this.tbStartAddress_TextChanged);
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(6, 41);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(65, 12);
            this.label186.TabIndex = 1;
            this.label186.Text = "起始地址：";
            // 
            // cbAutoMode
            // 
            this.cbAutoMode.AutoSize = true;
            this.cbAutoMode.Enabled = false;
            this.cbAutoMode.Location = new System.Drawing.Point(9, 20);
            this.cbAutoMode.Name = "cbAutoMode";
            this.cbAutoMode.Size = new System.Drawing.Size(72, 16);
            this.cbAutoMode.TabIndex = 0;
            this.cbAutoMode.Text = "开始采集";
            this.cbAutoMode.UseVisualStyleBackColor = true;
            this.cbAutoMode.CheckedChanged += new System.EventHandler(this.cbAutoMode_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.butPortCtl);
            this.groupBox2.Controls.Add(this.cmbPortBaud);
            this.groupBox2.Controls.Add(this.butUpdatePort);
            this.groupBox2.Controls.Add(this.cmbPortName);
            this.groupBox2.Controls.Add(this.label183);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(7, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(187, 129);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "通讯端口：";
            // 
            // butPortCtl
            // 
            this.butPortCtl.Location = new System.Drawing.Point(49, 81);
            this.butPortCtl.Name = "butPortCtl";
            this.butPortCtl.Size = new System.Drawing.Size(86, 35);
            this.butPortCtl.TabIndex = 7;
            this.butPortCtl.Text = "打开串口";
            this.butPortCtl.UseVisualStyleBackColor = true;
            this.butPortCtl.Click += new System.EventHandler(this.butPortCtl_Click);
            // 
            // cmbPortBaud
            // 
            this.cmbPortBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortBaud.FormattingEnabled = true;
            this.cmbPortBaud.Items.AddRange(new object[] {
            "9600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbPortBaud.Location = new System.Drawing.Point(55, 51);
            this.cmbPortBaud.Name = "cmbPortBaud";
            this.cmbPortBaud.Size = new System.Drawing.Size(121, 20);
            this.cmbPortBaud.TabIndex = 5;
            // 
            // butUpdatePort
            // 
            this.butUpdatePort.Location = new System.Drawing.Point(130, 24);
            this.butUpdatePort.Name = "butUpdatePort";
            this.butUpdatePort.Size = new System.Drawing.Size(46, 23);
            this.butUpdatePort.TabIndex = 4;
            this.butUpdatePort.Text = "刷新";
            this.butUpdatePort.UseVisualStyleBackColor = true;
            this.butUpdatePort.Click += new System.EventHandler(this.butUpdatePort_Click);
            // 
            // cmbPortName
            // 
            this.cmbPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPortName.FormattingEnabled = true;
            this.cmbPortName.Location = new System.Drawing.Point(55, 26);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.Size = new System.Drawing.Size(68, 20);
            this.cmbPortName.TabIndex = 3;
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(6, 54);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(53, 12);
            this.label183.TabIndex = 1;
            this.label183.Text = "波特率：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "串口号：";
            // 
            // cMS
            // 
            this.cMS.Name = "cMS";
            this.cMS.Size = new System.Drawing.Size(61, 4);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModuleFind,
            this.DeviceMana,
            this.CallWe});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1284, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ModuleFind
            // 
            this.ModuleFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ModuleFind.Image = ((System.Drawing.Image)(resources.GetObject("ModuleFind.Image")));
            this.ModuleFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ModuleFind.Name = "ModuleFind";
            this.ModuleFind.Size = new System.Drawing.Size(60, 22);
            this.ModuleFind.Text = "模块搜索";
            this.ModuleFind.Visible = false;
            // 
            // DeviceMana
            // 
            this.DeviceMana.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.DeviceMana.Image = ((System.Drawing.Image)(resources.GetObject("DeviceMana.Image")));
            this.DeviceMana.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeviceMana.Name = "DeviceMana";
            this.DeviceMana.Size = new System.Drawing.Size(84, 22);
            this.DeviceMana.Text = "设备地址管理";
            this.DeviceMana.Click += new System.EventHandler(this.DeviceMana_Click);
            // 
            // CallWe
            // 
            this.CallWe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.CallWe.Image = ((System.Drawing.Image)(resources.GetObject("CallWe.Image")));
            this.CallWe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CallWe.Name = "CallWe";
            this.CallWe.Size = new System.Drawing.Size(60, 22);
            this.CallWe.Text = "联系我们";
            this.CallWe.Click += new System.EventHandler(this.CallWe_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.gb30);
            this.groupBox3.Controls.Add(this.gb29);
            this.groupBox3.Controls.Add(this.gb28);
            this.groupBox3.Controls.Add(this.gb27);
            this.groupBox3.Controls.Add(this.gb26);
            this.groupBox3.Controls.Add(this.gb25);
            this.groupBox3.Controls.Add(this.gb24);
            this.groupBox3.Controls.Add(this.gb23);
            this.groupBox3.Controls.Add(this.gb22);
            this.groupBox3.Controls.Add(this.gb21);
            this.groupBox3.Controls.Add(this.gb20);
            this.groupBox3.Controls.Add(this.gb19);
            this.groupBox3.Controls.Add(this.gb18);
            this.groupBox3.Controls.Add(this.gb17);
            this.groupBox3.Controls.Add(this.gb16);
            this.groupBox3.Controls.Add(this.gb15);
            this.groupBox3.Controls.Add(this.gb14);
            this.groupBox3.Controls.Add(this.gb13);
            this.groupBox3.Controls.Add(this.gb12);
            this.groupBox3.Controls.Add(this.gb11);
            this.groupBox3.Controls.Add(this.gb10);
            this.groupBox3.Controls.Add(this.gb9);
            this.groupBox3.Controls.Add(this.gb8);
            this.groupBox3.Controls.Add(this.gb7);
            this.groupBox3.Controls.Add(this.gb6);
            this.groupBox3.Controls.Add(this.gb5);
            this.groupBox3.Controls.Add(this.gb4);
            this.groupBox3.Controls.Add(this.gb3);
            this.groupBox3.Controls.Add(this.gb2);
            this.groupBox3.Controls.Add(this.gb1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(211, 28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1070, 632);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // gb30
            // 
            this.gb30.Controls.Add(this.label177);
            this.gb30.Controls.Add(this.laH30);
            this.gb30.Controls.Add(this.label179);
            this.gb30.Controls.Add(this.label180);
            this.gb30.Controls.Add(this.laTemp30);
            this.gb30.Controls.Add(this.label182);
            this.gb30.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb30.Location = new System.Drawing.Point(886, 515);
            this.gb30.Name = "gb30";
            this.gb30.Size = new System.Drawing.Size(168, 100);
            this.gb30.TabIndex = 30;
            this.gb30.TabStop = false;
            this.gb30.Text = "30";
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Location = new System.Drawing.Point(134, 61);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(31, 16);
            this.label177.TabIndex = 5;
            this.label177.Text = "%RH";
            // 
            // laH30
            // 
            this.laH30.AutoSize = true;
            this.laH30.Location = new System.Drawing.Point(73, 61);
            this.laH30.Name = "laH30";
            this.laH30.Size = new System.Drawing.Size(31, 16);
            this.laH30.TabIndex = 4;
            this.laH30.Text = "0.0";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(6, 61);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(55, 16);
            this.label179.TabIndex = 3;
            this.label179.Text = "湿度：";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(134, 29);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(23, 16);
            this.label180.TabIndex = 2;
            this.label180.Text = "℃";
            // 
            // laTemp30
            // 
            this.laTemp30.AutoSize = true;
            this.laTemp30.Location = new System.Drawing.Point(73, 29);
            this.laTemp30.Name = "laTemp30";
            this.laTemp30.Size = new System.Drawing.Size(31, 16);
            this.laTemp30.TabIndex = 1;
            this.laTemp30.Text = "0.0";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(6, 29);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(55, 16);
            this.label182.TabIndex = 0;
            this.label182.Text = "温度：";
            // 
            // gb29
            // 
            this.gb29.Controls.Add(this.label171);
            this.gb29.Controls.Add(this.laH29);
            this.gb29.Controls.Add(this.label173);
            this.gb29.Controls.Add(this.label174);
            this.gb29.Controls.Add(this.laTemp29);
            this.gb29.Controls.Add(this.label176);
            this.gb29.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb29.Location = new System.Drawing.Point(712, 515);
            this.gb29.Name = "gb29";
            this.gb29.Size = new System.Drawing.Size(168, 100);
            this.gb29.TabIndex = 29;
            this.gb29.TabStop = false;
            this.gb29.Text = "29";
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(134, 61);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(31, 16);
            this.label171.TabIndex = 5;
            this.label171.Text = "%RH";
            // 
            // laH29
            // 
            this.laH29.AutoSize = true;
            this.laH29.Location = new System.Drawing.Point(73, 61);
            this.laH29.Name = "laH29";
            this.laH29.Size = new System.Drawing.Size(31, 16);
            this.laH29.TabIndex = 4;
            this.laH29.Text = "0.0";
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Location = new System.Drawing.Point(6, 61);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(55, 16);
            this.label173.TabIndex = 3;
            this.label173.Text = "湿度：";
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(134, 29);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(23, 16);
            this.label174.TabIndex = 2;
            this.label174.Text = "℃";
            // 
            // laTemp29
            // 
            this.laTemp29.AutoSize = true;
            this.laTemp29.Location = new System.Drawing.Point(73, 29);
            this.laTemp29.Name = "laTemp29";
            this.laTemp29.Size = new System.Drawing.Size(31, 16);
            this.laTemp29.TabIndex = 1;
            this.laTemp29.Text = "0.0";
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Location = new System.Drawing.Point(6, 29);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(55, 16);
            this.label176.TabIndex = 0;
            this.label176.Text = "温度：";
            // 
            // gb28
            // 
            this.gb28.Controls.Add(this.label165);
            this.gb28.Controls.Add(this.laH28);
            this.gb28.Controls.Add(this.label167);
            this.gb28.Controls.Add(this.label168);
            this.gb28.Controls.Add(this.laTemp28);
            this.gb28.Controls.Add(this.label170);
            this.gb28.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb28.Location = new System.Drawing.Point(538, 515);
            this.gb28.Name = "gb28";
            this.gb28.Size = new System.Drawing.Size(168, 100);
            this.gb28.TabIndex = 28;
            this.gb28.TabStop = false;
            this.gb28.Text = "28";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(134, 61);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(31, 16);
            this.label165.TabIndex = 5;
            this.label165.Text = "%RH";
            // 
            // laH28
            // 
            this.laH28.AutoSize = true;
            this.laH28.Location = new System.Drawing.Point(73, 61);
            this.laH28.Name = "laH28";
            this.laH28.Size = new System.Drawing.Size(31, 16);
            this.laH28.TabIndex = 4;
            this.laH28.Text = "0.0";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(6, 61);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(55, 16);
            this.label167.TabIndex = 3;
            this.label167.Text = "湿度：";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Location = new System.Drawing.Point(134, 29);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(23, 16);
            this.label168.TabIndex = 2;
            this.label168.Text = "℃";
            // 
            // laTemp28
            // 
            this.laTemp28.AutoSize = true;
            this.laTemp28.Location = new System.Drawing.Point(73, 29);
            this.laTemp28.Name = "laTemp28";
            this.laTemp28.Size = new System.Drawing.Size(31, 16);
            this.laTemp28.TabIndex = 1;
            this.laTemp28.Text = "0.0";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(6, 29);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(55, 16);
            this.label170.TabIndex = 0;
            this.label170.Text = "温度：";
            // 
            // gb27
            // 
            this.gb27.Controls.Add(this.label159);
            this.gb27.Controls.Add(this.laH27);
            this.gb27.Controls.Add(this.label161);
            this.gb27.Controls.Add(this.label162);
            this.gb27.Controls.Add(this.laTemp27);
            this.gb27.Controls.Add(this.label164);
            this.gb27.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb27.Location = new System.Drawing.Point(364, 515);
            this.gb27.Name = "gb27";
            this.gb27.Size = new System.Drawing.Size(168, 100);
            this.gb27.TabIndex = 27;
            this.gb27.TabStop = false;
            this.gb27.Text = "27";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(134, 61);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(31, 16);
            this.label159.TabIndex = 5;
            this.label159.Text = "%RH";
            // 
            // laH27
            // 
            this.laH27.AutoSize = true;
            this.laH27.Location = new System.Drawing.Point(73, 61);
            this.laH27.Name = "laH27";
            this.laH27.Size = new System.Drawing.Size(31, 16);
            this.laH27.TabIndex = 4;
            this.laH27.Text = "0.0";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(6, 61);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(55, 16);
            this.label161.TabIndex = 3;
            this.label161.Text = "湿度：";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(134, 29);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(23, 16);
            this.label162.TabIndex = 2;
            this.label162.Text = "℃";
            // 
            // laTemp27
            // 
            this.laTemp27.AutoSize = true;
            this.laTemp27.Location = new System.Drawing.Point(73, 29);
            this.laTemp27.Name = "laTemp27";
            this.laTemp27.Size = new System.Drawing.Size(31, 16);
            this.laTemp27.TabIndex = 1;
            this.laTemp27.Text = "0.0";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(6, 29);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(55, 16);
            this.label164.TabIndex = 0;
            this.label164.Text = "温度：";
            // 
            // gb26
            // 
            this.gb26.Controls.Add(this.label153);
            this.gb26.Controls.Add(this.laH26);
            this.gb26.Controls.Add(this.label155);
            this.gb26.Controls.Add(this.label156);
            this.gb26.Controls.Add(this.laTemp26);
            this.gb26.Controls.Add(this.label158);
            this.gb26.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb26.Location = new System.Drawing.Point(190, 515);
            this.gb26.Name = "gb26";
            this.gb26.Size = new System.Drawing.Size(168, 100);
            this.gb26.TabIndex = 26;
            this.gb26.TabStop = false;
            this.gb26.Text = "26";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(134, 61);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(31, 16);
            this.label153.TabIndex = 5;
            this.label153.Text = "%RH";
            // 
            // laH26
            // 
            this.laH26.AutoSize = true;
            this.laH26.Location = new System.Drawing.Point(73, 61);
            this.laH26.Name = "laH26";
            this.laH26.Size = new System.Drawing.Size(31, 16);
            this.laH26.TabIndex = 4;
            this.laH26.Text = "0.0";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(6, 61);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(55, 16);
            this.label155.TabIndex = 3;
            this.label155.Text = "湿度：";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(134, 29);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(23, 16);
            this.label156.TabIndex = 2;
            this.label156.Text = "℃";
            // 
            // laTemp26
            // 
            this.laTemp26.AutoSize = true;
            this.laTemp26.Location = new System.Drawing.Point(73, 29);
            this.laTemp26.Name = "laTemp26";
            this.laTemp26.Size = new System.Drawing.Size(31, 16);
            this.laTemp26.TabIndex = 1;
            this.laTemp26.Text = "0.0";
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(6, 29);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(55, 16);
            this.label158.TabIndex = 0;
            this.label158.Text = "温度：";
            // 
            // gb25
            // 
            this.gb25.Controls.Add(this.label147);
            this.gb25.Controls.Add(this.laH25);
            this.gb25.Controls.Add(this.label149);
            this.gb25.Controls.Add(this.label150);
            this.gb25.Controls.Add(this.laTemp25);
            this.gb25.Controls.Add(this.label152);
            this.gb25.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb25.Location = new System.Drawing.Point(16, 515);
            this.gb25.Name = "gb25";
            this.gb25.Size = new System.Drawing.Size(168, 100);
            this.gb25.TabIndex = 25;
            this.gb25.TabStop = false;
            this.gb25.Text = "25";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(134, 61);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(31, 16);
            this.label147.TabIndex = 5;
            this.label147.Text = "%RH";
            // 
            // laH25
            // 
            this.laH25.AutoSize = true;
            this.laH25.Location = new System.Drawing.Point(73, 61);
            this.laH25.Name = "laH25";
            this.laH25.Size = new System.Drawing.Size(31, 16);
            this.laH25.TabIndex = 4;
            this.laH25.Text = "0.0";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(6, 61);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(55, 16);
            this.label149.TabIndex = 3;
            this.label149.Text = "湿度：";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(134, 29);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(23, 16);
            this.label150.TabIndex = 2;
            this.label150.Text = "℃";
            // 
            // laTemp25
            // 
            this.laTemp25.AutoSize = true;
            this.laTemp25.Location = new System.Drawing.Point(73, 29);
            this.laTemp25.Name = "laTemp25";
            this.laTemp25.Size = new System.Drawing.Size(31, 16);
            this.laTemp25.TabIndex = 1;
            this.laTemp25.Text = "0.0";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(6, 29);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(55, 16);
            this.label152.TabIndex = 0;
            this.label152.Text = "温度：";
            // 
            // gb24
            // 
            this.gb24.Controls.Add(this.label141);
            this.gb24.Controls.Add(this.laH24);
            this.gb24.Controls.Add(this.label143);
            this.gb24.Controls.Add(this.label144);
            this.gb24.Controls.Add(this.laTemp24);
            this.gb24.Controls.Add(this.label146);
            this.gb24.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb24.Location = new System.Drawing.Point(886, 409);
            this.gb24.Name = "gb24";
            this.gb24.Size = new System.Drawing.Size(168, 100);
            this.gb24.TabIndex = 24;
            this.gb24.TabStop = false;
            this.gb24.Text = "24";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(134, 61);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(31, 16);
            this.label141.TabIndex = 5;
            this.label141.Text = "%RH";
            // 
            // laH24
            // 
            this.laH24.AutoSize = true;
            this.laH24.Location = new System.Drawing.Point(73, 61);
            this.laH24.Name = "laH24";
            this.laH24.Size = new System.Drawing.Size(31, 16);
            this.laH24.TabIndex = 4;
            this.laH24.Text = "0.0";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(6, 61);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(55, 16);
            this.label143.TabIndex = 3;
            this.label143.Text = "湿度：";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(134, 29);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(23, 16);
            this.label144.TabIndex = 2;
            this.label144.Text = "℃";
            // 
            // laTemp24
            // 
            this.laTemp24.AutoSize = true;
            this.laTemp24.Location = new System.Drawing.Point(73, 29);
            this.laTemp24.Name = "laTemp24";
            this.laTemp24.Size = new System.Drawing.Size(31, 16);
            this.laTemp24.TabIndex = 1;
            this.laTemp24.Text = "0.0";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(6, 29);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(55, 16);
            this.label146.TabIndex = 0;
            this.label146.Text = "温度：";
            // 
            // gb23
            // 
            this.gb23.Controls.Add(this.label135);
            this.gb23.Controls.Add(this.laH23);
            this.gb23.Controls.Add(this.label137);
            this.gb23.Controls.Add(this.label138);
            this.gb23.Controls.Add(this.laTemp23);
            this.gb23.Controls.Add(this.label140);
            this.gb23.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb23.Location = new System.Drawing.Point(712, 409);
            this.gb23.Name = "gb23";
            this.gb23.Size = new System.Drawing.Size(168, 100);
            this.gb23.TabIndex = 23;
            this.gb23.TabStop = false;
            this.gb23.Text = "23";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(134, 61);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(31, 16);
            this.label135.TabIndex = 5;
            this.label135.Text = "%RH";
            // 
            // laH23
            // 
            this.laH23.AutoSize = true;
            this.laH23.Location = new System.Drawing.Point(73, 61);
            this.laH23.Name = "laH23";
            this.laH23.Size = new System.Drawing.Size(31, 16);
            this.laH23.TabIndex = 4;
            this.laH23.Text = "0.0";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(6, 61);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(55, 16);
            this.label137.TabIndex = 3;
            this.label137.Text = "湿度：";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(134, 29);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(23, 16);
            this.label138.TabIndex = 2;
            this.label138.Text = "℃";
            // 
            // laTemp23
            // 
            this.laTemp23.AutoSize = true;
            this.laTemp23.Location = new System.Drawing.Point(73, 29);
            this.laTemp23.Name = "laTemp23";
            this.laTemp23.Size = new System.Drawing.Size(31, 16);
            this.laTemp23.TabIndex = 1;
            this.laTemp23.Text = "0.0";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(6, 29);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(55, 16);
            this.label140.TabIndex = 0;
            this.label140.Text = "温度：";
            // 
            // gb22
            // 
            this.gb22.Controls.Add(this.label129);
            this.gb22.Controls.Add(this.laH22);
            this.gb22.Controls.Add(this.label131);
            this.gb22.Controls.Add(this.label132);
            this.gb22.Controls.Add(this.laTemp22);
            this.gb22.Controls.Add(this.label134);
            this.gb22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb22.Location = new System.Drawing.Point(538, 409);
            this.gb22.Name = "gb22";
            this.gb22.Size = new System.Drawing.Size(168, 100);
            this.gb22.TabIndex = 22;
            this.gb22.TabStop = false;
            this.gb22.Text = "22";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(134, 61);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(31, 16);
            this.label129.TabIndex = 5;
            this.label129.Text = "%RH";
            // 
            // laH22
            // 
            this.laH22.AutoSize = true;
            this.laH22.Location = new System.Drawing.Point(73, 61);
            this.laH22.Name = "laH22";
            this.laH22.Size = new System.Drawing.Size(31, 16);
            this.laH22.TabIndex = 4;
            this.laH22.Text = "0.0";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(6, 61);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(55, 16);
            this.label131.TabIndex = 3;
            this.label131.Text = "湿度：";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(134, 29);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(23, 16);
            this.label132.TabIndex = 2;
            this.label132.Text = "℃";
            // 
            // laTemp22
            // 
            this.laTemp22.AutoSize = true;
            this.laTemp22.Location = new System.Drawing.Point(73, 29);
            this.laTemp22.Name = "laTemp22";
            this.laTemp22.Size = new System.Drawing.Size(31, 16);
            this.laTemp22.TabIndex = 1;
            this.laTemp22.Text = "0.0";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(6, 29);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(55, 16);
            this.label134.TabIndex = 0;
            this.label134.Text = "温度：";
            // 
            // gb21
            // 
            this.gb21.Controls.Add(this.label123);
            this.gb21.Controls.Add(this.laH21);
            this.gb21.Controls.Add(this.label125);
            this.gb21.Controls.Add(this.label126);
            this.gb21.Controls.Add(this.laTemp21);
            this.gb21.Controls.Add(this.label128);
            this.gb21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb21.Location = new System.Drawing.Point(364, 409);
            this.gb21.Name = "gb21";
            this.gb21.Size = new System.Drawing.Size(168, 100);
            this.gb21.TabIndex = 21;
            this.gb21.TabStop = false;
            this.gb21.Text = "21";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(134, 61);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(31, 16);
            this.label123.TabIndex = 5;
            this.label123.Text = "%RH";
            // 
            // laH21
            // 
            this.laH21.AutoSize = true;
            this.laH21.Location = new System.Drawing.Point(73, 61);
            this.laH21.Name = "laH21";
            this.laH21.Size = new System.Drawing.Size(31, 16);
            this.laH21.TabIndex = 4;
            this.laH21.Text = "0.0";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(6, 61);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(55, 16);
            this.label125.TabIndex = 3;
            this.label125.Text = "湿度：";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(134, 29);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(23, 16);
            this.label126.TabIndex = 2;
            this.label126.Text = "℃";
            // 
            // laTemp21
            // 
            this.laTemp21.AutoSize = true;
            this.laTemp21.Location = new System.Drawing.Point(73, 29);
            this.laTemp21.Name = "laTemp21";
            this.laTemp21.Size = new System.Drawing.Size(31, 16);
            this.laTemp21.TabIndex = 1;
            this.laTemp21.Text = "0.0";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(6, 29);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(55, 16);
            this.label128.TabIndex = 0;
            this.label128.Text = "温度：";
            // 
            // gb20
            // 
            this.gb20.Controls.Add(this.label117);
            this.gb20.Controls.Add(this.laH20);
            this.gb20.Controls.Add(this.label119);
            this.gb20.Controls.Add(this.label120);
            this.gb20.Controls.Add(this.laTemp20);
            this.gb20.Controls.Add(this.label122);
            this.gb20.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb20.Location = new System.Drawing.Point(190, 409);
            this.gb20.Name = "gb20";
            this.gb20.Size = new System.Drawing.Size(168, 100);
            this.gb20.TabIndex = 20;
            this.gb20.TabStop = false;
            this.gb20.Text = "20";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(134, 61);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(31, 16);
            this.label117.TabIndex = 5;
            this.label117.Text = "%RH";
            // 
            // laH20
            // 
            this.laH20.AutoSize = true;
            this.laH20.Location = new System.Drawing.Point(73, 61);
            this.laH20.Name = "laH20";
            this.laH20.Size = new System.Drawing.Size(31, 16);
            this.laH20.TabIndex = 4;
            this.laH20.Text = "0.0";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(6, 61);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(55, 16);
            this.label119.TabIndex = 3;
            this.label119.Text = "湿度：";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(134, 29);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(23, 16);
            this.label120.TabIndex = 2;
            this.label120.Text = "℃";
            // 
            // laTemp20
            // 
            this.laTemp20.AutoSize = true;
            this.laTemp20.Location = new System.Drawing.Point(73, 29);
            this.laTemp20.Name = "laTemp20";
            this.laTemp20.Size = new System.Drawing.Size(31, 16);
            this.laTemp20.TabIndex = 1;
            this.laTemp20.Text = "0.0";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(6, 29);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(55, 16);
            this.label122.TabIndex = 0;
            this.label122.Text = "温度：";
            // 
            // gb19
            // 
            this.gb19.Controls.Add(this.label111);
            this.gb19.Controls.Add(this.laH19);
            this.gb19.Controls.Add(this.label113);
            this.gb19.Controls.Add(this.label114);
            this.gb19.Controls.Add(this.laTemp19);
            this.gb19.Controls.Add(this.label116);
            this.gb19.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb19.Location = new System.Drawing.Point(16, 409);
            this.gb19.Name = "gb19";
            this.gb19.Size = new System.Drawing.Size(168, 100);
            this.gb19.TabIndex = 19;
            this.gb19.TabStop = false;
            this.gb19.Text = "19";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(134, 61);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(31, 16);
            this.label111.TabIndex = 5;
            this.label111.Text = "%RH";
            // 
            // laH19
            // 
            this.laH19.AutoSize = true;
            this.laH19.Location = new System.Drawing.Point(73, 61);
            this.laH19.Name = "laH19";
            this.laH19.Size = new System.Drawing.Size(31, 16);
            this.laH19.TabIndex = 4;
            this.laH19.Text = "0.0";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(6, 61);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(55, 16);
            this.label113.TabIndex = 3;
            this.label113.Text = "湿度：";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(134, 29);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(23, 16);
            this.label114.TabIndex = 2;
            this.label114.Text = "℃";
            // 
            // laTemp19
            // 
            this.laTemp19.AutoSize = true;
            this.laTemp19.Location = new System.Drawing.Point(73, 29);
            this.laTemp19.Name = "laTemp19";
            this.laTemp19.Size = new System.Drawing.Size(31, 16);
            this.laTemp19.TabIndex = 1;
            this.laTemp19.Text = "0.0";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(6, 29);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(55, 16);
            this.label116.TabIndex = 0;
            this.label116.Text = "温度：";
            // 
            // gb18
            // 
            this.gb18.Controls.Add(this.label105);
            this.gb18.Controls.Add(this.laH18);
            this.gb18.Controls.Add(this.label107);
            this.gb18.Controls.Add(this.label108);
            this.gb18.Controls.Add(this.laTemp18);
            this.gb18.Controls.Add(this.label110);
            this.gb18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb18.Location = new System.Drawing.Point(886, 303);
            this.gb18.Name = "gb18";
            this.gb18.Size = new System.Drawing.Size(168, 100);
            this.gb18.TabIndex = 18;
            this.gb18.TabStop = false;
            this.gb18.Text = "18";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(134, 61);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(31, 16);
            this.label105.TabIndex = 5;
            this.label105.Text = "%RH";
            // 
            // laH18
            // 
            this.laH18.AutoSize = true;
            this.laH18.Location = new System.Drawing.Point(73, 61);
            this.laH18.Name = "laH18";
            this.laH18.Size = new System.Drawing.Size(31, 16);
            this.laH18.TabIndex = 4;
            this.laH18.Text = "0.0";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(6, 61);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(55, 16);
            this.label107.TabIndex = 3;
            this.label107.Text = "湿度：";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(134, 29);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(23, 16);
            this.label108.TabIndex = 2;
            this.label108.Text = "℃";
            // 
            // laTemp18
            // 
            this.laTemp18.AutoSize = true;
            this.laTemp18.Location = new System.Drawing.Point(73, 29);
            this.laTemp18.Name = "laTemp18";
            this.laTemp18.Size = new System.Drawing.Size(31, 16);
            this.laTemp18.TabIndex = 1;
            this.laTemp18.Text = "0.0";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(6, 29);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(55, 16);
            this.label110.TabIndex = 0;
            this.label110.Text = "温度：";
            // 
            // gb17
            // 
            this.gb17.Controls.Add(this.label99);
            this.gb17.Controls.Add(this.laH17);
            this.gb17.Controls.Add(this.label101);
            this.gb17.Controls.Add(this.label102);
            this.gb17.Controls.Add(this.laTemp17);
            this.gb17.Controls.Add(this.label104);
            this.gb17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb17.Location = new System.Drawing.Point(712, 303);
            this.gb17.Name = "gb17";
            this.gb17.Size = new System.Drawing.Size(168, 100);
            this.gb17.TabIndex = 17;
            this.gb17.TabStop = false;
            this.gb17.Text = "17";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(134, 61);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(31, 16);
            this.label99.TabIndex = 5;
            this.label99.Text = "%RH";
            // 
            // laH17
            // 
            this.laH17.AutoSize = true;
            this.laH17.Location = new System.Drawing.Point(73, 61);
            this.laH17.Name = "laH17";
            this.laH17.Size = new System.Drawing.Size(31, 16);
            this.laH17.TabIndex = 4;
            this.laH17.Text = "0.0";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(6, 61);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(55, 16);
            this.label101.TabIndex = 3;
            this.label101.Text = "湿度：";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(134, 29);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(23, 16);
            this.label102.TabIndex = 2;
            this.label102.Text = "℃";
            // 
            // laTemp17
            // 
            this.laTemp17.AutoSize = true;
            this.laTemp17.Location = new System.Drawing.Point(73, 29);
            this.laTemp17.Name = "laTemp17";
            this.laTemp17.Size = new System.Drawing.Size(31, 16);
            this.laTemp17.TabIndex = 1;
            this.laTemp17.Text = "0.0";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(6, 29);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(55, 16);
            this.label104.TabIndex = 0;
            this.label104.Text = "温度：";
            // 
            // gb16
            // 
            this.gb16.Controls.Add(this.label93);
            this.gb16.Controls.Add(this.laH16);
            this.gb16.Controls.Add(this.label95);
            this.gb16.Controls.Add(this.label96);
            this.gb16.Controls.Add(this.laTemp16);
            this.gb16.Controls.Add(this.label98);
            this.gb16.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb16.Location = new System.Drawing.Point(538, 303);
            this.gb16.Name = "gb16";
            this.gb16.Size = new System.Drawing.Size(168, 100);
            this.gb16.TabIndex = 16;
            this.gb16.TabStop = false;
            this.gb16.Text = "16";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(134, 61);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(31, 16);
            this.label93.TabIndex = 5;
            this.label93.Text = "%RH";
            // 
            // laH16
            // 
            this.laH16.AutoSize = true;
            this.laH16.Location = new System.Drawing.Point(73, 61);
            this.laH16.Name = "laH16";
            this.laH16.Size = new System.Drawing.Size(31, 16);
            this.laH16.TabIndex = 4;
            this.laH16.Text = "0.0";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(6, 61);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(55, 16);
            this.label95.TabIndex = 3;
            this.label95.Text = "湿度：";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(134, 29);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(23, 16);
            this.label96.TabIndex = 2;
            this.label96.Text = "℃";
            // 
            // laTemp16
            // 
            this.laTemp16.AutoSize = true;
            this.laTemp16.Location = new System.Drawing.Point(73, 29);
            this.laTemp16.Name = "laTemp16";
            this.laTemp16.Size = new System.Drawing.Size(31, 16);
            this.laTemp16.TabIndex = 1;
            this.laTemp16.Text = "0.0";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(6, 29);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(55, 16);
            this.label98.TabIndex = 0;
            this.label98.Text = "温度：";
            // 
            // gb15
            // 
            this.gb15.Controls.Add(this.label87);
            this.gb15.Controls.Add(this.laH15);
            this.gb15.Controls.Add(this.label89);
            this.gb15.Controls.Add(this.label90);
            this.gb15.Controls.Add(this.laTemp15);
            this.gb15.Controls.Add(this.label92);
            this.gb15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb15.Location = new System.Drawing.Point(364, 303);
            this.gb15.Name = "gb15";
            this.gb15.Size = new System.Drawing.Size(168, 100);
            this.gb15.TabIndex = 15;
            this.gb15.TabStop = false;
            this.gb15.Text = "15";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(134, 61);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(31, 16);
            this.label87.TabIndex = 5;
            this.label87.Text = "%RH";
            // 
            // laH15
            // 
            this.laH15.AutoSize = true;
            this.laH15.Location = new System.Drawing.Point(73, 61);
            this.laH15.Name = "laH15";
            this.laH15.Size = new System.Drawing.Size(31, 16);
            this.laH15.TabIndex = 4;
            this.laH15.Text = "0.0";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(6, 61);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(55, 16);
            this.label89.TabIndex = 3;
            this.label89.Text = "湿度：";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(134, 29);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(23, 16);
            this.label90.TabIndex = 2;
            this.label90.Text = "℃";
            // 
            // laTemp15
            // 
            this.laTemp15.AutoSize = true;
            this.laTemp15.Location = new System.Drawing.Point(73, 29);
            this.laTemp15.Name = "laTemp15";
            this.laTemp15.Size = new System.Drawing.Size(31, 16);
            this.laTemp15.TabIndex = 1;
            this.laTemp15.Text = "0.0";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(6, 29);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(55, 16);
            this.label92.TabIndex = 0;
            this.label92.Text = "温度：";
            // 
            // gb14
            // 
            this.gb14.Controls.Add(this.label81);
            this.gb14.Controls.Add(this.laH14);
            this.gb14.Controls.Add(this.label83);
            this.gb14.Controls.Add(this.label84);
            this.gb14.Controls.Add(this.laTemp14);
            this.gb14.Controls.Add(this.label86);
            this.gb14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb14.Location = new System.Drawing.Point(190, 303);
            this.gb14.Name = "gb14";
            this.gb14.Size = new System.Drawing.Size(168, 100);
            this.gb14.TabIndex = 14;
            this.gb14.TabStop = false;
            this.gb14.Text = "14";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(134, 61);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(31, 16);
            this.label81.TabIndex = 5;
            this.label81.Text = "%RH";
            // 
            // laH14
            // 
            this.laH14.AutoSize = true;
            this.laH14.Location = new System.Drawing.Point(73, 61);
            this.laH14.Name = "laH14";
            this.laH14.Size = new System.Drawing.Size(31, 16);
            this.laH14.TabIndex = 4;
            this.laH14.Text = "0.0";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(6, 61);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(55, 16);
            this.label83.TabIndex = 3;
            this.label83.Text = "湿度：";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(134, 29);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(23, 16);
            this.label84.TabIndex = 2;
            this.label84.Text = "℃";
            // 
            // laTemp14
            // 
            this.laTemp14.AutoSize = true;
            this.laTemp14.Location = new System.Drawing.Point(73, 29);
            this.laTemp14.Name = "laTemp14";
            this.laTemp14.Size = new System.Drawing.Size(31, 16);
            this.laTemp14.TabIndex = 1;
            this.laTemp14.Text = "0.0";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 29);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(55, 16);
            this.label86.TabIndex = 0;
            this.label86.Text = "温度：";
            // 
            // gb13
            // 
            this.gb13.Controls.Add(this.label75);
            this.gb13.Controls.Add(this.laH13);
            this.gb13.Controls.Add(this.label77);
            this.gb13.Controls.Add(this.label78);
            this.gb13.Controls.Add(this.laTemp13);
            this.gb13.Controls.Add(this.label80);
            this.gb13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb13.Location = new System.Drawing.Point(16, 303);
            this.gb13.Name = "gb13";
            this.gb13.Size = new System.Drawing.Size(168, 100);
            this.gb13.TabIndex = 13;
            this.gb13.TabStop = false;
            this.gb13.Text = "13";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(134, 61);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(31, 16);
            this.label75.TabIndex = 5;
            this.label75.Text = "%RH";
            // 
            // laH13
            // 
            this.laH13.AutoSize = true;
            this.laH13.Location = new System.Drawing.Point(73, 61);
            this.laH13.Name = "laH13";
            this.laH13.Size = new System.Drawing.Size(31, 16);
            this.laH13.TabIndex = 4;
            this.laH13.Text = "0.0";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 61);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(55, 16);
            this.label77.TabIndex = 3;
            this.label77.Text = "湿度：";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(134, 29);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(23, 16);
            this.label78.TabIndex = 2;
            this.label78.Text = "℃";
            // 
            // laTemp13
            // 
            this.laTemp13.AutoSize = true;
            this.laTemp13.Location = new System.Drawing.Point(73, 29);
            this.laTemp13.Name = "laTemp13";
            this.laTemp13.Size = new System.Drawing.Size(31, 16);
            this.laTemp13.TabIndex = 1;
            this.laTemp13.Text = "0.0";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 29);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(55, 16);
            this.label80.TabIndex = 0;
            this.label80.Text = "温度：";
            // 
            // gb12
            // 
            this.gb12.Controls.Add(this.label69);
            this.gb12.Controls.Add(this.laH12);
            this.gb12.Controls.Add(this.label71);
            this.gb12.Controls.Add(this.label72);
            this.gb12.Controls.Add(this.laTemp12);
            this.gb12.Controls.Add(this.label74);
            this.gb12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb12.Location = new System.Drawing.Point(886, 197);
            this.gb12.Name = "gb12";
            this.gb12.Size = new System.Drawing.Size(168, 100);
            this.gb12.TabIndex = 12;
            this.gb12.TabStop = false;
            this.gb12.Text = "12";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(134, 61);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(31, 16);
            this.label69.TabIndex = 5;
            this.label69.Text = "%RH";
            // 
            // laH12
            // 
            this.laH12.AutoSize = true;
            this.laH12.Location = new System.Drawing.Point(73, 61);
            this.laH12.Name = "laH12";
            this.laH12.Size = new System.Drawing.Size(31, 16);
            this.laH12.TabIndex = 4;
            this.laH12.Text = "0.0";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 61);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(55, 16);
            this.label71.TabIndex = 3;
            this.label71.Text = "湿度：";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(134, 29);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(23, 16);
            this.label72.TabIndex = 2;
            this.label72.Text = "℃";
            // 
            // laTemp12
            // 
            this.laTemp12.AutoSize = true;
            this.laTemp12.Location = new System.Drawing.Point(73, 29);
            this.laTemp12.Name = "laTemp12";
            this.laTemp12.Size = new System.Drawing.Size(31, 16);
            this.laTemp12.TabIndex = 1;
            this.laTemp12.Text = "0.0";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 29);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(55, 16);
            this.label74.TabIndex = 0;
            this.label74.Text = "温度：";
            // 
            // gb11
            // 
            this.gb11.Controls.Add(this.label63);
            this.gb11.Controls.Add(this.laH11);
            this.gb11.Controls.Add(this.label65);
            this.gb11.Controls.Add(this.label66);
            this.gb11.Controls.Add(this.laTemp11);
            this.gb11.Controls.Add(this.label68);
            this.gb11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb11.Location = new System.Drawing.Point(712, 197);
            this.gb11.Name = "gb11";
            this.gb11.Size = new System.Drawing.Size(168, 100);
            this.gb11.TabIndex = 11;
            this.gb11.TabStop = false;
            this.gb11.Text = "11";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(134, 61);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(31, 16);
            this.label63.TabIndex = 5;
            this.label63.Text = "%RH";
            // 
            // laH11
            // 
            this.laH11.AutoSize = true;
            this.laH11.Location = new System.Drawing.Point(73, 61);
            this.laH11.Name = "laH11";
            this.laH11.Size = new System.Drawing.Size(31, 16);
            this.laH11.TabIndex = 4;
            this.laH11.Text = "0.0";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 61);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(55, 16);
            this.label65.TabIndex = 3;
            this.label65.Text = "湿度：";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(134, 29);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(23, 16);
            this.label66.TabIndex = 2;
            this.label66.Text = "℃";
            // 
            // laTemp11
            // 
            this.laTemp11.AutoSize = true;
            this.laTemp11.Location = new System.Drawing.Point(73, 29);
            this.laTemp11.Name = "laTemp11";
            this.laTemp11.Size = new System.Drawing.Size(31, 16);
            this.laTemp11.TabIndex = 1;
            this.laTemp11.Text = "0.0";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(6, 29);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(55, 16);
            this.label68.TabIndex = 0;
            this.label68.Text = "温度：";
            // 
            // gb10
            // 
            this.gb10.Controls.Add(this.label57);
            this.gb10.Controls.Add(this.laH10);
            this.gb10.Controls.Add(this.label59);
            this.gb10.Controls.Add(this.label60);
            this.gb10.Controls.Add(this.laTemp10);
            this.gb10.Controls.Add(this.label62);
            this.gb10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb10.Location = new System.Drawing.Point(538, 197);
            this.gb10.Name = "gb10";
            this.gb10.Size = new System.Drawing.Size(168, 100);
            this.gb10.TabIndex = 10;
            this.gb10.TabStop = false;
            this.gb10.Text = "10";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(134, 61);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(31, 16);
            this.label57.TabIndex = 5;
            this.label57.Text = "%RH";
            // 
            // laH10
            // 
            this.laH10.AutoSize = true;
            this.laH10.Location = new System.Drawing.Point(73, 61);
            this.laH10.Name = "laH10";
            this.laH10.Size = new System.Drawing.Size(31, 16);
            this.laH10.TabIndex = 4;
            this.laH10.Text = "0.0";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 61);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(55, 16);
            this.label59.TabIndex = 3;
            this.label59.Text = "湿度：";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(134, 29);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(23, 16);
            this.label60.TabIndex = 2;
            this.label60.Text = "℃";
            // 
            // laTemp10
            // 
            this.laTemp10.AutoSize = true;
            this.laTemp10.Location = new System.Drawing.Point(73, 29);
            this.laTemp10.Name = "laTemp10";
            this.laTemp10.Size = new System.Drawing.Size(31, 16);
            this.laTemp10.TabIndex = 1;
            this.laTemp10.Text = "0.0";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 29);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(55, 16);
            this.label62.TabIndex = 0;
            this.label62.Text = "温度：";
            // 
            // gb9
            // 
            this.gb9.Controls.Add(this.label51);
            this.gb9.Controls.Add(this.laH9);
            this.gb9.Controls.Add(this.label53);
            this.gb9.Controls.Add(this.label54);
            this.gb9.Controls.Add(this.laTemp9);
            this.gb9.Controls.Add(this.label56);
            this.gb9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb9.Location = new System.Drawing.Point(364, 197);
            this.gb9.Name = "gb9";
            this.gb9.Size = new System.Drawing.Size(168, 100);
            this.gb9.TabIndex = 9;
            this.gb9.TabStop = false;
            this.gb9.Text = "9";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(134, 61);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(31, 16);
            this.label51.TabIndex = 5;
            this.label51.Text = "%RH";
            // 
            // laH9
            // 
            this.laH9.AutoSize = true;
            this.laH9.Location = new System.Drawing.Point(73, 61);
            this.laH9.Name = "laH9";
            this.laH9.Size = new System.Drawing.Size(31, 16);
            this.laH9.TabIndex = 4;
            this.laH9.Text = "0.0";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 61);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(55, 16);
            this.label53.TabIndex = 3;
            this.label53.Text = "湿度：";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(134, 29);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(23, 16);
            this.label54.TabIndex = 2;
            this.label54.Text = "℃";
            // 
            // laTemp9
            // 
            this.laTemp9.AutoSize = true;
            this.laTemp9.Location = new System.Drawing.Point(73, 29);
            this.laTemp9.Name = "laTemp9";
            this.laTemp9.Size = new System.Drawing.Size(31, 16);
            this.laTemp9.TabIndex = 1;
            this.laTemp9.Text = "0.0";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 29);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(55, 16);
            this.label56.TabIndex = 0;
            this.label56.Text = "温度：";
            // 
            // gb8
            // 
            this.gb8.Controls.Add(this.label45);
            this.gb8.Controls.Add(this.laH8);
            this.gb8.Controls.Add(this.label47);
            this.gb8.Controls.Add(this.label48);
            this.gb8.Controls.Add(this.laTemp8);
            this.gb8.Controls.Add(this.label50);
            this.gb8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb8.Location = new System.Drawing.Point(190, 197);
            this.gb8.Name = "gb8";
            this.gb8.Size = new System.Drawing.Size(168, 100);
            this.gb8.TabIndex = 8;
            this.gb8.TabStop = false;
            this.gb8.Text = "8";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(134, 61);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(31, 16);
            this.label45.TabIndex = 5;
            this.label45.Text = "%RH";
            // 
            // laH8
            // 
            this.laH8.AutoSize = true;
            this.laH8.Location = new System.Drawing.Point(73, 61);
            this.laH8.Name = "laH8";
            this.laH8.Size = new System.Drawing.Size(31, 16);
            this.laH8.TabIndex = 4;
            this.laH8.Text = "0.0";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 61);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(55, 16);
            this.label47.TabIndex = 3;
            this.label47.Text = "湿度：";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(134, 29);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(23, 16);
            this.label48.TabIndex = 2;
            this.label48.Text = "℃";
            // 
            // laTemp8
            // 
            this.laTemp8.AutoSize = true;
            this.laTemp8.Location = new System.Drawing.Point(73, 29);
            this.laTemp8.Name = "laTemp8";
            this.laTemp8.Size = new System.Drawing.Size(31, 16);
            this.laTemp8.TabIndex = 1;
            this.laTemp8.Text = "0.0";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 29);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(55, 16);
            this.label50.TabIndex = 0;
            this.label50.Text = "温度：";
            // 
            // gb7
            // 
            this.gb7.Controls.Add(this.label39);
            this.gb7.Controls.Add(this.laH7);
            this.gb7.Controls.Add(this.label41);
            this.gb7.Controls.Add(this.label42);
            this.gb7.Controls.Add(this.laTemp7);
            this.gb7.Controls.Add(this.label44);
            this.gb7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb7.Location = new System.Drawing.Point(16, 197);
            this.gb7.Name = "gb7";
            this.gb7.Size = new System.Drawing.Size(168, 100);
            this.gb7.TabIndex = 7;
            this.gb7.TabStop = false;
            this.gb7.Text = "7";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(134, 61);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(31, 16);
            this.label39.TabIndex = 5;
            this.label39.Text = "%RH";
            // 
            // laH7
            // 
            this.laH7.AutoSize = true;
            this.laH7.Location = new System.Drawing.Point(73, 61);
            this.laH7.Name = "laH7";
            this.laH7.Size = new System.Drawing.Size(31, 16);
            this.laH7.TabIndex = 4;
            this.laH7.Text = "0.0";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 61);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(55, 16);
            this.label41.TabIndex = 3;
            this.label41.Text = "湿度：";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(134, 29);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(23, 16);
            this.label42.TabIndex = 2;
            this.label42.Text = "℃";
            // 
            // laTemp7
            // 
            this.laTemp7.AutoSize = true;
            this.laTemp7.Location = new System.Drawing.Point(73, 29);
            this.laTemp7.Name = "laTemp7";
            this.laTemp7.Size = new System.Drawing.Size(31, 16);
            this.laTemp7.TabIndex = 1;
            this.laTemp7.Text = "0.0";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 29);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(55, 16);
            this.label44.TabIndex = 0;
            this.label44.Text = "温度：";
            // 
            // gb6
            // 
            this.gb6.Controls.Add(this.label33);
            this.gb6.Controls.Add(this.laH6);
            this.gb6.Controls.Add(this.label35);
            this.gb6.Controls.Add(this.label36);
            this.gb6.Controls.Add(this.laTemp6);
            this.gb6.Controls.Add(this.label38);
            this.gb6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb6.Location = new System.Drawing.Point(886, 91);
            this.gb6.Name = "gb6";
            this.gb6.Size = new System.Drawing.Size(168, 100);
            this.gb6.TabIndex = 6;
            this.gb6.TabStop = false;
            this.gb6.Text = "6";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(134, 61);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(31, 16);
            this.label33.TabIndex = 5;
            this.label33.Text = "%RH";
            // 
            // laH6
            // 
            this.laH6.AutoSize = true;
            this.laH6.Location = new System.Drawing.Point(73, 61);
            this.laH6.Name = "laH6";
            this.laH6.Size = new System.Drawing.Size(31, 16);
            this.laH6.TabIndex = 4;
            this.laH6.Text = "0.0";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 61);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(55, 16);
            this.label35.TabIndex = 3;
            this.label35.Text = "湿度：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(134, 29);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(23, 16);
            this.label36.TabIndex = 2;
            this.label36.Text = "℃";
            // 
            // laTemp6
            // 
            this.laTemp6.AutoSize = true;
            this.laTemp6.Location = new System.Drawing.Point(73, 29);
            this.laTemp6.Name = "laTemp6";
            this.laTemp6.Size = new System.Drawing.Size(31, 16);
            this.laTemp6.TabIndex = 1;
            this.laTemp6.Text = "0.0";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 29);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(55, 16);
            this.label38.TabIndex = 0;
            this.label38.Text = "温度：";
            // 
            // gb5
            // 
            this.gb5.Controls.Add(this.label27);
            this.gb5.Controls.Add(this.laH5);
            this.gb5.Controls.Add(this.label29);
            this.gb5.Controls.Add(this.label30);
            this.gb5.Controls.Add(this.laTemp5);
            this.gb5.Controls.Add(this.label32);
            this.gb5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb5.Location = new System.Drawing.Point(712, 91);
            this.gb5.Name = "gb5";
            this.gb5.Size = new System.Drawing.Size(168, 100);
            this.gb5.TabIndex = 5;
            this.gb5.TabStop = false;
            this.gb5.Text = "5";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(134, 61);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(31, 16);
            this.label27.TabIndex = 5;
            this.label27.Text = "%RH";
            // 
            // laH5
            // 
            this.laH5.AutoSize = true;
            this.laH5.Location = new System.Drawing.Point(73, 61);
            this.laH5.Name = "laH5";
            this.laH5.Size = new System.Drawing.Size(31, 16);
            this.laH5.TabIndex = 4;
            this.laH5.Text = "0.0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 61);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(55, 16);
            this.label29.TabIndex = 3;
            this.label29.Text = "湿度：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(134, 29);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(23, 16);
            this.label30.TabIndex = 2;
            this.label30.Text = "℃";
            // 
            // laTemp5
            // 
            this.laTemp5.AutoSize = true;
            this.laTemp5.Location = new System.Drawing.Point(73, 29);
            this.laTemp5.Name = "laTemp5";
            this.laTemp5.Size = new System.Drawing.Size(31, 16);
            this.laTemp5.TabIndex = 1;
            this.laTemp5.Text = "0.0";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 29);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(55, 16);
            this.label32.TabIndex = 0;
            this.label32.Text = "温度：";
            // 
            // gb4
            // 
            this.gb4.Controls.Add(this.label21);
            this.gb4.Controls.Add(this.laH4);
            this.gb4.Controls.Add(this.label23);
            this.gb4.Controls.Add(this.label24);
            this.gb4.Controls.Add(this.laTemp4);
            this.gb4.Controls.Add(this.label26);
            this.gb4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb4.Location = new System.Drawing.Point(538, 91);
            this.gb4.Name = "gb4";
            this.gb4.Size = new System.Drawing.Size(168, 100);
            this.gb4.TabIndex = 4;
            this.gb4.TabStop = false;
            this.gb4.Text = "4";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(134, 61);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(31, 16);
            this.label21.TabIndex = 5;
            this.label21.Text = "%RH";
            // 
            // laH4
            // 
            this.laH4.AutoSize = true;
            this.laH4.Location = new System.Drawing.Point(73, 61);
            this.laH4.Name = "laH4";
            this.laH4.Size = new System.Drawing.Size(31, 16);
            this.laH4.TabIndex = 4;
            this.laH4.Text = "0.0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 61);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 16);
            this.label23.TabIndex = 3;
            this.label23.Text = "湿度：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(134, 29);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 16);
            this.label24.TabIndex = 2;
            this.label24.Text = "℃";
            // 
            // laTemp4
            // 
            this.laTemp4.AutoSize = true;
            this.laTemp4.Location = new System.Drawing.Point(73, 29);
            this.laTemp4.Name = "laTemp4";
            this.laTemp4.Size = new System.Drawing.Size(31, 16);
            this.laTemp4.TabIndex = 1;
            this.laTemp4.Text = "0.0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 16);
            this.label26.TabIndex = 0;
            this.label26.Text = "温度：";
            // 
            // gb3
            // 
            this.gb3.Controls.Add(this.label15);
            this.gb3.Controls.Add(this.laH3);
            this.gb3.Controls.Add(this.label17);
            this.gb3.Controls.Add(this.label18);
            this.gb3.Controls.Add(this.laTemp3);
            this.gb3.Controls.Add(this.label20);
            this.gb3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb3.Location = new System.Drawing.Point(364, 91);
            this.gb3.Name = "gb3";
            this.gb3.Size = new System.Drawing.Size(168, 100);
            this.gb3.TabIndex = 3;
            this.gb3.TabStop = false;
            this.gb3.Text = "3";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(134, 61);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 16);
            this.label15.TabIndex = 5;
            this.label15.Text = "%RH";
            // 
            // laH3
            // 
            this.laH3.AutoSize = true;
            this.laH3.Location = new System.Drawing.Point(73, 61);
            this.laH3.Name = "laH3";
            this.laH3.Size = new System.Drawing.Size(31, 16);
            this.laH3.TabIndex = 4;
            this.laH3.Text = "0.0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 61);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 16);
            this.label17.TabIndex = 3;
            this.label17.Text = "湿度：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(134, 29);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(23, 16);
            this.label18.TabIndex = 2;
            this.label18.Text = "℃";
            // 
            // laTemp3
            // 
            this.laTemp3.AutoSize = true;
            this.laTemp3.Location = new System.Drawing.Point(73, 29);
            this.laTemp3.Name = "laTemp3";
            this.laTemp3.Size = new System.Drawing.Size(31, 16);
            this.laTemp3.TabIndex = 1;
            this.laTemp3.Text = "0.0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 29);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 16);
            this.label20.TabIndex = 0;
            this.label20.Text = "温度：";
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.label9);
            this.gb2.Controls.Add(this.laH2);
            this.gb2.Controls.Add(this.label11);
            this.gb2.Controls.Add(this.label12);
            this.gb2.Controls.Add(this.laTemp2);
            this.gb2.Controls.Add(this.label14);
            this.gb2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb2.Location = new System.Drawing.Point(190, 91);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(168, 100);
            this.gb2.TabIndex = 2;
            this.gb2.TabStop = false;
            this.gb2.Text = "2";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(134, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 16);
            this.label9.TabIndex = 5;
            this.label9.Text = "%RH";
            // 
            // laH2
            // 
            this.laH2.AutoSize = true;
            this.laH2.Location = new System.Drawing.Point(73, 61);
            this.laH2.Name = "laH2";
            this.laH2.Size = new System.Drawing.Size(31, 16);
            this.laH2.TabIndex = 4;
            this.laH2.Text = "0.0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 16);
            this.label11.TabIndex = 3;
            this.label11.Text = "湿度：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(134, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "℃";
            // 
            // laTemp2
            // 
            this.laTemp2.AutoSize = true;
            this.laTemp2.Location = new System.Drawing.Point(73, 29);
            this.laTemp2.Name = "laTemp2";
            this.laTemp2.Size = new System.Drawing.Size(31, 16);
            this.laTemp2.TabIndex = 1;
            this.laTemp2.Text = "0.0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 16);
            this.label14.TabIndex = 0;
            this.label14.Text = "温度：";
            // 
            // gb1
            // 
            this.gb1.BackColor = System.Drawing.SystemColors.Control;
            this.gb1.Controls.Add(this.label8);
            this.gb1.Controls.Add(this.laH1);
            this.gb1.Controls.Add(this.label6);
            this.gb1.Controls.Add(this.label5);
            this.gb1.Controls.Add(this.laTemp1);
            this.gb1.Controls.Add(this.label3);
            this.gb1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gb1.Location = new System.Drawing.Point(16, 91);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(168, 100);
            this.gb1.TabIndex = 1;
            this.gb1.TabStop = false;
            this.gb1.Text = "1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(134, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 16);
            this.label8.TabIndex = 5;
            this.label8.Text = "%RH";
            // 
            // laH1
            // 
            this.laH1.AutoSize = true;
            this.laH1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.laH1.Location = new System.Drawing.Point(73, 61);
            this.laH1.Name = "laH1";
            this.laH1.Size = new System.Drawing.Size(31, 16);
            this.laH1.TabIndex = 4;
            this.laH1.Text = "0.0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 16);
            this.label6.TabIndex = 3;
            this.label6.Text = "湿度：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(134, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "℃";
            // 
            // laTemp1
            // 
            this.laTemp1.AutoSize = true;
            this.laTemp1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.laTemp1.Location = new System.Drawing.Point(73, 29);
            this.laTemp1.Name = "laTemp1";
            this.laTemp1.Size = new System.Drawing.Size(31, 16);
            this.laTemp1.TabIndex = 1;
            this.laTemp1.Text = "0.0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "温度：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(365, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(339, 35);
            this.label2.TabIndex = 0;
            this.label2.Text = "温湿度远程监控系统";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 666);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "温湿度监控系统V2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gb30.ResumeLayout(false);
            this.gb30.PerformLayout();
            this.gb29.ResumeLayout(false);
            this.gb29.PerformLayout();
            this.gb28.ResumeLayout(false);
            this.gb28.PerformLayout();
            this.gb27.ResumeLayout(false);
            this.gb27.PerformLayout();
            this.gb26.ResumeLayout(false);
            this.gb26.PerformLayout();
            this.gb25.ResumeLayout(false);
            this.gb25.PerformLayout();
            this.gb24.ResumeLayout(false);
            this.gb24.PerformLayout();
            this.gb23.ResumeLayout(false);
            this.gb23.PerformLayout();
            this.gb22.ResumeLayout(false);
            this.gb22.PerformLayout();
            this.gb21.ResumeLayout(false);
            this.gb21.PerformLayout();
            this.gb20.ResumeLayout(false);
            this.gb20.PerformLayout();
            this.gb19.ResumeLayout(false);
            this.gb19.PerformLayout();
            this.gb18.ResumeLayout(false);
            this.gb18.PerformLayout();
            this.gb17.ResumeLayout(false);
            this.gb17.PerformLayout();
            this.gb16.ResumeLayout(false);
            this.gb16.PerformLayout();
            this.gb15.ResumeLayout(false);
            this.gb15.PerformLayout();
            this.gb14.ResumeLayout(false);
            this.gb14.PerformLayout();
            this.gb13.ResumeLayout(false);
            this.gb13.PerformLayout();
            this.gb12.ResumeLayout(false);
            this.gb12.PerformLayout();
            this.gb11.ResumeLayout(false);
            this.gb11.PerformLayout();
            this.gb10.ResumeLayout(false);
            this.gb10.PerformLayout();
            this.gb9.ResumeLayout(false);
            this.gb9.PerformLayout();
            this.gb8.ResumeLayout(false);
            this.gb8.PerformLayout();
            this.gb7.ResumeLayout(false);
            this.gb7.PerformLayout();
            this.gb6.ResumeLayout(false);
            this.gb6.PerformLayout();
            this.gb5.ResumeLayout(false);
            this.gb5.PerformLayout();
            this.gb4.ResumeLayout(false);
            this.gb4.PerformLayout();
            this.gb3.ResumeLayout(false);
            this.gb3.PerformLayout();
            this.gb2.ResumeLayout(false);
            this.gb2.PerformLayout();
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ModuleFind;
        private System.Windows.Forms.ToolStripButton DeviceMana;
        private System.Windows.Forms.ToolStripButton CallWe;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gb30;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.Label laH30;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.Label laTemp30;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.GroupBox gb29;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.Label laH29;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label laTemp29;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.GroupBox gb28;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.Label laH28;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label laTemp28;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.GroupBox gb27;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.Label laH27;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.Label laTemp27;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.GroupBox gb26;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label laH26;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label laTemp26;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.GroupBox gb25;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label laH25;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label laTemp25;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.GroupBox gb24;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label laH24;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Label laTemp24;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.GroupBox gb23;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label laH23;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label laTemp23;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.GroupBox gb22;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label laH22;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label laTemp22;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.GroupBox gb21;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label laH21;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label laTemp21;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.GroupBox gb20;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label laH20;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label laTemp20;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.GroupBox gb19;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label laH19;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label laTemp19;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.GroupBox gb18;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label laH18;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label laTemp18;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.GroupBox gb17;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label laH17;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label laTemp17;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.GroupBox gb16;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label laH16;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label laTemp16;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.GroupBox gb15;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label laH15;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label laTemp15;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.GroupBox gb14;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label laH14;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label laTemp14;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.GroupBox gb13;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label laH13;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label laTemp13;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.GroupBox gb12;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label laH12;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label laTemp12;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.GroupBox gb11;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label laH11;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label laTemp11;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.GroupBox gb10;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label laH10;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label laTemp10;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.GroupBox gb9;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label laH9;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label laTemp9;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.GroupBox gb8;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label laH8;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label laTemp8;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.GroupBox gb7;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label laH7;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label laTemp7;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.GroupBox gb6;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label laH6;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label laTemp6;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox gb5;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label laH5;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label laTemp5;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox gb4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label laH4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label laTemp4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox gb3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label laH3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label laTemp3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox gb2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label laH2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label laTemp2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label laH1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label laTemp1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPortName;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.Button butPortCtl;
        private System.Windows.Forms.ComboBox cmbPortBaud;
        private System.Windows.Forms.Button butUpdatePort;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.GroupBox groupBox37;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.TextBox tbReadTime;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.TextBox tbEndAddress;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.TextBox tbStartAddress;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.CheckBox cbAutoMode;
        private System.Windows.Forms.ContextMenuStrip cMS;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSaveTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cktimeSave;
    }
}
