namespace Ralmevik.Cps.Modules
{
    partial class FrmBaseConfigs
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_DigMicGain = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_DigMicEarGain = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_AnaMicGain = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_AnaMicEarGain = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_DigSpkEarGain = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_DigSpkGain = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_AnaSpkGain = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_AnaSpkEarGain = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_Brightness = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_BackLightTime = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_StandbyLedSwitch = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_DebugModeEnable = new Ralmevik.Cps.Ucs.ucCheck();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_KeyTone = new Ralmevik.Cps.Ucs.ucCheck();
            this.ucTone = new Ralmevik.Cps.Ucs.ucTone();
            this.uc_RemoteTone = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_KeyLock = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_KeyLockTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_KeyLockTypes = new Ralmevik.Cps.Ucs.uc_KeyLock();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txt_RadioName = new Ralmevik.Cps.Ucs.ucTextPresentation();
            this.uc_RadioId = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_PwdSet = new Ralmevik.Cps.Ucs.ucPasswordSet();
            this.uc_Vibrate = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_VoiceRecord = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_ChannelAccessRole = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_PowerSaveEnable = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_PowerSaveLevel = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_VoiceEncrpySwitch = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_VoiceAnn = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_Langs = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_VolumeLevelFollow = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_EarphoneVALevel = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_EarphoneToneLevel = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_VALevel = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_ToneLevel = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_MicOptimize = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_SpeakerOptimize = new Ralmevik.Cps.Ucs.ucCheck();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_Tot = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_VoxFlag = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_VoxUnderDetectTime = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_VoxLv = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_EmergenceChannel = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_Sq = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_ChannelHoldTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_CampanderEnable = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_DeNoise = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_NEqSwitch = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_TailTone = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_LoneWorkSwitch = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_LoneWorkResponseTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_LoneWorkRemindTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_WhistleAlarm = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(875, 1023);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "麦克风/喇叭";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel6);
            this.groupBox2.Location = new System.Drawing.Point(99, 274);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(641, 261);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "麦克风";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.uc_DigMicGain);
            this.flowLayoutPanel6.Controls.Add(this.uc_DigMicEarGain);
            this.flowLayoutPanel6.Controls.Add(this.uc_AnaMicGain);
            this.flowLayoutPanel6.Controls.Add(this.uc_AnaMicEarGain);
            this.flowLayoutPanel6.Location = new System.Drawing.Point(93, 12);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(490, 243);
            this.flowLayoutPanel6.TabIndex = 76;
            // 
            // uc_DigMicGain
            // 
            this.uc_DigMicGain.BackColor = System.Drawing.Color.White;
            this.uc_DigMicGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DigMicGain.Location = new System.Drawing.Point(4, 6);
            this.uc_DigMicGain.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.uc_DigMicGain.Name = "uc_DigMicGain";
            this.uc_DigMicGain.Size = new System.Drawing.Size(399, 47);
            this.uc_DigMicGain.TabIndex = 72;
            this.uc_DigMicGain.Value = 1;
            this.uc_DigMicGain.ValueDisplayRate = 1F;
            this.uc_DigMicGain.ValueEnable = true;
            this.uc_DigMicGain.ValueMax = 15;
            this.uc_DigMicGain.ValueMin = 0;
            this.uc_DigMicGain.ValueStep = 1;
            this.uc_DigMicGain.ValueText = "";
            this.uc_DigMicGain.ValueTextLangToken = null;
            this.uc_DigMicGain.ValueTitle = "数字模式麦克风增益";
            this.uc_DigMicGain.ValueTitleLangToken = null;
            this.uc_DigMicGain.Visible = false;
            // 
            // uc_DigMicEarGain
            // 
            this.uc_DigMicEarGain.BackColor = System.Drawing.Color.White;
            this.uc_DigMicEarGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DigMicEarGain.Location = new System.Drawing.Point(4, 65);
            this.uc_DigMicEarGain.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.uc_DigMicEarGain.Name = "uc_DigMicEarGain";
            this.uc_DigMicEarGain.Size = new System.Drawing.Size(399, 47);
            this.uc_DigMicEarGain.TabIndex = 73;
            this.uc_DigMicEarGain.Value = 1;
            this.uc_DigMicEarGain.ValueDisplayRate = 1F;
            this.uc_DigMicEarGain.ValueEnable = true;
            this.uc_DigMicEarGain.ValueMax = 15;
            this.uc_DigMicEarGain.ValueMin = 0;
            this.uc_DigMicEarGain.ValueStep = 1;
            this.uc_DigMicEarGain.ValueText = "";
            this.uc_DigMicEarGain.ValueTextLangToken = null;
            this.uc_DigMicEarGain.ValueTitle = "数字模式耳机麦克风增益";
            this.uc_DigMicEarGain.ValueTitleLangToken = null;
            this.uc_DigMicEarGain.Visible = false;
            // 
            // uc_AnaMicGain
            // 
            this.uc_AnaMicGain.BackColor = System.Drawing.Color.White;
            this.uc_AnaMicGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_AnaMicGain.Location = new System.Drawing.Point(4, 124);
            this.uc_AnaMicGain.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.uc_AnaMicGain.Name = "uc_AnaMicGain";
            this.uc_AnaMicGain.Size = new System.Drawing.Size(399, 47);
            this.uc_AnaMicGain.TabIndex = 74;
            this.uc_AnaMicGain.Value = 1;
            this.uc_AnaMicGain.ValueDisplayRate = 1F;
            this.uc_AnaMicGain.ValueEnable = true;
            this.uc_AnaMicGain.ValueMax = 15;
            this.uc_AnaMicGain.ValueMin = 0;
            this.uc_AnaMicGain.ValueStep = 1;
            this.uc_AnaMicGain.ValueText = "";
            this.uc_AnaMicGain.ValueTextLangToken = null;
            this.uc_AnaMicGain.ValueTitle = "模拟模式麦克风增益";
            this.uc_AnaMicGain.ValueTitleLangToken = null;
            this.uc_AnaMicGain.Visible = false;
            // 
            // uc_AnaMicEarGain
            // 
            this.uc_AnaMicEarGain.BackColor = System.Drawing.Color.White;
            this.uc_AnaMicEarGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_AnaMicEarGain.Location = new System.Drawing.Point(4, 183);
            this.uc_AnaMicEarGain.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.uc_AnaMicEarGain.Name = "uc_AnaMicEarGain";
            this.uc_AnaMicEarGain.Size = new System.Drawing.Size(399, 47);
            this.uc_AnaMicEarGain.TabIndex = 75;
            this.uc_AnaMicEarGain.Value = 1;
            this.uc_AnaMicEarGain.ValueDisplayRate = 1F;
            this.uc_AnaMicEarGain.ValueEnable = true;
            this.uc_AnaMicEarGain.ValueMax = 15;
            this.uc_AnaMicEarGain.ValueMin = 0;
            this.uc_AnaMicEarGain.ValueStep = 1;
            this.uc_AnaMicEarGain.ValueText = "";
            this.uc_AnaMicEarGain.ValueTextLangToken = null;
            this.uc_AnaMicEarGain.ValueTitle = "模拟模式耳机麦克风增益";
            this.uc_AnaMicEarGain.ValueTitleLangToken = null;
            this.uc_AnaMicEarGain.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel5);
            this.groupBox1.Location = new System.Drawing.Point(99, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(641, 243);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "喇叭";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.uc_DigSpkEarGain);
            this.flowLayoutPanel5.Controls.Add(this.uc_DigSpkGain);
            this.flowLayoutPanel5.Controls.Add(this.uc_AnaSpkGain);
            this.flowLayoutPanel5.Controls.Add(this.uc_AnaSpkEarGain);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(93, 11);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(490, 225);
            this.flowLayoutPanel5.TabIndex = 83;
            // 
            // uc_DigSpkEarGain
            // 
            this.uc_DigSpkEarGain.BackColor = System.Drawing.Color.White;
            this.uc_DigSpkEarGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DigSpkEarGain.Location = new System.Drawing.Point(4, 6);
            this.uc_DigSpkEarGain.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.uc_DigSpkEarGain.Name = "uc_DigSpkEarGain";
            this.uc_DigSpkEarGain.Size = new System.Drawing.Size(437, 43);
            this.uc_DigSpkEarGain.TabIndex = 80;
            this.uc_DigSpkEarGain.Value = 1;
            this.uc_DigSpkEarGain.ValueDisplayRate = 1F;
            this.uc_DigSpkEarGain.ValueEnable = true;
            this.uc_DigSpkEarGain.ValueMax = 31;
            this.uc_DigSpkEarGain.ValueMin = 0;
            this.uc_DigSpkEarGain.ValueStep = 1;
            this.uc_DigSpkEarGain.ValueText = "";
            this.uc_DigSpkEarGain.ValueTextLangToken = null;
            this.uc_DigSpkEarGain.ValueTitle = "数字模式耳机喇叭增益";
            this.uc_DigSpkEarGain.ValueTitleLangToken = null;
            this.uc_DigSpkEarGain.Visible = false;
            // 
            // uc_DigSpkGain
            // 
            this.uc_DigSpkGain.BackColor = System.Drawing.Color.White;
            this.uc_DigSpkGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DigSpkGain.Location = new System.Drawing.Point(4, 61);
            this.uc_DigSpkGain.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.uc_DigSpkGain.Name = "uc_DigSpkGain";
            this.uc_DigSpkGain.Size = new System.Drawing.Size(437, 43);
            this.uc_DigSpkGain.TabIndex = 79;
            this.uc_DigSpkGain.Value = 1;
            this.uc_DigSpkGain.ValueDisplayRate = 1F;
            this.uc_DigSpkGain.ValueEnable = true;
            this.uc_DigSpkGain.ValueMax = 31;
            this.uc_DigSpkGain.ValueMin = 0;
            this.uc_DigSpkGain.ValueStep = 1;
            this.uc_DigSpkGain.ValueText = "";
            this.uc_DigSpkGain.ValueTextLangToken = null;
            this.uc_DigSpkGain.ValueTitle = "数字模式喇叭增益";
            this.uc_DigSpkGain.ValueTitleLangToken = null;
            this.uc_DigSpkGain.Visible = false;
            // 
            // uc_AnaSpkGain
            // 
            this.uc_AnaSpkGain.BackColor = System.Drawing.Color.White;
            this.uc_AnaSpkGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_AnaSpkGain.Location = new System.Drawing.Point(4, 116);
            this.uc_AnaSpkGain.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.uc_AnaSpkGain.Name = "uc_AnaSpkGain";
            this.uc_AnaSpkGain.Size = new System.Drawing.Size(437, 43);
            this.uc_AnaSpkGain.TabIndex = 81;
            this.uc_AnaSpkGain.Value = 1;
            this.uc_AnaSpkGain.ValueDisplayRate = 1F;
            this.uc_AnaSpkGain.ValueEnable = true;
            this.uc_AnaSpkGain.ValueMax = 31;
            this.uc_AnaSpkGain.ValueMin = 0;
            this.uc_AnaSpkGain.ValueStep = 1;
            this.uc_AnaSpkGain.ValueText = "";
            this.uc_AnaSpkGain.ValueTextLangToken = null;
            this.uc_AnaSpkGain.ValueTitle = "模拟模式喇叭增益";
            this.uc_AnaSpkGain.ValueTitleLangToken = null;
            this.uc_AnaSpkGain.Visible = false;
            // 
            // uc_AnaSpkEarGain
            // 
            this.uc_AnaSpkEarGain.BackColor = System.Drawing.Color.White;
            this.uc_AnaSpkEarGain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_AnaSpkEarGain.Location = new System.Drawing.Point(4, 171);
            this.uc_AnaSpkEarGain.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.uc_AnaSpkEarGain.Name = "uc_AnaSpkEarGain";
            this.uc_AnaSpkEarGain.Size = new System.Drawing.Size(437, 41);
            this.uc_AnaSpkEarGain.TabIndex = 82;
            this.uc_AnaSpkEarGain.Value = 1;
            this.uc_AnaSpkEarGain.ValueDisplayRate = 1F;
            this.uc_AnaSpkEarGain.ValueEnable = true;
            this.uc_AnaSpkEarGain.ValueMax = 31;
            this.uc_AnaSpkEarGain.ValueMin = 0;
            this.uc_AnaSpkEarGain.ValueStep = 1;
            this.uc_AnaSpkEarGain.ValueText = "";
            this.uc_AnaSpkEarGain.ValueTextLangToken = null;
            this.uc_AnaSpkEarGain.ValueTitle = "模拟模式耳机喇叭增益";
            this.uc_AnaSpkEarGain.ValueTitleLangToken = null;
            this.uc_AnaSpkEarGain.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(875, 1023);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel4, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(869, 1017);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.uc_Brightness);
            this.flowLayoutPanel1.Controls.Add(this.uc_BackLightTime);
            this.flowLayoutPanel1.Controls.Add(this.uc_StandbyLedSwitch);
            this.flowLayoutPanel1.Controls.Add(this.uc_DebugModeEnable);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(437, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(429, 1011);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // uc_Brightness
            // 
            this.uc_Brightness.AdditionalLength = 0;
            this.uc_Brightness.CanEdit = false;
            this.uc_Brightness.DisplayMember = "";
            this.uc_Brightness.DropDownHeight = 106;
            this.uc_Brightness.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Brightness.Location = new System.Drawing.Point(3, 4);
            this.uc_Brightness.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Brightness.Name = "uc_Brightness";
            this.uc_Brightness.Size = new System.Drawing.Size(360, 40);
            this.uc_Brightness.TabIndex = 42;
            this.uc_Brightness.Value = null;
            this.uc_Brightness.ValueEnable = true;
            this.uc_Brightness.ValueMember = "";
            this.uc_Brightness.ValueText = "";
            this.uc_Brightness.ValueTextLangToken = null;
            this.uc_Brightness.ValueTitle = "背光亮度";
            this.uc_Brightness.ValueTitleLangToken = null;
            // 
            // uc_BackLightTime
            // 
            this.uc_BackLightTime.AdditionalLength = 0;
            this.uc_BackLightTime.CanEdit = false;
            this.uc_BackLightTime.DisplayMember = "";
            this.uc_BackLightTime.DropDownHeight = 106;
            this.uc_BackLightTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BackLightTime.Location = new System.Drawing.Point(3, 52);
            this.uc_BackLightTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BackLightTime.Name = "uc_BackLightTime";
            this.uc_BackLightTime.Size = new System.Drawing.Size(360, 33);
            this.uc_BackLightTime.TabIndex = 43;
            this.uc_BackLightTime.Value = null;
            this.uc_BackLightTime.ValueEnable = true;
            this.uc_BackLightTime.ValueMember = "";
            this.uc_BackLightTime.ValueText = "";
            this.uc_BackLightTime.ValueTextLangToken = null;
            this.uc_BackLightTime.ValueTitle = "背光时间(s)";
            this.uc_BackLightTime.ValueTitleLangToken = null;
            // 
            // uc_StandbyLedSwitch
            // 
            this.uc_StandbyLedSwitch.CheckBoxText = "开启";
            this.uc_StandbyLedSwitch.Location = new System.Drawing.Point(3, 92);
            this.uc_StandbyLedSwitch.Name = "uc_StandbyLedSwitch";
            this.uc_StandbyLedSwitch.Size = new System.Drawing.Size(356, 25);
            this.uc_StandbyLedSwitch.TabIndex = 50;
            this.uc_StandbyLedSwitch.ValueCheckboxLangToken = null;
            this.uc_StandbyLedSwitch.ValueEnabled = true;
            this.uc_StandbyLedSwitch.ValueHelpeText = "-";
            this.uc_StandbyLedSwitch.ValueOn = false;
            this.uc_StandbyLedSwitch.ValueTextLangToken = null;
            this.uc_StandbyLedSwitch.ValueTitle = "待机灯显示";
            this.uc_StandbyLedSwitch.ValueTitleLangToken = null;
            // 
            // uc_DebugModeEnable
            // 
            this.uc_DebugModeEnable.CheckBoxText = "启用";
            this.uc_DebugModeEnable.Location = new System.Drawing.Point(3, 123);
            this.uc_DebugModeEnable.Name = "uc_DebugModeEnable";
            this.uc_DebugModeEnable.Size = new System.Drawing.Size(360, 28);
            this.uc_DebugModeEnable.TabIndex = 48;
            this.uc_DebugModeEnable.ValueCheckboxLangToken = null;
            this.uc_DebugModeEnable.ValueEnabled = true;
            this.uc_DebugModeEnable.ValueHelpeText = "-";
            this.uc_DebugModeEnable.ValueOn = false;
            this.uc_DebugModeEnable.ValueTextLangToken = null;
            this.uc_DebugModeEnable.ValueTitle = "调试模式";
            this.uc_DebugModeEnable.ValueTitleLangToken = null;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.uc_KeyTone);
            this.flowLayoutPanel4.Controls.Add(this.ucTone);
            this.flowLayoutPanel4.Controls.Add(this.uc_RemoteTone);
            this.flowLayoutPanel4.Controls.Add(this.uc_KeyLock);
            this.flowLayoutPanel4.Controls.Add(this.uc_KeyLockTime);
            this.flowLayoutPanel4.Controls.Add(this.uc_KeyLockTypes);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(428, 1011);
            this.flowLayoutPanel4.TabIndex = 2;
            // 
            // uc_KeyTone
            // 
            this.uc_KeyTone.CheckBoxText = "使能";
            this.uc_KeyTone.Location = new System.Drawing.Point(3, 3);
            this.uc_KeyTone.Name = "uc_KeyTone";
            this.uc_KeyTone.Size = new System.Drawing.Size(360, 28);
            this.uc_KeyTone.TabIndex = 46;
            this.uc_KeyTone.ValueCheckboxLangToken = null;
            this.uc_KeyTone.ValueEnabled = true;
            this.uc_KeyTone.ValueHelpeText = "-";
            this.uc_KeyTone.ValueOn = false;
            this.uc_KeyTone.ValueTextLangToken = null;
            this.uc_KeyTone.ValueTitle = "提示音使能";
            this.uc_KeyTone.ValueTitleLangToken = null;
            this.uc_KeyTone.CheckStateChanged += new System.EventHandler(this.uc_KeyTone_CheckStateChanged);
            // 
            // ucTone
            // 
            this.ucTone.Location = new System.Drawing.Point(3, 37);
            this.ucTone.Name = "ucTone";
            this.ucTone.Size = new System.Drawing.Size(402, 141);
            this.ucTone.TabIndex = 47;
            this.ucTone.ValueTitle = "提示音项";
            // 
            // uc_RemoteTone
            // 
            this.uc_RemoteTone.AdditionalLength = 0;
            this.uc_RemoteTone.CanEdit = false;
            this.uc_RemoteTone.DisplayMember = "";
            this.uc_RemoteTone.DropDownHeight = 106;
            this.uc_RemoteTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RemoteTone.Location = new System.Drawing.Point(3, 185);
            this.uc_RemoteTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RemoteTone.Name = "uc_RemoteTone";
            this.uc_RemoteTone.Size = new System.Drawing.Size(378, 39);
            this.uc_RemoteTone.TabIndex = 42;
            this.uc_RemoteTone.Value = null;
            this.uc_RemoteTone.ValueEnable = true;
            this.uc_RemoteTone.ValueMember = "";
            this.uc_RemoteTone.ValueText = "";
            this.uc_RemoteTone.ValueTextLangToken = null;
            this.uc_RemoteTone.ValueTitle = "远程提示音";
            this.uc_RemoteTone.ValueTitleLangToken = null;
            // 
            // uc_KeyLock
            // 
            this.uc_KeyLock.CheckBoxText = "开启";
            this.uc_KeyLock.Location = new System.Drawing.Point(3, 231);
            this.uc_KeyLock.Name = "uc_KeyLock";
            this.uc_KeyLock.Size = new System.Drawing.Size(360, 26);
            this.uc_KeyLock.TabIndex = 48;
            this.uc_KeyLock.ValueCheckboxLangToken = null;
            this.uc_KeyLock.ValueEnabled = true;
            this.uc_KeyLock.ValueHelpeText = "-";
            this.uc_KeyLock.ValueOn = false;
            this.uc_KeyLock.ValueTextLangToken = null;
            this.uc_KeyLock.ValueTitle = "按键锁定使能";
            this.uc_KeyLock.ValueTitleLangToken = null;
            this.uc_KeyLock.CheckStateChanged += new System.EventHandler(this.uc_KeyLock_CheckStateChanged);
            // 
            // uc_KeyLockTime
            // 
            this.uc_KeyLockTime.DecimalPlaces = 0;
            this.uc_KeyLockTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_KeyLockTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_KeyLockTime.Location = new System.Drawing.Point(3, 264);
            this.uc_KeyLockTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_KeyLockTime.Name = "uc_KeyLockTime";
            this.uc_KeyLockTime.Size = new System.Drawing.Size(378, 29);
            this.uc_KeyLockTime.TabIndex = 50;
            this.uc_KeyLockTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.uc_KeyLockTime.ValueMax = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.uc_KeyLockTime.ValueMin = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.uc_KeyLockTime.ValueReadOnly = false;
            this.uc_KeyLockTime.ValueText = "";
            this.uc_KeyLockTime.ValueTextLangToken = null;
            this.uc_KeyLockTime.ValueTitle = "按键延时锁定时间";
            this.uc_KeyLockTime.ValueTitleLangToken = null;
            // 
            // uc_KeyLockTypes
            // 
            this.uc_KeyLockTypes.Location = new System.Drawing.Point(3, 301);
            this.uc_KeyLockTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_KeyLockTypes.Name = "uc_KeyLockTypes";
            this.uc_KeyLockTypes.Size = new System.Drawing.Size(356, 201);
            this.uc_KeyLockTypes.TabIndex = 49;
            this.uc_KeyLockTypes.ValueTitle = "侧键锁定项";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(875, 1023);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Basic Setting - Page 1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(869, 1014);
            this.tableLayoutPanel1.TabIndex = 27;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.txt_RadioName);
            this.flowLayoutPanel2.Controls.Add(this.uc_RadioId);
            this.flowLayoutPanel2.Controls.Add(this.uc_PwdSet);
            this.flowLayoutPanel2.Controls.Add(this.uc_Vibrate);
            this.flowLayoutPanel2.Controls.Add(this.uc_VoiceRecord);
            this.flowLayoutPanel2.Controls.Add(this.uc_ChannelAccessRole);
            this.flowLayoutPanel2.Controls.Add(this.uc_PowerSaveEnable);
            this.flowLayoutPanel2.Controls.Add(this.uc_PowerSaveLevel);
            this.flowLayoutPanel2.Controls.Add(this.uc_VoiceEncrpySwitch);
            this.flowLayoutPanel2.Controls.Add(this.uc_VoiceAnn);
            this.flowLayoutPanel2.Controls.Add(this.uc_Langs);
            this.flowLayoutPanel2.Controls.Add(this.uc_VolumeLevelFollow);
            this.flowLayoutPanel2.Controls.Add(this.uc_EarphoneVALevel);
            this.flowLayoutPanel2.Controls.Add(this.uc_EarphoneToneLevel);
            this.flowLayoutPanel2.Controls.Add(this.uc_VALevel);
            this.flowLayoutPanel2.Controls.Add(this.uc_ToneLevel);
            this.flowLayoutPanel2.Controls.Add(this.uc_MicOptimize);
            this.flowLayoutPanel2.Controls.Add(this.uc_SpeakerOptimize);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(406, 1003);
            this.flowLayoutPanel2.TabIndex = 0;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // txt_RadioName
            // 
            this.txt_RadioName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RadioName.Location = new System.Drawing.Point(3, 4);
            this.txt_RadioName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_RadioName.Name = "txt_RadioName";
            this.txt_RadioName.SelectionStart = 0;
            this.txt_RadioName.ShortcutsEnabled = true;
            this.txt_RadioName.Size = new System.Drawing.Size(360, 27);
            this.txt_RadioName.TabIndex = 34;
            this.txt_RadioName.Value = "";
            this.txt_RadioName.ValueHelpeText = "";
            this.txt_RadioName.ValueMaxLen = 16;
            this.txt_RadioName.ValueReadOnly = false;
            this.txt_RadioName.ValueTextLangToken = null;
            this.txt_RadioName.ValueTitle = "设备别名";
            this.txt_RadioName.ValueTitleLangToken = null;
            // 
            // uc_RadioId
            // 
            this.uc_RadioId.DecimalPlaces = 0;
            this.uc_RadioId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RadioId.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId.Location = new System.Drawing.Point(3, 39);
            this.uc_RadioId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RadioId.Name = "uc_RadioId";
            this.uc_RadioId.Size = new System.Drawing.Size(360, 30);
            this.uc_RadioId.TabIndex = 32;
            this.uc_RadioId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId.ValueMax = new decimal(new int[] {
            16776415,
            0,
            0,
            0});
            this.uc_RadioId.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RadioId.ValueReadOnly = false;
            this.uc_RadioId.ValueText = "";
            this.uc_RadioId.ValueTextLangToken = null;
            this.uc_RadioId.ValueTitle = "设备ID";
            this.uc_RadioId.ValueTitleLangToken = null;
            // 
            // uc_PwdSet
            // 
            this.uc_PwdSet.Checked = false;
            this.uc_PwdSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_PwdSet.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.uc_PwdSet.Location = new System.Drawing.Point(3, 77);
            this.uc_PwdSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PwdSet.Name = "uc_PwdSet";
            this.uc_PwdSet.SelectionStart = 0;
            this.uc_PwdSet.Size = new System.Drawing.Size(400, 49);
            this.uc_PwdSet.TabIndex = 36;
            this.uc_PwdSet.Value = "";
            this.uc_PwdSet.ValueCheckLangToken = null;
            this.uc_PwdSet.ValueHelpeText = "";
            this.uc_PwdSet.ValueMaxLen = 8;
            this.uc_PwdSet.ValueReadOnly = false;
            this.uc_PwdSet.ValueTextLangToken = null;
            this.uc_PwdSet.ValueTitle = "读写密码";
            this.uc_PwdSet.ValueTitleLangToken = null;
            // 
            // uc_Vibrate
            // 
            this.uc_Vibrate.CheckBoxText = "开启";
            this.uc_Vibrate.Location = new System.Drawing.Point(3, 133);
            this.uc_Vibrate.Name = "uc_Vibrate";
            this.uc_Vibrate.Size = new System.Drawing.Size(356, 22);
            this.uc_Vibrate.TabIndex = 31;
            this.uc_Vibrate.ValueCheckboxLangToken = null;
            this.uc_Vibrate.ValueEnabled = true;
            this.uc_Vibrate.ValueHelpeText = "-";
            this.uc_Vibrate.ValueOn = false;
            this.uc_Vibrate.ValueTextLangToken = null;
            this.uc_Vibrate.ValueTitle = "振动开关";
            this.uc_Vibrate.ValueTitleLangToken = null;
            this.uc_Vibrate.Visible = false;
            // 
            // uc_VoiceRecord
            // 
            this.uc_VoiceRecord.CheckBoxText = "开启";
            this.uc_VoiceRecord.Location = new System.Drawing.Point(3, 161);
            this.uc_VoiceRecord.Name = "uc_VoiceRecord";
            this.uc_VoiceRecord.Size = new System.Drawing.Size(356, 25);
            this.uc_VoiceRecord.TabIndex = 32;
            this.uc_VoiceRecord.ValueCheckboxLangToken = null;
            this.uc_VoiceRecord.ValueEnabled = true;
            this.uc_VoiceRecord.ValueHelpeText = "-";
            this.uc_VoiceRecord.ValueOn = false;
            this.uc_VoiceRecord.ValueTextLangToken = null;
            this.uc_VoiceRecord.ValueTitle = "录音开关";
            this.uc_VoiceRecord.ValueTitleLangToken = null;
            this.uc_VoiceRecord.Visible = false;
            // 
            // uc_ChannelAccessRole
            // 
            this.uc_ChannelAccessRole.CheckBoxText = "开启";
            this.uc_ChannelAccessRole.Location = new System.Drawing.Point(3, 192);
            this.uc_ChannelAccessRole.Name = "uc_ChannelAccessRole";
            this.uc_ChannelAccessRole.Size = new System.Drawing.Size(360, 26);
            this.uc_ChannelAccessRole.TabIndex = 33;
            this.uc_ChannelAccessRole.ValueCheckboxLangToken = null;
            this.uc_ChannelAccessRole.ValueEnabled = true;
            this.uc_ChannelAccessRole.ValueHelpeText = "-";
            this.uc_ChannelAccessRole.ValueOn = false;
            this.uc_ChannelAccessRole.ValueTextLangToken = null;
            this.uc_ChannelAccessRole.ValueTitle = "信道繁忙开关";
            this.uc_ChannelAccessRole.ValueTitleLangToken = null;
            this.uc_ChannelAccessRole.Visible = false;
            // 
            // uc_PowerSaveEnable
            // 
            this.uc_PowerSaveEnable.CheckBoxText = "启用";
            this.uc_PowerSaveEnable.Location = new System.Drawing.Point(3, 224);
            this.uc_PowerSaveEnable.Name = "uc_PowerSaveEnable";
            this.uc_PowerSaveEnable.Size = new System.Drawing.Size(360, 28);
            this.uc_PowerSaveEnable.TabIndex = 28;
            this.uc_PowerSaveEnable.ValueCheckboxLangToken = null;
            this.uc_PowerSaveEnable.ValueEnabled = true;
            this.uc_PowerSaveEnable.ValueHelpeText = "-";
            this.uc_PowerSaveEnable.ValueOn = false;
            this.uc_PowerSaveEnable.ValueTextLangToken = null;
            this.uc_PowerSaveEnable.ValueTitle = "省电模式开关";
            this.uc_PowerSaveEnable.ValueTitleLangToken = null;
            this.uc_PowerSaveEnable.CheckStateChanged += new System.EventHandler(this.uc_PowerSaveEnable_CheckStateChanged);
            // 
            // uc_PowerSaveLevel
            // 
            this.uc_PowerSaveLevel.AdditionalLength = 0;
            this.uc_PowerSaveLevel.CanEdit = false;
            this.uc_PowerSaveLevel.DisplayMember = "";
            this.uc_PowerSaveLevel.DropDownHeight = 106;
            this.uc_PowerSaveLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PowerSaveLevel.Location = new System.Drawing.Point(3, 259);
            this.uc_PowerSaveLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PowerSaveLevel.Name = "uc_PowerSaveLevel";
            this.uc_PowerSaveLevel.Size = new System.Drawing.Size(360, 31);
            this.uc_PowerSaveLevel.TabIndex = 27;
            this.uc_PowerSaveLevel.Value = null;
            this.uc_PowerSaveLevel.ValueEnable = true;
            this.uc_PowerSaveLevel.ValueMember = "";
            this.uc_PowerSaveLevel.ValueText = "";
            this.uc_PowerSaveLevel.ValueTextLangToken = null;
            this.uc_PowerSaveLevel.ValueTitle = "省电模式";
            this.uc_PowerSaveLevel.ValueTitleLangToken = null;
            // 
            // uc_VoiceEncrpySwitch
            // 
            this.uc_VoiceEncrpySwitch.CheckBoxText = "开启";
            this.uc_VoiceEncrpySwitch.Location = new System.Drawing.Point(3, 297);
            this.uc_VoiceEncrpySwitch.Name = "uc_VoiceEncrpySwitch";
            this.uc_VoiceEncrpySwitch.Size = new System.Drawing.Size(360, 26);
            this.uc_VoiceEncrpySwitch.TabIndex = 33;
            this.uc_VoiceEncrpySwitch.ValueCheckboxLangToken = null;
            this.uc_VoiceEncrpySwitch.ValueEnabled = true;
            this.uc_VoiceEncrpySwitch.ValueHelpeText = "-";
            this.uc_VoiceEncrpySwitch.ValueOn = true;
            this.uc_VoiceEncrpySwitch.ValueTextLangToken = null;
            this.uc_VoiceEncrpySwitch.ValueTitle = "高级加密-DMRA";
            this.uc_VoiceEncrpySwitch.ValueTitleLangToken = null;
            // 
            // uc_VoiceAnn
            // 
            this.uc_VoiceAnn.CheckBoxText = "使能";
            this.uc_VoiceAnn.Location = new System.Drawing.Point(3, 329);
            this.uc_VoiceAnn.Name = "uc_VoiceAnn";
            this.uc_VoiceAnn.Size = new System.Drawing.Size(360, 26);
            this.uc_VoiceAnn.TabIndex = 33;
            this.uc_VoiceAnn.ValueCheckboxLangToken = null;
            this.uc_VoiceAnn.ValueEnabled = true;
            this.uc_VoiceAnn.ValueHelpeText = "-";
            this.uc_VoiceAnn.ValueOn = false;
            this.uc_VoiceAnn.ValueTextLangToken = null;
            this.uc_VoiceAnn.ValueTitle = "语音播报";
            this.uc_VoiceAnn.ValueTitleLangToken = null;
            // 
            // uc_Langs
            // 
            this.uc_Langs.AdditionalLength = 0;
            this.uc_Langs.CanEdit = false;
            this.uc_Langs.DisplayMember = "";
            this.uc_Langs.DropDownHeight = 106;
            this.uc_Langs.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Langs.Location = new System.Drawing.Point(3, 362);
            this.uc_Langs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Langs.Name = "uc_Langs";
            this.uc_Langs.Size = new System.Drawing.Size(360, 35);
            this.uc_Langs.TabIndex = 42;
            this.uc_Langs.Value = null;
            this.uc_Langs.ValueEnable = true;
            this.uc_Langs.ValueMember = "";
            this.uc_Langs.ValueText = "";
            this.uc_Langs.ValueTextLangToken = null;
            this.uc_Langs.ValueTitle = "语言选择";
            this.uc_Langs.ValueTitleLangToken = null;
            // 
            // uc_VolumeLevelFollow
            // 
            this.uc_VolumeLevelFollow.CheckBoxText = "启用";
            this.uc_VolumeLevelFollow.Location = new System.Drawing.Point(3, 404);
            this.uc_VolumeLevelFollow.Name = "uc_VolumeLevelFollow";
            this.uc_VolumeLevelFollow.Size = new System.Drawing.Size(360, 28);
            this.uc_VolumeLevelFollow.TabIndex = 55;
            this.uc_VolumeLevelFollow.ValueCheckboxLangToken = null;
            this.uc_VolumeLevelFollow.ValueEnabled = true;
            this.uc_VolumeLevelFollow.ValueHelpeText = "-";
            this.uc_VolumeLevelFollow.ValueOn = false;
            this.uc_VolumeLevelFollow.ValueTextLangToken = null;
            this.uc_VolumeLevelFollow.ValueTitle = "提示音跟随当前音量";
            this.uc_VolumeLevelFollow.ValueTitleLangToken = null;
            this.uc_VolumeLevelFollow.Visible = false;
            this.uc_VolumeLevelFollow.CheckStateChanged += new System.EventHandler(this.uc_VolumeLevelFollow_CheckStateChanged);
            // 
            // uc_EarphoneVALevel
            // 
            this.uc_EarphoneVALevel.BackColor = System.Drawing.Color.White;
            this.uc_EarphoneVALevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EarphoneVALevel.Location = new System.Drawing.Point(3, 439);
            this.uc_EarphoneVALevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EarphoneVALevel.Name = "uc_EarphoneVALevel";
            this.uc_EarphoneVALevel.Size = new System.Drawing.Size(400, 40);
            this.uc_EarphoneVALevel.TabIndex = 51;
            this.uc_EarphoneVALevel.Value = 1;
            this.uc_EarphoneVALevel.ValueDisplayRate = 1F;
            this.uc_EarphoneVALevel.ValueEnable = true;
            this.uc_EarphoneVALevel.ValueMax = 7;
            this.uc_EarphoneVALevel.ValueMin = 1;
            this.uc_EarphoneVALevel.ValueStep = 1;
            this.uc_EarphoneVALevel.ValueText = "";
            this.uc_EarphoneVALevel.ValueTextLangToken = null;
            this.uc_EarphoneVALevel.ValueTitle = "耳机语音播报音量等级";
            this.uc_EarphoneVALevel.ValueTitleLangToken = null;
            this.uc_EarphoneVALevel.Visible = false;
            // 
            // uc_EarphoneToneLevel
            // 
            this.uc_EarphoneToneLevel.BackColor = System.Drawing.Color.White;
            this.uc_EarphoneToneLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EarphoneToneLevel.Location = new System.Drawing.Point(3, 487);
            this.uc_EarphoneToneLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EarphoneToneLevel.Name = "uc_EarphoneToneLevel";
            this.uc_EarphoneToneLevel.Size = new System.Drawing.Size(400, 40);
            this.uc_EarphoneToneLevel.TabIndex = 52;
            this.uc_EarphoneToneLevel.Value = 1;
            this.uc_EarphoneToneLevel.ValueDisplayRate = 1F;
            this.uc_EarphoneToneLevel.ValueEnable = true;
            this.uc_EarphoneToneLevel.ValueMax = 7;
            this.uc_EarphoneToneLevel.ValueMin = 1;
            this.uc_EarphoneToneLevel.ValueStep = 1;
            this.uc_EarphoneToneLevel.ValueText = "";
            this.uc_EarphoneToneLevel.ValueTextLangToken = null;
            this.uc_EarphoneToneLevel.ValueTitle = "耳机提示音音量等级";
            this.uc_EarphoneToneLevel.ValueTitleLangToken = null;
            this.uc_EarphoneToneLevel.Visible = false;
            // 
            // uc_VALevel
            // 
            this.uc_VALevel.BackColor = System.Drawing.Color.White;
            this.uc_VALevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VALevel.Location = new System.Drawing.Point(3, 535);
            this.uc_VALevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VALevel.Name = "uc_VALevel";
            this.uc_VALevel.Size = new System.Drawing.Size(400, 40);
            this.uc_VALevel.TabIndex = 53;
            this.uc_VALevel.Value = 1;
            this.uc_VALevel.ValueDisplayRate = 1F;
            this.uc_VALevel.ValueEnable = true;
            this.uc_VALevel.ValueMax = 7;
            this.uc_VALevel.ValueMin = 1;
            this.uc_VALevel.ValueStep = 1;
            this.uc_VALevel.ValueText = "";
            this.uc_VALevel.ValueTextLangToken = null;
            this.uc_VALevel.ValueTitle = "语音播报音量等级";
            this.uc_VALevel.ValueTitleLangToken = null;
            this.uc_VALevel.Visible = false;
            // 
            // uc_ToneLevel
            // 
            this.uc_ToneLevel.BackColor = System.Drawing.Color.White;
            this.uc_ToneLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ToneLevel.Location = new System.Drawing.Point(3, 583);
            this.uc_ToneLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ToneLevel.Name = "uc_ToneLevel";
            this.uc_ToneLevel.Size = new System.Drawing.Size(400, 40);
            this.uc_ToneLevel.TabIndex = 54;
            this.uc_ToneLevel.Value = 1;
            this.uc_ToneLevel.ValueDisplayRate = 1F;
            this.uc_ToneLevel.ValueEnable = true;
            this.uc_ToneLevel.ValueMax = 7;
            this.uc_ToneLevel.ValueMin = 1;
            this.uc_ToneLevel.ValueStep = 1;
            this.uc_ToneLevel.ValueText = "";
            this.uc_ToneLevel.ValueTextLangToken = null;
            this.uc_ToneLevel.ValueTitle = "提示音音量等级";
            this.uc_ToneLevel.ValueTitleLangToken = null;
            this.uc_ToneLevel.Visible = false;
            // 
            // uc_MicOptimize
            // 
            this.uc_MicOptimize.CheckBoxText = "启用";
            this.uc_MicOptimize.Location = new System.Drawing.Point(3, 630);
            this.uc_MicOptimize.Name = "uc_MicOptimize";
            this.uc_MicOptimize.Size = new System.Drawing.Size(360, 28);
            this.uc_MicOptimize.TabIndex = 49;
            this.uc_MicOptimize.ValueCheckboxLangToken = null;
            this.uc_MicOptimize.ValueEnabled = true;
            this.uc_MicOptimize.ValueHelpeText = "-";
            this.uc_MicOptimize.ValueOn = false;
            this.uc_MicOptimize.ValueTextLangToken = null;
            this.uc_MicOptimize.ValueTitle = "麦克风音质优化";
            this.uc_MicOptimize.ValueTitleLangToken = null;
            this.uc_MicOptimize.Visible = false;
            // 
            // uc_SpeakerOptimize
            // 
            this.uc_SpeakerOptimize.CheckBoxText = "启用";
            this.uc_SpeakerOptimize.Location = new System.Drawing.Point(3, 664);
            this.uc_SpeakerOptimize.Name = "uc_SpeakerOptimize";
            this.uc_SpeakerOptimize.Size = new System.Drawing.Size(360, 28);
            this.uc_SpeakerOptimize.TabIndex = 50;
            this.uc_SpeakerOptimize.ValueCheckboxLangToken = null;
            this.uc_SpeakerOptimize.ValueEnabled = true;
            this.uc_SpeakerOptimize.ValueHelpeText = "-";
            this.uc_SpeakerOptimize.ValueOn = false;
            this.uc_SpeakerOptimize.ValueTextLangToken = null;
            this.uc_SpeakerOptimize.ValueTitle = "喇叭音质优化";
            this.uc_SpeakerOptimize.ValueTitleLangToken = null;
            this.uc_SpeakerOptimize.Visible = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Controls.Add(this.uc_Tot);
            this.flowLayoutPanel3.Controls.Add(this.uc_VoxFlag);
            this.flowLayoutPanel3.Controls.Add(this.uc_VoxUnderDetectTime);
            this.flowLayoutPanel3.Controls.Add(this.uc_VoxLv);
            this.flowLayoutPanel3.Controls.Add(this.uc_EmergenceChannel);
            this.flowLayoutPanel3.Controls.Add(this.uc_Sq);
            this.flowLayoutPanel3.Controls.Add(this.uc_ChannelHoldTime);
            this.flowLayoutPanel3.Controls.Add(this.uc_CampanderEnable);
            this.flowLayoutPanel3.Controls.Add(this.uc_DeNoise);
            this.flowLayoutPanel3.Controls.Add(this.uc_NEqSwitch);
            this.flowLayoutPanel3.Controls.Add(this.uc_TailTone);
            this.flowLayoutPanel3.Controls.Add(this.uc_LoneWorkSwitch);
            this.flowLayoutPanel3.Controls.Add(this.uc_LoneWorkResponseTime);
            this.flowLayoutPanel3.Controls.Add(this.uc_LoneWorkRemindTime);
            this.flowLayoutPanel3.Controls.Add(this.uc_WhistleAlarm);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(415, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(451, 1003);
            this.flowLayoutPanel3.TabIndex = 1;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // uc_Tot
            // 
            this.uc_Tot.BackColor = System.Drawing.Color.White;
            this.uc_Tot.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Tot.Location = new System.Drawing.Point(3, 4);
            this.uc_Tot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Tot.Name = "uc_Tot";
            this.uc_Tot.Size = new System.Drawing.Size(400, 40);
            this.uc_Tot.TabIndex = 33;
            this.uc_Tot.Value = 0;
            this.uc_Tot.ValueDisplayRate = 30F;
            this.uc_Tot.ValueEnable = true;
            this.uc_Tot.ValueMax = 6;
            this.uc_Tot.ValueMin = 0;
            this.uc_Tot.ValueStep = 1;
            this.uc_Tot.ValueText = "TOT";
            this.uc_Tot.ValueTextLangToken = null;
            this.uc_Tot.ValueTitle = "超时禁发";
            this.uc_Tot.ValueTitleLangToken = null;
            // 
            // uc_VoxFlag
            // 
            this.uc_VoxFlag.CheckBoxText = "启用";
            this.uc_VoxFlag.Location = new System.Drawing.Point(3, 51);
            this.uc_VoxFlag.Name = "uc_VoxFlag";
            this.uc_VoxFlag.Size = new System.Drawing.Size(343, 28);
            this.uc_VoxFlag.TabIndex = 26;
            this.uc_VoxFlag.ValueCheckboxLangToken = null;
            this.uc_VoxFlag.ValueEnabled = true;
            this.uc_VoxFlag.ValueHelpeText = "-";
            this.uc_VoxFlag.ValueOn = false;
            this.uc_VoxFlag.ValueTextLangToken = null;
            this.uc_VoxFlag.ValueTitle = "声控使能";
            this.uc_VoxFlag.ValueTitleLangToken = null;
            this.uc_VoxFlag.CheckStateChanged += new System.EventHandler(this.uc_VoxFlag_CheckStateChanged);
            // 
            // uc_VoxUnderDetectTime
            // 
            this.uc_VoxUnderDetectTime.BackColor = System.Drawing.Color.White;
            this.uc_VoxUnderDetectTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VoxUnderDetectTime.Location = new System.Drawing.Point(3, 86);
            this.uc_VoxUnderDetectTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VoxUnderDetectTime.Name = "uc_VoxUnderDetectTime";
            this.uc_VoxUnderDetectTime.Size = new System.Drawing.Size(400, 40);
            this.uc_VoxUnderDetectTime.TabIndex = 27;
            this.uc_VoxUnderDetectTime.Value = 0;
            this.uc_VoxUnderDetectTime.ValueDisplayRate = 0.5F;
            this.uc_VoxUnderDetectTime.ValueEnable = true;
            this.uc_VoxUnderDetectTime.ValueMax = 10;
            this.uc_VoxUnderDetectTime.ValueMin = 0;
            this.uc_VoxUnderDetectTime.ValueStep = 1;
            this.uc_VoxUnderDetectTime.ValueText = "The Sq Level,Value Range[0-9]";
            this.uc_VoxUnderDetectTime.ValueTextLangToken = null;
            this.uc_VoxUnderDetectTime.ValueTitle = "延迟检测(毫秒)";
            this.uc_VoxUnderDetectTime.ValueTitleLangToken = null;
            // 
            // uc_VoxLv
            // 
            this.uc_VoxLv.BackColor = System.Drawing.Color.White;
            this.uc_VoxLv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VoxLv.Location = new System.Drawing.Point(3, 134);
            this.uc_VoxLv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VoxLv.Name = "uc_VoxLv";
            this.uc_VoxLv.Size = new System.Drawing.Size(400, 40);
            this.uc_VoxLv.TabIndex = 29;
            this.uc_VoxLv.Value = 1;
            this.uc_VoxLv.ValueDisplayRate = 1F;
            this.uc_VoxLv.ValueEnable = true;
            this.uc_VoxLv.ValueMax = 3;
            this.uc_VoxLv.ValueMin = 1;
            this.uc_VoxLv.ValueStep = 1;
            this.uc_VoxLv.ValueText = "The Vox Level ,Value Range[1,9]";
            this.uc_VoxLv.ValueTextLangToken = null;
            this.uc_VoxLv.ValueTitle = "灵敏度";
            this.uc_VoxLv.ValueTitleLangToken = null;
            // 
            // uc_EmergenceChannel
            // 
            this.uc_EmergenceChannel.DecimalPlaces = 0;
            this.uc_EmergenceChannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EmergenceChannel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_EmergenceChannel.Location = new System.Drawing.Point(3, 182);
            this.uc_EmergenceChannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EmergenceChannel.Name = "uc_EmergenceChannel";
            this.uc_EmergenceChannel.Size = new System.Drawing.Size(360, 30);
            this.uc_EmergenceChannel.TabIndex = 22;
            this.uc_EmergenceChannel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_EmergenceChannel.ValueMax = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.uc_EmergenceChannel.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_EmergenceChannel.ValueReadOnly = false;
            this.uc_EmergenceChannel.ValueText = "";
            this.uc_EmergenceChannel.ValueTextLangToken = null;
            this.uc_EmergenceChannel.ValueTitle = "紧急呼叫信道";
            this.uc_EmergenceChannel.ValueTitleLangToken = null;
            this.uc_EmergenceChannel.Visible = false;
            // 
            // uc_Sq
            // 
            this.uc_Sq.AdditionalLength = 0;
            this.uc_Sq.CanEdit = false;
            this.uc_Sq.DisplayMember = "";
            this.uc_Sq.DropDownHeight = 106;
            this.uc_Sq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Sq.Location = new System.Drawing.Point(3, 220);
            this.uc_Sq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Sq.Name = "uc_Sq";
            this.uc_Sq.Size = new System.Drawing.Size(360, 33);
            this.uc_Sq.TabIndex = 38;
            this.uc_Sq.Value = null;
            this.uc_Sq.ValueEnable = true;
            this.uc_Sq.ValueMember = "";
            this.uc_Sq.ValueText = "";
            this.uc_Sq.ValueTextLangToken = null;
            this.uc_Sq.ValueTitle = "静噪等级";
            this.uc_Sq.ValueTitleLangToken = null;
            // 
            // uc_ChannelHoldTime
            // 
            this.uc_ChannelHoldTime.DecimalPlaces = 0;
            this.uc_ChannelHoldTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ChannelHoldTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_ChannelHoldTime.Location = new System.Drawing.Point(3, 261);
            this.uc_ChannelHoldTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ChannelHoldTime.Name = "uc_ChannelHoldTime";
            this.uc_ChannelHoldTime.Size = new System.Drawing.Size(360, 30);
            this.uc_ChannelHoldTime.TabIndex = 31;
            this.uc_ChannelHoldTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_ChannelHoldTime.ValueMax = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.uc_ChannelHoldTime.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_ChannelHoldTime.ValueReadOnly = false;
            this.uc_ChannelHoldTime.ValueText = "";
            this.uc_ChannelHoldTime.ValueTextLangToken = null;
            this.uc_ChannelHoldTime.ValueTitle = "信道保持时长";
            this.uc_ChannelHoldTime.ValueTitleLangToken = null;
            this.uc_ChannelHoldTime.Visible = false;
            // 
            // uc_CampanderEnable
            // 
            this.uc_CampanderEnable.CheckBoxText = "开启";
            this.uc_CampanderEnable.Location = new System.Drawing.Point(3, 298);
            this.uc_CampanderEnable.Name = "uc_CampanderEnable";
            this.uc_CampanderEnable.Size = new System.Drawing.Size(360, 26);
            this.uc_CampanderEnable.TabIndex = 49;
            this.uc_CampanderEnable.ValueCheckboxLangToken = null;
            this.uc_CampanderEnable.ValueEnabled = true;
            this.uc_CampanderEnable.ValueHelpeText = "-";
            this.uc_CampanderEnable.ValueOn = true;
            this.uc_CampanderEnable.ValueTextLangToken = null;
            this.uc_CampanderEnable.ValueTitle = "压扩使能";
            this.uc_CampanderEnable.ValueTitleLangToken = null;
            // 
            // uc_DeNoise
            // 
            this.uc_DeNoise.CheckBoxText = "开启";
            this.uc_DeNoise.Location = new System.Drawing.Point(3, 330);
            this.uc_DeNoise.Name = "uc_DeNoise";
            this.uc_DeNoise.Size = new System.Drawing.Size(360, 26);
            this.uc_DeNoise.TabIndex = 50;
            this.uc_DeNoise.ValueCheckboxLangToken = null;
            this.uc_DeNoise.ValueEnabled = true;
            this.uc_DeNoise.ValueHelpeText = "-";
            this.uc_DeNoise.ValueOn = true;
            this.uc_DeNoise.ValueTextLangToken = null;
            this.uc_DeNoise.ValueTitle = "降噪使能";
            this.uc_DeNoise.ValueTitleLangToken = null;
            // 
            // uc_NEqSwitch
            // 
            this.uc_NEqSwitch.CheckBoxText = "开启";
            this.uc_NEqSwitch.Location = new System.Drawing.Point(3, 362);
            this.uc_NEqSwitch.Name = "uc_NEqSwitch";
            this.uc_NEqSwitch.Size = new System.Drawing.Size(360, 26);
            this.uc_NEqSwitch.TabIndex = 51;
            this.uc_NEqSwitch.ValueCheckboxLangToken = null;
            this.uc_NEqSwitch.ValueEnabled = true;
            this.uc_NEqSwitch.ValueHelpeText = "-";
            this.uc_NEqSwitch.ValueOn = true;
            this.uc_NEqSwitch.ValueTextLangToken = null;
            this.uc_NEqSwitch.ValueTitle = "均衡器使能";
            this.uc_NEqSwitch.ValueTitleLangToken = null;
            // 
            // uc_TailTone
            // 
            this.uc_TailTone.AdditionalLength = 0;
            this.uc_TailTone.CanEdit = false;
            this.uc_TailTone.DisplayMember = "";
            this.uc_TailTone.DropDownHeight = 106;
            this.uc_TailTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TailTone.Location = new System.Drawing.Point(3, 395);
            this.uc_TailTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TailTone.Name = "uc_TailTone";
            this.uc_TailTone.Size = new System.Drawing.Size(360, 33);
            this.uc_TailTone.TabIndex = 48;
            this.uc_TailTone.Value = null;
            this.uc_TailTone.ValueEnable = true;
            this.uc_TailTone.ValueMember = "";
            this.uc_TailTone.ValueText = "";
            this.uc_TailTone.ValueTextLangToken = null;
            this.uc_TailTone.ValueTitle = "尾音消除";
            this.uc_TailTone.ValueTitleLangToken = null;
            this.uc_TailTone.Visible = false;
            // 
            // uc_LoneWorkSwitch
            // 
            this.uc_LoneWorkSwitch.CheckBoxText = "开启";
            this.uc_LoneWorkSwitch.Location = new System.Drawing.Point(3, 435);
            this.uc_LoneWorkSwitch.Name = "uc_LoneWorkSwitch";
            this.uc_LoneWorkSwitch.Size = new System.Drawing.Size(360, 26);
            this.uc_LoneWorkSwitch.TabIndex = 54;
            this.uc_LoneWorkSwitch.ValueCheckboxLangToken = null;
            this.uc_LoneWorkSwitch.ValueEnabled = true;
            this.uc_LoneWorkSwitch.ValueHelpeText = "-";
            this.uc_LoneWorkSwitch.ValueOn = true;
            this.uc_LoneWorkSwitch.ValueTextLangToken = null;
            this.uc_LoneWorkSwitch.ValueTitle = "单独工作使能";
            this.uc_LoneWorkSwitch.ValueTitleLangToken = null;
            this.uc_LoneWorkSwitch.Visible = false;
            this.uc_LoneWorkSwitch.CheckStateChanged += new System.EventHandler(this.uc_LoneWorkSwitch_CheckStateChanged);
            // 
            // uc_LoneWorkResponseTime
            // 
            this.uc_LoneWorkResponseTime.DecimalPlaces = 0;
            this.uc_LoneWorkResponseTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_LoneWorkResponseTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_LoneWorkResponseTime.Location = new System.Drawing.Point(3, 468);
            this.uc_LoneWorkResponseTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_LoneWorkResponseTime.Name = "uc_LoneWorkResponseTime";
            this.uc_LoneWorkResponseTime.Size = new System.Drawing.Size(360, 40);
            this.uc_LoneWorkResponseTime.TabIndex = 52;
            this.uc_LoneWorkResponseTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_LoneWorkResponseTime.ValueMax = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.uc_LoneWorkResponseTime.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_LoneWorkResponseTime.ValueReadOnly = false;
            this.uc_LoneWorkResponseTime.ValueText = "";
            this.uc_LoneWorkResponseTime.ValueTextLangToken = null;
            this.uc_LoneWorkResponseTime.ValueTitle = "单独工作响应时间";
            this.uc_LoneWorkResponseTime.ValueTitleLangToken = null;
            this.uc_LoneWorkResponseTime.Visible = false;
            // 
            // uc_LoneWorkRemindTime
            // 
            this.uc_LoneWorkRemindTime.DecimalPlaces = 0;
            this.uc_LoneWorkRemindTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_LoneWorkRemindTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_LoneWorkRemindTime.Location = new System.Drawing.Point(3, 516);
            this.uc_LoneWorkRemindTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_LoneWorkRemindTime.Name = "uc_LoneWorkRemindTime";
            this.uc_LoneWorkRemindTime.Size = new System.Drawing.Size(360, 40);
            this.uc_LoneWorkRemindTime.TabIndex = 53;
            this.uc_LoneWorkRemindTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_LoneWorkRemindTime.ValueMax = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.uc_LoneWorkRemindTime.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_LoneWorkRemindTime.ValueReadOnly = false;
            this.uc_LoneWorkRemindTime.ValueText = "";
            this.uc_LoneWorkRemindTime.ValueTextLangToken = null;
            this.uc_LoneWorkRemindTime.ValueTitle = "单独工作预报警时间";
            this.uc_LoneWorkRemindTime.ValueTitleLangToken = null;
            this.uc_LoneWorkRemindTime.Visible = false;
            // 
            // uc_WhistleAlarm
            // 
            this.uc_WhistleAlarm.AdditionalLength = 0;
            this.uc_WhistleAlarm.CanEdit = false;
            this.uc_WhistleAlarm.DisplayMember = "";
            this.uc_WhistleAlarm.DropDownHeight = 106;
            this.uc_WhistleAlarm.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_WhistleAlarm.Location = new System.Drawing.Point(3, 564);
            this.uc_WhistleAlarm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_WhistleAlarm.Name = "uc_WhistleAlarm";
            this.uc_WhistleAlarm.Size = new System.Drawing.Size(360, 33);
            this.uc_WhistleAlarm.TabIndex = 55;
            this.uc_WhistleAlarm.Value = null;
            this.uc_WhistleAlarm.ValueEnable = true;
            this.uc_WhistleAlarm.ValueMember = "";
            this.uc_WhistleAlarm.ValueText = "";
            this.uc_WhistleAlarm.ValueTextLangToken = null;
            this.uc_WhistleAlarm.ValueTitle = "鸣笛报警";
            this.uc_WhistleAlarm.ValueTitleLangToken = null;
            this.uc_WhistleAlarm.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(10, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(16, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(883, 1049);
            this.tabControl1.TabIndex = 0;
            // 
            // FrmBaseConfigs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmBaseConfigs";
            this.Size = new System.Drawing.Size(903, 1069);
            this.Load += new System.EventHandler(this.FrmBaseConfigs_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmBaseConfigs_Paint);
            this.tabPage3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Ucs.ucTextPresentation txt_RadioName;
        private Ucs.ucNumberPresentation uc_RadioId;
        private Ucs.ucPasswordSet uc_PwdSet;
        private Ucs.ucCheck uc_Vibrate;
        private Ucs.ucCheck uc_VoiceRecord;
        private Ucs.ucCheck uc_ChannelAccessRole;
        private Ucs.ucCheck uc_PowerSaveEnable;
        private Ucs.ucComboBoxPresentation uc_PowerSaveLevel;
        private Ucs.ucCheck uc_VoiceEncrpySwitch;
        private Ucs.ucCheck uc_VoiceAnn;
        private Ucs.ucComboBoxPresentation uc_Langs;
        private Ucs.ucCheck uc_VolumeLevelFollow;
        private Ucs.ucTrackBarPresentation uc_EarphoneVALevel;
        private Ucs.ucTrackBarPresentation uc_EarphoneToneLevel;
        private Ucs.ucTrackBarPresentation uc_VALevel;
        private Ucs.ucTrackBarPresentation uc_ToneLevel;
        private Ucs.ucCheck uc_MicOptimize;
        private Ucs.ucCheck uc_SpeakerOptimize;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Ucs.ucTrackBarPresentation uc_Tot;
        private Ucs.ucCheck uc_VoxFlag;
        private Ucs.ucTrackBarPresentation uc_VoxUnderDetectTime;
        private Ucs.ucTrackBarPresentation uc_VoxLv;
        private Ucs.ucNumberPresentation uc_EmergenceChannel;
        private Ucs.ucComboBoxPresentation uc_Sq;
        private Ucs.ucNumberPresentation uc_ChannelHoldTime;
        private Ucs.ucCheck uc_CampanderEnable;
        private Ucs.ucCheck uc_DeNoise;
        private Ucs.ucCheck uc_NEqSwitch;
        private Ucs.ucComboBoxPresentation uc_TailTone;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Ucs.ucComboBoxPresentation uc_Brightness;
        private Ucs.ucComboBoxPresentation uc_BackLightTime;
        private Ucs.ucCheck uc_StandbyLedSwitch;
        private Ucs.ucCheck uc_DebugModeEnable;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Ucs.ucCheck uc_KeyTone;
        private Ucs.ucTone ucTone;
        private Ucs.ucComboBoxPresentation uc_RemoteTone;
        private Ucs.ucCheck uc_KeyLock;
        private Ucs.ucNumberPresentation uc_KeyLockTime;
        private Ucs.uc_KeyLock uc_KeyLockTypes;
        private Ucs.ucCheck uc_LoneWorkSwitch;
        private Ucs.ucNumberPresentation uc_LoneWorkResponseTime;
        private Ucs.ucNumberPresentation uc_LoneWorkRemindTime;
        private Ucs.ucComboBoxPresentation uc_WhistleAlarm;
        private Ucs.ucTrackBarPresentation uc_DigMicGain;
        private Ucs.ucTrackBarPresentation uc_DigMicEarGain;
        private Ucs.ucTrackBarPresentation uc_AnaMicGain;
        private Ucs.ucTrackBarPresentation uc_AnaMicEarGain;
        private Ucs.ucTrackBarPresentation uc_DigSpkGain;
        private Ucs.ucTrackBarPresentation uc_DigSpkEarGain;
        private Ucs.ucTrackBarPresentation uc_AnaSpkGain;
        private Ucs.ucTrackBarPresentation uc_AnaSpkEarGain;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
    }
}
