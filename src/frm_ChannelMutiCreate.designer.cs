using Ralmevik.Cps.Core;
using Ralmevik.Cps.Ucs;
using System;
using System.Drawing;
using System.Windows.Forms;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps
{
    partial class frm_ChannelMutiCreate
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
            this.btn_OK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cb_UseSame = new System.Windows.Forms.CheckBox();
            this.btn_Rx25 = new System.Windows.Forms.Button();
            this.btn_Rx125 = new System.Windows.Forms.Button();
            this.btn_Tx25 = new System.Windows.Forms.Button();
            this.btn_Rx0 = new System.Windows.Forms.Button();
            this.btn_Tx125 = new System.Windows.Forms.Button();
            this.btn_Tx0 = new System.Windows.Forms.Button();
            this.num_RxStep = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.num_RxFreq = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.num_TxStep = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.num_TxFreq = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uc_ChannelType = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.num_Count = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.num_StartIndex = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.txt_Name = new Ralmevik.Cps.Ucs.ucTextPresentation();
            this.uc_RxFreq = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_BandWidth = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.uc_RxOnly = new Ralmevik.Cps.Ucs.ucCheck();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.ForeColor = System.Drawing.Color.Black;
            this.btn_OK.Location = new System.Drawing.Point(12, 286);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(488, 45);
            this.btn_OK.TabIndex = 7;
            this.btn_OK.Text = "确定(&O)";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cb_UseSame);
            this.groupBox1.Controls.Add(this.btn_Rx25);
            this.groupBox1.Controls.Add(this.btn_Rx125);
            this.groupBox1.Controls.Add(this.btn_Tx25);
            this.groupBox1.Controls.Add(this.btn_Rx0);
            this.groupBox1.Controls.Add(this.btn_Tx125);
            this.groupBox1.Controls.Add(this.btn_Tx0);
            this.groupBox1.Controls.Add(this.num_RxStep);
            this.groupBox1.Controls.Add(this.num_RxFreq);
            this.groupBox1.Controls.Add(this.num_TxStep);
            this.groupBox1.Controls.Add(this.num_TxFreq);
            this.groupBox1.Location = new System.Drawing.Point(12, 371);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 62);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "频率设置";
            // 
            // cb_UseSame
            // 
            this.cb_UseSame.AutoSize = true;
            this.cb_UseSame.ForeColor = System.Drawing.Color.Black;
            this.cb_UseSame.Location = new System.Drawing.Point(367, 0);
            this.cb_UseSame.Name = "cb_UseSame";
            this.cb_UseSame.Size = new System.Drawing.Size(96, 16);
            this.cb_UseSame.TabIndex = 8;
            this.cb_UseSame.Text = "使用相同频率";
            this.cb_UseSame.UseVisualStyleBackColor = true;
            this.cb_UseSame.CheckedChanged += new System.EventHandler(this.cb_UseSame_CheckedChanged);
            // 
            // btn_Rx25
            // 
            this.btn_Rx25.ForeColor = System.Drawing.Color.Black;
            this.btn_Rx25.Location = new System.Drawing.Point(433, 200);
            this.btn_Rx25.Name = "btn_Rx25";
            this.btn_Rx25.Size = new System.Drawing.Size(44, 23);
            this.btn_Rx25.TabIndex = 7;
            this.btn_Rx25.TabStop = false;
            this.btn_Rx25.Text = "25.0";
            this.btn_Rx25.UseVisualStyleBackColor = true;
            this.btn_Rx25.Click += new System.EventHandler(this.btn_Rx25_Click);
            // 
            // btn_Rx125
            // 
            this.btn_Rx125.ForeColor = System.Drawing.Color.Black;
            this.btn_Rx125.Location = new System.Drawing.Point(383, 200);
            this.btn_Rx125.Name = "btn_Rx125";
            this.btn_Rx125.Size = new System.Drawing.Size(44, 23);
            this.btn_Rx125.TabIndex = 7;
            this.btn_Rx125.TabStop = false;
            this.btn_Rx125.Text = "12.5";
            this.btn_Rx125.UseVisualStyleBackColor = true;
            this.btn_Rx125.Click += new System.EventHandler(this.btn_Rx125_Click);
            // 
            // btn_Tx25
            // 
            this.btn_Tx25.ForeColor = System.Drawing.Color.Black;
            this.btn_Tx25.Location = new System.Drawing.Point(432, 83);
            this.btn_Tx25.Name = "btn_Tx25";
            this.btn_Tx25.Size = new System.Drawing.Size(44, 23);
            this.btn_Tx25.TabIndex = 7;
            this.btn_Tx25.TabStop = false;
            this.btn_Tx25.Text = "25.0";
            this.btn_Tx25.UseVisualStyleBackColor = true;
            this.btn_Tx25.Click += new System.EventHandler(this.btn_Tx25_Click);
            // 
            // btn_Rx0
            // 
            this.btn_Rx0.ForeColor = System.Drawing.Color.Black;
            this.btn_Rx0.Location = new System.Drawing.Point(333, 200);
            this.btn_Rx0.Name = "btn_Rx0";
            this.btn_Rx0.Size = new System.Drawing.Size(44, 23);
            this.btn_Rx0.TabIndex = 7;
            this.btn_Rx0.TabStop = false;
            this.btn_Rx0.Text = "0";
            this.btn_Rx0.UseVisualStyleBackColor = true;
            this.btn_Rx0.Click += new System.EventHandler(this.btn_Rx0_Click);
            // 
            // btn_Tx125
            // 
            this.btn_Tx125.ForeColor = System.Drawing.Color.Black;
            this.btn_Tx125.Location = new System.Drawing.Point(383, 83);
            this.btn_Tx125.Name = "btn_Tx125";
            this.btn_Tx125.Size = new System.Drawing.Size(44, 23);
            this.btn_Tx125.TabIndex = 7;
            this.btn_Tx125.TabStop = false;
            this.btn_Tx125.Text = "12.5";
            this.btn_Tx125.UseVisualStyleBackColor = true;
            this.btn_Tx125.Click += new System.EventHandler(this.btn_Tx125_Click);
            // 
            // btn_Tx0
            // 
            this.btn_Tx0.ForeColor = System.Drawing.Color.Black;
            this.btn_Tx0.Location = new System.Drawing.Point(333, 83);
            this.btn_Tx0.Name = "btn_Tx0";
            this.btn_Tx0.Size = new System.Drawing.Size(44, 23);
            this.btn_Tx0.TabIndex = 7;
            this.btn_Tx0.TabStop = false;
            this.btn_Tx0.Text = "0";
            this.btn_Tx0.UseVisualStyleBackColor = true;
            this.btn_Tx0.Click += new System.EventHandler(this.btn_Tx0_Click);
            // 
            // num_RxStep
            // 
            this.num_RxStep.DecimalPlaces = 6;
            this.num_RxStep.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_RxStep.ForeColor = System.Drawing.Color.Black;
            this.num_RxStep.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_RxStep.Location = new System.Drawing.Point(5, 198);
            this.num_RxStep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_RxStep.Name = "num_RxStep";
            this.num_RxStep.Size = new System.Drawing.Size(321, 55);
            this.num_RxStep.TabIndex = 6;
            this.num_RxStep.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_RxStep.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_RxStep.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_RxStep.ValueReadOnly = false;
            this.num_RxStep.ValueText = "接收步进为0，则使用相同的接收频率";
            this.num_RxStep.ValueTextLangToken = "Help.ChannelModule.MutiAdd.RxFreqStep";
            this.num_RxStep.ValueTitle = "接收频率步进[KHz]";
            this.num_RxStep.ValueTitleLangToken = "ChannelModule.MutiAdd.RxFreqStep";
            this.num_RxStep.ValueChanged += new System.EventHandler(this.num_TxFreq_ValueChanged);
            // 
            // num_RxFreq
            // 
            this.num_RxFreq.DecimalPlaces = 6;
            this.num_RxFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_RxFreq.ForeColor = System.Drawing.Color.Black;
            this.num_RxFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_RxFreq.Location = new System.Drawing.Point(6, 141);
            this.num_RxFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_RxFreq.Name = "num_RxFreq";
            this.num_RxFreq.Size = new System.Drawing.Size(447, 50);
            this.num_RxFreq.TabIndex = 5;
            this.num_RxFreq.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_RxFreq.ValueMax = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.num_RxFreq.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_RxFreq.ValueReadOnly = false;
            this.num_RxFreq.ValueText = "范围：";
            this.num_RxFreq.ValueTextLangToken = null;
            this.num_RxFreq.ValueTitle = "接收频率[MHz]";
            this.num_RxFreq.ValueTitleLangToken = "ChannelModule.MutiAdd.RxFreq";
            this.num_RxFreq.ValueChanged += new System.EventHandler(this.num_RxFreq_ValueChanged);
            // 
            // num_TxStep
            // 
            this.num_TxStep.DecimalPlaces = 6;
            this.num_TxStep.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_TxStep.ForeColor = System.Drawing.Color.Black;
            this.num_TxStep.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_TxStep.Location = new System.Drawing.Point(6, 80);
            this.num_TxStep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_TxStep.Name = "num_TxStep";
            this.num_TxStep.Size = new System.Drawing.Size(321, 53);
            this.num_TxStep.TabIndex = 4;
            this.num_TxStep.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_TxStep.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_TxStep.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_TxStep.ValueReadOnly = false;
            this.num_TxStep.ValueText = "发射步进为0，则使用相同的发射频率";
            this.num_TxStep.ValueTextLangToken = "Help.ChannelModule.MutiAdd.TxFreqStep";
            this.num_TxStep.ValueTitle = "发射频率步进[KHz]";
            this.num_TxStep.ValueTitleLangToken = "ChannelModule.MutiAdd.TxFreqStep";
            this.num_TxStep.ValueChanged += new System.EventHandler(this.num_TxFreq_ValueChanged);
            // 
            // num_TxFreq
            // 
            this.num_TxFreq.DecimalPlaces = 6;
            this.num_TxFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_TxFreq.ForeColor = System.Drawing.Color.Black;
            this.num_TxFreq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_TxFreq.Location = new System.Drawing.Point(6, 26);
            this.num_TxFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_TxFreq.Name = "num_TxFreq";
            this.num_TxFreq.Size = new System.Drawing.Size(447, 50);
            this.num_TxFreq.TabIndex = 3;
            this.num_TxFreq.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_TxFreq.ValueMax = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.num_TxFreq.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_TxFreq.ValueReadOnly = false;
            this.num_TxFreq.ValueText = "范围：";
            this.num_TxFreq.ValueTextLangToken = null;
            this.num_TxFreq.ValueTitle = "发射频率[MHz]";
            this.num_TxFreq.ValueTitleLangToken = "ChannelModule.MutiAdd.TxFreq";
            this.num_TxFreq.ValueChanged += new System.EventHandler(this.num_TxFreq_ValueChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::Ralmevik.Cps.Properties.Resources.ANA;
            this.pictureBox1.Location = new System.Drawing.Point(393, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(107, 74);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(397, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 32);
            this.label1.TabIndex = 27;
            this.label1.Text = "ANA";
            // 
            // uc_ChannelType
            // 
            this.uc_ChannelType.AdditionalLength = 0;
            this.uc_ChannelType.CanEdit = false;
            this.uc_ChannelType.DisplayMember = "";
            this.uc_ChannelType.DropDownHeight = 106;
            this.uc_ChannelType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ChannelType.ForeColor = System.Drawing.Color.Black;
            this.uc_ChannelType.Location = new System.Drawing.Point(18, 57);
            this.uc_ChannelType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ChannelType.Name = "uc_ChannelType";
            this.uc_ChannelType.Size = new System.Drawing.Size(344, 28);
            this.uc_ChannelType.TabIndex = 17;
            this.uc_ChannelType.Value = null;
            this.uc_ChannelType.ValueEnable = true;
            this.uc_ChannelType.ValueMember = "";
            this.uc_ChannelType.ValueText = "";
            this.uc_ChannelType.ValueTextLangToken = null;
            this.uc_ChannelType.ValueTitle = "信道类型";
            this.uc_ChannelType.ValueTitleLangToken = "ChannelModule.CreateMutiChannels.ChannelType";
            this.uc_ChannelType.SelectIndexChanged += new System.EventHandler(this.uc_ChannelType_SelectIndexChanged);
            // 
            // num_Count
            // 
            this.num_Count.DecimalPlaces = 0;
            this.num_Count.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_Count.ForeColor = System.Drawing.Color.Black;
            this.num_Count.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Count.Location = new System.Drawing.Point(17, 94);
            this.num_Count.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_Count.Name = "num_Count";
            this.num_Count.Size = new System.Drawing.Size(474, 60);
            this.num_Count.TabIndex = 2;
            this.num_Count.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Count.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_Count.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_Count.ValueReadOnly = false;
            this.num_Count.ValueText = "创建范围1-Max";
            this.num_Count.ValueTextLangToken = null;
            this.num_Count.ValueTitle = "创建数量";
            this.num_Count.ValueTitleLangToken = "ChannelModule.MutiAdd.Count";
            // 
            // num_StartIndex
            // 
            this.num_StartIndex.DecimalPlaces = 0;
            this.num_StartIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.num_StartIndex.ForeColor = System.Drawing.Color.Black;
            this.num_StartIndex.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_StartIndex.Location = new System.Drawing.Point(17, 249);
            this.num_StartIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.num_StartIndex.Name = "num_StartIndex";
            this.num_StartIndex.Size = new System.Drawing.Size(488, 33);
            this.num_StartIndex.TabIndex = 1;
            this.num_StartIndex.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_StartIndex.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.num_StartIndex.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_StartIndex.ValueReadOnly = false;
            this.num_StartIndex.ValueText = "";
            this.num_StartIndex.ValueTextLangToken = null;
            this.num_StartIndex.ValueTitle = "起始编码";
            this.num_StartIndex.ValueTitleLangToken = "ChannelModule.MutiAdd.StartIndex";
            this.num_StartIndex.Visible = false;
            this.num_StartIndex.ValueChanged += new System.EventHandler(this.num_StartIndex_ValueChanged);
            // 
            // txt_Name
            // 
            this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.ForeColor = System.Drawing.Color.Black;
            this.txt_Name.Location = new System.Drawing.Point(18, 12);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.SelectionStart = 0;
            this.txt_Name.ShortcutsEnabled = true;
            this.txt_Name.Size = new System.Drawing.Size(344, 32);
            this.txt_Name.TabIndex = 0;
            this.txt_Name.Value = "CHL";
            this.txt_Name.ValueHelpeText = "";
            this.txt_Name.ValueMaxLen = 32767;
            this.txt_Name.ValueReadOnly = false;
            this.txt_Name.ValueTextLangToken = "";
            this.txt_Name.ValueTitle = "信道名称前缀";
            this.txt_Name.ValueTitleLangToken = "ChannelModule.MutiAdd.Name";
            this.txt_Name.OnTextBoxTextChanged += new System.EventHandler(this.txt_Name_OnTextBoxTextChanged);
            // 
            // uc_RxFreq
            // 
            this.uc_RxFreq.AdditionalLength = 0;
            this.uc_RxFreq.CanEdit = false;
            this.uc_RxFreq.DisplayMember = "";
            this.uc_RxFreq.DropDownHeight = 106;
            this.uc_RxFreq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RxFreq.ForeColor = System.Drawing.Color.Black;
            this.uc_RxFreq.Location = new System.Drawing.Point(17, 162);
            this.uc_RxFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RxFreq.Name = "uc_RxFreq";
            this.uc_RxFreq.Size = new System.Drawing.Size(344, 28);
            this.uc_RxFreq.TabIndex = 28;
            this.uc_RxFreq.Value = null;
            this.uc_RxFreq.ValueEnable = true;
            this.uc_RxFreq.ValueMember = "";
            this.uc_RxFreq.ValueText = "";
            this.uc_RxFreq.ValueTextLangToken = null;
            this.uc_RxFreq.ValueTitle = "频率";
            this.uc_RxFreq.ValueTitleLangToken = "AnChannel.Freq";
            // 
            // uc_BandWidth
            // 
            this.uc_BandWidth.AdditionalLength = 0;
            this.uc_BandWidth.CanEdit = false;
            this.uc_BandWidth.DisplayMember = "";
            this.uc_BandWidth.DropDownHeight = 106;
            this.uc_BandWidth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BandWidth.ForeColor = System.Drawing.Color.Black;
            this.uc_BandWidth.Location = new System.Drawing.Point(17, 207);
            this.uc_BandWidth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BandWidth.Name = "uc_BandWidth";
            this.uc_BandWidth.Size = new System.Drawing.Size(344, 28);
            this.uc_BandWidth.TabIndex = 29;
            this.uc_BandWidth.Value = null;
            this.uc_BandWidth.ValueEnable = true;
            this.uc_BandWidth.ValueMember = "";
            this.uc_BandWidth.ValueText = "";
            this.uc_BandWidth.ValueTextLangToken = null;
            this.uc_BandWidth.ValueTitle = "信道间隔";
            this.uc_BandWidth.ValueTitleLangToken = "AnChannel.BandWidth";
            // 
            // uc_RxOnly
            // 
            this.uc_RxOnly.CheckBoxText = "高功率";
            this.uc_RxOnly.ForeColor = System.Drawing.Color.Black;
            this.uc_RxOnly.Location = new System.Drawing.Point(18, 252);
            this.uc_RxOnly.Name = "uc_RxOnly";
            this.uc_RxOnly.Size = new System.Drawing.Size(340, 30);
            this.uc_RxOnly.TabIndex = 57;
            this.uc_RxOnly.ValueCheckboxLangToken = null;
            this.uc_RxOnly.ValueEnabled = true;
            this.uc_RxOnly.ValueHelpeText = "";
            this.uc_RxOnly.ValueOn = false;
            this.uc_RxOnly.ValueTextLangToken = "";
            this.uc_RxOnly.ValueTitle = "仅接收";
            this.uc_RxOnly.ValueTitleLangToken = "AnChannel.Power";
            // 
            // frm_ChannelMutiCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(512, 344);
            this.Controls.Add(this.uc_RxOnly);
            this.Controls.Add(this.uc_BandWidth);
            this.Controls.Add(this.uc_RxFreq);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uc_ChannelType);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.num_Count);
            this.Controls.Add(this.num_StartIndex);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.groupBox1);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ChannelMutiCreate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量增加信道";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button btn_OK;
        private ucTextPresentation txt_Name;
        private ucNumberPresentation num_StartIndex;
        private ucNumberPresentation num_Count;
        private GroupBox groupBox1;
        private ucNumberPresentation num_RxStep;
        private ucNumberPresentation num_RxFreq;
        private ucNumberPresentation num_TxStep;
        private ucNumberPresentation num_TxFreq;
        private Button btn_Tx25;
        private Button btn_Tx125;
        private Button btn_Tx0;
        private Button btn_Rx25;
        private Button btn_Rx125;
        private Button btn_Rx0;
        private PictureBox pictureBox1;
        private CheckBox cb_UseSame;
        private ucComboBoxPresentation uc_ChannelType;
        private Label label1;
        private ucComboBoxPresentation uc_RxFreq;
        private ucComboBoxPresentation uc_BandWidth;
        private ucCheck uc_RxOnly;
    }
}
