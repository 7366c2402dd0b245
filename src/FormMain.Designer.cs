namespace MMSCONFIG
{
	partial class FormMain
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("HC-500M", 7, 7);
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("HC-300M", 8, 8);
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("HC-300G", 8, 8);
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("HT-002LIM", 9, 9);
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("HT-002LIG", 9, 9);
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("HC-500A", 1, 1);
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("HC-300A", 1, 1);
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("HT-002LI", 1, 1);
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("HT-002A", 1, 1);
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Camera", new System.Windows.Forms.TreeNode[] {
			treeNode1,
			treeNode2,
			treeNode3,
			treeNode4,
			treeNode5,
			treeNode6,
			treeNode7,
			treeNode8,
			treeNode9});
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("3G");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tvMain = new System.Windows.Forms.TreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.button1 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.btLoad = new System.Windows.Forms.Button();
			this.btSaveInformation = new System.Windows.Forms.Button();
			this.btDefaultHT300 = new System.Windows.Forms.Button();
			this.btAbout = new System.Windows.Forms.Button();
			this.btModifyData = new System.Windows.Forms.Button();
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.tabPageCamera = new System.Windows.Forms.TabPage();
			this.gpBHt300 = new System.Windows.Forms.GroupBox();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.cbTimerLapseStatus = new System.Windows.Forms.ComboBox();
			this.cbTimerStatus3 = new System.Windows.Forms.ComboBox();
			this.cbTimerStatus2 = new System.Windows.Forms.ComboBox();
			this.cbTimerStatus1 = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.dtOpen2 = new System.Windows.Forms.DateTimePicker();
			this.dtOpen3 = new System.Windows.Forms.DateTimePicker();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.dtClose2 = new System.Windows.Forms.DateTimePicker();
			this.dtTimerLapse = new System.Windows.Forms.DateTimePicker();
			this.label32 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.dtClose3 = new System.Windows.Forms.DateTimePicker();
			this.dtClose1 = new System.Windows.Forms.DateTimePicker();
			this.dtOpen1 = new System.Windows.Forms.DateTimePicker();
			this.label36 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbPassword = new System.Windows.Forms.ComboBox();
			this.mtbPassword = new System.Windows.Forms.MaskedTextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.cbDateFormat = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.cbTvMode = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cbDistance = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cbLanguage = new System.Windows.Forms.ComboBox();
			this.cbMode = new System.Windows.Forms.ComboBox();
			this.cbDateTime = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tbID = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.cbISO = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cbMulti = new System.Windows.Forms.ComboBox();
			this.cbCameraResolution = new System.Windows.Forms.ComboBox();
			this.cbDelay = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.cbVoice = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.cbVideoLength = new System.Windows.Forms.ComboBox();
			this.cbVideoResolution = new System.Windows.Forms.ComboBox();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.tabPageMms = new System.Windows.Forms.TabPage();
			this.gpBMMS = new System.Windows.Forms.GroupBox();
			this.btSaveMMS = new System.Windows.Forms.Button();
			this.gpMmsGprs = new System.Windows.Forms.GroupBox();
			this.tbMmsPassword = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.tbMmsAccount = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.tbMmsApn = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.gpMmsEmail = new System.Windows.Forms.GroupBox();
			this.tbMmsEmail4 = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.tbMmsEmail3 = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.tbMmsEmail2 = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.tbMmsEmail1 = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.gpMmsPhone = new System.Windows.Forms.GroupBox();
			this.tbMmsPhone4 = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.tbMmsPhone3 = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.tbMmsPhone2 = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.tbMmsPhone1 = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.gpMmsServer = new System.Windows.Forms.GroupBox();
			this.tbMmsPort = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.tbMmsIp = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.tbMmsMmsc = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.groupBox29 = new System.Windows.Forms.GroupBox();
			this.nudMmsPictureNum = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.cbMmsOperator = new System.Windows.Forms.ComboBox();
			this.label42 = new System.Windows.Forms.Label();
			this.cbMmsCountry = new System.Windows.Forms.ComboBox();
			this.label41 = new System.Windows.Forms.Label();
			this.cbMmsMode = new System.Windows.Forms.ComboBox();
			this.label40 = new System.Windows.Forms.Label();
			this.cbMmsStatus = new System.Windows.Forms.ComboBox();
			this.label30 = new System.Windows.Forms.Label();
			this.tabPageSmtp = new System.Windows.Forms.TabPage();
			this.gpSMTP = new System.Windows.Forms.GroupBox();
			this.groupBox21 = new System.Windows.Forms.GroupBox();
			this.cbSmtpOperator = new System.Windows.Forms.ComboBox();
			this.label46 = new System.Windows.Forms.Label();
			this.cbSmtpCountry = new System.Windows.Forms.ComboBox();
			this.label45 = new System.Windows.Forms.Label();
			this.cbSmtpStatus = new System.Windows.Forms.ComboBox();
			this.label48 = new System.Windows.Forms.Label();
			this.cbSmtpMode = new System.Windows.Forms.ComboBox();
			this.label47 = new System.Windows.Forms.Label();
			this.nudSmtpPictureNum = new System.Windows.Forms.NumericUpDown();
			this.label49 = new System.Windows.Forms.Label();
			this.gpSmtpGprsSetting = new System.Windows.Forms.GroupBox();
			this.tbSmtpAccountPassword = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.tbSmtpAccount = new System.Windows.Forms.TextBox();
			this.label64 = new System.Windows.Forms.Label();
			this.tbSmtpApn = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.gpSmtpServerSetting = new System.Windows.Forms.GroupBox();
			this.gbSSL = new System.Windows.Forms.GroupBox();
			this.rdBttype3 = new System.Windows.Forms.RadioButton();
			this.rdBttype2 = new System.Windows.Forms.RadioButton();
			this.rdBttype1 = new System.Windows.Forms.RadioButton();
			this.cbSmtpType = new System.Windows.Forms.ComboBox();
			this.label43 = new System.Windows.Forms.Label();
			this.tbSmtpEmailPassword = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.tbSmtpEmail = new System.Windows.Forms.TextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.tbSmtpPort = new System.Windows.Forms.TextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.tbSmtpServer = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.gpSmtpEmailSetting = new System.Windows.Forms.GroupBox();
			this.tbSmtpEmail4 = new System.Windows.Forms.TextBox();
			this.label66 = new System.Windows.Forms.Label();
			this.tbSmtpEmail3 = new System.Windows.Forms.TextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.tbSmtpEmail2 = new System.Windows.Forms.TextBox();
			this.label63 = new System.Windows.Forms.Label();
			this.tbSmtpEmail1 = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.btSaveSmtp = new System.Windows.Forms.Button();
			this.timerDisplayDateTime = new System.Windows.Forms.Timer(this.components);
			this.timerCheckPhoneEmail = new System.Windows.Forms.Timer(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabControlMain.SuspendLayout();
			this.tabPageCamera.SuspendLayout();
			this.gpBHt300.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.tabPageMms.SuspendLayout();
			this.gpBMMS.SuspendLayout();
			this.gpMmsGprs.SuspendLayout();
			this.gpMmsEmail.SuspendLayout();
			this.gpMmsPhone.SuspendLayout();
			this.gpMmsServer.SuspendLayout();
			this.groupBox29.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMmsPictureNum)).BeginInit();
			this.tabPageSmtp.SuspendLayout();
			this.gpSMTP.SuspendLayout();
			this.groupBox21.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSmtpPictureNum)).BeginInit();
			this.gpSmtpGprsSetting.SuspendLayout();
			this.gpSmtpServerSetting.SuspendLayout();
			this.gbSSL.SuspendLayout();
			this.gpSmtpEmailSetting.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.tvMain);
			this.splitContainer1.Panel1.Controls.Add(this.button1);
			this.splitContainer1.Panel1.Controls.Add(this.button3);
			this.splitContainer1.Panel1.Controls.Add(this.button2);
			this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
			this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer1.Panel2.Controls.Add(this.btLoad);
			this.splitContainer1.Panel2.Controls.Add(this.btSaveInformation);
			this.splitContainer1.Panel2.Controls.Add(this.btDefaultHT300);
			this.splitContainer1.Panel2.Controls.Add(this.btAbout);
			this.splitContainer1.Panel2.Controls.Add(this.btModifyData);
			this.splitContainer1.Panel2.Controls.Add(this.tabControlMain);
			this.splitContainer1.Size = new System.Drawing.Size(1008, 732);
			this.splitContainer1.SplitterDistance = 209;
			this.splitContainer1.TabIndex = 0;
			// 
			// tvMain
			// 
			this.tvMain.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.tvMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvMain.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tvMain.ImageIndex = 0;
			this.tvMain.ImageList = this.imageList1;
			this.tvMain.Indent = 15;
			this.tvMain.ItemHeight = 40;
			this.tvMain.Location = new System.Drawing.Point(0, 0);
			this.tvMain.Name = "tvMain";
			treeNode1.ImageIndex = 7;
			treeNode1.Name = "节点0";
			treeNode1.SelectedImageIndex = 7;
			treeNode1.Text = "HC-500M";
			treeNode2.ImageIndex = 8;
			treeNode2.Name = "节点1";
			treeNode2.SelectedImageIndex = 8;
			treeNode2.Text = "HC-300M";
			treeNode3.ImageIndex = 8;
			treeNode3.Name = "HC-300G";
			treeNode3.SelectedImageIndex = 8;
			treeNode3.Text = "HC-300G";
			treeNode4.ImageIndex = 9;
			treeNode4.Name = "节点2";
			treeNode4.SelectedImageIndex = 9;
			treeNode4.Text = "HT-002LIM";
			treeNode5.ImageIndex = 9;
			treeNode5.Name = "HT-002LIG";
			treeNode5.SelectedImageIndex = 9;
			treeNode5.Text = "HT-002LIG";
			treeNode6.ImageIndex = 1;
			treeNode6.Name = "节点3";
			treeNode6.SelectedImageIndex = 1;
			treeNode6.Text = "HC-500A";
			treeNode7.ImageIndex = 1;
			treeNode7.Name = "节点4";
			treeNode7.SelectedImageIndex = 1;
			treeNode7.Text = "HC-300A";
			treeNode8.ImageIndex = 1;
			treeNode8.Name = "节点5";
			treeNode8.SelectedImageIndex = 1;
			treeNode8.Text = "HT-002LI";
			treeNode9.ImageIndex = 1;
			treeNode9.Name = "节点6";
			treeNode9.SelectedImageIndex = 1;
			treeNode9.Text = "HT-002A";
			treeNode10.Name = "TwoG-Camera";
			treeNode10.Text = "Camera";
			treeNode11.Name = "ThreeG-Camera";
			treeNode11.Text = "3G";
			this.tvMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
			treeNode10,
			treeNode11});
			this.tvMain.SelectedImageIndex = 0;
			this.tvMain.ShowLines = false;
			this.tvMain.Size = new System.Drawing.Size(209, 732);
			this.tvMain.TabIndex = 0;
			this.tvMain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvMain_KeyUp);
			this.tvMain.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvMain_NodeMouseClick);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "CAMERA1.jpg");
			this.imageList1.Images.SetKeyName(1, "CAMERA2.jpg");
			this.imageList1.Images.SetKeyName(2, "MMS1.jpg");
			this.imageList1.Images.SetKeyName(3, "MMS2.jpg");
			this.imageList1.Images.SetKeyName(4, "MMS3.jpg");
			this.imageList1.Images.SetKeyName(5, "MMS4.jpg");
			this.imageList1.Images.SetKeyName(6, "SMTP.jpg");
			this.imageList1.Images.SetKeyName(7, "HC-500 ICON.jpg");
			this.imageList1.Images.SetKeyName(8, "HC-300M ICON.jpg");
			this.imageList1.Images.SetKeyName(9, "HT-002LIM ICON.jpg");
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(12, 12);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(151, 35);
			this.button1.TabIndex = 3;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(12, 120);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(151, 35);
			this.button3.TabIndex = 2;
			this.button3.Text = "button3";
			this.button3.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(12, 66);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(151, 35);
			this.button2.TabIndex = 1;
			this.button2.Text = "button2";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// btLoad
			// 
			this.btLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btLoad.Location = new System.Drawing.Point(323, 684);
			this.btLoad.Name = "btLoad";
			this.btLoad.Size = new System.Drawing.Size(125, 33);
			this.btLoad.TabIndex = 18;
			this.btLoad.Text = "Load";
			this.btLoad.UseVisualStyleBackColor = true;
			this.btLoad.Visible = false;
			this.btLoad.Click += new System.EventHandler(this.btLoad_Click);
			// 
			// btSaveInformation
			// 
			this.btSaveInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btSaveInformation.Location = new System.Drawing.Point(27, 684);
			this.btSaveInformation.Name = "btSaveInformation";
			this.btSaveInformation.Size = new System.Drawing.Size(125, 33);
			this.btSaveInformation.TabIndex = 16;
			this.btSaveInformation.Text = "Save";
			this.btSaveInformation.UseVisualStyleBackColor = true;
			this.btSaveInformation.Click += new System.EventHandler(this.btSaveInformation_Click);
			// 
			// btDefaultHT300
			// 
			this.btDefaultHT300.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btDefaultHT300.Location = new System.Drawing.Point(175, 684);
			this.btDefaultHT300.Name = "btDefaultHT300";
			this.btDefaultHT300.Size = new System.Drawing.Size(125, 33);
			this.btDefaultHT300.TabIndex = 17;
			this.btDefaultHT300.Text = "Default";
			this.btDefaultHT300.UseVisualStyleBackColor = true;
			this.btDefaultHT300.Click += new System.EventHandler(this.btDefaultHT300_Click);
			// 
			// btAbout
			// 
			this.btAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btAbout.Location = new System.Drawing.Point(471, 684);
			this.btAbout.Name = "btAbout";
			this.btAbout.Size = new System.Drawing.Size(125, 33);
			this.btAbout.TabIndex = 19;
			this.btAbout.Text = "About";
			this.btAbout.UseVisualStyleBackColor = true;
			this.btAbout.Visible = false;
			this.btAbout.Click += new System.EventHandler(this.btAbout_Click);
			// 
			// btModifyData
			// 
			this.btModifyData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btModifyData.Location = new System.Drawing.Point(620, 684);
			this.btModifyData.Name = "btModifyData";
			this.btModifyData.Size = new System.Drawing.Size(125, 33);
			this.btModifyData.TabIndex = 20;
			this.btModifyData.Text = "Modify";
			this.btModifyData.UseVisualStyleBackColor = true;
			this.btModifyData.Visible = false;
			this.btModifyData.Click += new System.EventHandler(this.btModifyData_Click);
			// 
			// tabControlMain
			// 
			this.tabControlMain.Controls.Add(this.tabPageCamera);
			this.tabControlMain.Controls.Add(this.tabPageMms);
			this.tabControlMain.Controls.Add(this.tabPageSmtp);
			this.tabControlMain.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControlMain.ItemSize = new System.Drawing.Size(108, 24);
			this.tabControlMain.Location = new System.Drawing.Point(0, 0);
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.Size = new System.Drawing.Size(770, 593);
			this.tabControlMain.TabIndex = 1;
			// 
			// tabPageCamera
			// 
			this.tabPageCamera.Controls.Add(this.gpBHt300);
			this.tabPageCamera.Location = new System.Drawing.Point(4, 28);
			this.tabPageCamera.Name = "tabPageCamera";
			this.tabPageCamera.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageCamera.Size = new System.Drawing.Size(762, 561);
			this.tabPageCamera.TabIndex = 0;
			this.tabPageCamera.Text = "                Menu                ";
			this.tabPageCamera.UseVisualStyleBackColor = true;
			this.tabPageCamera.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPageCamera_Paint);
			// 
			// gpBHt300
			// 
			this.gpBHt300.BackColor = System.Drawing.Color.Transparent;
			this.gpBHt300.Controls.Add(this.groupBox13);
			this.gpBHt300.Controls.Add(this.groupBox1);
			this.gpBHt300.Controls.Add(this.groupBox3);
			this.gpBHt300.Controls.Add(this.groupBox11);
			this.gpBHt300.Controls.Add(this.groupBox12);
			this.gpBHt300.Controls.Add(this.groupBox14);
			this.gpBHt300.Controls.Add(this.groupBox5);
			this.gpBHt300.Controls.Add(this.groupBox6);
			this.gpBHt300.Controls.Add(this.groupBox7);
			this.gpBHt300.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gpBHt300.Location = new System.Drawing.Point(15, 2);
			this.gpBHt300.Name = "gpBHt300";
			this.gpBHt300.Size = new System.Drawing.Size(750, 560);
			this.gpBHt300.TabIndex = 1;
			this.gpBHt300.TabStop = false;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.label15);
			this.groupBox13.Controls.Add(this.cbTimerLapseStatus);
			this.groupBox13.Controls.Add(this.cbTimerStatus3);
			this.groupBox13.Controls.Add(this.cbTimerStatus2);
			this.groupBox13.Controls.Add(this.cbTimerStatus1);
			this.groupBox13.Controls.Add(this.label39);
			this.groupBox13.Controls.Add(this.dtOpen2);
			this.groupBox13.Controls.Add(this.dtOpen3);
			this.groupBox13.Controls.Add(this.groupBox9);
			this.groupBox13.Controls.Add(this.dtClose2);
			this.groupBox13.Controls.Add(this.dtTimerLapse);
			this.groupBox13.Controls.Add(this.label32);
			this.groupBox13.Controls.Add(this.label35);
			this.groupBox13.Controls.Add(this.label34);
			this.groupBox13.Controls.Add(this.label33);
			this.groupBox13.Controls.Add(this.label13);
			this.groupBox13.Controls.Add(this.dtClose3);
			this.groupBox13.Controls.Add(this.dtClose1);
			this.groupBox13.Controls.Add(this.dtOpen1);
			this.groupBox13.Controls.Add(this.label36);
			this.groupBox13.Location = new System.Drawing.Point(15, 348);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(733, 209);
			this.groupBox13.TabIndex = 4;
			this.groupBox13.TabStop = false;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(213, 23);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(43, 16);
			this.label15.TabIndex = 21;
			this.label15.Text = "Status";
			// 
			// cbTimerLapseStatus
			// 
			this.cbTimerLapseStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTimerLapseStatus.FormattingEnabled = true;
			this.cbTimerLapseStatus.Items.AddRange(new object[] {
			"OFF",
			"ON"});
			this.cbTimerLapseStatus.Location = new System.Drawing.Point(130, 169);
			this.cbTimerLapseStatus.Name = "cbTimerLapseStatus";
			this.cbTimerLapseStatus.Size = new System.Drawing.Size(220, 24);
			this.cbTimerLapseStatus.TabIndex = 10;
			this.cbTimerLapseStatus.SelectedIndexChanged += new System.EventHandler(this.cbTimerLapseStatus_SelectedIndexChanged);
			// 
			// cbTimerStatus3
			// 
			this.cbTimerStatus3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTimerStatus3.Enabled = false;
			this.cbTimerStatus3.FormattingEnabled = true;
			this.cbTimerStatus3.Items.AddRange(new object[] {
			"OFF",
			"ON"});
			this.cbTimerStatus3.Location = new System.Drawing.Point(130, 113);
			this.cbTimerStatus3.Name = "cbTimerStatus3";
			this.cbTimerStatus3.Size = new System.Drawing.Size(220, 24);
			this.cbTimerStatus3.TabIndex = 7;
			this.cbTimerStatus3.SelectedIndexChanged += new System.EventHandler(this.cbTimerStatus3_SelectedIndexChanged);
			// 
			// cbTimerStatus2
			// 
			this.cbTimerStatus2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTimerStatus2.Enabled = false;
			this.cbTimerStatus2.FormattingEnabled = true;
			this.cbTimerStatus2.Items.AddRange(new object[] {
			"OFF",
			"ON"});
			this.cbTimerStatus2.Location = new System.Drawing.Point(130, 81);
			this.cbTimerStatus2.Name = "cbTimerStatus2";
			this.cbTimerStatus2.Size = new System.Drawing.Size(220, 24);
			this.cbTimerStatus2.TabIndex = 4;
			this.cbTimerStatus2.SelectedIndexChanged += new System.EventHandler(this.cbTimerStatus2_SelectedIndexChanged);
			// 
			// cbTimerStatus1
			// 
			this.cbTimerStatus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTimerStatus1.FormattingEnabled = true;
			this.cbTimerStatus1.Items.AddRange(new object[] {
			"OFF",
			"ON"});
			this.cbTimerStatus1.Location = new System.Drawing.Point(130, 49);
			this.cbTimerStatus1.Name = "cbTimerStatus1";
			this.cbTimerStatus1.Size = new System.Drawing.Size(220, 24);
			this.cbTimerStatus1.TabIndex = 1;
			this.cbTimerStatus1.SelectedIndexChanged += new System.EventHandler(this.cbTimerStatus1_SelectedIndexChanged);
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(16, 23);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(42, 16);
			this.label39.TabIndex = 16;
			this.label39.Text = "Timer";
			// 
			// dtOpen2
			// 
			this.dtOpen2.CustomFormat = "HH:mm:ss";
			this.dtOpen2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtOpen2.Location = new System.Drawing.Point(369, 81);
			this.dtOpen2.Margin = new System.Windows.Forms.Padding(5);
			this.dtOpen2.Name = "dtOpen2";
			this.dtOpen2.ShowUpDown = true;
			this.dtOpen2.Size = new System.Drawing.Size(160, 24);
			this.dtOpen2.TabIndex = 5;
			this.dtOpen2.Value = new System.DateTime(2009, 4, 4, 6, 0, 0, 0);
			// 
			// dtOpen3
			// 
			this.dtOpen3.CustomFormat = "HH:mm:ss";
			this.dtOpen3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtOpen3.Location = new System.Drawing.Point(369, 113);
			this.dtOpen3.Margin = new System.Windows.Forms.Padding(5);
			this.dtOpen3.Name = "dtOpen3";
			this.dtOpen3.ShowUpDown = true;
			this.dtOpen3.Size = new System.Drawing.Size(160, 24);
			this.dtOpen3.TabIndex = 8;
			this.dtOpen3.Value = new System.DateTime(2009, 4, 4, 6, 0, 0, 0);
			// 
			// groupBox9
			// 
			this.groupBox9.Location = new System.Drawing.Point(18, 145);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(694, 11);
			this.groupBox9.TabIndex = 13;
			this.groupBox9.TabStop = false;
			// 
			// dtClose2
			// 
			this.dtClose2.CustomFormat = "HH:mm:ss";
			this.dtClose2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtClose2.Location = new System.Drawing.Point(554, 80);
			this.dtClose2.Margin = new System.Windows.Forms.Padding(5);
			this.dtClose2.Name = "dtClose2";
			this.dtClose2.ShowUpDown = true;
			this.dtClose2.Size = new System.Drawing.Size(160, 24);
			this.dtClose2.TabIndex = 6;
			this.dtClose2.Value = new System.DateTime(2009, 4, 4, 18, 0, 0, 0);
			// 
			// dtTimerLapse
			// 
			this.dtTimerLapse.CustomFormat = "HH:mm:ss";
			this.dtTimerLapse.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtTimerLapse.Location = new System.Drawing.Point(369, 169);
			this.dtTimerLapse.Margin = new System.Windows.Forms.Padding(5);
			this.dtTimerLapse.Name = "dtTimerLapse";
			this.dtTimerLapse.ShowUpDown = true;
			this.dtTimerLapse.Size = new System.Drawing.Size(160, 24);
			this.dtTimerLapse.TabIndex = 11;
			this.dtTimerLapse.Value = new System.DateTime(2009, 4, 4, 1, 0, 0, 0);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Enabled = false;
			this.label32.Location = new System.Drawing.Point(16, 86);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(49, 16);
			this.label32.TabIndex = 5;
			this.label32.Text = "Timer2";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(405, 23);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(68, 16);
			this.label35.TabIndex = 14;
			this.label35.Text = "Start Time";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(16, 169);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(79, 16);
			this.label34.TabIndex = 11;
			this.label34.Text = "Timer Lapse";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Enabled = false;
			this.label33.Location = new System.Drawing.Point(16, 118);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(49, 16);
			this.label33.TabIndex = 8;
			this.label33.Text = "Timer3";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(16, 54);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(49, 16);
			this.label13.TabIndex = 1;
			this.label13.Text = "Timer1";
			// 
			// dtClose3
			// 
			this.dtClose3.CustomFormat = "HH:mm:ss";
			this.dtClose3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtClose3.Location = new System.Drawing.Point(554, 112);
			this.dtClose3.Margin = new System.Windows.Forms.Padding(5);
			this.dtClose3.Name = "dtClose3";
			this.dtClose3.ShowUpDown = true;
			this.dtClose3.Size = new System.Drawing.Size(160, 24);
			this.dtClose3.TabIndex = 9;
			this.dtClose3.Value = new System.DateTime(2009, 4, 4, 18, 0, 0, 0);
			// 
			// dtClose1
			// 
			this.dtClose1.CustomFormat = "HH:mm:ss";
			this.dtClose1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtClose1.Location = new System.Drawing.Point(554, 48);
			this.dtClose1.Margin = new System.Windows.Forms.Padding(5);
			this.dtClose1.Name = "dtClose1";
			this.dtClose1.ShowUpDown = true;
			this.dtClose1.Size = new System.Drawing.Size(160, 24);
			this.dtClose1.TabIndex = 3;
			this.dtClose1.Value = new System.DateTime(2009, 4, 4, 18, 0, 0, 0);
			// 
			// dtOpen1
			// 
			this.dtOpen1.CustomFormat = "HH:mm:ss";
			this.dtOpen1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtOpen1.Location = new System.Drawing.Point(369, 49);
			this.dtOpen1.Margin = new System.Windows.Forms.Padding(5);
			this.dtOpen1.Name = "dtOpen1";
			this.dtOpen1.ShowUpDown = true;
			this.dtOpen1.Size = new System.Drawing.Size(160, 24);
			this.dtOpen1.TabIndex = 2;
			this.dtOpen1.Value = new System.DateTime(2009, 4, 4, 6, 0, 0, 0);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(589, 23);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(63, 16);
			this.label36.TabIndex = 15;
			this.label36.Text = "End Time";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbPassword);
			this.groupBox1.Controls.Add(this.mtbPassword);
			this.groupBox1.Controls.Add(this.label38);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label37);
			this.groupBox1.Controls.Add(this.cbDateFormat);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.cbTvMode);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.cbDistance);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.cbLanguage);
			this.groupBox1.Controls.Add(this.cbMode);
			this.groupBox1.Controls.Add(this.cbDateTime);
			this.groupBox1.Location = new System.Drawing.Point(385, 20);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(360, 327);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Setup";
			// 
			// cbPassword
			// 
			this.cbPassword.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPassword.FormattingEnabled = true;
			this.cbPassword.Items.AddRange(new object[] {
			"OFF",
			"ON"});
			this.cbPassword.Location = new System.Drawing.Point(130, 229);
			this.cbPassword.Name = "cbPassword";
			this.cbPassword.Size = new System.Drawing.Size(220, 24);
			this.cbPassword.TabIndex = 7;
			this.cbPassword.SelectedIndexChanged += new System.EventHandler(this.cbPassword_SelectedIndexChanged);
			// 
			// mtbPassword
			// 
			this.mtbPassword.Location = new System.Drawing.Point(130, 263);
			this.mtbPassword.Mask = "9999";
			this.mtbPassword.Name = "mtbPassword";
			this.mtbPassword.PasswordChar = '*';
			this.mtbPassword.PromptChar = '-';
			this.mtbPassword.Size = new System.Drawing.Size(220, 24);
			this.mtbPassword.TabIndex = 8;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(10, 166);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(67, 16);
			this.label38.TabIndex = 18;
			this.label38.Text = "Date/Time";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 200);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(79, 16);
			this.label4.TabIndex = 1;
			this.label4.Text = "Date Format";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(10, 268);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(64, 16);
			this.label37.TabIndex = 16;
			this.label37.Text = "Password";
			// 
			// cbDateFormat
			// 
			this.cbDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDateFormat.FormattingEnabled = true;
			this.cbDateFormat.Items.AddRange(new object[] {
			"YY/MM/DD",
			"DD/MM/YY",
			"MM/DD/YY"});
			this.cbDateFormat.Location = new System.Drawing.Point(130, 195);
			this.cbDateFormat.Name = "cbDateFormat";
			this.cbDateFormat.Size = new System.Drawing.Size(220, 24);
			this.cbDateFormat.TabIndex = 6;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(10, 132);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(62, 16);
			this.label11.TabIndex = 1;
			this.label11.Text = "TV Mode";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(10, 233);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(118, 16);
			this.label9.TabIndex = 1;
			this.label9.Text = "Password ON/OFF";
			// 
			// cbTvMode
			// 
			this.cbTvMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTvMode.FormattingEnabled = true;
			this.cbTvMode.Items.AddRange(new object[] {
			"NTSC",
			"PAL"});
			this.cbTvMode.Location = new System.Drawing.Point(130, 127);
			this.cbTvMode.Name = "cbTvMode";
			this.cbTvMode.Size = new System.Drawing.Size(220, 24);
			this.cbTvMode.TabIndex = 4;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Enabled = false;
			this.label7.Location = new System.Drawing.Point(10, 98);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(57, 16);
			this.label7.TabIndex = 1;
			this.label7.Text = "Distance";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 64);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(62, 16);
			this.label5.TabIndex = 1;
			this.label5.Text = "Language";
			// 
			// cbDistance
			// 
			this.cbDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDistance.Enabled = false;
			this.cbDistance.FormattingEnabled = true;
			this.cbDistance.Items.AddRange(new object[] {
			"High",
			"Normal",
			"Low"});
			this.cbDistance.Location = new System.Drawing.Point(130, 93);
			this.cbDistance.Name = "cbDistance";
			this.cbDistance.Size = new System.Drawing.Size(220, 24);
			this.cbDistance.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 30);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Mode";
			// 
			// cbLanguage
			// 
			this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLanguage.FormattingEnabled = true;
			this.cbLanguage.Items.AddRange(new object[] {
			"English",
			"Francais",
			"Deutsch",
			"Espanol",
			"Russia",
			"Finnish",
			"Swedish",
			"Japanese",
			"Norwegian",
			"Eesti"});
			this.cbLanguage.Location = new System.Drawing.Point(130, 59);
			this.cbLanguage.Name = "cbLanguage";
			this.cbLanguage.Size = new System.Drawing.Size(220, 24);
			this.cbLanguage.TabIndex = 2;
			this.cbLanguage.SelectionChangeCommitted += new System.EventHandler(this.cbLanguage_SelectionChangeCommitted);
			this.cbLanguage.SelectedIndexChanged += new System.EventHandler(this.cbLanguage_SelectedIndexChanged);
			// 
			// cbMode
			// 
			this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMode.FormattingEnabled = true;
			this.cbMode.Items.AddRange(new object[] {
			"Camera",
			"Video",
			"Camera&Video"});
			this.cbMode.Location = new System.Drawing.Point(130, 25);
			this.cbMode.Name = "cbMode";
			this.cbMode.Size = new System.Drawing.Size(220, 24);
			this.cbMode.TabIndex = 1;
			this.cbMode.SelectedIndexChanged += new System.EventHandler(this.cbMode_SelectedIndexChanged);
			// 
			// cbDateTime
			// 
			this.cbDateTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDateTime.FormattingEnabled = true;
			this.cbDateTime.Items.AddRange(new object[] {
			" 2013/01/09   12:00:00"});
			this.cbDateTime.Location = new System.Drawing.Point(130, 161);
			this.cbDateTime.Name = "cbDateTime";
			this.cbDateTime.Size = new System.Drawing.Size(220, 24);
			this.cbDateTime.TabIndex = 5;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tbID);
			this.groupBox3.Controls.Add(this.label55);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.cbISO);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.cbMulti);
			this.groupBox3.Controls.Add(this.cbCameraResolution);
			this.groupBox3.Controls.Add(this.cbDelay);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Location = new System.Drawing.Point(15, 20);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(360, 195);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Camera";
			// 
			// tbID
			// 
			this.tbID.Location = new System.Drawing.Point(130, 161);
			this.tbID.MaxLength = 8;
			this.tbID.Name = "tbID";
			this.tbID.Size = new System.Drawing.Size(220, 24);
			this.tbID.TabIndex = 6;
			this.tbID.Text = "0000";
			this.tbID.TextChanged += new System.EventHandler(this.tbID_TextChanged);
			this.tbID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbID_KeyPress);
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(10, 161);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(23, 16);
			this.label55.TabIndex = 5;
			this.label55.Text = "ID";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(10, 132);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(31, 16);
			this.label14.TabIndex = 1;
			this.label14.Text = "ISO";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 98);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(37, 16);
			this.label6.TabIndex = 1;
			this.label6.Text = "Multi";
			// 
			// cbISO
			// 
			this.cbISO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbISO.FormattingEnabled = true;
			this.cbISO.Items.AddRange(new object[] {
			"100",
			"200",
			"400"});
			this.cbISO.Location = new System.Drawing.Point(130, 127);
			this.cbISO.Name = "cbISO";
			this.cbISO.Size = new System.Drawing.Size(220, 24);
			this.cbISO.TabIndex = 4;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 64);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(51, 16);
			this.label8.TabIndex = 1;
			this.label8.Text = "Interval";
			// 
			// cbMulti
			// 
			this.cbMulti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMulti.FormattingEnabled = true;
			this.cbMulti.Items.AddRange(new object[] {
			"Single",
			"3 Pictures",
			"6 Pictures",
			"9 Pictures"});
			this.cbMulti.Location = new System.Drawing.Point(130, 93);
			this.cbMulti.Name = "cbMulti";
			this.cbMulti.Size = new System.Drawing.Size(220, 24);
			this.cbMulti.TabIndex = 3;
			// 
			// cbCameraResolution
			// 
			this.cbCameraResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCameraResolution.FormattingEnabled = true;
			this.cbCameraResolution.Items.AddRange(new object[] {
			"12M",
			"8M",
			"5M"});
			this.cbCameraResolution.Location = new System.Drawing.Point(130, 25);
			this.cbCameraResolution.Name = "cbCameraResolution";
			this.cbCameraResolution.Size = new System.Drawing.Size(220, 24);
			this.cbCameraResolution.TabIndex = 1;
			// 
			// cbDelay
			// 
			this.cbDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDelay.FormattingEnabled = true;
			this.cbDelay.Items.AddRange(new object[] {
			"1  Second",
			"5  Seconds",
			"10 Seconds",
			"30 Secondes",
			"1  Minutes",
			"5  Minutes",
			"10 Minutes",
			"30 Minutes"});
			this.cbDelay.Location = new System.Drawing.Point(130, 59);
			this.cbDelay.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.cbDelay.Name = "cbDelay";
			this.cbDelay.Size = new System.Drawing.Size(220, 24);
			this.cbDelay.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 30);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 16);
			this.label3.TabIndex = 1;
			this.label3.Text = "Resolution";
			// 
			// groupBox11
			// 
			this.groupBox11.Location = new System.Drawing.Point(656, 387);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(251, 59);
			this.groupBox11.TabIndex = 11;
			this.groupBox11.TabStop = false;
			this.groupBox11.Visible = false;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.label2);
			this.groupBox12.Controls.Add(this.label10);
			this.groupBox12.Controls.Add(this.cbVoice);
			this.groupBox12.Controls.Add(this.label12);
			this.groupBox12.Controls.Add(this.cbVideoLength);
			this.groupBox12.Controls.Add(this.cbVideoResolution);
			this.groupBox12.Location = new System.Drawing.Point(15, 215);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(360, 133);
			this.groupBox12.TabIndex = 2;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Video";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 98);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(38, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Voice";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(10, 64);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(82, 16);
			this.label10.TabIndex = 1;
			this.label10.Text = "Video Length";
			// 
			// cbVoice
			// 
			this.cbVoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVoice.FormattingEnabled = true;
			this.cbVoice.Items.AddRange(new object[] {
			"OFF",
			"ON"});
			this.cbVoice.Location = new System.Drawing.Point(130, 93);
			this.cbVoice.Name = "cbVoice";
			this.cbVoice.Size = new System.Drawing.Size(220, 24);
			this.cbVoice.TabIndex = 3;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(10, 30);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(67, 16);
			this.label12.TabIndex = 1;
			this.label12.Text = "Resolution";
			// 
			// cbVideoLength
			// 
			this.cbVideoLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVideoLength.FormattingEnabled = true;
			this.cbVideoLength.Items.AddRange(new object[] {
			"10S",
			"30S",
			"60S",
			"90S"});
			this.cbVideoLength.Location = new System.Drawing.Point(130, 59);
			this.cbVideoLength.Name = "cbVideoLength";
			this.cbVideoLength.Size = new System.Drawing.Size(220, 24);
			this.cbVideoLength.TabIndex = 2;
			// 
			// cbVideoResolution
			// 
			this.cbVideoResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVideoResolution.FormattingEnabled = true;
			this.cbVideoResolution.Items.AddRange(new object[] {
			"1080P",
			"720P",
			"WVGA",
			"QVGA"});
			this.cbVideoResolution.Location = new System.Drawing.Point(130, 25);
			this.cbVideoResolution.Name = "cbVideoResolution";
			this.cbVideoResolution.Size = new System.Drawing.Size(220, 24);
			this.cbVideoResolution.TabIndex = 1;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.groupBox10);
			this.groupBox14.Location = new System.Drawing.Point(656, 162);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(251, 59);
			this.groupBox14.TabIndex = 8;
			this.groupBox14.TabStop = false;
			this.groupBox14.Visible = false;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.groupBox8);
			this.groupBox10.Enabled = false;
			this.groupBox10.Location = new System.Drawing.Point(56, 23);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(251, 59);
			this.groupBox10.TabIndex = 12;
			this.groupBox10.TabStop = false;
			// 
			// groupBox8
			// 
			this.groupBox8.Location = new System.Drawing.Point(95, 35);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(251, 59);
			this.groupBox8.TabIndex = 4;
			this.groupBox8.TabStop = false;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.groupBox2);
			this.groupBox5.Location = new System.Drawing.Point(656, 304);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(251, 59);
			this.groupBox5.TabIndex = 7;
			this.groupBox5.TabStop = false;
			this.groupBox5.Visible = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(6, 27);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(251, 59);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			// 
			// groupBox6
			// 
			this.groupBox6.Location = new System.Drawing.Point(712, 101);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(251, 59);
			this.groupBox6.TabIndex = 6;
			this.groupBox6.TabStop = false;
			this.groupBox6.Visible = false;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.groupBox4);
			this.groupBox7.Location = new System.Drawing.Point(656, 233);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(251, 59);
			this.groupBox7.TabIndex = 5;
			this.groupBox7.TabStop = false;
			this.groupBox7.Visible = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(31, 32);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(251, 59);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			// 
			// tabPageMms
			// 
			this.tabPageMms.Controls.Add(this.gpBMMS);
			this.tabPageMms.Location = new System.Drawing.Point(4, 28);
			this.tabPageMms.Name = "tabPageMms";
			this.tabPageMms.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMms.Size = new System.Drawing.Size(762, 561);
			this.tabPageMms.TabIndex = 1;
			this.tabPageMms.Text = "                 MMS                  ";
			this.tabPageMms.UseVisualStyleBackColor = true;
			this.tabPageMms.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPageMms_Paint);
			// 
			// gpBMMS
			// 
			this.gpBMMS.BackColor = System.Drawing.Color.Transparent;
			this.gpBMMS.Controls.Add(this.btSaveMMS);
			this.gpBMMS.Controls.Add(this.gpMmsGprs);
			this.gpBMMS.Controls.Add(this.gpMmsEmail);
			this.gpBMMS.Controls.Add(this.gpMmsPhone);
			this.gpBMMS.Controls.Add(this.gpMmsServer);
			this.gpBMMS.Controls.Add(this.groupBox29);
			this.gpBMMS.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gpBMMS.Location = new System.Drawing.Point(17, 4);
			this.gpBMMS.Name = "gpBMMS";
			this.gpBMMS.Size = new System.Drawing.Size(750, 565);
			this.gpBMMS.TabIndex = 2;
			this.gpBMMS.TabStop = false;
			// 
			// btSaveMMS
			// 
			this.btSaveMMS.Location = new System.Drawing.Point(411, 471);
			this.btSaveMMS.Name = "btSaveMMS";
			this.btSaveMMS.Size = new System.Drawing.Size(98, 33);
			this.btSaveMMS.TabIndex = 14;
			this.btSaveMMS.Text = "Save";
			this.btSaveMMS.UseVisualStyleBackColor = true;
			this.btSaveMMS.Visible = false;
			this.btSaveMMS.Click += new System.EventHandler(this.btSaveMMS_Click);
			// 
			// gpMmsGprs
			// 
			this.gpMmsGprs.Controls.Add(this.tbMmsPassword);
			this.gpMmsGprs.Controls.Add(this.label29);
			this.gpMmsGprs.Controls.Add(this.tbMmsAccount);
			this.gpMmsGprs.Controls.Add(this.label28);
			this.gpMmsGprs.Controls.Add(this.tbMmsApn);
			this.gpMmsGprs.Controls.Add(this.label18);
			this.gpMmsGprs.Location = new System.Drawing.Point(15, 235);
			this.gpMmsGprs.Name = "gpMmsGprs";
			this.gpMmsGprs.Size = new System.Drawing.Size(360, 135);
			this.gpMmsGprs.TabIndex = 1;
			this.gpMmsGprs.TabStop = false;
			this.gpMmsGprs.Text = "Gprs Setting";
			// 
			// tbMmsPassword
			// 
			this.tbMmsPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsPassword.Location = new System.Drawing.Point(130, 93);
			this.tbMmsPassword.MaxLength = 64;
			this.tbMmsPassword.Name = "tbMmsPassword";
			this.tbMmsPassword.Size = new System.Drawing.Size(220, 24);
			this.tbMmsPassword.TabIndex = 4;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(10, 98);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(64, 16);
			this.label29.TabIndex = 1;
			this.label29.Text = "Password";
			// 
			// tbMmsAccount
			// 
			this.tbMmsAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsAccount.Location = new System.Drawing.Point(130, 59);
			this.tbMmsAccount.MaxLength = 64;
			this.tbMmsAccount.Name = "tbMmsAccount";
			this.tbMmsAccount.Size = new System.Drawing.Size(220, 24);
			this.tbMmsAccount.TabIndex = 3;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(10, 64);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(56, 16);
			this.label28.TabIndex = 1;
			this.label28.Text = "Account";
			// 
			// tbMmsApn
			// 
			this.tbMmsApn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsApn.Location = new System.Drawing.Point(130, 25);
			this.tbMmsApn.MaxLength = 64;
			this.tbMmsApn.Name = "tbMmsApn";
			this.tbMmsApn.Size = new System.Drawing.Size(220, 24);
			this.tbMmsApn.TabIndex = 2;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(10, 30);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(35, 16);
			this.label18.TabIndex = 1;
			this.label18.Text = "APN";
			// 
			// gpMmsEmail
			// 
			this.gpMmsEmail.Controls.Add(this.tbMmsEmail4);
			this.gpMmsEmail.Controls.Add(this.label25);
			this.gpMmsEmail.Controls.Add(this.tbMmsEmail3);
			this.gpMmsEmail.Controls.Add(this.label31);
			this.gpMmsEmail.Controls.Add(this.tbMmsEmail2);
			this.gpMmsEmail.Controls.Add(this.label27);
			this.gpMmsEmail.Controls.Add(this.tbMmsEmail1);
			this.gpMmsEmail.Controls.Add(this.label26);
			this.gpMmsEmail.Location = new System.Drawing.Point(385, 235);
			this.gpMmsEmail.Name = "gpMmsEmail";
			this.gpMmsEmail.Size = new System.Drawing.Size(360, 275);
			this.gpMmsEmail.TabIndex = 4;
			this.gpMmsEmail.TabStop = false;
			this.gpMmsEmail.Text = "Email Setting";
			// 
			// tbMmsEmail4
			// 
			this.tbMmsEmail4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsEmail4.Location = new System.Drawing.Point(130, 127);
			this.tbMmsEmail4.MaxLength = 64;
			this.tbMmsEmail4.Name = "tbMmsEmail4";
			this.tbMmsEmail4.Size = new System.Drawing.Size(220, 24);
			this.tbMmsEmail4.TabIndex = 15;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(10, 132);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(46, 16);
			this.label25.TabIndex = 1;
			this.label25.Text = "Email4";
			// 
			// tbMmsEmail3
			// 
			this.tbMmsEmail3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsEmail3.Location = new System.Drawing.Point(130, 93);
			this.tbMmsEmail3.MaxLength = 64;
			this.tbMmsEmail3.Name = "tbMmsEmail3";
			this.tbMmsEmail3.Size = new System.Drawing.Size(220, 24);
			this.tbMmsEmail3.TabIndex = 14;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(10, 98);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(46, 16);
			this.label31.TabIndex = 1;
			this.label31.Text = "Email3";
			// 
			// tbMmsEmail2
			// 
			this.tbMmsEmail2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsEmail2.Location = new System.Drawing.Point(130, 59);
			this.tbMmsEmail2.MaxLength = 64;
			this.tbMmsEmail2.Name = "tbMmsEmail2";
			this.tbMmsEmail2.Size = new System.Drawing.Size(220, 24);
			this.tbMmsEmail2.TabIndex = 13;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(10, 64);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(46, 16);
			this.label27.TabIndex = 1;
			this.label27.Text = "Email2";
			// 
			// tbMmsEmail1
			// 
			this.tbMmsEmail1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsEmail1.Location = new System.Drawing.Point(130, 25);
			this.tbMmsEmail1.MaxLength = 64;
			this.tbMmsEmail1.Name = "tbMmsEmail1";
			this.tbMmsEmail1.Size = new System.Drawing.Size(220, 24);
			this.tbMmsEmail1.TabIndex = 12;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(10, 30);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(46, 16);
			this.label26.TabIndex = 1;
			this.label26.Text = "Email1";
			// 
			// gpMmsPhone
			// 
			this.gpMmsPhone.Controls.Add(this.tbMmsPhone4);
			this.gpMmsPhone.Controls.Add(this.label20);
			this.gpMmsPhone.Controls.Add(this.tbMmsPhone3);
			this.gpMmsPhone.Controls.Add(this.label24);
			this.gpMmsPhone.Controls.Add(this.tbMmsPhone2);
			this.gpMmsPhone.Controls.Add(this.label23);
			this.gpMmsPhone.Controls.Add(this.tbMmsPhone1);
			this.gpMmsPhone.Controls.Add(this.label21);
			this.gpMmsPhone.Location = new System.Drawing.Point(385, 20);
			this.gpMmsPhone.Name = "gpMmsPhone";
			this.gpMmsPhone.Size = new System.Drawing.Size(360, 210);
			this.gpMmsPhone.TabIndex = 3;
			this.gpMmsPhone.TabStop = false;
			this.gpMmsPhone.Text = "Phone Setting";
			// 
			// tbMmsPhone4
			// 
			this.tbMmsPhone4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsPhone4.Location = new System.Drawing.Point(130, 127);
			this.tbMmsPhone4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.tbMmsPhone4.MaxLength = 64;
			this.tbMmsPhone4.Name = "tbMmsPhone4";
			this.tbMmsPhone4.Size = new System.Drawing.Size(220, 24);
			this.tbMmsPhone4.TabIndex = 11;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(10, 132);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(50, 16);
			this.label20.TabIndex = 1;
			this.label20.Text = "Phone4";
			// 
			// tbMmsPhone3
			// 
			this.tbMmsPhone3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsPhone3.Location = new System.Drawing.Point(130, 93);
			this.tbMmsPhone3.MaxLength = 64;
			this.tbMmsPhone3.Name = "tbMmsPhone3";
			this.tbMmsPhone3.Size = new System.Drawing.Size(220, 24);
			this.tbMmsPhone3.TabIndex = 10;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(10, 98);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(50, 16);
			this.label24.TabIndex = 1;
			this.label24.Text = "Phone3";
			// 
			// tbMmsPhone2
			// 
			this.tbMmsPhone2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsPhone2.Location = new System.Drawing.Point(130, 59);
			this.tbMmsPhone2.MaxLength = 64;
			this.tbMmsPhone2.Name = "tbMmsPhone2";
			this.tbMmsPhone2.Size = new System.Drawing.Size(220, 24);
			this.tbMmsPhone2.TabIndex = 9;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(10, 64);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(50, 16);
			this.label23.TabIndex = 1;
			this.label23.Text = "Phone2";
			// 
			// tbMmsPhone1
			// 
			this.tbMmsPhone1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsPhone1.Location = new System.Drawing.Point(130, 25);
			this.tbMmsPhone1.MaxLength = 64;
			this.tbMmsPhone1.Name = "tbMmsPhone1";
			this.tbMmsPhone1.Size = new System.Drawing.Size(220, 24);
			this.tbMmsPhone1.TabIndex = 8;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(10, 30);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(50, 16);
			this.label21.TabIndex = 1;
			this.label21.Text = "Phone1";
			// 
			// gpMmsServer
			// 
			this.gpMmsServer.Controls.Add(this.tbMmsPort);
			this.gpMmsServer.Controls.Add(this.label22);
			this.gpMmsServer.Controls.Add(this.tbMmsIp);
			this.gpMmsServer.Controls.Add(this.label19);
			this.gpMmsServer.Controls.Add(this.tbMmsMmsc);
			this.gpMmsServer.Controls.Add(this.label16);
			this.gpMmsServer.Location = new System.Drawing.Point(15, 375);
			this.gpMmsServer.Name = "gpMmsServer";
			this.gpMmsServer.Size = new System.Drawing.Size(360, 135);
			this.gpMmsServer.TabIndex = 2;
			this.gpMmsServer.TabStop = false;
			this.gpMmsServer.Text = "Server Setting";
			// 
			// tbMmsPort
			// 
			this.tbMmsPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsPort.Location = new System.Drawing.Point(130, 93);
			this.tbMmsPort.MaxLength = 64;
			this.tbMmsPort.Name = "tbMmsPort";
			this.tbMmsPort.Size = new System.Drawing.Size(220, 24);
			this.tbMmsPort.TabIndex = 7;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(10, 98);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(43, 16);
			this.label22.TabIndex = 1;
			this.label22.Text = "PORT";
			// 
			// tbMmsIp
			// 
			this.tbMmsIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsIp.Location = new System.Drawing.Point(130, 59);
			this.tbMmsIp.MaxLength = 64;
			this.tbMmsIp.Name = "tbMmsIp";
			this.tbMmsIp.Size = new System.Drawing.Size(220, 24);
			this.tbMmsIp.TabIndex = 6;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(10, 64);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(21, 16);
			this.label19.TabIndex = 1;
			this.label19.Text = "IP";
			// 
			// tbMmsMmsc
			// 
			this.tbMmsMmsc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMmsMmsc.Location = new System.Drawing.Point(130, 25);
			this.tbMmsMmsc.MaxLength = 64;
			this.tbMmsMmsc.Name = "tbMmsMmsc";
			this.tbMmsMmsc.Size = new System.Drawing.Size(220, 24);
			this.tbMmsMmsc.TabIndex = 5;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(10, 30);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(49, 16);
			this.label16.TabIndex = 1;
			this.label16.Text = "MMSC";
			// 
			// groupBox29
			// 
			this.groupBox29.Controls.Add(this.nudMmsPictureNum);
			this.groupBox29.Controls.Add(this.label17);
			this.groupBox29.Controls.Add(this.cbMmsOperator);
			this.groupBox29.Controls.Add(this.label42);
			this.groupBox29.Controls.Add(this.cbMmsCountry);
			this.groupBox29.Controls.Add(this.label41);
			this.groupBox29.Controls.Add(this.cbMmsMode);
			this.groupBox29.Controls.Add(this.label40);
			this.groupBox29.Controls.Add(this.cbMmsStatus);
			this.groupBox29.Controls.Add(this.label30);
			this.groupBox29.Location = new System.Drawing.Point(15, 20);
			this.groupBox29.Name = "groupBox29";
			this.groupBox29.Size = new System.Drawing.Size(360, 210);
			this.groupBox29.TabIndex = 0;
			this.groupBox29.TabStop = false;
			this.groupBox29.Text = "Mms Setting";
			// 
			// nudMmsPictureNum
			// 
			this.nudMmsPictureNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudMmsPictureNum.Location = new System.Drawing.Point(130, 161);
			this.nudMmsPictureNum.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.nudMmsPictureNum.Name = "nudMmsPictureNum";
			this.nudMmsPictureNum.Size = new System.Drawing.Size(220, 24);
			this.nudMmsPictureNum.TabIndex = 5;
			this.nudMmsPictureNum.Value = new decimal(new int[] {
			99,
			0,
			0,
			0});
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(10, 166);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(97, 16);
			this.label17.TabIndex = 1;
			this.label17.Text = "Picture No./day";
			// 
			// cbMmsOperator
			// 
			this.cbMmsOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMmsOperator.FormattingEnabled = true;
			this.cbMmsOperator.Location = new System.Drawing.Point(130, 127);
			this.cbMmsOperator.Name = "cbMmsOperator";
			this.cbMmsOperator.Size = new System.Drawing.Size(220, 24);
			this.cbMmsOperator.TabIndex = 4;
			this.cbMmsOperator.SelectedIndexChanged += new System.EventHandler(this.cbMmsOperator_SelectedIndexChanged);
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(10, 132);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(58, 16);
			this.label42.TabIndex = 1;
			this.label42.Text = "Operator";
			// 
			// cbMmsCountry
			// 
			this.cbMmsCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMmsCountry.FormattingEnabled = true;
			this.cbMmsCountry.Location = new System.Drawing.Point(130, 93);
			this.cbMmsCountry.Name = "cbMmsCountry";
			this.cbMmsCountry.Size = new System.Drawing.Size(220, 24);
			this.cbMmsCountry.TabIndex = 3;
			this.cbMmsCountry.SelectedIndexChanged += new System.EventHandler(this.cbMmsCountry_SelectedIndexChanged);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(10, 98);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(54, 16);
			this.label41.TabIndex = 1;
			this.label41.Text = "Country";
			// 
			// cbMmsMode
			// 
			this.cbMmsMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMmsMode.FormattingEnabled = true;
			this.cbMmsMode.Items.AddRange(new object[] {
			"Manual",
			"Auto"});
			this.cbMmsMode.Location = new System.Drawing.Point(130, 59);
			this.cbMmsMode.Name = "cbMmsMode";
			this.cbMmsMode.Size = new System.Drawing.Size(220, 24);
			this.cbMmsMode.TabIndex = 2;
			this.cbMmsMode.SelectedIndexChanged += new System.EventHandler(this.cbMmsMode_SelectedIndexChanged);
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(10, 64);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(84, 16);
			this.label40.TabIndex = 1;
			this.label40.Text = "MMS MODE";
			// 
			// cbMmsStatus
			// 
			this.cbMmsStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMmsStatus.FormattingEnabled = true;
			this.cbMmsStatus.Items.AddRange(new object[] {
			"OFF",
			"ON"});
			this.cbMmsStatus.Location = new System.Drawing.Point(130, 25);
			this.cbMmsStatus.Name = "cbMmsStatus";
			this.cbMmsStatus.Size = new System.Drawing.Size(220, 24);
			this.cbMmsStatus.TabIndex = 1;
			this.cbMmsStatus.SelectedIndexChanged += new System.EventHandler(this.cbMmsStatus_SelectedIndexChanged);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(10, 30);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(94, 16);
			this.label30.TabIndex = 1;
			this.label30.Text = "MMS ON/OFF";
			// 
			// tabPageSmtp
			// 
			this.tabPageSmtp.Controls.Add(this.gpSMTP);
			this.tabPageSmtp.Controls.Add(this.btSaveSmtp);
			this.tabPageSmtp.Location = new System.Drawing.Point(4, 28);
			this.tabPageSmtp.Name = "tabPageSmtp";
			this.tabPageSmtp.Size = new System.Drawing.Size(762, 561);
			this.tabPageSmtp.TabIndex = 2;
			this.tabPageSmtp.Text = "                 SMTP                 ";
			this.tabPageSmtp.UseVisualStyleBackColor = true;
			this.tabPageSmtp.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPageSmtp_Paint);
			// 
			// gpSMTP
			// 
			this.gpSMTP.BackColor = System.Drawing.Color.Transparent;
			this.gpSMTP.Controls.Add(this.groupBox21);
			this.gpSMTP.Controls.Add(this.gpSmtpGprsSetting);
			this.gpSMTP.Controls.Add(this.gpSmtpServerSetting);
			this.gpSMTP.Controls.Add(this.gpSmtpEmailSetting);
			this.gpSMTP.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gpSMTP.Location = new System.Drawing.Point(83, 37);
			this.gpSMTP.Name = "gpSMTP";
			this.gpSMTP.Size = new System.Drawing.Size(750, 565);
			this.gpSMTP.TabIndex = 3;
			this.gpSMTP.TabStop = false;
			// 
			// groupBox21
			// 
			this.groupBox21.Controls.Add(this.cbSmtpOperator);
			this.groupBox21.Controls.Add(this.label46);
			this.groupBox21.Controls.Add(this.cbSmtpCountry);
			this.groupBox21.Controls.Add(this.label45);
			this.groupBox21.Controls.Add(this.cbSmtpStatus);
			this.groupBox21.Controls.Add(this.label48);
			this.groupBox21.Controls.Add(this.cbSmtpMode);
			this.groupBox21.Controls.Add(this.label47);
			this.groupBox21.Controls.Add(this.nudSmtpPictureNum);
			this.groupBox21.Controls.Add(this.label49);
			this.groupBox21.Location = new System.Drawing.Point(15, 20);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(360, 210);
			this.groupBox21.TabIndex = 0;
			this.groupBox21.TabStop = false;
			this.groupBox21.Text = "Smtp Setting";
			// 
			// cbSmtpOperator
			// 
			this.cbSmtpOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSmtpOperator.FormattingEnabled = true;
			this.cbSmtpOperator.Location = new System.Drawing.Point(130, 127);
			this.cbSmtpOperator.Name = "cbSmtpOperator";
			this.cbSmtpOperator.Size = new System.Drawing.Size(220, 24);
			this.cbSmtpOperator.TabIndex = 4;
			this.cbSmtpOperator.SelectedValueChanged += new System.EventHandler(this.cbSmtpOperator_SelectedValueChanged);
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(10, 132);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(58, 16);
			this.label46.TabIndex = 7;
			this.label46.Text = "Operator";
			// 
			// cbSmtpCountry
			// 
			this.cbSmtpCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSmtpCountry.FormattingEnabled = true;
			this.cbSmtpCountry.Location = new System.Drawing.Point(130, 93);
			this.cbSmtpCountry.Name = "cbSmtpCountry";
			this.cbSmtpCountry.Size = new System.Drawing.Size(220, 24);
			this.cbSmtpCountry.TabIndex = 3;
			this.cbSmtpCountry.SelectedIndexChanged += new System.EventHandler(this.cbSmtpCountry_SelectedIndexChanged);
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(10, 98);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(54, 16);
			this.label45.TabIndex = 5;
			this.label45.Text = "Country";
			// 
			// cbSmtpStatus
			// 
			this.cbSmtpStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSmtpStatus.FormattingEnabled = true;
			this.cbSmtpStatus.Items.AddRange(new object[] {
			"OFF",
			"ON"});
			this.cbSmtpStatus.Location = new System.Drawing.Point(130, 25);
			this.cbSmtpStatus.Name = "cbSmtpStatus";
			this.cbSmtpStatus.Size = new System.Drawing.Size(220, 24);
			this.cbSmtpStatus.TabIndex = 1;
			this.cbSmtpStatus.SelectedIndexChanged += new System.EventHandler(this.cbSmtpStatus_SelectedIndexChanged);
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(10, 31);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(98, 16);
			this.label48.TabIndex = 3;
			this.label48.Text = "SMTP ON/OFF";
			// 
			// cbSmtpMode
			// 
			this.cbSmtpMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSmtpMode.FormattingEnabled = true;
			this.cbSmtpMode.Items.AddRange(new object[] {
			"Manual",
			"Auto"});
			this.cbSmtpMode.Location = new System.Drawing.Point(130, 59);
			this.cbSmtpMode.Name = "cbSmtpMode";
			this.cbSmtpMode.Size = new System.Drawing.Size(220, 24);
			this.cbSmtpMode.TabIndex = 2;
			this.cbSmtpMode.SelectedIndexChanged += new System.EventHandler(this.cbSmtpMode_SelectedIndexChanged);
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(10, 64);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(88, 16);
			this.label47.TabIndex = 1;
			this.label47.Text = "SMTP MODE";
			// 
			// nudSmtpPictureNum
			// 
			this.nudSmtpPictureNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nudSmtpPictureNum.Location = new System.Drawing.Point(130, 161);
			this.nudSmtpPictureNum.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0});
			this.nudSmtpPictureNum.Name = "nudSmtpPictureNum";
			this.nudSmtpPictureNum.Size = new System.Drawing.Size(220, 24);
			this.nudSmtpPictureNum.TabIndex = 5;
			this.nudSmtpPictureNum.Value = new decimal(new int[] {
			99,
			0,
			0,
			0});
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(10, 166);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(97, 16);
			this.label49.TabIndex = 8;
			this.label49.Text = "Picture No./day";
			// 
			// gpSmtpGprsSetting
			// 
			this.gpSmtpGprsSetting.Controls.Add(this.tbSmtpAccountPassword);
			this.gpSmtpGprsSetting.Controls.Add(this.label51);
			this.gpSmtpGprsSetting.Controls.Add(this.tbSmtpAccount);
			this.gpSmtpGprsSetting.Controls.Add(this.label64);
			this.gpSmtpGprsSetting.Controls.Add(this.tbSmtpApn);
			this.gpSmtpGprsSetting.Controls.Add(this.label50);
			this.gpSmtpGprsSetting.Location = new System.Drawing.Point(385, 20);
			this.gpSmtpGprsSetting.Name = "gpSmtpGprsSetting";
			this.gpSmtpGprsSetting.Size = new System.Drawing.Size(360, 210);
			this.gpSmtpGprsSetting.TabIndex = 2;
			this.gpSmtpGprsSetting.TabStop = false;
			this.gpSmtpGprsSetting.Text = "Gprs Setting";
			// 
			// tbSmtpAccountPassword
			// 
			this.tbSmtpAccountPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSmtpAccountPassword.Location = new System.Drawing.Point(130, 93);
			this.tbSmtpAccountPassword.MaxLength = 64;
			this.tbSmtpAccountPassword.Name = "tbSmtpAccountPassword";
			this.tbSmtpAccountPassword.Size = new System.Drawing.Size(220, 24);
			this.tbSmtpAccountPassword.TabIndex = 12;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(10, 98);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(64, 16);
			this.label51.TabIndex = 6;
			this.label51.Text = "Password";
			// 
			// tbSmtpAccount
			// 
			this.tbSmtpAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSmtpAccount.Location = new System.Drawing.Point(130, 59);
			this.tbSmtpAccount.MaxLength = 64;
			this.tbSmtpAccount.Name = "tbSmtpAccount";
			this.tbSmtpAccount.Size = new System.Drawing.Size(220, 24);
			this.tbSmtpAccount.TabIndex = 11;
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.Location = new System.Drawing.Point(10, 64);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(56, 16);
			this.label64.TabIndex = 4;
			this.label64.Text = "Account";
			// 
			// tbSmtpApn
			// 
			this.tbSmtpApn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSmtpApn.Location = new System.Drawing.Point(130, 25);
			this.tbSmtpApn.MaxLength = 64;
			this.tbSmtpApn.Name = "tbSmtpApn";
			this.tbSmtpApn.Size = new System.Drawing.Size(220, 24);
			this.tbSmtpApn.TabIndex = 10;
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(10, 31);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(35, 16);
			this.label50.TabIndex = 1;
			this.label50.Text = "APN";
			// 
			// gpSmtpServerSetting
			// 
			this.gpSmtpServerSetting.Controls.Add(this.gbSSL);
			this.gpSmtpServerSetting.Controls.Add(this.cbSmtpType);
			this.gpSmtpServerSetting.Controls.Add(this.label43);
			this.gpSmtpServerSetting.Controls.Add(this.tbSmtpEmailPassword);
			this.gpSmtpServerSetting.Controls.Add(this.label44);
			this.gpSmtpServerSetting.Controls.Add(this.tbSmtpEmail);
			this.gpSmtpServerSetting.Controls.Add(this.label54);
			this.gpSmtpServerSetting.Controls.Add(this.tbSmtpPort);
			this.gpSmtpServerSetting.Controls.Add(this.label52);
			this.gpSmtpServerSetting.Controls.Add(this.tbSmtpServer);
			this.gpSmtpServerSetting.Controls.Add(this.label53);
			this.gpSmtpServerSetting.Location = new System.Drawing.Point(15, 235);
			this.gpSmtpServerSetting.Name = "gpSmtpServerSetting";
			this.gpSmtpServerSetting.Size = new System.Drawing.Size(360, 245);
			this.gpSmtpServerSetting.TabIndex = 1;
			this.gpSmtpServerSetting.TabStop = false;
			this.gpSmtpServerSetting.Text = "Server Setting";
			// 
			// gbSSL
			// 
			this.gbSSL.Controls.Add(this.rdBttype3);
			this.gbSSL.Controls.Add(this.rdBttype2);
			this.gbSSL.Controls.Add(this.rdBttype1);
			this.gbSSL.Location = new System.Drawing.Point(15, 51);
			this.gbSSL.Name = "gbSSL";
			this.gbSSL.Size = new System.Drawing.Size(334, 39);
			this.gbSSL.TabIndex = 12;
			this.gbSSL.TabStop = false;
			// 
			// rdBttype3
			// 
			this.rdBttype3.AutoSize = true;
			this.rdBttype3.Location = new System.Drawing.Point(230, 13);
			this.rdBttype3.Name = "rdBttype3";
			this.rdBttype3.Size = new System.Drawing.Size(93, 20);
			this.rdBttype3.TabIndex = 2;
			this.rdBttype3.Text = "STARTTLS";
			this.rdBttype3.UseVisualStyleBackColor = true;
			// 
			// rdBttype2
			// 
			this.rdBttype2.AutoSize = true;
			this.rdBttype2.Location = new System.Drawing.Point(131, 13);
			this.rdBttype2.Name = "rdBttype2";
			this.rdBttype2.Size = new System.Drawing.Size(50, 20);
			this.rdBttype2.TabIndex = 1;
			this.rdBttype2.Text = "SSL";
			this.rdBttype2.UseVisualStyleBackColor = true;
			// 
			// rdBttype1
			// 
			this.rdBttype1.AutoSize = true;
			this.rdBttype1.Checked = true;
			this.rdBttype1.Location = new System.Drawing.Point(11, 13);
			this.rdBttype1.Name = "rdBttype1";
			this.rdBttype1.Size = new System.Drawing.Size(71, 20);
			this.rdBttype1.TabIndex = 0;
			this.rdBttype1.TabStop = true;
			this.rdBttype1.Text = "No SSL";
			this.rdBttype1.UseVisualStyleBackColor = true;
			this.rdBttype1.CheckedChanged += new System.EventHandler(this.rdBttype1_CheckedChanged);
			// 
			// cbSmtpType
			// 
			this.cbSmtpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSmtpType.FormattingEnabled = true;
			this.cbSmtpType.Items.AddRange(new object[] {
			"Other",
			"Gmail",
			"Hotmail"});
			this.cbSmtpType.Location = new System.Drawing.Point(130, 25);
			this.cbSmtpType.Name = "cbSmtpType";
			this.cbSmtpType.Size = new System.Drawing.Size(220, 24);
			this.cbSmtpType.TabIndex = 10;
			this.cbSmtpType.SelectedIndexChanged += new System.EventHandler(this.cbSmtpType_SelectedIndexChanged);
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(10, 30);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(36, 16);
			this.label43.TabIndex = 11;
			this.label43.Text = "Type";
			// 
			// tbSmtpEmailPassword
			// 
			this.tbSmtpEmailPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSmtpEmailPassword.Location = new System.Drawing.Point(130, 198);
			this.tbSmtpEmailPassword.MaxLength = 64;
			this.tbSmtpEmailPassword.Name = "tbSmtpEmailPassword";
			this.tbSmtpEmailPassword.PasswordChar = '*';
			this.tbSmtpEmailPassword.Size = new System.Drawing.Size(220, 24);
			this.tbSmtpEmailPassword.TabIndex = 9;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(10, 203);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(64, 16);
			this.label44.TabIndex = 8;
			this.label44.Text = "Password";
			// 
			// tbSmtpEmail
			// 
			this.tbSmtpEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSmtpEmail.Location = new System.Drawing.Point(130, 164);
			this.tbSmtpEmail.MaxLength = 64;
			this.tbSmtpEmail.Name = "tbSmtpEmail";
			this.tbSmtpEmail.Size = new System.Drawing.Size(220, 24);
			this.tbSmtpEmail.TabIndex = 8;
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(10, 169);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(39, 16);
			this.label54.TabIndex = 6;
			this.label54.Text = "Email";
			// 
			// tbSmtpPort
			// 
			this.tbSmtpPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSmtpPort.Location = new System.Drawing.Point(130, 130);
			this.tbSmtpPort.MaxLength = 6;
			this.tbSmtpPort.Name = "tbSmtpPort";
			this.tbSmtpPort.Size = new System.Drawing.Size(220, 24);
			this.tbSmtpPort.TabIndex = 7;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(10, 135);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(32, 16);
			this.label52.TabIndex = 4;
			this.label52.Text = "Port";
			// 
			// tbSmtpServer
			// 
			this.tbSmtpServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSmtpServer.Location = new System.Drawing.Point(130, 96);
			this.tbSmtpServer.MaxLength = 64;
			this.tbSmtpServer.Name = "tbSmtpServer";
			this.tbSmtpServer.Size = new System.Drawing.Size(220, 24);
			this.tbSmtpServer.TabIndex = 6;
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(10, 102);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(45, 16);
			this.label53.TabIndex = 1;
			this.label53.Text = "Server";
			// 
			// gpSmtpEmailSetting
			// 
			this.gpSmtpEmailSetting.Controls.Add(this.tbSmtpEmail4);
			this.gpSmtpEmailSetting.Controls.Add(this.label66);
			this.gpSmtpEmailSetting.Controls.Add(this.tbSmtpEmail3);
			this.gpSmtpEmailSetting.Controls.Add(this.label65);
			this.gpSmtpEmailSetting.Controls.Add(this.tbSmtpEmail2);
			this.gpSmtpEmailSetting.Controls.Add(this.label63);
			this.gpSmtpEmailSetting.Controls.Add(this.tbSmtpEmail1);
			this.gpSmtpEmailSetting.Controls.Add(this.label56);
			this.gpSmtpEmailSetting.Location = new System.Drawing.Point(385, 235);
			this.gpSmtpEmailSetting.Name = "gpSmtpEmailSetting";
			this.gpSmtpEmailSetting.Size = new System.Drawing.Size(360, 245);
			this.gpSmtpEmailSetting.TabIndex = 3;
			this.gpSmtpEmailSetting.TabStop = false;
			this.gpSmtpEmailSetting.Text = "Email Setting";
			// 
			// tbSmtpEmail4
			// 
			this.tbSmtpEmail4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSmtpEmail4.Enabled = false;
			this.tbSmtpEmail4.Location = new System.Drawing.Point(130, 127);
			this.tbSmtpEmail4.MaxLength = 64;
			this.tbSmtpEmail4.Name = "tbSmtpEmail4";
			this.tbSmtpEmail4.Size = new System.Drawing.Size(220, 24);
			this.tbSmtpEmail4.TabIndex = 16;
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.Enabled = false;
			this.label66.Location = new System.Drawing.Point(10, 132);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(46, 16);
			this.label66.TabIndex = 8;
			this.label66.Text = "Email4";
			// 
			// tbSmtpEmail3
			// 
			this.tbSmtpEmail3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSmtpEmail3.Location = new System.Drawing.Point(130, 93);
			this.tbSmtpEmail3.MaxLength = 64;
			this.tbSmtpEmail3.Name = "tbSmtpEmail3";
			this.tbSmtpEmail3.Size = new System.Drawing.Size(220, 24);
			this.tbSmtpEmail3.TabIndex = 15;
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.Location = new System.Drawing.Point(10, 98);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(46, 16);
			this.label65.TabIndex = 6;
			this.label65.Text = "Email3";
			// 
			// tbSmtpEmail2
			// 
			this.tbSmtpEmail2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSmtpEmail2.Location = new System.Drawing.Point(130, 59);
			this.tbSmtpEmail2.MaxLength = 64;
			this.tbSmtpEmail2.Name = "tbSmtpEmail2";
			this.tbSmtpEmail2.Size = new System.Drawing.Size(220, 24);
			this.tbSmtpEmail2.TabIndex = 14;
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.Location = new System.Drawing.Point(10, 64);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(46, 16);
			this.label63.TabIndex = 4;
			this.label63.Text = "Email2";
			// 
			// tbSmtpEmail1
			// 
			this.tbSmtpEmail1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbSmtpEmail1.Location = new System.Drawing.Point(130, 25);
			this.tbSmtpEmail1.MaxLength = 64;
			this.tbSmtpEmail1.Name = "tbSmtpEmail1";
			this.tbSmtpEmail1.Size = new System.Drawing.Size(220, 24);
			this.tbSmtpEmail1.TabIndex = 13;
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(10, 31);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(46, 16);
			this.label56.TabIndex = 1;
			this.label56.Text = "Email1";
			// 
			// btSaveSmtp
			// 
			this.btSaveSmtp.Location = new System.Drawing.Point(584, 3);
			this.btSaveSmtp.Name = "btSaveSmtp";
			this.btSaveSmtp.Size = new System.Drawing.Size(98, 33);
			this.btSaveSmtp.TabIndex = 14;
			this.btSaveSmtp.Text = "Save";
			this.btSaveSmtp.UseVisualStyleBackColor = true;
			this.btSaveSmtp.Visible = false;
			this.btSaveSmtp.Click += new System.EventHandler(this.btSaveSmtp_Click);
			// 
			// timerDisplayDateTime
			// 
			this.timerDisplayDateTime.Enabled = true;
			this.timerDisplayDateTime.Interval = 1000;
			this.timerDisplayDateTime.Tick += new System.EventHandler(this.timerDisplayDateTime_Tick);
			// 
			// timerCheckPhoneEmail
			// 
			this.timerCheckPhoneEmail.Enabled = true;
			this.timerCheckPhoneEmail.Tick += new System.EventHandler(this.timerCheckPhoneEmail_Tick);
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "HC-300M ICON.jpg");
			this.imageList2.Images.SetKeyName(1, "HC-500 ICON.jpg");
			this.imageList2.Images.SetKeyName(2, "HT-002LIM ICON.jpg");
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(1008, 732);
			this.Controls.Add(this.splitContainer1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Camera Parameter Setting";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormMain_Paint);
			this.Resize += new System.EventHandler(this.FormMain_Resize);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tabControlMain.ResumeLayout(false);
			this.tabPageCamera.ResumeLayout(false);
			this.gpBHt300.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.tabPageMms.ResumeLayout(false);
			this.gpBMMS.ResumeLayout(false);
			this.gpMmsGprs.ResumeLayout(false);
			this.gpMmsGprs.PerformLayout();
			this.gpMmsEmail.ResumeLayout(false);
			this.gpMmsEmail.PerformLayout();
			this.gpMmsPhone.ResumeLayout(false);
			this.gpMmsPhone.PerformLayout();
			this.gpMmsServer.ResumeLayout(false);
			this.gpMmsServer.PerformLayout();
			this.groupBox29.ResumeLayout(false);
			this.groupBox29.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudMmsPictureNum)).EndInit();
			this.tabPageSmtp.ResumeLayout(false);
			this.gpSMTP.ResumeLayout(false);
			this.groupBox21.ResumeLayout(false);
			this.groupBox21.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSmtpPictureNum)).EndInit();
			this.gpSmtpGprsSetting.ResumeLayout(false);
			this.gpSmtpGprsSetting.PerformLayout();
			this.gpSmtpServerSetting.ResumeLayout(false);
			this.gpSmtpServerSetting.PerformLayout();
			this.gbSSL.ResumeLayout(false);
			this.gbSSL.PerformLayout();
			this.gpSmtpEmailSetting.ResumeLayout(false);
			this.gpSmtpEmailSetting.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TreeView tvMain;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.GroupBox gpBHt300;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbMode;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cbPassword;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cbVideoLength;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cbTvMode;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox cbVideoResolution;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox cbISO;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cbLanguage;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cbMulti;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox cbDistance;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cbDelay;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cbDateFormat;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cbCameraResolution;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbVoice;
		private System.Windows.Forms.DateTimePicker dtClose1;
		private System.Windows.Forms.DateTimePicker dtOpen1;
		private System.Windows.Forms.GroupBox gpBMMS;
		private System.Windows.Forms.Button btSaveMMS;
		private System.Windows.Forms.GroupBox gpMmsServer;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.GroupBox gpMmsGprs;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.GroupBox groupBox29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ComboBox cbMmsStatus;
		private System.Windows.Forms.NumericUpDown nudMmsPictureNum;
		private System.Windows.Forms.TextBox tbMmsApn;
		private System.Windows.Forms.TextBox tbMmsPort;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox tbMmsIp;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox tbMmsMmsc;
		private System.Windows.Forms.TextBox tbMmsAccount;
		private System.Windows.Forms.TextBox tbMmsPassword;
		private System.Windows.Forms.TextBox tbMmsEmail4;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.GroupBox gpMmsEmail;
		private System.Windows.Forms.TextBox tbMmsEmail1;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox tbMmsEmail2;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox tbMmsEmail3;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.TextBox tbMmsPhone4;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.GroupBox gpMmsPhone;
		private System.Windows.Forms.TextBox tbMmsPhone1;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox tbMmsPhone2;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox tbMmsPhone3;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.DateTimePicker dtTimerLapse;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.DateTimePicker dtClose3;
		private System.Windows.Forms.DateTimePicker dtOpen3;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.DateTimePicker dtClose2;
		private System.Windows.Forms.DateTimePicker dtOpen2;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.ComboBox cbDateTime;
		private System.Windows.Forms.Button btDefaultHT300;
		private System.Windows.Forms.Timer timerDisplayDateTime;
		private System.Windows.Forms.ComboBox cbTimerLapseStatus;
		private System.Windows.Forms.ComboBox cbTimerStatus3;
		private System.Windows.Forms.ComboBox cbTimerStatus2;
		private System.Windows.Forms.ComboBox cbTimerStatus1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.MaskedTextBox mtbPassword;
		private System.Windows.Forms.ComboBox cbMmsMode;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.ComboBox cbMmsCountry;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.ComboBox cbMmsOperator;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Timer timerCheckPhoneEmail;
		private System.Windows.Forms.GroupBox gpSMTP;
		private System.Windows.Forms.GroupBox groupBox21;
		private System.Windows.Forms.ComboBox cbSmtpMode;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.GroupBox gpSmtpGprsSetting;
		private System.Windows.Forms.TextBox tbSmtpApn;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.GroupBox gpSmtpServerSetting;
		private System.Windows.Forms.TextBox tbSmtpServer;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.GroupBox gpSmtpEmailSetting;
		private System.Windows.Forms.TextBox tbSmtpEmail1;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Button btSaveSmtp;
		private System.Windows.Forms.TextBox tbSmtpAccountPassword;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.TextBox tbSmtpAccount;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.TextBox tbSmtpEmailPassword;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox tbSmtpEmail;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox tbSmtpPort;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox tbSmtpEmail4;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.TextBox tbSmtpEmail3;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.TextBox tbSmtpEmail2;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.NumericUpDown nudSmtpPictureNum;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.ComboBox cbSmtpOperator;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.ComboBox cbSmtpCountry;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.ComboBox cbSmtpStatus;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.Button btAbout;
		private System.Windows.Forms.Button btModifyData;
		private System.Windows.Forms.TabControl tabControlMain;
		private System.Windows.Forms.TabPage tabPageCamera;
		private System.Windows.Forms.TabPage tabPageMms;
		private System.Windows.Forms.TabPage tabPageSmtp;
		private System.Windows.Forms.Button btSaveInformation;
		private System.Windows.Forms.Button btLoad;
		private System.Windows.Forms.GroupBox gbSSL;
		private System.Windows.Forms.ComboBox cbSmtpType;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.RadioButton rdBttype3;
		private System.Windows.Forms.RadioButton rdBttype2;
		private System.Windows.Forms.RadioButton rdBttype1;
		private System.Windows.Forms.TextBox tbID;
		private System.Windows.Forms.Label label55;
	}
}
