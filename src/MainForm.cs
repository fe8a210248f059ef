/*
 * Drives the main window of a tool that opens and saves configuration files, reads data from a
 * connected device and writes it back, and shows the loaded data through modules listed in a left
 * tree and displayed in a right-hand panel. App.Instance holds the current file and the shared
 * ModuleService. Its FileLoaded event sets the tree root and the status bar and enables the save
 * and write commands. Reads and writes take either a serial-port path or a host path, chosen by
 * Settings.RunMode, and the host path is split again by the protocol selector. Language changes
 * flow from ModuleService.I18N into the menus, the home module and the tree.
 */
using Ralmevik.Cps.AT;
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Core.PipeLine;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Host;
using Ralmevik.Cps.Host.PipeLine;
using Ralmevik.Cps.Host.Tasks;
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Pages;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Ralmevik.Cps
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Gets its texts refreshed by ChangeLanguage, so it must be created before the first
        /// ChangeLanguage call in the constructor.
        /// </summary>
        private readonly HomeModule _homeModule;

        #region 公共属性

        /// <summary>
        /// Created once per form and also published as App.Instance.ModuleService, so the tree, the
        /// modules and ShowMessageBoxInUiThread all share the same I18N instance.
        /// </summary>
        public DefaultModuleService ModuleService { get; }

        #endregion 公共属性

        public MainForm(string[] args)
        {
            // Must run first, because every later step reads or changes the designer-created
            // controls.
            InitializeComponent();

            IsMdiContainer = true;
            // Takes this form as its host, so the services it offers can reach the form's panel
            // and menus.
            ModuleService = new DefaultModuleService(this);

            // Binding the tree before App.Instance is given the service lets the tree react to the
            // first file load.
            frmLeftTree1.Bind(ModuleService);
            App.Instance.ModuleService = ModuleService;
            // Every later load raises FileLoaded, whether it comes from a file or from a device
            // read, and FileLoadHandle then refreshes the tree root, the status bar and the
            // enabled commands.
            App.Instance.FileLoaded += (s, e) =>
            {
                FileLoadHandle();
            };
            // Builds the language menu while ModuleService.I18N.Langs is available and before any
            // language is applied.
            InitAppLayout();
            BindI18NToMenu();

            // With no argument it disables the save and write commands until a file is loaded.
            SetUiState();
            // Must exist before ChangeLanguage below, which calls _homeModule.ChangeLanguage.
            _homeModule = new HomeModule(ModuleService);

            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-US")
            {
                Settings.LangDef = "en";
            }
            else if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "zh-CN")
            {
                Settings.LangDef = "zh-cn";
            }
            Settings.LangDef = "en";
            // Applies the chosen language to the menus, the home module and the tree. If the name
            // is unknown, ChangeLanguage returns early and the designer texts stay.
            ChangeLanguage(Settings.LangDef);

            // Settings.Title is the default caption; a non-empty Settings.MainTitle replaces it.
            this.Text = Settings.Title;

            if (Settings.MainTitle != "")
            {
                this.Text = Settings.MainTitle;
            }

            // A path passed on the command line, for example when the program starts from an
            // associated file, is opened at once and goes through the same error handling as the
            // Open menu.
            if (args != null && args.Length > 0)
            {
                this.TryOpen(args[0]);
            }

            // The menu check mark and the status label are both derived from the stored run mode,
            // so they agree from the start.
            mm_HostCheck.Checked = Settings.RunMode == CpsMode.Host;

            tssl_Mode.Text = Settings.RunMode.ToString();
            // The protocol drop-down only appears when the host selector setting is on;
            // BindHostToMenu still fills it either way.
            HostSelectBtn.Visible = Settings.IsOnHostSelect;
            SetRCAForm();
            BindHostToMenu();
        }

        /// <summary>
        /// In RCA mode, hides the web, troubleshooting, update and language entries together with
        /// the separators around them, so no stray separators are left behind.
        /// </summary>
        private void SetRCAForm()
        {
            if (Settings.IsRCA)
            {
                mm_Web.Visible = false;
                mm_Debugging.Visible = false;
                mm_UpdateCheck.Visible = false;
                ddl_Langs.Visible = false;
                toolStripSeparator10.Visible = false;
                toolStripSeparator12.Visible = false;
                toolStripSeparator11.Visible = false;
                toolStripSeparator7.Visible = false;
                toolStripSeparator8.Visible = false;
            }
        }

        /// <summary>
        /// Runs as the FileLoaded handler and can be raised from a background task, so it re-enters
        /// itself on the UI thread through Invoke and returns before touching any control.
        /// </summary>
        private void FileLoadHandle()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(FileLoadHandle));
                return;
            }
            CpsFile file = App.Instance.CurrentFile;
            if (file != null)
            {
                // A file read from a device has no path yet, so GetFileName yields an empty name;
                // the device's KindCode then labels the tree root instead.
                string name = System.IO.Path.GetFileName(file.FilePath);
                if (string.IsNullOrEmpty(name))
                {
                    name = file.Data.Bi.BasicInfo.KindCode;
                }
                frmLeftTree1.SetDeviceRoot(name);

                tssl_FileInfo.Text = file.FilePath;
                // Enables save, save-as and both write commands only once a file is present. A
                // null current file disables them again.
                SetUiState(true);
            }
            else
            {
                SetUiState();
            }
        }

        /// <summary>
        /// Also called by the Relayout menu item; all it does is show the language editor entry
        /// when Settings.DebugMode is on.
        /// </summary>
        private void InitAppLayout()
        {
            mm_LangEditor.Visible = Settings.DebugMode;
        }

        /// <summary>
        /// Disposes the shared App instance once the window has closed and then ends the message
        /// loop, so no background work keeps the process alive.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            App.Instance.Dispose();
            Application.Exit();

        }

        /// <summary>
        /// Builds one drop-down entry per language, showing "[Name]Desc", with the I18NLang kept in
        /// Tag so the shared click handler knows which language to apply.
        /// </summary>
        private void BindI18NToMenu()
        {
            for (int i = 0; i < ModuleService.I18N.Langs.Count; i++)
            {
                I18NLang lang = ModuleService.I18N.Langs[i];
                ToolStripMenuItem langItem = new ToolStripMenuItem("[" + lang.Name + "]" + lang.Desc)
                {
                    Tag = lang
                };

                // Applies the language first and only then saves it as the default, so a language
                // that fails to apply still gets recorded in Settings.
                langItem.Click += (s, e) =>
               {
                   var item = s as ToolStripMenuItem;
                   if (item == null)
                   {
                       return;
                   }

                   var itemLang = item.Tag as I18NLang;
                   if (itemLang == null)
                   {
                       return;
                   }

                   ChangeLanguage(itemLang.Name);

                   Settings.LangDef = itemLang.Name;
                   Settings.Save();
               };

                // Only entries whose language name is "en" are added. Inserting at index 0 keeps
                // them above the separator and the language editor entry that the designer placed
                // in this drop-down.
                I18NLang tagLang = langItem.Tag as I18NLang;
                if (tagLang == null || tagLang.Name == "en")
                    ddl_Langs.DropDownItems.Insert(0, langItem);
            }
        }

        /// <summary>
        /// Adds two protocol entries tagged 0 and 1. Each is inserted at index 0, so the second one
        /// inserted (OldHost, tag 1) ends up first, and Changelanguage relies on this order when it
        /// renames index 0 as OldHost and index 1 as NewHost.
        /// </summary>
        private void BindHostToMenu()
        {
            ToolStripMenuItem Item_Structure = new ToolStripMenuItem("[" + ModuleService.I18N.GetString("Main.NewHost") + "]")
            {
                Tag = 0
            };

            Item_Structure.Click += Item_Click;

            HostSelectBtn.DropDownItems.Insert(0, Item_Structure);

            ToolStripMenuItem Item_Classify = new ToolStripMenuItem("[" + ModuleService.I18N.GetString("Main.OldHost") + "]")
            {
                Tag = 1
            };
            Item_Classify.Click += Item_Click;
            HostSelectBtn.DropDownItems.Insert(0, Item_Classify);

            // The first item, OldHost with tag 1, is checked by default, so IsRalmevikHost starts
            // out false.
            if (HostSelectBtn.DropDownItems.Count > 0)
            {
                ToolStripMenuItem item0 = HostSelectBtn.DropDownItems[0] as ToolStripMenuItem;
                item0.Checked = true;
                // The boxed int tag unboxes to int?; only tag 0 (NewHost) sets IsRalmevikHost to
                // true.
                int? tag = item0.Tag as int?;
                Settings.IsRalmevikHost = tag == 0 ? true : false;
            }
        }

        /// <summary>
        /// Makes the protocol entries behave like radio buttons: clicking the checked entry does
        /// nothing, and clicking another one checks it and clears the rest. Settings.IsRalmevikHost
        /// then becomes true only when the chosen tag is 0.
        /// </summary>
        private void Item_Click(object s, EventArgs e)
        {
            var item = s as ToolStripMenuItem;
            if (item == null)
            {
                return;
            }
            if (item.Checked)
            {
                return;
            }
            item.Checked = true;
            foreach (var i in HostSelectBtn.DropDownItems)
            {
                var ii = i as ToolStripMenuItem;
                if (ii == null)
                {
                    return;
                }
                if (item != ii)
                {
                    ii.Checked = false;
                }
            }
            int? tag = item.Tag as int?;
            Settings.IsRalmevikHost = tag == 0 ? true : false;
        }

        #region 窗口菜单
        public void ShowModule(IModule module)
        {
        }

        public void ClearAllModules()
        {
        }

        #endregion 窗口菜单

        #region 文件菜单

        /// <summary>
        /// Replaces whatever the right panel shows with the given control, filling the panel.
        /// </summary>
        public void ShowOrRaplaceModulePanel(Control control)
        {
            if (panel1.Controls.Count > 0)
            {
                // i-- followed by i++ leaves i at 0, so each pass removes the first remaining
                // control, and the loop stops once the panel is empty.
                for (int i = 0; i < panel1.Controls.Count; i--, i++)
                {
                    var c = panel1.Controls[i];
                    panel1.Controls.Remove(c);
                }

              
            }
            control.Parent = panel1;
            control.Dock = DockStyle.Fill;
            panel1.Controls.Add(control);
        }

        /// <summary>
        /// Creates the Data folder under the application directory if needed, so the open dialog
        /// always starts in an existing folder. A cancelled dialog leaves the current file and
        /// pages untouched.
        /// </summary>
        private void TryOpen()
        {
            var dataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            if (!System.IO.Directory.Exists(dataDir))
            {
                System.IO.Directory.CreateDirectory(dataDir);
            }

            OpenFileDialog ofd = new OpenFileDialog()
            {
                Filter = Settings.FileExtFilter,
                InitialDirectory = dataDir
            };
            if (ofd.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            TryOpen(ofd.FileName);
        }

        /// <summary>
        /// Clears the pages and the tree before loading, so views bound to the old data are gone
        /// before the new file arrives. Load errors are reported here and not thrown on.
        /// </summary>
        private void TryOpen(string filePath)
        {
            try
            {
                this.CloseAllPages();
                frmLeftTree1.Clear();
                App.Instance.LoadFile(filePath);
            }
            catch (CustomErrorConfigException)
            {
                // A configuration error gets its own warning asking the user to pick the
                // configuration again. The catches below split format errors from all other
                // failures only to pick a different message key.
                MessageBoxEx.Warn("G.Exception", "Radio Type Config Error , Please re-select the configuration");
            }
            catch (System.FormatException fm)
            {
                MessageBoxEx.Exception("G.Exception", "Main.OpenFileFormatException", fm);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Exception("G.Exception", "Main.OpenFileException", ex);
            }
        }

        private void mm_OpenFile_Click(object sender, EventArgs e)
        {
            this.TryOpen();
        }

        /// <summary>
        /// Saves the current file to its own path. A file read from a device has an empty FilePath,
        /// so the user is asked for one first, and that path is kept on the file for the next save.
        /// </summary>
        private void mm_Save_Click(object sender, EventArgs e)
        {
            if (App.Instance.CurrentFile == null)
            {
                MessageBoxEx.Warn("G.Warn", "Main.FileNotLoad");
                return;
            }
            try
            {
                if (string.IsNullOrEmpty(App.Instance.CurrentFile.FilePath))
                {
                    SaveFileDialog sfd = new SaveFileDialog()
                    {
                        Filter = Settings.FileExtFilter
                    };
                    if (sfd.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    App.Instance.CurrentFile.FilePath = sfd.FileName;
                }
                // Each module copies its on-screen edits back into the file data before
                // serialising; without this step, edits still sitting in open pages would not be
                // written.
                App.Instance.CurrentFile.Modules.ForEach(x =>
                {
                    x.CollectValues();
                });
                App.Instance.CurrentFile.SaveFileNew();
                MessageBoxEx.Info("G.Info", "Main.SaveFileSuccess");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Exception("G.Exception", "Main.SaveFileException", ex);
            }
        }

        /// <summary>
        /// Both the menu and the toolbar forms of save and write are switched together. Reading
        /// from a device stays enabled at all times because it creates a new file.
        /// </summary>
        private void SetUiState(bool connected = false)
        {
            mm_SaveFile.Enabled = connected;
            mm_SaveFile2.Enabled = connected;
            mm_SaveAs.Enabled = connected;


            mm_WriteRadio.Enabled = connected;
            btn_WriteOneKey.Enabled = connected;
        }

        #endregion 文件菜单

        #region 多语言切换
        /// <summary>
        /// Checks that the language exists before changing anything, so an unknown name only writes
        /// a debug line. The service is switched first, so every GetString call that follows
        /// returns text in the new language.
        /// </summary>
        private void ChangeLanguage(string lang)
        {
            if (ModuleService.I18N.Get(lang) == null)
            {
                System.Diagnostics.Debug.WriteLine("ChangeLanguage warning. lang: " + lang);
                return;
            }
            this.ModuleService.ChangeLanugage(lang);
            this.Changelanguage();
            _homeModule.ChangeLanguage(ModuleService.I18N);

            frmLeftTree1.ChangeLanguage(ModuleService.I18N);
        }

        /// <summary>
        /// Reapplies every translatable text on the form. Note that the status bar labels are reset
        /// to their plain captions, so the file path shown by FileLoadHandle is replaced after a
        /// language change.
        /// </summary>
        private void Changelanguage()
        {
            this.mm_File.Text = this.ModuleService.I18N.GetString("Main.File");
            this.mm_Opt.Text = this.ModuleService.I18N.GetString("Main.Opt");
            this.mm_Window.Text = this.ModuleService.I18N.GetString("Main.Window");
            this.mm_Help.Text = this.ModuleService.I18N.GetString("Main.Help");

            this.mm_OpenFile2.Text = this.ModuleService.I18N.GetString("Main.OpenFile");
            this.mm_SaveFile2.Text = this.ModuleService.I18N.GetString("Main.SaveFile");

            this.mm_OpenFile.Text = this.ModuleService.I18N.GetString("Main.OpenFile");
            this.mm_SaveFile.Text = this.ModuleService.I18N.GetString("Main.SaveFile");
            this.mm_SaveAs.Text = this.ModuleService.I18N.GetString("Main.SaveAs");
            this.btn_ReadOneKey.Text = this.ModuleService.I18N.GetString("Main.ReadOneKey");
            this.btn_WriteOneKey.Text = this.ModuleService.I18N.GetString("Main.WriteOneKey");
            this.mm_ReadRadio.Text = this.ModuleService.I18N.GetString("Main.ReadOneKey");
            this.mm_WriteRadio.Text = this.ModuleService.I18N.GetString("Main.WriteOneKey");

            this.mm_Relayout.Text = this.ModuleService.I18N.GetString("Main.Relayout");
            this.mm_CloseAllPages.Text = this.ModuleService.I18N.GetString("Main.CloseAllPages");

            this.ddl_Langs.Text = this.ModuleService.I18N.GetString("Main.Langs");
            this.mm_LangEditor.Text = this.ModuleService.I18N.GetString("Main.LangEditor");

            this.mm_Web.Text = this.ModuleService.I18N.GetString("Main.VisitWeb");
            this.mm_About.Text = this.ModuleService.I18N.GetString("Main.About");
            this.mm_Exit.Text = this.ModuleService.I18N.GetString("Main.Exit");

            this.tssl_FileInfo.Text = this.ModuleService.I18N.GetString("Main.StatusBar.FileInfo");
            this.tssl_PortInfo.Text = this.ModuleService.I18N.GetString("Main.StatusBar.PortInfo");
            this.tssl_Status.Text = this.ModuleService.I18N.GetString("Main.StatusBar.PortStatus");

            this.mm_RefLink.Text = this.ModuleService.I18N.GetString("Main.StatusBar.FileRefLink");
            this.mm_RefLinkCancel.Text = this.ModuleService.I18N.GetString("Main.StatusBar.FileRefLinkCancel");
            mm_HostCheck.Text = ModuleService.I18N.GetString("Main.StatusBar.HostCheck");
            mm_Debugging.Text = ModuleService.I18N.GetString("Main.StatusBar.Debugging");
            mm_FileWrite.Text = ModuleService.I18N.GetString("Main.FileWrite");
            mm_FileWrite.ToolTipText = ModuleService.I18N.GetString("Main.FileWrite");

            HostSelectBtn.Text = ModuleService.I18N.GetString("Main.HostSelect"); //"协议切换";
            // Runs only once BindHostToMenu has added both protocol entries; during the
            // constructor's first language change the drop-down is still empty, and this step is
            // skipped.
            if (HostSelectBtn.DropDownItems.Count > 1)
            {
                HostSelectBtn.DropDownItems[0].Text = "[" + ModuleService.I18N.GetString("Main.OldHost") + "]";
                HostSelectBtn.DropDownItems[1].Text = "[" + ModuleService.I18N.GetString("Main.NewHost") + "]";
            }
        }

        #endregion 多语言切换

        #region 扩展菜单
        private void mm_LangEditor_Click(object sender, EventArgs e)
        {
            using (var frm = new frm_LangEditor())
            {
                frm.ShowDialog(this);
            }
        }

        #endregion 扩展能菜单

        private void MainForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the notification on to USBMonitor when WParam is 7. Any exception from that call
        /// is ignored, so base.WndProc still handles every message.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try {
                if ((int)m.WParam == 7)//USB设备改变
                {
                    USBMonitor.ThrowUSBMonitorEventArgs();
                }
            }
            catch (Exception)
            {
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// RCA mode shows its own about box; otherwise the standard one is used. Both are disposed
        /// once closed.
        /// </summary>
        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Settings.IsRCA)
            {
                using (RcaAbout f=new RcaAbout())
                {
                    f.ShowDialog(this);
                }
                return;
            }
            using (var f = new About())
            {
                f.ShowDialog(this);
            }
        }

        private void 打印PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.printDialog1.ShowDialog(this);
        }

        private void 打印预览VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.printPreviewDialog1.ShowDialog(this);
        }

        /// <summary>
        /// With a file loaded, Yes saves first (and asks for a path if there is none), No exits
        /// without saving, and Cancel keeps the window open. Without a file, the user only confirms
        /// the exit. A cancelled path dialog or a failed save also cancels the close, so unsaved
        /// data stays open.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (App.Instance.CurrentFile != null)
            {
                var s = MessageBoxEx.ConfirmThree("G.Confirm", "Main.SaveExitConfirm");//"机器已经编辑，是否直接保存？"
                switch (s)
                {
                    case DialogResult.No:
                        break;

                    case DialogResult.Yes:
                        if (string.IsNullOrEmpty(App.Instance.CurrentFile.FilePath))
                        {
                            SaveFileDialog sfd = new SaveFileDialog()
                            {
                                Filter = Settings.FileExtFilter
                            };
                            if (sfd.ShowDialog(this) != DialogResult.OK)
                            {
                                e.Cancel = true;
                                return;
                            }
                            App.Instance.CurrentFile.FilePath = sfd.FileName;
                        }
                        try
                        {
                            App.Instance.CurrentFile.Modules.ForEach(x =>
                            {
                                x.CollectValues();
                            });
                            App.Instance.CurrentFile.SaveFileNew();
                            MessageBoxEx.Info("G.Info", "Main.SaveFileSuccess");
                        }
                        catch (Exception ex)
                        {
                            MessageBoxEx.Exception("G.Exception", "Main.SaveFileException", ex);
                            e.Cancel = true;
                            return;
                        }
                        break;

                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;

                    default:
                        break;
                }
            }
            else
            {
                if (MessageBoxEx.Confirm("G.Confirm", "Main.ExitConfirm") != DialogResult.Yes)//确认退出吗？
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Releases the shared App resources before the process is ended.
            App.Instance.Dispose();
            Process.GetCurrentProcess().Kill();

            Environment.Exit(0);
        }

        /// <summary>
        /// Writes to a newly chosen path through SaveFileNew(name) without assigning
        /// CurrentFile.FilePath, so a later Save still uses the original path.
        /// </summary>
        private void mm_SaveAs_Click(object sender, EventArgs e)
        {
            if (App.Instance.CurrentFile == null)
            {
                MessageBoxEx.Warn("G.Warn", "Main.FileNotLoad");//"请先加载机器文件"
                return;
            }
            try
            {
                SaveFileDialog sfd = new SaveFileDialog()
                {
                    Filter = Settings.FileExtFilter
                };

                if (sfd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                App.Instance.CurrentFile.Modules.ForEach(x =>
                {
                    x.CollectValues();
                });
                App.Instance.CurrentFile.SaveFileNew(sfd.FileName);
                MessageBoxEx.Info("G.Info", "Main.SaveFileSuccess");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Exception("G.Exception", "Main.SaveFileException", ex);
            }
        }

        private void mm_Relayout_Click(object sender, EventArgs e)
        {
            InitAppLayout();
        }

        private void mm_CloseAll_Click(object sender, EventArgs e)
        {
            CloseAllPages();
        }

        /// <summary>
        /// Clears the right-hand panel only; the tree and the loaded file data stay as they are.
        /// </summary>
        private void CloseAllPages()
        {
            panel1.Controls.Clear();
        }

        private void mm_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Nothing happens when no web address is configured; otherwise the address is handed to
        /// the shell to open.
        /// </summary>
        private void mm_Web_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Settings.Web))
            {
                return;
            }
            Process.Start(Settings.Web);
        }

        private void btn_ReadOneTime_Click(object sender, EventArgs e)
        {
            this.LoadRadio();
        }

        /// <summary>
        /// Only SerialPort mode uses the serial write; every other run mode goes through the host
        /// write. The menu item below routes the same way.
        /// </summary>
        private void btn_WriteOneKey_Click(object sender, EventArgs e)
        {
            if (Settings.RunMode == CpsMode.SerialPort)
            {
                this.WriteRadio();
            }
            else
            {
                HostWriteRadio();
            }
        }

        private void mm_ReadRadio_Click(object sender, EventArgs e)
        {
            this.LoadRadio();
        }

        private void mm_WriteRadio_Click(object sender, EventArgs e)
        {
            if (Settings.RunMode == CpsMode.SerialPort)
            {
                this.WriteRadio();
            }
            else
            {
                HostWriteRadio();
            }
        }

        /// <summary>
        /// Reads a new configuration from the device. If a file is already loaded, the user must
        /// first confirm that it will be replaced. The connection dialog is a shared instance
        /// chosen by run mode, and anything other than OK stops the read.
        /// </summary>
        private void LoadRadio()
        {
            if (App.Instance.CurrentFile != null)
            {
                if (MessageBoxEx.Confirm("Cps.ReadDevice.ConfirmTitle", "Cps.ReadDevice.Confirm") != DialogResult.Yes)
                {
                    return;
                }
            }
            Form frmWork = null;
            if (Settings.RunMode == CpsMode.SerialPort)
            {
                frmWork = frm_SerialportWork.Instance;
            }
            else
            {
                frmWork = frm_HostWork.Instance;
            }

            if (frmWork.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                // Clears the pages and the tree, then repaints both, so the old data is off screen
                // while the read is in progress.
                this.CloseAllPages();
                frmLeftTree1.Clear();

                frmLeftTree1.Refresh();
                panel1.Refresh();

                if (Settings.RunMode == CpsMode.SerialPort)
                {
                    Core.PipeLine.PipeLineTask t = App.Instance.ReadRadioFast(Settings.PortName, Settings.RadioPassword);
                    // On success, every module rebinds to the data the read put into
                    // App.Instance.CurrentFile.
                    t.Finished += (s, er) =>
                    {
                        if (er.Succes)
                        {
                            ModuleService.Foreach(m =>
                            {
                                m.BindData(App.Instance.CurrentFile.Data);
                            });
                        }
                    };
                    // Save and write are enabled as soon as the progress dialog for the serial
                    // read returns; the host path relies on FileLoadHandle for this.
                    Frm_Proccess.ProcTask(t);
                    SetUiState(true);
                }
                else
                {
                    try
                    {
                        // The host path always sets this baud rate before opening the port,
                        // overriding any earlier value.
                        Settings.baudRate = 921600;
                        // The older host read runs unless the host selector is enabled and the
                        // Ralmevik host is chosen. In the else branch both flags are true, so the
                        // inner test always holds.
                        if (!Settings.IsOnHostSelect || !Settings.IsRalmevikHost)
                        {
                            PipeLineReadHostDataTask t = App.Instance.ReadHostRadio(Settings.PortName, Settings.RadioPassword);
                            t.Finished += Task_Finished;
                            frm_HostProccess.ProcTask(t, Settings.IsRCA ? "Reading, please wait.." : "Processeee...");
                        }
                        else
                        {
                            if (Settings.IsOnHostSelect && Settings.IsRalmevikHost)
                            {
                                PipeLineRalmevikReadHostDataTask t = App.Instance.ReadRalmevikHostRadio(Settings.PortName, Settings.RadioPassword);
                                t.Finished += Task_Finished;
                                frm_HostProccess.ProcTask(t, Settings.IsRCA ? "Reading, please wait.." : "Processeee...");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while starting a host read is shown through the UI-thread
                        // helper, and the host port's current process is cancelled so the port is
                        // not left busy.
                        ShowMessageBoxInUiThread("G.Exception", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        App.Instance.CancelHostPortCurrentProcess();
                    }
                }
                frmLeftTree1.Refresh();
                panel1.Refresh();
            }
            catch (CustomErrorConfigException)
            {
                MessageBoxEx.Warn("G.Exception", "Radio Type Config Error , Please re-select the configuration");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Error("G.Exception", ex.Message);
            }

        }

        /// <summary>
        /// Shared finish handler for both host read tasks: on success, every module rebinds to the
        /// new current file data.
        /// </summary>
        private void Task_Finished(object sender, Host.PipeLine.PipeLineTaskFinishArgs e)
        {
            if (e.Succes)
            {
                ModuleService.Foreach(m =>
                {
                    m.BindData(App.Instance.CurrentFile.Data);
                });
            }
        }

        /// <summary>
        /// Marshals the success message onto the UI thread, since this handler can run from
        /// elsewhere.
        /// </summary>
        private void Proc_OnSuccess(object sender, EventArgs e)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                MessageBoxEx.Info("G.Info", "G.Confirm1");//读取成功！
            }));
        }

        /// <summary>
        /// Writes the loaded data to a device over the host protocol. In RCA mode the file's
        /// KindCode must equal Settings.ModuleNumberRCA, and a mismatch gets the same "load data
        /// first" warning as having no data.
        /// </summary>
        private void HostWriteRadio()
        {
            if (App.Instance.CurrentFile == null || App.Instance.CurrentFile.Data == null)
            {
                MessageBoxEx.Warn("G.Warn", "Main.FileDataNotLoad");//"请先加载机器数据"
                return;
            }
            if (App.Instance.CurrentFile.Data.Bi.BasicInfo.KindCode != Settings.ModuleNumberRCA && (Settings.IsRCA))
            {
                MessageBoxEx.Warn("G.Warn", "Main.FileDataNotLoad");//"请先加载机器数据"
                return;
            }
            var frm = new frm_HostWork();
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK)
            {
                return;
            }

            // Edits are collected and serialised with W(false) before the write is confirmed, so
            // the bytes sent are the ones built here, even if pages change during the
            // confirmation.
            App.Instance.CurrentFile.Modules.ForEach(x =>
            {
                x.CollectValues();
            });
            var sendData = App.Instance.CurrentFile.Data.W(false);

            if (MessageBoxEx.Confirm("G.Confirm", "G.WriteConfirm") != DialogResult.Yes)//确认写频吗？
            {
                return;
            }

            try
            {
                // Protocol routing is the same as for reading: the Ralmevik write runs only when
                // the selector is enabled and the Ralmevik host is chosen.
                if (!Settings.IsOnHostSelect || !Settings.IsRalmevikHost)
                {
                    var task = App.Instance.WriteHostRadio(Settings.PortName, Settings.RadioPassword, sendData);
                    // Only a successful task shows the success message; the message helper moves
                    // it onto the UI thread when needed.
                    task.Finished += (s, er) =>
                    {
                        if (task.Success)
                        {
                            ShowMessageBoxInUiThread("G.Success", "CPS.DataWriteSuccessed",//数据成功写入到机器
                                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    };
                    frm_HostProccess.ProcTask(task, Settings.IsRCA ? "Writing, please wait.." : "Processeee...");
                }
                else
                {
                    if(Settings.IsOnHostSelect && Settings.IsRalmevikHost)
                    {
                        var task = App.Instance.WriteRalmevikHostRadio(Settings.PortName, Settings.RadioPassword, sendData);
                        task.Finished += (s, er) =>
                        {
                            if (task.Success)
                            {
                                ShowMessageBoxInUiThread("G.Success", "CPS.DataWriteSuccessed",//数据成功写入到机器
                                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        };
                        frm_HostProccess.ProcTask(task, Settings.IsRCA ? "Writing, please wait.." : "Processeee...");
                    }
                  
                }
            }
            catch (Exception ex)
            {
                ShowMessageBoxInUiThread("G.Exception", ex.Message,
                                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                App.Instance.CancelHostPortCurrentProcess();
            }
        }

        /// <summary>
        /// Serial-port counterpart of HostWriteRadio. It opens a new connection dialog, collects
        /// the module values, serialises with W(false), confirms, and then runs the write in the
        /// serial progress dialog. Unlike the host path, it does not check the device kind in RCA
        /// mode.
        /// </summary>
        private void WriteRadio()
        {
            if (App.Instance.CurrentFile == null || App.Instance.CurrentFile.Data == null)
            {
                MessageBoxEx.Warn("G.Warn", "Main.FileDataNotLoad");//"请先加载机器数据"
                return;
            }

            var frm = new frm_SerialportWork();
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK)
            {
                return;
            }

            App.Instance.CurrentFile.Modules.ForEach(x =>
            {
                x.CollectValues();
            });
            var sendData = App.Instance.CurrentFile.Data.W(false);

            if (MessageBoxEx.Confirm("G.Confirm", "G.WriteConfirm") != DialogResult.Yes)//确认写频吗？
            {
                return;
            }

            try
            {
                var task = App.Instance.WriteRadioFast(Settings.PortName, Settings.RadioPassword, sendData);
                task.Finished += (s, er) =>
                {
                    if (task.Success)
                    {
                        ShowMessageBoxInUiThread("G.Success", "CPS.DataWriteSuccessed",//数据成功写入到机器
                                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                };
                Frm_Proccess.ProcTask(task);
            }
            catch (Exception ex)
            {
                ShowMessageBoxInUiThread("G.Exception", ex.Message,
                                         MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows a localised message box from any thread by re-calling itself through Invoke. Both
        /// arguments are resource keys that are looked up in the shared I18N before display.
        /// </summary>
        private void ShowMessageBoxInUiThread(string titleKey,
            string msgKey,
            MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    ShowMessageBoxInUiThread(titleKey, msgKey,
                            buttons, icon);
                }));
                return;
            }
            var title = App.Instance.ModuleService.I18N.GetString(titleKey);
            MessageBox.Show(App.Instance.ModuleService.I18N.GetString(msgKey), title, buttons, icon);
        }

        /// <summary>
        /// Registers this executable for the file extension in Settings.FileExt. Any failure, such
        /// as missing permission, is shown as an error and not thrown on.
        /// </summary>
        private void mm_RefLink_Click(object sender, EventArgs e)
        {
            try
            {
                FileExtRefHelper.SaveReg(Application.ExecutablePath, Settings.FileExt);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Error("G.Exception", ex.Message);
            }
        }

        private void mm_RefLinkCancel_Click(object sender, EventArgs e)
        {
            try
            {
                FileExtRefHelper.DelReg(Settings.FileExt);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Error("G.Exception", ex.Message);
            }
        }

        /// <summary>
        /// Toggles between Host and SerialPort mode and updates the status label. The new mode
        /// stays in Settings but is not written with Settings.Save here.
        /// </summary>
        private void mm_HostCheck_Click(object sender, EventArgs e)
        {
            mm_HostCheck.Checked = !mm_HostCheck.Checked;
            Settings.RunMode = mm_HostCheck.Checked ? CpsMode.Host : CpsMode.SerialPort;
            tssl_Mode.Text = Settings.RunMode.ToString();
        }

        /// <summary>
        /// Picks the Chinese or English troubleshooting document from the current language name and
        /// opens it through the shell. Nothing opens when either document setting is empty.
        /// </summary>
        private void mm_Debugging_Click(object sender, EventArgs e)
        {
            string currentFilePath = "";
           if( ModuleService.I18N.CurrentLang.Name =="zh-cn")
            {
                currentFilePath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, Settings.DebuggingDocumentCN);
            }
            else if(ModuleService.I18N.CurrentLang.Name=="en")
            {
                currentFilePath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, Settings.DebuggingDocumentEN);
            }

            if (string.IsNullOrEmpty(Settings.DebuggingDocumentCN)|| string.IsNullOrEmpty(Settings.DebuggingDocumentEN) )
            {
                return;
            }
            Process.Start(currentFilePath);
        }

        /// <summary>
        /// Starts the driver installer hidden, with its standard streams redirected, and blocks the
        /// UI thread until it exits. A missing installer only produces a warning.
        /// </summary>
        private void ProcessStart_Click(object sender, EventArgs e)
        {
            string currentFilePath = AppDomain.CurrentDomain.BaseDirectory + "\\CH340\\CH341SER.EXE";
            if (!File.Exists(currentFilePath))
            {
                MessageBoxEx.Warn("", "未找到驱动程序");
                return;
            }
            Process cmd = new Process
            {
                StartInfo = {
                        UseShellExecute = false,   //关掉Shell的使用
                        RedirectStandardOutput = true,  //重定向标准输出
                        RedirectStandardInput = true,   //重定向标准输入
                        CreateNoWindow = true,   //不创建窗口
                        FileName = currentFilePath,
                    }
            };
            cmd.Start();
            cmd.WaitForExit();
            cmd.Close();
        }

        /// <summary>
        /// Reads a chosen text file as ASCII, confirms a device connection through the host
        /// connection dialog, and then hands the text and the selected port to FormProgressBar,
        /// which carries out the write. An empty file or a cancelled dialog stops before anything
        /// is sent.
        /// </summary>
        private void mm_FileWrite_Click(object sender, EventArgs e)
        {
            string fileText = string.Empty;
            var dataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            if (!System.IO.Directory.Exists(dataDir))
            {
                System.IO.Directory.CreateDirectory(dataDir);
            }

            OpenFileDialog ofd = new OpenFileDialog()
            {
                Filter = "*.txt|*.txt",
                InitialDirectory = dataDir
            };
            if (ofd.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            if (!File.Exists(ofd.FileName))
            {
                throw new FileNotFoundException();
            }
            using (FileStream fs = File.Open(ofd.FileName, FileMode.Open, FileAccess.Read))
            {
                byte[] arrRead = new byte[fs.Length];
                fs.Read(arrRead, 0, arrRead.Length);
                try
                {
                    fileText = Encoding.ASCII.GetString(arrRead);
                }
                catch (FormatException ex)
                {
                    throw ex;
                }
            }
            if (string.IsNullOrEmpty(fileText))
            {
                return;
            }
            #region 检查设备是否支持连接
            var frm = new frm_HostWork();
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK)
            {
                return;
            }
            #endregion

            // The dialog is modal, so this handler returns only after the progress form has
            // closed.
            FormProgressBar progressBar = new FormProgressBar(fileText,true)
            {
                Text = "写频",
                portName = Settings.PortName
            };
            progressBar.ShowDialog();
        }

        /// <summary>
        /// Opens the manual PDF from the startup folder through the shell, or shows a message when
        /// the file is not there.
        /// </summary>
        private void 帮助文档ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path = "HR-220M Programmer Manual.pdf";
            string filePath = Path.Combine(Application.StartupPath, path);
            if (File.Exists(filePath))
            {
                ProcessStartInfo info = new ProcessStartInfo() { FileName = filePath };
                Process.Start(info);
            }
            else
            {
                MessageBox.Show("Help  Document is not exit");
            }
           

        }




    }
}
