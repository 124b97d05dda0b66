namespace VoiceRecord
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.m_process = new System.Diagnostics.Process();
			this.m_Recordtimer = new System.Windows.Forms.Timer(this.components);
			this.m_SetRecordConditon = new System.Windows.Forms.Panel();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.m_CurrentDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.m_ReserveRocord = new System.Windows.Forms.CheckBox();
			this.m_EndRecord = new System.Windows.Forms.DateTimePicker();
			this.m_StartRecord = new System.Windows.Forms.DateTimePicker();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.m_Concert2MP3checkBox = new System.Windows.Forms.CheckBox();
			this.m_SaveFileName = new System.Windows.Forms.TextBox();
			this.m_SetFileNameButton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.m_SampleBit = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.m_ChannelList = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.RateListcomboBox = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.m_DeviceList = new System.Windows.Forms.ComboBox();
			this.button2 = new System.Windows.Forms.Button();
			this.m_RecordSetpanel = new System.Windows.Forms.Panel();
			this.m_SetStartRecordpanel = new System.Windows.Forms.Panel();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.m_DisplayState = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.m_RecordStart = new System.Windows.Forms.Button();
			this.m_PauseButton = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.m_DisPlayTimer = new System.Windows.Forms.Label();
			this.m_StopRecord = new System.Windows.Forms.Button();
			this.m_PlayPanel = new System.Windows.Forms.Panel();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.m_ProgressBar = new ProgresBarNumControl();
			this.m_WavTime = new System.Windows.Forms.Label();
			this.m_PlayPauseButton1 = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.m_Blance = new System.Windows.Forms.TrackBar();
			this.label6 = new System.Windows.Forms.Label();
			this.m_VolumeTrackBar = new System.Windows.Forms.TrackBar();
			this.m_Stopbutton = new System.Windows.Forms.Button();
			this.m_Playbutton = new System.Windows.Forms.Button();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.m_ReserveTimer = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.versionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.m_SetRecordConditon.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.m_RecordSetpanel.SuspendLayout();
			this.m_SetStartRecordpanel.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.m_PlayPanel.SuspendLayout();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_Blance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_VolumeTrackBar)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "wav";
			this.saveFileDialog1.Filter = "WAV File|*.wav|MP3 File|*.mp3|All File|*.*";
			this.saveFileDialog1.RestoreDirectory = true;
			this.saveFileDialog1.Title = "保存ファイルを設定して下さい";
			// 
			// m_process
			// 
			this.m_process.StartInfo.Domain = "";
			this.m_process.StartInfo.LoadUserProfile = false;
			this.m_process.StartInfo.Password = null;
			this.m_process.StartInfo.StandardErrorEncoding = null;
			this.m_process.StartInfo.StandardOutputEncoding = null;
			this.m_process.StartInfo.UserName = "";
			this.m_process.SynchronizingObject = this;
			// 
			// m_Recordtimer
			// 
			this.m_Recordtimer.Interval = 1000;
			this.m_Recordtimer.Tick += new System.EventHandler(this.m_Recordtimer_Tick);
			// 
			// m_SetRecordConditon
			// 
			this.m_SetRecordConditon.Controls.Add(this.groupBox7);
			this.m_SetRecordConditon.Controls.Add(this.groupBox5);
			this.m_SetRecordConditon.Controls.Add(this.groupBox3);
			this.m_SetRecordConditon.Controls.Add(this.groupBox1);
			this.m_SetRecordConditon.Controls.Add(this.groupBox2);
			this.m_SetRecordConditon.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_SetRecordConditon.Location = new System.Drawing.Point(0, 24);
			this.m_SetRecordConditon.Name = "m_SetRecordConditon";
			this.m_SetRecordConditon.Size = new System.Drawing.Size(462, 186);
			this.m_SetRecordConditon.TabIndex = 11;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.m_CurrentDateTimePicker);
			this.groupBox7.Location = new System.Drawing.Point(246, 147);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(212, 33);
			this.groupBox7.TabIndex = 4;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "現在時刻";
			// 
			// m_CurrentDateTimePicker
			// 
			this.m_CurrentDateTimePicker.CustomFormat = "yyyy/MM/dd HH:mm::ss";
			this.m_CurrentDateTimePicker.Enabled = false;
			this.m_CurrentDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.m_CurrentDateTimePicker.Location = new System.Drawing.Point(64, 10);
			this.m_CurrentDateTimePicker.Name = "m_CurrentDateTimePicker";
			this.m_CurrentDateTimePicker.Size = new System.Drawing.Size(138, 19);
			this.m_CurrentDateTimePicker.TabIndex = 0;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.m_ReserveRocord);
			this.groupBox5.Controls.Add(this.m_EndRecord);
			this.groupBox5.Controls.Add(this.m_StartRecord);
			this.groupBox5.Location = new System.Drawing.Point(3, 91);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(242, 89);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "予約録音";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(5, 66);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 12);
			this.label5.TabIndex = 3;
			this.label5.Text = "録音終了時刻";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(5, 39);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 12);
			this.label4.TabIndex = 1;
			this.label4.Text = "録音開始時刻";
			// 
			// m_ReserveRocord
			// 
			this.m_ReserveRocord.AutoSize = true;
			this.m_ReserveRocord.Location = new System.Drawing.Point(71, 16);
			this.m_ReserveRocord.Name = "m_ReserveRocord";
			this.m_ReserveRocord.Size = new System.Drawing.Size(96, 16);
			this.m_ReserveRocord.TabIndex = 0;
			this.m_ReserveRocord.Text = "予約録音使用";
			this.m_ReserveRocord.UseVisualStyleBackColor = true;
			this.m_ReserveRocord.CheckedChanged += new System.EventHandler(this.m_ReserveRocord_CheckedChanged);
			// 
			// m_EndRecord
			// 
			this.m_EndRecord.CustomFormat = "yyyy/MM/dd HH:mm::ss";
			this.m_EndRecord.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.m_EndRecord.Location = new System.Drawing.Point(81, 63);
			this.m_EndRecord.Name = "m_EndRecord";
			this.m_EndRecord.ShowCheckBox = true;
			this.m_EndRecord.ShowUpDown = true;
			this.m_EndRecord.Size = new System.Drawing.Size(154, 19);
			this.m_EndRecord.TabIndex = 4;
			// 
			// m_StartRecord
			// 
			this.m_StartRecord.CustomFormat = "yyyy/MM/dd HH:mm::ss";
			this.m_StartRecord.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.m_StartRecord.Location = new System.Drawing.Point(81, 36);
			this.m_StartRecord.Name = "m_StartRecord";
			this.m_StartRecord.ShowCheckBox = true;
			this.m_StartRecord.ShowUpDown = true;
			this.m_StartRecord.Size = new System.Drawing.Size(154, 19);
			this.m_StartRecord.TabIndex = 2;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.m_Concert2MP3checkBox);
			this.groupBox3.Controls.Add(this.m_SaveFileName);
			this.groupBox3.Controls.Add(this.m_SetFileNameButton);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox3.Location = new System.Drawing.Point(0, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(462, 48);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "録音保存ファイル";
			// 
			// m_Concert2MP3checkBox
			// 
			this.m_Concert2MP3checkBox.AutoSize = true;
			this.m_Concert2MP3checkBox.Location = new System.Drawing.Point(384, 18);
			this.m_Concert2MP3checkBox.Name = "m_Concert2MP3checkBox";
			this.m_Concert2MP3checkBox.Size = new System.Drawing.Size(70, 16);
			this.m_Concert2MP3checkBox.TabIndex = 2;
			this.m_Concert2MP3checkBox.Text = "MP3録音";
			this.m_Concert2MP3checkBox.UseVisualStyleBackColor = true;
			this.m_Concert2MP3checkBox.CheckedChanged += new System.EventHandler(this.m_Concert2MP3checkBox_CheckedChanged);
			// 
			// m_SaveFileName
			// 
			this.m_SaveFileName.AllowDrop = true;
			this.m_SaveFileName.Location = new System.Drawing.Point(7, 18);
			this.m_SaveFileName.Name = "m_SaveFileName";
			this.m_SaveFileName.Size = new System.Drawing.Size(292, 19);
			this.m_SaveFileName.TabIndex = 0;
			this.m_SaveFileName.DragDrop += new System.Windows.Forms.DragEventHandler(this.SaveFileName_DragDrop);
			this.m_SaveFileName.DragEnter += new System.Windows.Forms.DragEventHandler(this.SaveFileName_DragEnter);
			// 
			// m_SetFileNameButton
			// 
			this.m_SetFileNameButton.Location = new System.Drawing.Point(305, 16);
			this.m_SetFileNameButton.Name = "m_SetFileNameButton";
			this.m_SetFileNameButton.Size = new System.Drawing.Size(75, 23);
			this.m_SetFileNameButton.TabIndex = 1;
			this.m_SetFileNameButton.Text = "SaveTo&File";
			this.m_SetFileNameButton.UseVisualStyleBackColor = true;
			this.m_SetFileNameButton.Click += new System.EventHandler(this.SelectRecordInputButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.m_SampleBit);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.m_ChannelList);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.RateListcomboBox);
			this.groupBox1.Location = new System.Drawing.Point(245, 48);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(212, 98);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "録音レート選択";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 74);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "SampleBit";
			// 
			// m_SampleBit
			// 
			this.m_SampleBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_SampleBit.FormattingEnabled = true;
			this.m_SampleBit.Items.AddRange(new object[] {
			"8",
			"16"});
			this.m_SampleBit.Location = new System.Drawing.Point(74, 70);
			this.m_SampleBit.Name = "m_SampleBit";
			this.m_SampleBit.Size = new System.Drawing.Size(125, 20);
			this.m_SampleBit.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 45);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(46, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "Channel";
			// 
			// m_ChannelList
			// 
			this.m_ChannelList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_ChannelList.FormattingEnabled = true;
			this.m_ChannelList.Items.AddRange(new object[] {
			"Mono",
			"Stereo"});
			this.m_ChannelList.Location = new System.Drawing.Point(74, 40);
			this.m_ChannelList.Name = "m_ChannelList";
			this.m_ChannelList.Size = new System.Drawing.Size(125, 20);
			this.m_ChannelList.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "SampleRate";
			// 
			// RateListcomboBox
			// 
			this.RateListcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RateListcomboBox.FormattingEnabled = true;
			this.RateListcomboBox.Items.AddRange(new object[] {
			"8000",
			"11025",
			"16000",
			"22050",
			"24000",
			"32000",
			"44100",
			"48000"});
			this.RateListcomboBox.Location = new System.Drawing.Point(73, 13);
			this.RateListcomboBox.Name = "RateListcomboBox";
			this.RateListcomboBox.Size = new System.Drawing.Size(126, 20);
			this.RateListcomboBox.TabIndex = 1;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.m_DeviceList);
			this.groupBox2.Controls.Add(this.button2);
			this.groupBox2.Location = new System.Drawing.Point(7, 48);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(238, 39);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "録音設備選択";
			// 
			// m_DeviceList
			// 
			this.m_DeviceList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_DeviceList.FormattingEnabled = true;
			this.m_DeviceList.Location = new System.Drawing.Point(4, 14);
			this.m_DeviceList.Name = "m_DeviceList";
			this.m_DeviceList.Size = new System.Drawing.Size(147, 20);
			this.m_DeviceList.TabIndex = 0;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(153, 14);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(78, 23);
			this.button2.TabIndex = 1;
			this.button2.Text = "入力設定(&V)";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.OpenDevicePanelButton_Click);
			// 
			// m_RecordSetpanel
			// 
			this.m_RecordSetpanel.Controls.Add(this.m_SetStartRecordpanel);
			this.m_RecordSetpanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.m_RecordSetpanel.Location = new System.Drawing.Point(0, 210);
			this.m_RecordSetpanel.Name = "m_RecordSetpanel";
			this.m_RecordSetpanel.Size = new System.Drawing.Size(462, 58);
			this.m_RecordSetpanel.TabIndex = 12;
			// 
			// m_SetStartRecordpanel
			// 
			this.m_SetStartRecordpanel.Controls.Add(this.groupBox6);
			this.m_SetStartRecordpanel.Controls.Add(this.groupBox9);
			this.m_SetStartRecordpanel.Location = new System.Drawing.Point(3, 6);
			this.m_SetStartRecordpanel.Name = "m_SetStartRecordpanel";
			this.m_SetStartRecordpanel.Size = new System.Drawing.Size(457, 44);
			this.m_SetStartRecordpanel.TabIndex = 0;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.m_DisplayState);
			this.groupBox6.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupBox6.Location = new System.Drawing.Point(346, 0);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(111, 44);
			this.groupBox6.TabIndex = 1;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "状態";
			// 
			// m_DisplayState
			// 
			this.m_DisplayState.AutoSize = true;
			this.m_DisplayState.Location = new System.Drawing.Point(6, 13);
			this.m_DisplayState.Name = "m_DisplayState";
			this.m_DisplayState.Size = new System.Drawing.Size(29, 12);
			this.m_DisplayState.TabIndex = 0;
			this.m_DisplayState.Text = "待機";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.m_RecordStart);
			this.groupBox9.Controls.Add(this.m_PauseButton);
			this.groupBox9.Controls.Add(this.groupBox4);
			this.groupBox9.Controls.Add(this.m_StopRecord);
			this.groupBox9.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox9.Location = new System.Drawing.Point(0, 0);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(347, 44);
			this.groupBox9.TabIndex = 0;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "録音";
			// 
			// m_RecordStart
			// 
			this.m_RecordStart.Enabled = false;
			this.m_RecordStart.Location = new System.Drawing.Point(3, 12);
			this.m_RecordStart.Name = "m_RecordStart";
			this.m_RecordStart.Size = new System.Drawing.Size(75, 23);
			this.m_RecordStart.TabIndex = 0;
			this.m_RecordStart.Text = "&Start";
			this.m_RecordStart.UseVisualStyleBackColor = true;
			this.m_RecordStart.Click += new System.EventHandler(this.RecordStart_Click);
			// 
			// m_PauseButton
			// 
			this.m_PauseButton.Enabled = false;
			this.m_PauseButton.Location = new System.Drawing.Point(82, 13);
			this.m_PauseButton.Name = "m_PauseButton";
			this.m_PauseButton.Size = new System.Drawing.Size(75, 23);
			this.m_PauseButton.TabIndex = 1;
			this.m_PauseButton.Text = "&Pause";
			this.m_PauseButton.UseVisualStyleBackColor = true;
			this.m_PauseButton.Click += new System.EventHandler(this.PauseButton_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.m_DisPlayTimer);
			this.groupBox4.Location = new System.Drawing.Point(242, 7);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(98, 29);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "経過時間";
			// 
			// m_DisPlayTimer
			// 
			this.m_DisPlayTimer.AutoSize = true;
			this.m_DisPlayTimer.Location = new System.Drawing.Point(6, 14);
			this.m_DisPlayTimer.Name = "m_DisPlayTimer";
			this.m_DisPlayTimer.Size = new System.Drawing.Size(45, 12);
			this.m_DisPlayTimer.TabIndex = 0;
			this.m_DisPlayTimer.Text = "00:00:00";
			// 
			// m_StopRecord
			// 
			this.m_StopRecord.Enabled = false;
			this.m_StopRecord.Location = new System.Drawing.Point(162, 13);
			this.m_StopRecord.Name = "m_StopRecord";
			this.m_StopRecord.Size = new System.Drawing.Size(75, 23);
			this.m_StopRecord.TabIndex = 2;
			this.m_StopRecord.Text = "S&top";
			this.m_StopRecord.UseVisualStyleBackColor = true;
			this.m_StopRecord.Click += new System.EventHandler(this.StopRecord_Click);
			// 
			// m_PlayPanel
			// 
			this.m_PlayPanel.Controls.Add(this.groupBox8);
			this.m_PlayPanel.Location = new System.Drawing.Point(3, 274);
			this.m_PlayPanel.Name = "m_PlayPanel";
			this.m_PlayPanel.Size = new System.Drawing.Size(460, 126);
			this.m_PlayPanel.TabIndex = 5;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.m_ProgressBar);
			this.groupBox8.Controls.Add(this.m_WavTime);
			this.groupBox8.Controls.Add(this.m_PlayPauseButton1);
			this.groupBox8.Controls.Add(this.label7);
			this.groupBox8.Controls.Add(this.m_Blance);
			this.groupBox8.Controls.Add(this.label6);
			this.groupBox8.Controls.Add(this.m_VolumeTrackBar);
			this.groupBox8.Controls.Add(this.m_Stopbutton);
			this.groupBox8.Controls.Add(this.m_Playbutton);
			this.groupBox8.Controls.Add(this.groupBox10);
			this.groupBox8.Controls.Add(this.groupBox11);
			this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox8.Location = new System.Drawing.Point(0, 0);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(460, 126);
			this.groupBox8.TabIndex = 0;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "録音ファイルの再生";
			// 
			// m_ProgressBar
			// 
			this.m_ProgressBar.Location = new System.Drawing.Point(16, 82);
			this.m_ProgressBar.Name = "m_ProgressBar";
			this.m_ProgressBar.Size = new System.Drawing.Size(324, 32);
			this.m_ProgressBar.TabIndex = 10;
			this.m_ProgressBar.Value = 0;
			// 
			// m_WavTime
			// 
			this.m_WavTime.AutoSize = true;
			this.m_WavTime.Location = new System.Drawing.Point(346, 92);
			this.m_WavTime.Name = "m_WavTime";
			this.m_WavTime.Size = new System.Drawing.Size(91, 12);
			this.m_WavTime.TabIndex = 9;
			this.m_WavTime.Text = "00:00:00/00:00:00";
			// 
			// m_PlayPauseButton1
			// 
			this.m_PlayPauseButton1.Enabled = false;
			this.m_PlayPauseButton1.Location = new System.Drawing.Point(10, 34);
			this.m_PlayPauseButton1.Name = "m_PlayPauseButton1";
			this.m_PlayPauseButton1.Size = new System.Drawing.Size(83, 20);
			this.m_PlayPauseButton1.TabIndex = 1;
			this.m_PlayPauseButton1.Text = "Pa&use";
			this.m_PlayPauseButton1.UseVisualStyleBackColor = true;
			this.m_PlayPauseButton1.Click += new System.EventHandler(this.m_PlayPauseButton1_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(132, 26);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(40, 12);
			this.label7.TabIndex = 4;
			this.label7.Text = "Blance";
			// 
			// m_Blance
			// 
			this.m_Blance.LargeChange = 1;
			this.m_Blance.Location = new System.Drawing.Point(173, 18);
			this.m_Blance.Minimum = -10;
			this.m_Blance.Name = "m_Blance";
			this.m_Blance.Size = new System.Drawing.Size(105, 45);
			this.m_Blance.TabIndex = 5;
			this.m_Blance.Scroll += new System.EventHandler(this.m_Blance_Scroll);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(297, 34);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 12);
			this.label6.TabIndex = 7;
			this.label6.Text = "音量";
			// 
			// m_VolumeTrackBar
			// 
			this.m_VolumeTrackBar.Location = new System.Drawing.Point(319, 22);
			this.m_VolumeTrackBar.Name = "m_VolumeTrackBar";
			this.m_VolumeTrackBar.Size = new System.Drawing.Size(132, 45);
			this.m_VolumeTrackBar.TabIndex = 8;
			this.m_VolumeTrackBar.Value = 5;
			this.m_VolumeTrackBar.Scroll += new System.EventHandler(this.m_VolumeTrackBar_Scroll);
			// 
			// m_Stopbutton
			// 
			this.m_Stopbutton.Enabled = false;
			this.m_Stopbutton.Location = new System.Drawing.Point(10, 56);
			this.m_Stopbutton.Name = "m_Stopbutton";
			this.m_Stopbutton.Size = new System.Drawing.Size(83, 20);
			this.m_Stopbutton.TabIndex = 2;
			this.m_Stopbutton.Text = "St&op";
			this.m_Stopbutton.UseVisualStyleBackColor = true;
			this.m_Stopbutton.Click += new System.EventHandler(this.m_Stopbutton_Click);
			// 
			// m_Playbutton
			// 
			this.m_Playbutton.Location = new System.Drawing.Point(10, 14);
			this.m_Playbutton.Name = "m_Playbutton";
			this.m_Playbutton.Size = new System.Drawing.Size(83, 20);
			this.m_Playbutton.TabIndex = 0;
			this.m_Playbutton.Text = "P&lay";
			this.m_Playbutton.UseVisualStyleBackColor = true;
			this.m_Playbutton.Click += new System.EventHandler(this.m_Playbutton_Click);
			// 
			// groupBox10
			// 
			this.groupBox10.Location = new System.Drawing.Point(126, 7);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(163, 64);
			this.groupBox10.TabIndex = 3;
			this.groupBox10.TabStop = false;
			// 
			// groupBox11
			// 
			this.groupBox11.Location = new System.Drawing.Point(291, 7);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(163, 64);
			this.groupBox11.TabIndex = 6;
			this.groupBox11.TabStop = false;
			// 
			// m_ReserveTimer
			// 
			this.m_ReserveTimer.Tick += new System.EventHandler(this.m_ReserveTimer_Tick);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.versionToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(462, 24);
			this.menuStrip1.TabIndex = 13;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// versionToolStripMenuItem
			// 
			this.versionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.versionToolStripMenuItem1});
			this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
			this.versionToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
			this.versionToolStripMenuItem.Text = "&Version";
			// 
			// versionToolStripMenuItem1
			// 
			this.versionToolStripMenuItem1.Name = "versionToolStripMenuItem1";
			this.versionToolStripMenuItem1.Size = new System.Drawing.Size(109, 22);
			this.versionToolStripMenuItem1.Text = "&Version";
			this.versionToolStripMenuItem1.Click += new System.EventHandler(this.versionToolStripMenuItem1_Click);
			// 
			// Form1
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(462, 396);
			this.Controls.Add(this.m_PlayPanel);
			this.Controls.Add(this.m_RecordSetpanel);
			this.Controls.Add(this.m_SetRecordConditon);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "簡単録音";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.SaveFileName_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.SaveFileName_DragEnter);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.m_SetRecordConditon.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.m_RecordSetpanel.ResumeLayout(false);
			this.m_SetStartRecordpanel.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.m_PlayPanel.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_Blance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_VolumeTrackBar)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Diagnostics.Process m_process;
		private System.Windows.Forms.Timer m_Recordtimer;
		private System.Windows.Forms.Panel m_SetRecordConditon;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox m_SaveFileName;
		private System.Windows.Forms.Button m_SetFileNameButton;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox m_DeviceList;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox m_SampleBit;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox m_ChannelList;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox RateListcomboBox;
		private System.Windows.Forms.Panel m_RecordSetpanel;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.DateTimePicker m_EndRecord;
		private System.Windows.Forms.DateTimePicker m_StartRecord;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox m_ReserveRocord;
		private System.Windows.Forms.Timer m_ReserveTimer;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem1;
		private System.Windows.Forms.DateTimePicker m_CurrentDateTimePicker;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Panel m_PlayPanel;
		private System.Windows.Forms.Panel m_SetStartRecordpanel;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label m_DisplayState;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Button m_RecordStart;
		private System.Windows.Forms.Button m_PauseButton;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label m_DisPlayTimer;
		private System.Windows.Forms.Button m_StopRecord;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Button m_PlayPauseButton1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TrackBar m_Blance;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TrackBar m_VolumeTrackBar;
		private System.Windows.Forms.Button m_Stopbutton;
		private System.Windows.Forms.Button m_Playbutton;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Label m_WavTime;
		private ProgresBarNumControl m_ProgressBar;
		private System.Windows.Forms.CheckBox m_Concert2MP3checkBox;
	}
}
