namespace Ralmevik.Cps.Ucs
{
    partial class UcChannelDi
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
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_ChannelType = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.gb_Freq = new System.Windows.Forms.GroupBox();
            this.uc_Tx = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_Rx = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_ScanList = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_ScanEnable = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_Power = new Ralmevik.Cps.Ucs.ucCheck();
            this.ucRoaming = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_Polite = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_PrivateConfirm = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_EmergencySys = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_PttStrategy = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_DefCall = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_Slot = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_DirectTDMA = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_RcvGroupIndex = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_CC = new Ralmevik.Cps.Ucs.ucTrackBarPresentation();
            this.uc_AESMode = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_AESAuthenticateEnable = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_AutoRoaming = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_MicConfirmed = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_GPSReport = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_EnhanceEncrypt = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_GPSRevertChannel = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_EncrptyType = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_EncGrp = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_MsgEncrypt = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_MultiKeyDecryption = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_RandomEncryption = new Ralmevik.Cps.Ucs.ucCheck();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_Cnt = new System.Windows.Forms.Label();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_Prev = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.txt_Name = new Ralmevik.Cps.Ucs.ucTextPresentation();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btn_Close = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gb_Freq.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(758, 460);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "参数配置";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.tabPage1_Scroll);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.uc_ChannelType);
            this.flowLayoutPanel1.Controls.Add(this.gb_Freq);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanList);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanEnable);
            this.flowLayoutPanel1.Controls.Add(this.uc_Power);
            this.flowLayoutPanel1.Controls.Add(this.ucRoaming);
            this.flowLayoutPanel1.Controls.Add(this.uc_Polite);
            this.flowLayoutPanel1.Controls.Add(this.uc_PrivateConfirm);
            this.flowLayoutPanel1.Controls.Add(this.uc_EmergencySys);
            this.flowLayoutPanel1.Controls.Add(this.uc_PttStrategy);
            this.flowLayoutPanel1.Controls.Add(this.uc_DefCall);
            this.flowLayoutPanel1.Controls.Add(this.uc_Slot);
            this.flowLayoutPanel1.Controls.Add(this.uc_DirectTDMA);
            this.flowLayoutPanel1.Controls.Add(this.uc_RcvGroupIndex);
            this.flowLayoutPanel1.Controls.Add(this.uc_CC);
            this.flowLayoutPanel1.Controls.Add(this.uc_AESMode);
            this.flowLayoutPanel1.Controls.Add(this.uc_AESAuthenticateEnable);
            this.flowLayoutPanel1.Controls.Add(this.uc_AutoRoaming);
            this.flowLayoutPanel1.Controls.Add(this.uc_MicConfirmed);
            this.flowLayoutPanel1.Controls.Add(this.uc_GPSReport);
            this.flowLayoutPanel1.Controls.Add(this.uc_EnhanceEncrypt);
            this.flowLayoutPanel1.Controls.Add(this.uc_GPSRevertChannel);
            this.flowLayoutPanel1.Controls.Add(this.uc_EncrptyType);
            this.flowLayoutPanel1.Controls.Add(this.uc_EncGrp);
            this.flowLayoutPanel1.Controls.Add(this.uc_MsgEncrypt);
            this.flowLayoutPanel1.Controls.Add(this.uc_MultiKeyDecryption);
            this.flowLayoutPanel1.Controls.Add(this.uc_RandomEncryption);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(708, 851);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // uc_ChannelType
            // 
            this.uc_ChannelType.CanEdit = false;
            this.uc_ChannelType.DisplayMember = "";
            this.uc_ChannelType.DropDownHeight = 106;
            this.uc_ChannelType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ChannelType.Location = new System.Drawing.Point(3, 4);
            this.uc_ChannelType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ChannelType.Name = "uc_ChannelType";
            this.uc_ChannelType.Size = new System.Drawing.Size(336, 30);
            this.uc_ChannelType.TabIndex = 56;
            this.uc_ChannelType.Value = null;
            this.uc_ChannelType.ValueEnable = true;
            this.uc_ChannelType.ValueMember = "";
            this.uc_ChannelType.ValueText = "请选择当前信道的接收组";
            this.uc_ChannelType.ValueTextLangToken = null;
            this.uc_ChannelType.ValueTitle = "信道类型";
            this.uc_ChannelType.ValueTitleLangToken = "DiChannel.RcvGroup";
            this.uc_ChannelType.SelectIndexChanged += new System.EventHandler(this.ucChannelType_SelectIndexChanged);
            // 
            // gb_Freq
            // 
            this.gb_Freq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Freq.Controls.Add(this.uc_Tx);
            this.gb_Freq.Controls.Add(this.uc_Rx);
            this.gb_Freq.Location = new System.Drawing.Point(3, 41);
            this.gb_Freq.Name = "gb_Freq";
            this.gb_Freq.Size = new System.Drawing.Size(702, 55);
            this.gb_Freq.TabIndex = 5;
            this.gb_Freq.TabStop = false;
            this.gb_Freq.Text = "频率设置";
            // 
            // uc_Tx
            // 
            this.uc_Tx.DecimalPlaces = 6;
            this.uc_Tx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Tx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_Tx.Location = new System.Drawing.Point(0, 17);
            this.uc_Tx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Tx.Name = "uc_Tx";
            this.uc_Tx.Size = new System.Drawing.Size(348, 30);
            this.uc_Tx.TabIndex = 4;
            this.uc_Tx.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Tx.ValueMax = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.uc_Tx.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Tx.ValueReadOnly = false;
            this.uc_Tx.ValueText = "";
            this.uc_Tx.ValueTextLangToken = null;
            this.uc_Tx.ValueTitle = "发送频率";
            this.uc_Tx.ValueTitleLangToken = "DiChannel.TxFreq";
            this.uc_Tx.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // uc_Rx
            // 
            this.uc_Rx.DecimalPlaces = 6;
            this.uc_Rx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Rx.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_Rx.Location = new System.Drawing.Point(354, 17);
            this.uc_Rx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Rx.Name = "uc_Rx";
            this.uc_Rx.Size = new System.Drawing.Size(348, 30);
            this.uc_Rx.TabIndex = 4;
            this.uc_Rx.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Rx.ValueMax = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.uc_Rx.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_Rx.ValueReadOnly = false;
            this.uc_Rx.ValueText = "";
            this.uc_Rx.ValueTextLangToken = null;
            this.uc_Rx.ValueTitle = "接收频率";
            this.uc_Rx.ValueTitleLangToken = "DiChannel.RxFreq";
            this.uc_Rx.ValueChanged += new System.EventHandler(this.uc_Rx_ValueChanged);
            // 
            // uc_ScanList
            // 
            this.uc_ScanList.CanEdit = false;
            this.uc_ScanList.DisplayMember = "";
            this.uc_ScanList.DropDownHeight = 106;
            this.uc_ScanList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ScanList.Location = new System.Drawing.Point(3, 103);
            this.uc_ScanList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ScanList.Name = "uc_ScanList";
            this.uc_ScanList.Size = new System.Drawing.Size(348, 30);
            this.uc_ScanList.TabIndex = 13;
            this.uc_ScanList.Value = null;
            this.uc_ScanList.ValueEnable = true;
            this.uc_ScanList.ValueMember = "";
            this.uc_ScanList.ValueText = "";
            this.uc_ScanList.ValueTextLangToken = null;
            this.uc_ScanList.ValueTitle = "扫描列表";
            this.uc_ScanList.ValueTitleLangToken = "DiChannel.ScanList";
            // 
            // uc_ScanEnable
            // 
            this.uc_ScanEnable.CheckBoxText = "启用扫描";
            this.uc_ScanEnable.Location = new System.Drawing.Point(357, 102);
            this.uc_ScanEnable.Name = "uc_ScanEnable";
            this.uc_ScanEnable.Size = new System.Drawing.Size(348, 31);
            this.uc_ScanEnable.TabIndex = 10;
            this.uc_ScanEnable.ValueCheckboxLangToken = null;
            this.uc_ScanEnable.ValueEnabled = true;
            this.uc_ScanEnable.ValueHelpeText = "";
            this.uc_ScanEnable.ValueOn = false;
            this.uc_ScanEnable.ValueTextLangToken = null;
            this.uc_ScanEnable.ValueTitle = "扫描使能";
            this.uc_ScanEnable.ValueTitleLangToken = "DiChannel.ScanEnable";
            // 
            // uc_Power
            // 
            this.uc_Power.CheckBoxText = "高功率";
            this.uc_Power.Location = new System.Drawing.Point(3, 140);
            this.uc_Power.Name = "uc_Power";
            this.uc_Power.Size = new System.Drawing.Size(348, 30);
            this.uc_Power.TabIndex = 10;
            this.uc_Power.ValueCheckboxLangToken = null;
            this.uc_Power.ValueEnabled = true;
            this.uc_Power.ValueHelpeText = "";
            this.uc_Power.ValueOn = false;
            this.uc_Power.ValueTextLangToken = null;
            this.uc_Power.ValueTitle = "发射功率";
            this.uc_Power.ValueTitleLangToken = "DiChannel.TxPower";
            // 
            // ucRoaming
            // 
            this.ucRoaming.CanEdit = false;
            this.ucRoaming.DisplayMember = "";
            this.ucRoaming.DropDownHeight = 106;
            this.ucRoaming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucRoaming.Location = new System.Drawing.Point(357, 141);
            this.ucRoaming.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucRoaming.Name = "ucRoaming";
            this.ucRoaming.Size = new System.Drawing.Size(348, 30);
            this.ucRoaming.TabIndex = 22;
            this.ucRoaming.Value = null;
            this.ucRoaming.ValueEnable = true;
            this.ucRoaming.ValueMember = "";
            this.ucRoaming.ValueText = "";
            this.ucRoaming.ValueTextLangToken = null;
            this.ucRoaming.ValueTitle = "漫游列表";
            this.ucRoaming.ValueTitleLangToken = "DiChannel.Encryption";
            // 
            // uc_Polite
            // 
            this.uc_Polite.CheckBoxText = "启用";
            this.uc_Polite.Location = new System.Drawing.Point(3, 178);
            this.uc_Polite.Name = "uc_Polite";
            this.uc_Polite.Size = new System.Drawing.Size(348, 30);
            this.uc_Polite.TabIndex = 10;
            this.uc_Polite.ValueCheckboxLangToken = null;
            this.uc_Polite.ValueEnabled = true;
            this.uc_Polite.ValueHelpeText = "";
            this.uc_Polite.ValueOn = false;
            this.uc_Polite.ValueTextLangToken = null;
            this.uc_Polite.ValueTitle = "礼貌呼叫";
            this.uc_Polite.ValueTitleLangToken = "DiChannel.Polite";
            // 
            // uc_PrivateConfirm
            // 
            this.uc_PrivateConfirm.CheckBoxText = "启用";
            this.uc_PrivateConfirm.Location = new System.Drawing.Point(357, 178);
            this.uc_PrivateConfirm.Name = "uc_PrivateConfirm";
            this.uc_PrivateConfirm.Size = new System.Drawing.Size(348, 30);
            this.uc_PrivateConfirm.TabIndex = 19;
            this.uc_PrivateConfirm.ValueCheckboxLangToken = null;
            this.uc_PrivateConfirm.ValueEnabled = true;
            this.uc_PrivateConfirm.ValueHelpeText = "";
            this.uc_PrivateConfirm.ValueOn = false;
            this.uc_PrivateConfirm.ValueTextLangToken = "";
            this.uc_PrivateConfirm.ValueTitle = "个呼确认";
            this.uc_PrivateConfirm.ValueTitleLangToken = "DiChannel.PrivateConfirm";
            // 
            // uc_EmergencySys
            // 
            this.uc_EmergencySys.CanEdit = false;
            this.uc_EmergencySys.DisplayMember = "";
            this.uc_EmergencySys.DropDownHeight = 106;
            this.uc_EmergencySys.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EmergencySys.Location = new System.Drawing.Point(3, 215);
            this.uc_EmergencySys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EmergencySys.Name = "uc_EmergencySys";
            this.uc_EmergencySys.Size = new System.Drawing.Size(348, 30);
            this.uc_EmergencySys.TabIndex = 18;
            this.uc_EmergencySys.Value = null;
            this.uc_EmergencySys.ValueEnable = true;
            this.uc_EmergencySys.ValueMember = "";
            this.uc_EmergencySys.ValueText = "";
            this.uc_EmergencySys.ValueTextLangToken = null;
            this.uc_EmergencySys.ValueTitle = "紧急报警系统";
            this.uc_EmergencySys.ValueTitleLangToken = "DiChannel.EmergencySys";
            // 
            // uc_PttStrategy
            // 
            this.uc_PttStrategy.CanEdit = false;
            this.uc_PttStrategy.DisplayMember = "";
            this.uc_PttStrategy.DropDownHeight = 106;
            this.uc_PttStrategy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PttStrategy.Location = new System.Drawing.Point(357, 215);
            this.uc_PttStrategy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PttStrategy.Name = "uc_PttStrategy";
            this.uc_PttStrategy.Size = new System.Drawing.Size(348, 30);
            this.uc_PttStrategy.TabIndex = 18;
            this.uc_PttStrategy.Value = null;
            this.uc_PttStrategy.ValueEnable = true;
            this.uc_PttStrategy.ValueMember = "";
            this.uc_PttStrategy.ValueText = "";
            this.uc_PttStrategy.ValueTextLangToken = null;
            this.uc_PttStrategy.ValueTitle = "接入策略";
            this.uc_PttStrategy.ValueTitleLangToken = "DiChannel.PttStrategy";
            // 
            // uc_DefCall
            // 
            this.uc_DefCall.CanEdit = false;
            this.uc_DefCall.DisplayMember = "";
            this.uc_DefCall.DropDownHeight = 100;
            this.uc_DefCall.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DefCall.Location = new System.Drawing.Point(3, 253);
            this.uc_DefCall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_DefCall.Name = "uc_DefCall";
            this.uc_DefCall.Size = new System.Drawing.Size(348, 30);
            this.uc_DefCall.TabIndex = 11;
            this.uc_DefCall.Value = null;
            this.uc_DefCall.ValueEnable = true;
            this.uc_DefCall.ValueMember = "";
            this.uc_DefCall.ValueText = "";
            this.uc_DefCall.ValueTextLangToken = null;
            this.uc_DefCall.ValueTitle = "默认联系人";
            this.uc_DefCall.ValueTitleLangToken = "DiChannel.Contact";
            // 
            // uc_Slot
            // 
            this.uc_Slot.BackColor = System.Drawing.Color.White;
            this.uc_Slot.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Slot.Location = new System.Drawing.Point(357, 253);
            this.uc_Slot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Slot.Name = "uc_Slot";
            this.uc_Slot.Size = new System.Drawing.Size(348, 45);
            this.uc_Slot.TabIndex = 7;
            this.uc_Slot.Value = 1;
            this.uc_Slot.ValueDisplayRate = 1F;
            this.uc_Slot.ValueEnable = true;
            this.uc_Slot.ValueMax = 2;
            this.uc_Slot.ValueMin = 1;
            this.uc_Slot.ValueStep = 1;
            this.uc_Slot.ValueText = "";
            this.uc_Slot.ValueTextLangToken = null;
            this.uc_Slot.ValueTitle = "时隙";
            this.uc_Slot.ValueTitleLangToken = "DiChannel.Slot";
            // 
            // uc_DirectTDMA
            // 
            this.uc_DirectTDMA.CheckBoxText = "启用";
            this.uc_DirectTDMA.Location = new System.Drawing.Point(3, 305);
            this.uc_DirectTDMA.Name = "uc_DirectTDMA";
            this.uc_DirectTDMA.Size = new System.Drawing.Size(348, 30);
            this.uc_DirectTDMA.TabIndex = 20;
            this.uc_DirectTDMA.ValueCheckboxLangToken = null;
            this.uc_DirectTDMA.ValueEnabled = true;
            this.uc_DirectTDMA.ValueHelpeText = "";
            this.uc_DirectTDMA.ValueOn = false;
            this.uc_DirectTDMA.ValueTextLangToken = "";
            this.uc_DirectTDMA.ValueTitle = "直通双时隙";
            this.uc_DirectTDMA.ValueTitleLangToken = "DiChannel.DirectTDMA";
            // 
            // uc_RcvGroupIndex
            // 
            this.uc_RcvGroupIndex.CanEdit = false;
            this.uc_RcvGroupIndex.DisplayMember = "";
            this.uc_RcvGroupIndex.DropDownHeight = 106;
            this.uc_RcvGroupIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RcvGroupIndex.Location = new System.Drawing.Point(357, 306);
            this.uc_RcvGroupIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RcvGroupIndex.Name = "uc_RcvGroupIndex";
            this.uc_RcvGroupIndex.Size = new System.Drawing.Size(348, 30);
            this.uc_RcvGroupIndex.TabIndex = 11;
            this.uc_RcvGroupIndex.Value = null;
            this.uc_RcvGroupIndex.ValueEnable = true;
            this.uc_RcvGroupIndex.ValueMember = "";
            this.uc_RcvGroupIndex.ValueText = "";
            this.uc_RcvGroupIndex.ValueTextLangToken = null;
            this.uc_RcvGroupIndex.ValueTitle = "接收组";
            this.uc_RcvGroupIndex.ValueTitleLangToken = "DiChannel.RcvGroup";
            // 
            // uc_CC
            // 
            this.uc_CC.BackColor = System.Drawing.Color.White;
            this.uc_CC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_CC.Location = new System.Drawing.Point(3, 344);
            this.uc_CC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_CC.Name = "uc_CC";
            this.uc_CC.Size = new System.Drawing.Size(348, 43);
            this.uc_CC.TabIndex = 7;
            this.uc_CC.Value = 0;
            this.uc_CC.ValueDisplayRate = 1F;
            this.uc_CC.ValueEnable = true;
            this.uc_CC.ValueMax = 15;
            this.uc_CC.ValueMin = 0;
            this.uc_CC.ValueStep = 1;
            this.uc_CC.ValueText = "";
            this.uc_CC.ValueTextLangToken = null;
            this.uc_CC.ValueTitle = "色码";
            this.uc_CC.ValueTitleLangToken = "DiChannel.ColorCode";
            // 
            // uc_AESMode
            // 
            this.uc_AESMode.CheckBoxText = "开启";
            this.uc_AESMode.Location = new System.Drawing.Point(357, 343);
            this.uc_AESMode.Name = "uc_AESMode";
            this.uc_AESMode.Size = new System.Drawing.Size(348, 26);
            this.uc_AESMode.TabIndex = 47;
            this.uc_AESMode.ValueCheckboxLangToken = null;
            this.uc_AESMode.ValueEnabled = true;
            this.uc_AESMode.ValueHelpeText = "-";
            this.uc_AESMode.ValueOn = false;
            this.uc_AESMode.ValueTextLangToken = null;
            this.uc_AESMode.ValueTitle = "AES模式";
            this.uc_AESMode.ValueTitleLangToken = null;
            this.uc_AESMode.CheckStateChanged += new System.EventHandler(this.uc_AESMode_CheckStateChanged);
            // 
            // uc_AESAuthenticateEnable
            // 
            this.uc_AESAuthenticateEnable.CheckBoxText = "开启";
            this.uc_AESAuthenticateEnable.Location = new System.Drawing.Point(3, 394);
            this.uc_AESAuthenticateEnable.Name = "uc_AESAuthenticateEnable";
            this.uc_AESAuthenticateEnable.Size = new System.Drawing.Size(348, 30);
            this.uc_AESAuthenticateEnable.TabIndex = 44;
            this.uc_AESAuthenticateEnable.ValueCheckboxLangToken = null;
            this.uc_AESAuthenticateEnable.ValueEnabled = true;
            this.uc_AESAuthenticateEnable.ValueHelpeText = "-";
            this.uc_AESAuthenticateEnable.ValueOn = false;
            this.uc_AESAuthenticateEnable.ValueTextLangToken = null;
            this.uc_AESAuthenticateEnable.ValueTitle = "AES鉴权";
            this.uc_AESAuthenticateEnable.ValueTitleLangToken = null;
            // 
            // uc_AutoRoaming
            // 
            this.uc_AutoRoaming.CheckBoxText = "开启";
            this.uc_AutoRoaming.Location = new System.Drawing.Point(357, 394);
            this.uc_AutoRoaming.Name = "uc_AutoRoaming";
            this.uc_AutoRoaming.Size = new System.Drawing.Size(348, 30);
            this.uc_AutoRoaming.TabIndex = 46;
            this.uc_AutoRoaming.ValueCheckboxLangToken = null;
            this.uc_AutoRoaming.ValueEnabled = true;
            this.uc_AutoRoaming.ValueHelpeText = "-";
            this.uc_AutoRoaming.ValueOn = true;
            this.uc_AutoRoaming.ValueTextLangToken = null;
            this.uc_AutoRoaming.ValueTitle = "自动漫游";
            this.uc_AutoRoaming.ValueTitleLangToken = null;
            // 
            // uc_MicConfirmed
            // 
            this.uc_MicConfirmed.CheckBoxText = "开启";
            this.uc_MicConfirmed.Location = new System.Drawing.Point(3, 430);
            this.uc_MicConfirmed.Name = "uc_MicConfirmed";
            this.uc_MicConfirmed.Size = new System.Drawing.Size(348, 30);
            this.uc_MicConfirmed.TabIndex = 45;
            this.uc_MicConfirmed.ValueCheckboxLangToken = null;
            this.uc_MicConfirmed.ValueEnabled = true;
            this.uc_MicConfirmed.ValueHelpeText = "-";
            this.uc_MicConfirmed.ValueOn = true;
            this.uc_MicConfirmed.ValueTextLangToken = "BaseConfigsModule.MicConfirmed";
            this.uc_MicConfirmed.ValueTitle = "麦权确认";
            this.uc_MicConfirmed.ValueTitleLangToken = null;
            // 
            // uc_GPSReport
            // 
            this.uc_GPSReport.CheckBoxText = "开启";
            this.uc_GPSReport.Location = new System.Drawing.Point(357, 430);
            this.uc_GPSReport.Name = "uc_GPSReport";
            this.uc_GPSReport.Size = new System.Drawing.Size(348, 30);
            this.uc_GPSReport.TabIndex = 49;
            this.uc_GPSReport.ValueCheckboxLangToken = null;
            this.uc_GPSReport.ValueEnabled = true;
            this.uc_GPSReport.ValueHelpeText = "-";
            this.uc_GPSReport.ValueOn = true;
            this.uc_GPSReport.ValueTextLangToken = null;
            this.uc_GPSReport.ValueTitle = "GPS上报";
            this.uc_GPSReport.ValueTitleLangToken = null;
            this.uc_GPSReport.CheckStateChanged += new System.EventHandler(this.uc_GPSReport_CheckStateChanged);
            // 
            // uc_EnhanceEncrypt
            // 
            this.uc_EnhanceEncrypt.CheckBoxText = "开启";
            this.uc_EnhanceEncrypt.Location = new System.Drawing.Point(3, 466);
            this.uc_EnhanceEncrypt.Name = "uc_EnhanceEncrypt";
            this.uc_EnhanceEncrypt.Size = new System.Drawing.Size(348, 30);
            this.uc_EnhanceEncrypt.TabIndex = 53;
            this.uc_EnhanceEncrypt.ValueCheckboxLangToken = null;
            this.uc_EnhanceEncrypt.ValueEnabled = true;
            this.uc_EnhanceEncrypt.ValueHelpeText = "-";
            this.uc_EnhanceEncrypt.ValueOn = true;
            this.uc_EnhanceEncrypt.ValueTextLangToken = null;
            this.uc_EnhanceEncrypt.ValueTitle = "加密";
            this.uc_EnhanceEncrypt.ValueTitleLangToken = null;
            // 
            // uc_GPSRevertChannel
            // 
            this.uc_GPSRevertChannel.CanEdit = false;
            this.uc_GPSRevertChannel.DisplayMember = "";
            this.uc_GPSRevertChannel.DropDownHeight = 80;
            this.uc_GPSRevertChannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_GPSRevertChannel.Location = new System.Drawing.Point(357, 467);
            this.uc_GPSRevertChannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_GPSRevertChannel.Name = "uc_GPSRevertChannel";
            this.uc_GPSRevertChannel.Size = new System.Drawing.Size(348, 30);
            this.uc_GPSRevertChannel.TabIndex = 48;
            this.uc_GPSRevertChannel.Value = null;
            this.uc_GPSRevertChannel.ValueEnable = true;
            this.uc_GPSRevertChannel.ValueMember = "";
            this.uc_GPSRevertChannel.ValueText = "";
            this.uc_GPSRevertChannel.ValueTextLangToken = null;
            this.uc_GPSRevertChannel.ValueTitle = "GPS跳转信道";
            this.uc_GPSRevertChannel.ValueTitleLangToken = "DiChannel.GPSRevertChannel";
            // 
            // uc_EncrptyType
            // 
            this.uc_EncrptyType.CanEdit = false;
            this.uc_EncrptyType.DisplayMember = "";
            this.uc_EncrptyType.DropDownHeight = 106;
            this.uc_EncrptyType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EncrptyType.Location = new System.Drawing.Point(3, 505);
            this.uc_EncrptyType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EncrptyType.Name = "uc_EncrptyType";
            this.uc_EncrptyType.Size = new System.Drawing.Size(348, 30);
            this.uc_EncrptyType.TabIndex = 55;
            this.uc_EncrptyType.Value = null;
            this.uc_EncrptyType.ValueEnable = true;
            this.uc_EncrptyType.ValueMember = "";
            this.uc_EncrptyType.ValueText = "";
            this.uc_EncrptyType.ValueTextLangToken = null;
            this.uc_EncrptyType.ValueTitle = "加密类型";
            this.uc_EncrptyType.ValueTitleLangToken = "";
            // 
            // uc_EncGrp
            // 
            this.uc_EncGrp.CanEdit = false;
            this.uc_EncGrp.DisplayMember = "";
            this.uc_EncGrp.DropDownHeight = 106;
            this.uc_EncGrp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EncGrp.Location = new System.Drawing.Point(357, 505);
            this.uc_EncGrp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EncGrp.Name = "uc_EncGrp";
            this.uc_EncGrp.Size = new System.Drawing.Size(348, 30);
            this.uc_EncGrp.TabIndex = 16;
            this.uc_EncGrp.Value = null;
            this.uc_EncGrp.ValueEnable = true;
            this.uc_EncGrp.ValueMember = "";
            this.uc_EncGrp.ValueText = "";
            this.uc_EncGrp.ValueTextLangToken = null;
            this.uc_EncGrp.ValueTitle = "加密密钥";
            this.uc_EncGrp.ValueTitleLangToken = "DiChannel.Encryption";
            // 
            // uc_MsgEncrypt
            // 
            this.uc_MsgEncrypt.CheckBoxText = "开启";
            this.uc_MsgEncrypt.Location = new System.Drawing.Point(3, 542);
            this.uc_MsgEncrypt.Name = "uc_MsgEncrypt";
            this.uc_MsgEncrypt.Size = new System.Drawing.Size(348, 30);
            this.uc_MsgEncrypt.TabIndex = 54;
            this.uc_MsgEncrypt.ValueCheckboxLangToken = null;
            this.uc_MsgEncrypt.ValueEnabled = true;
            this.uc_MsgEncrypt.ValueHelpeText = "-";
            this.uc_MsgEncrypt.ValueOn = true;
            this.uc_MsgEncrypt.ValueTextLangToken = null;
            this.uc_MsgEncrypt.ValueTitle = "短信加密";
            this.uc_MsgEncrypt.ValueTitleLangToken = null;
            // 
            // uc_MultiKeyDecryption
            // 
            this.uc_MultiKeyDecryption.CheckBoxText = "开启";
            this.uc_MultiKeyDecryption.Location = new System.Drawing.Point(357, 542);
            this.uc_MultiKeyDecryption.Name = "uc_MultiKeyDecryption";
            this.uc_MultiKeyDecryption.Size = new System.Drawing.Size(348, 30);
            this.uc_MultiKeyDecryption.TabIndex = 51;
            this.uc_MultiKeyDecryption.ValueCheckboxLangToken = null;
            this.uc_MultiKeyDecryption.ValueEnabled = true;
            this.uc_MultiKeyDecryption.ValueHelpeText = "-";
            this.uc_MultiKeyDecryption.ValueOn = true;
            this.uc_MultiKeyDecryption.ValueTextLangToken = null;
            this.uc_MultiKeyDecryption.ValueTitle = "多密钥解密";
            this.uc_MultiKeyDecryption.ValueTitleLangToken = null;
            // 
            // uc_RandomEncryption
            // 
            this.uc_RandomEncryption.CheckBoxText = "开启";
            this.uc_RandomEncryption.Location = new System.Drawing.Point(3, 578);
            this.uc_RandomEncryption.Name = "uc_RandomEncryption";
            this.uc_RandomEncryption.Size = new System.Drawing.Size(348, 30);
            this.uc_RandomEncryption.TabIndex = 50;
            this.uc_RandomEncryption.ValueCheckboxLangToken = null;
            this.uc_RandomEncryption.ValueEnabled = true;
            this.uc_RandomEncryption.ValueHelpeText = "-";
            this.uc_RandomEncryption.ValueOn = true;
            this.uc_RandomEncryption.ValueTextLangToken = null;
            this.uc_RandomEncryption.ValueTitle = "随机秘钥加密";
            this.uc_RandomEncryption.ValueTitleLangToken = null;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(6, 69);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(16, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(766, 486);
            this.tabControl1.TabIndex = 23;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(575, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(183, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Cnt.Location = new System.Drawing.Point(93, 568);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(80, 20);
            this.lbl_Cnt.TabIndex = 21;
            this.lbl_Cnt.Text = "- / -";
            this.lbl_Cnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Next.Location = new System.Drawing.Point(181, 561);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(78, 34);
            this.btn_Next.TabIndex = 18;
            this.btn_Next.Text = "->(&N)";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Prev
            // 
            this.btn_Prev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Prev.Location = new System.Drawing.Point(6, 561);
            this.btn_Prev.Name = "btn_Prev";
            this.btn_Prev.Size = new System.Drawing.Size(78, 34);
            this.btn_Prev.TabIndex = 19;
            this.btn_Prev.Text = "<-(&P)";
            this.btn_Prev.UseVisualStyleBackColor = true;
            this.btn_Prev.Click += new System.EventHandler(this.btn_Prev_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_OK.Location = new System.Drawing.Point(304, 560);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(301, 34);
            this.btn_OK.TabIndex = 20;
            this.btn_OK.Text = "确定(&O)";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txt_Name
            // 
            this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.Location = new System.Drawing.Point(6, 7);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.SelectionStart = 0;
            this.txt_Name.Size = new System.Drawing.Size(483, 55);
            this.txt_Name.TabIndex = 17;
            this.txt_Name.Value = "";
            this.txt_Name.ValueHelpeText = "设置信道名称，最多16个中文字或32个英文";
            this.txt_Name.ValueMaxLen = 32767;
            this.txt_Name.ValueReadOnly = false;
            this.txt_Name.ValueTextLangToken = "Help.DiChannel.Name";
            this.txt_Name.ValueTitle = "信道别名";
            this.txt_Name.ValueTitleLangToken = "DiChannel.Name";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(752, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 24;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Close.Location = new System.Drawing.Point(636, 561);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(136, 34);
            this.btn_Close.TabIndex = 20;
            this.btn_Close.Text = "关闭(&C)";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(625, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 32);
            this.label1.TabIndex = 25;
            this.label1.Text = "ANA";
            // 
            // UcChannelDi
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.btn_Prev);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_Name);
            this.Name = "UcChannelDi";
            this.Size = new System.Drawing.Size(779, 597);
            this.Load += new System.EventHandler(this.UcChannelDi_Load);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gb_Freq.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private ucCheck uc_Power;
        private ucCheck uc_ScanEnable;
        private ucCheck uc_Polite;
        private ucComboBoxPresentation uc_DefCall;
        private System.Windows.Forms.GroupBox gb_Freq;
        private ucNumberPresentation uc_Tx;
        private ucNumberPresentation uc_Rx;
        private ucTrackBarPresentation uc_Slot;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_Cnt;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Button btn_Prev;
        private System.Windows.Forms.Button btn_OK;
        private ucTextPresentation txt_Name;
        private ucComboBoxPresentation uc_ScanList;
        private ucTrackBarPresentation uc_CC;
        private ucComboBoxPresentation uc_RcvGroupIndex;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btn_Close;
        private ucComboBoxPresentation uc_EncGrp;
        private ucComboBoxPresentation uc_PttStrategy;
        private ucComboBoxPresentation uc_EmergencySys;
        private ucCheck uc_PrivateConfirm;
        private ucCheck uc_DirectTDMA;
        private ucComboBoxPresentation ucRoaming;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ucCheck uc_MicConfirmed;
        private ucCheck uc_AESAuthenticateEnable;
        private ucCheck uc_AutoRoaming;
        private ucCheck uc_AESMode;
        private ucComboBoxPresentation uc_GPSRevertChannel;
        private ucCheck uc_GPSReport;
        private System.Windows.Forms.Label label1;
        private ucCheck uc_RandomEncryption;
        private ucCheck uc_MultiKeyDecryption;
        private ucCheck uc_EnhanceEncrypt;
        private ucCheck uc_MsgEncrypt;
        private ucComboBoxPresentation uc_EncrptyType;
        private ucComboBoxPresentation uc_ChannelType;
    }
}
