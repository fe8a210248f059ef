namespace Ralmevik.Cps
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mm_File = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_OpenFile2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mm_SaveFile2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_PrintView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_Opt = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_ReadRadio = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_WriteRadio = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_RefLink = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_RefLinkCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_HostCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_Window = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_Relayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_CloseOthers = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_CloseAllPages = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_Web = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_UpdateCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Debugging = new System.Windows.Forms.ToolStripMenuItem();
            this.mm_About = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.mm_OpenFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_SaveFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_ReadOneKey = new System.Windows.Forms.ToolStripButton();
            this.btn_WriteOneKey = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ddl_Langs = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_LangEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_FileWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.HostSelectBtn = new System.Windows.Forms.ToolStripDropDownButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tssl_FileInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_Mode = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_PortInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.帮助文档ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmLeftTree1 = new Ralmevik.Cps.Pages.frmLeftTree();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_File,
            this.mm_Opt,
            this.mm_Window,
            this.mm_Help});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1121, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mm_File
            // 
            this.mm_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_OpenFile2,
            this.toolStripSeparator,
            this.mm_SaveFile2,
            this.mm_SaveAs,
            this.toolStripSeparator1,
            this.mm_Print,
            this.mm_PrintView,
            this.toolStripSeparator2,
            this.mm_Exit});
            this.mm_File.Name = "mm_File";
            this.mm_File.Size = new System.Drawing.Size(58, 21);
            this.mm_File.Text = "文件(&F)";
            // 
            // mm_OpenFile2
            // 
            this.mm_OpenFile2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_OpenFile2.Name = "mm_OpenFile2";
            this.mm_OpenFile2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mm_OpenFile2.Size = new System.Drawing.Size(206, 22);
            this.mm_OpenFile2.Text = "打开(&O)";
            this.mm_OpenFile2.Click += new System.EventHandler(this.mm_OpenFile_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(203, 6);
            // 
            // mm_SaveFile2
            // 
            this.mm_SaveFile2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_SaveFile2.Name = "mm_SaveFile2";
            this.mm_SaveFile2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mm_SaveFile2.Size = new System.Drawing.Size(206, 22);
            this.mm_SaveFile2.Text = "保存(&S)";
            this.mm_SaveFile2.Click += new System.EventHandler(this.mm_Save_Click);
            // 
            // mm_SaveAs
            // 
            this.mm_SaveAs.Name = "mm_SaveAs";
            this.mm_SaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.mm_SaveAs.Size = new System.Drawing.Size(206, 22);
            this.mm_SaveAs.Text = "另存为(&A)";
            this.mm_SaveAs.Click += new System.EventHandler(this.mm_SaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(203, 6);
            // 
            // mm_Print
            // 
            this.mm_Print.Image = ((System.Drawing.Image)(resources.GetObject("mm_Print.Image")));
            this.mm_Print.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_Print.Name = "mm_Print";
            this.mm_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mm_Print.Size = new System.Drawing.Size(206, 22);
            this.mm_Print.Text = "打印(&P)";
            this.mm_Print.Visible = false;
            this.mm_Print.Click += new System.EventHandler(this.打印PToolStripMenuItem_Click);
            // 
            // mm_PrintView
            // 
            this.mm_PrintView.Image = ((System.Drawing.Image)(resources.GetObject("mm_PrintView.Image")));
            this.mm_PrintView.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_PrintView.Name = "mm_PrintView";
            this.mm_PrintView.Size = new System.Drawing.Size(206, 22);
            this.mm_PrintView.Text = "打印预览(&V)";
            this.mm_PrintView.Visible = false;
            this.mm_PrintView.Click += new System.EventHandler(this.打印预览VToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(203, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // mm_Exit
            // 
            this.mm_Exit.Name = "mm_Exit";
            this.mm_Exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.mm_Exit.Size = new System.Drawing.Size(206, 22);
            this.mm_Exit.Text = "退出(&X)";
            this.mm_Exit.Click += new System.EventHandler(this.mm_Exit_Click);
            // 
            // mm_Opt
            // 
            this.mm_Opt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_ReadRadio,
            this.mm_WriteRadio,
            this.toolStripSeparator11,
            this.mm_RefLink,
            this.mm_RefLinkCancel,
            this.toolStripSeparator12,
            this.mm_HostCheck});
            this.mm_Opt.Name = "mm_Opt";
            this.mm_Opt.Size = new System.Drawing.Size(62, 21);
            this.mm_Opt.Text = "操作(&O)";
            // 
            // mm_ReadRadio
            // 
            this.mm_ReadRadio.Name = "mm_ReadRadio";
            this.mm_ReadRadio.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mm_ReadRadio.Size = new System.Drawing.Size(248, 22);
            this.mm_ReadRadio.Text = "读频";
            this.mm_ReadRadio.Click += new System.EventHandler(this.mm_ReadRadio_Click);
            // 
            // mm_WriteRadio
            // 
            this.mm_WriteRadio.Name = "mm_WriteRadio";
            this.mm_WriteRadio.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mm_WriteRadio.Size = new System.Drawing.Size(248, 22);
            this.mm_WriteRadio.Text = "写频";
            this.mm_WriteRadio.Click += new System.EventHandler(this.mm_WriteRadio_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(245, 6);
            this.toolStripSeparator11.Visible = false;
            // 
            // mm_RefLink
            // 
            this.mm_RefLink.Name = "mm_RefLink";
            this.mm_RefLink.Size = new System.Drawing.Size(248, 22);
            this.mm_RefLink.Text = "关联.accps文件(需管理员身份）";
            this.mm_RefLink.Visible = false;
            this.mm_RefLink.Click += new System.EventHandler(this.mm_RefLink_Click);
            // 
            // mm_RefLinkCancel
            // 
            this.mm_RefLinkCancel.Name = "mm_RefLinkCancel";
            this.mm_RefLinkCancel.Size = new System.Drawing.Size(248, 22);
            this.mm_RefLinkCancel.Text = "取消.accps关联(需管理员身份）";
            this.mm_RefLinkCancel.Visible = false;
            this.mm_RefLinkCancel.Click += new System.EventHandler(this.mm_RefLinkCancel_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(245, 6);
            this.toolStripSeparator12.Visible = false;
            // 
            // mm_HostCheck
            // 
            this.mm_HostCheck.Checked = true;
            this.mm_HostCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mm_HostCheck.Name = "mm_HostCheck";
            this.mm_HostCheck.Size = new System.Drawing.Size(248, 22);
            this.mm_HostCheck.Text = "使用Host模式读写频";
            this.mm_HostCheck.Visible = false;
            this.mm_HostCheck.Click += new System.EventHandler(this.mm_HostCheck_Click);
            // 
            // mm_Window
            // 
            this.mm_Window.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_Relayout,
            this.toolStripSeparator3,
            this.mm_CloseOthers,
            this.mm_CloseAllPages});
            this.mm_Window.Name = "mm_Window";
            this.mm_Window.Size = new System.Drawing.Size(64, 21);
            this.mm_Window.Text = "窗口(&W)";
            this.mm_Window.Visible = false;
            // 
            // mm_Relayout
            // 
            this.mm_Relayout.Name = "mm_Relayout";
            this.mm_Relayout.Size = new System.Drawing.Size(184, 22);
            this.mm_Relayout.Text = "重置布局";
            this.mm_Relayout.Click += new System.EventHandler(this.mm_Relayout_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(181, 6);
            // 
            // mm_CloseOthers
            // 
            this.mm_CloseOthers.Name = "mm_CloseOthers";
            this.mm_CloseOthers.Size = new System.Drawing.Size(184, 22);
            this.mm_CloseOthers.Text = "除当前页面全部关闭";
            this.mm_CloseOthers.Visible = false;
            // 
            // mm_CloseAllPages
            // 
            this.mm_CloseAllPages.Name = "mm_CloseAllPages";
            this.mm_CloseAllPages.Size = new System.Drawing.Size(184, 22);
            this.mm_CloseAllPages.Text = "全部关闭";
            this.mm_CloseAllPages.Click += new System.EventHandler(this.mm_CloseAll_Click);
            // 
            // mm_Help
            // 
            this.mm_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_Web,
            this.mm_UpdateCheck,
            this.toolStripSeparator10,
            this.mm_Debugging,
            this.mm_About,
            this.帮助文档ToolStripMenuItem});
            this.mm_Help.Name = "mm_Help";
            this.mm_Help.Size = new System.Drawing.Size(61, 21);
            this.mm_Help.Text = "帮助(&H)";
            // 
            // mm_Web
            // 
            this.mm_Web.Name = "mm_Web";
            this.mm_Web.Size = new System.Drawing.Size(180, 22);
            this.mm_Web.Text = "访问示例公司官网";
            this.mm_Web.Visible = false;
            this.mm_Web.Click += new System.EventHandler(this.mm_Web_Click);
            // 
            // mm_UpdateCheck
            // 
            this.mm_UpdateCheck.Name = "mm_UpdateCheck";
            this.mm_UpdateCheck.Size = new System.Drawing.Size(180, 22);
            this.mm_UpdateCheck.Text = "检查版本更新";
            this.mm_UpdateCheck.Visible = false;
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(177, 6);
            this.toolStripSeparator10.Visible = false;
            // 
            // mm_Debugging
            // 
            this.mm_Debugging.Name = "mm_Debugging";
            this.mm_Debugging.Size = new System.Drawing.Size(180, 22);
            this.mm_Debugging.Text = "故障排除";
            this.mm_Debugging.Click += new System.EventHandler(this.mm_Debugging_Click);
            // 
            // mm_About
            // 
            this.mm_About.Name = "mm_About";
            this.mm_About.Size = new System.Drawing.Size(180, 22);
            this.mm_About.Text = "关于(&A)...";
            this.mm_About.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_OpenFile,
            this.toolStripSeparator5,
            this.mm_SaveFile,
            this.toolStripSeparator6,
            this.btn_ReadOneKey,
            this.btn_WriteOneKey,
            this.toolStripSeparator7,
            this.ddl_Langs,
            this.toolStripSeparator8,
            this.mm_FileWrite,
            this.toolStripSeparator4,
            this.HostSelectBtn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1121, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // mm_OpenFile
            // 
            this.mm_OpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_OpenFile.Name = "mm_OpenFile";
            this.mm_OpenFile.Size = new System.Drawing.Size(36, 22);
            this.mm_OpenFile.Text = "打开";
            this.mm_OpenFile.Click += new System.EventHandler(this.mm_OpenFile_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // mm_SaveFile
            // 
            this.mm_SaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_SaveFile.Name = "mm_SaveFile";
            this.mm_SaveFile.Size = new System.Drawing.Size(36, 22);
            this.mm_SaveFile.Text = "保存";
            this.mm_SaveFile.Click += new System.EventHandler(this.mm_Save_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btn_ReadOneKey
            // 
            this.btn_ReadOneKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ReadOneKey.Name = "btn_ReadOneKey";
            this.btn_ReadOneKey.Size = new System.Drawing.Size(72, 22);
            this.btn_ReadOneKey.Text = "从设备读取";
            this.btn_ReadOneKey.Click += new System.EventHandler(this.btn_ReadOneTime_Click);
            // 
            // btn_WriteOneKey
            // 
            this.btn_WriteOneKey.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_WriteOneKey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_WriteOneKey.Name = "btn_WriteOneKey";
            this.btn_WriteOneKey.Size = new System.Drawing.Size(72, 22);
            this.btn_WriteOneKey.Text = "写入到设备";
            this.btn_WriteOneKey.Click += new System.EventHandler(this.btn_WriteOneKey_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // ddl_Langs
            // 
            this.ddl_Langs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator9,
            this.mm_LangEditor});
            this.ddl_Langs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ddl_Langs.Name = "ddl_Langs";
            this.ddl_Langs.Size = new System.Drawing.Size(81, 22);
            this.ddl_Langs.Text = "多语言切换";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(145, 6);
            // 
            // mm_LangEditor
            // 
            this.mm_LangEditor.Name = "mm_LangEditor";
            this.mm_LangEditor.Size = new System.Drawing.Size(148, 22);
            this.mm_LangEditor.Text = "多语言编辑器";
            this.mm_LangEditor.Click += new System.EventHandler(this.mm_LangEditor_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // mm_FileWrite
            // 
            this.mm_FileWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_FileWrite.Name = "mm_FileWrite";
            this.mm_FileWrite.Size = new System.Drawing.Size(84, 22);
            this.mm_FileWrite.Text = "授权文件写入";
            this.mm_FileWrite.ToolTipText = "授权文件写入";
            this.mm_FileWrite.Click += new System.EventHandler(this.mm_FileWrite_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator4.Visible = false;
            // 
            // HostSelectBtn
            // 
            this.HostSelectBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.HostSelectBtn.Image = ((System.Drawing.Image)(resources.GetObject("HostSelectBtn.Image")));
            this.HostSelectBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HostSelectBtn.Name = "HostSelectBtn";
            this.HostSelectBtn.Size = new System.Drawing.Size(69, 22);
            this.HostSelectBtn.Text = "协议切换";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(98)))), ((int)(((byte)(0)))));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_FileInfo,
            this.tssl_Mode,
            this.tssl_PortInfo,
            this.tssl_Status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 668);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1121, 26);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tssl_FileInfo
            // 
            this.tssl_FileInfo.ForeColor = System.Drawing.Color.White;
            this.tssl_FileInfo.Name = "tssl_FileInfo";
            this.tssl_FileInfo.Size = new System.Drawing.Size(857, 21);
            this.tssl_FileInfo.Spring = true;
            this.tssl_FileInfo.Text = "文件：无";
            this.tssl_FileInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssl_Mode
            // 
            this.tssl_Mode.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_Mode.ForeColor = System.Drawing.Color.White;
            this.tssl_Mode.Name = "tssl_Mode";
            this.tssl_Mode.Size = new System.Drawing.Size(68, 21);
            this.tssl_Mode.Text = "SerialPort";
            // 
            // tssl_PortInfo
            // 
            this.tssl_PortInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tssl_PortInfo.ForeColor = System.Drawing.Color.White;
            this.tssl_PortInfo.Name = "tssl_PortInfo";
            this.tssl_PortInfo.Size = new System.Drawing.Size(77, 21);
            this.tssl_PortInfo.Text = "工作串口：-";
            this.tssl_PortInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tssl_Status
            // 
            this.tssl_Status.ForeColor = System.Drawing.Color.White;
            this.tssl_Status.Name = "tssl_Status";
            this.tssl_Status.Size = new System.Drawing.Size(104, 21);
            this.tssl_Status.Text = "工作状态：未连接";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.frmLeftTree1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(1121, 618);
            this.splitContainer1.SplitterDistance = 191;
            this.splitContainer1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(926, 618);
            this.panel1.TabIndex = 0;
            // 
            // 帮助文档ToolStripMenuItem
            // 
            this.帮助文档ToolStripMenuItem.Name = "帮助文档ToolStripMenuItem";
            this.帮助文档ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.帮助文档ToolStripMenuItem.Text = "Help Document";
            this.帮助文档ToolStripMenuItem.Click += new System.EventHandler(this.帮助文档ToolStripMenuItem_Click);
            // 
            // frmLeftTree1
            // 
            this.frmLeftTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmLeftTree1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.frmLeftTree1.Location = new System.Drawing.Point(0, 0);
            this.frmLeftTree1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.frmLeftTree1.Name = "frmLeftTree1";
            this.frmLeftTree1.Size = new System.Drawing.Size(191, 618);
            this.frmLeftTree1.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1121, 694);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "读频工具 - Powered by Ralmevik（All Copyright Reserverd C2018）";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mm_File;
        private System.Windows.Forms.ToolStripMenuItem mm_OpenFile2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem mm_SaveFile2;
        private System.Windows.Forms.ToolStripMenuItem mm_SaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mm_Print;
        private System.Windows.Forms.ToolStripMenuItem mm_PrintView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mm_Exit;
        private System.Windows.Forms.ToolStripMenuItem mm_Help;
        private System.Windows.Forms.ToolStripMenuItem mm_About;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton mm_OpenFile;
        private System.Windows.Forms.ToolStripButton mm_SaveFile;
        private System.Windows.Forms.ToolStripButton mm_FileWrite;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem mm_Window;
        private System.Windows.Forms.ToolStripDropDownButton ddl_Langs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mm_LangEditor;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolStripMenuItem mm_UpdateCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mm_CloseAllPages;
        private System.Windows.Forms.ToolStripMenuItem mm_CloseOthers;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mm_Relayout;
        private System.Windows.Forms.ToolStripMenuItem mm_Web;
        private System.Windows.Forms.ToolStripStatusLabel tssl_PortInfo;
        private System.Windows.Forms.ToolStripStatusLabel tssl_FileInfo;
        private System.Windows.Forms.ToolStripStatusLabel tssl_Status;
        private System.Windows.Forms.ToolStripButton btn_ReadOneKey;
        private System.Windows.Forms.ToolStripButton btn_WriteOneKey;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mm_Opt;
        private System.Windows.Forms.ToolStripMenuItem mm_ReadRadio;
        private System.Windows.Forms.ToolStripMenuItem mm_WriteRadio;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mm_RefLink;
        private System.Windows.Forms.ToolStripMenuItem mm_RefLinkCancel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mm_HostCheck;
        private System.Windows.Forms.ToolStripStatusLabel tssl_Mode;
        private System.Windows.Forms.ToolStripMenuItem mm_Debugging;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private Ralmevik.Cps.Pages.frmLeftTree frmLeftTree1;
        private System.Windows.Forms.ToolStripDropDownButton HostSelectBtn;
        private System.Windows.Forms.ToolStripMenuItem 帮助文档ToolStripMenuItem;
    }
}
