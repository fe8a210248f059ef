/*
 * Builds the main window: a module tree on the left, and a right-hand panel that shows one page at
 * a time. File, device and language actions go through the shared App.Instance and the static
 * Settings. Opening a file or reading a device ends in App.Instance.FileLoaded, and its handler
 * renames the tree root, shows the path and enables the save and write commands. Reads and writes
 * choose serial-port or host tasks by Settings.RunMode; each shows a connection dialog first and
 * then runs its task through a progress form. Every save and write path calls CollectValues on
 * each module first, so page edits reach the file data before it is serialized.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Helpers;
using System.Diagnostics;
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.Host.Tasks;
using Ralmevik.Cps.Core.PipeLine;

namespace Ralmevik.Cps
{
    public partial class CustomMainForm : BaseFrom
    {
        /// <summary>
        /// Home page module. It is created before the first ChangeLanguage call, which relabels it
        /// through this field.
        /// </summary>
        private readonly HomeModule _homeModule;

        /// <summary>
        /// The same service is handed to the left tree and published as App.Instance.ModuleService,
        /// so the whole program shares one I18N and one module set.
        /// </summary>
        public DefaultModuleService ModuleService { get; }
        public CustomMainForm(string[] args)
        {
            InitializeComponent();
            this.IsMdiContainer = true;
            ModuleService = new DefaultModuleService(this);

            //注意BIND顺序不可随意改变
            this.frmLeftTree1.Bind(ModuleService);
            // Keeps a maximized borderless window inside the primary screen's working area.
            this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;

            App.Instance.ModuleService = ModuleService;

            //TriggerModule 不想在监听File事件，手动监听吧
            App.Instance.FileLoaded += (s, e) =>
            {
                // This is subscribed before TryOpen(args[0]) below, so a file passed on the
                // command line also renames the tree root and enables saving.
                FileLoadHandle();

            };

            InitAppLayout();

            // Adds one entry per language in ModuleService.I18N.Langs to the language drop-down.
            BindI18NToMenu();
            // With no argument, connected is false, so save, save-as and both write commands stay
            // disabled until a file loads.
            SetUiState();

            // This must run before ChangeLanguage below, which calls _homeModule.ChangeLanguage
            // and would hit a null field if the order were swapped.
            _homeModule = new HomeModule(ModuleService);

            // An unknown Settings.LangDef leaves the designer texts in place, because
            // ChangeLanguage returns when I18N.Get finds nothing.
            ChangeLanguage(Settings.LangDef);
            //打开支持的机型
            BindIConfigMenu();
            //加载标题
            Title = Settings.Title;
            // A non-empty MainTitle overrides Title; an empty one keeps Settings.Title.
            if (Settings.MainTitle != "")
            {
                Title = Settings.MainTitle;
            }
            //打开文件
            if (args != null && args.Length > 0)
            {
                // Only the first argument is opened. TryOpen shows load errors in a message box
                // rather than throwing out of the constructor.
                TryOpen(args[0]);
            }

            //模式初始化
            mm_HostCheck.Checked = Settings.RunMode == CpsMode.Host;
            // The status bar shows the enum name of the current mode, for example SerialPort or
            // Host.
            tssl_Mode.Text = Settings.RunMode.ToString();

            //RCA初始化
            SetIXBETIAForm();

        }

        /// <summary>
        /// RCA出货初始化UI：隐藏访问官网、检查更新、故障排除、多语言切换，显示机型配置菜单
        /// </summary>
        private void SetIXBETIAForm()
        {
            // Outside IXBETIA builds the designer visibility stays as it is, and the model
            // drop-down stays hidden.
            if (Settings.IsIXBETIA)
            {
                mm_Web.Visible = false;
                mm_Debugging.Visible = false;
                mm_UpdateCheck.Visible = false;
                ddl_Langs.Visible = false;
                // The model drop-down, already filled by BindIConfigMenu, becomes visible only on
                // this path.
                this.IxbetiaConfigCut.Visible = true;

                this.toolStripSeparator10.Visible = false;
                this.toolStripSeparator12.Visible = false;
                this.toolStripSeparator11.Visible = false;
                this.toolStripSeparator7.Visible = false;
            }
        }

        #region UI界面传值刷新
        private void FileLoadHandle()
        {
            // Called from a thread other than the UI thread, Invoke re-enters this method on the
            // UI thread and the outer call returns. All control updates below therefore run on the
            // UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(FileLoadHandle));
                return;
            }
            CpsFile file = App.Instance.CurrentFile;
            if (file != null)
            {
                // Path.GetFileName turns "Data\a.accps" into "a.accps". With a null or empty
                // FilePath it gives null or empty, and the root falls back to the KindCode stored
                // in the data.
                string device = Path.GetFileName(file.FilePath);
                if (string.IsNullOrEmpty(device))
                {
                    device = file.Data.Bi.BasicInfo.KindCode;
                }
                this.frmLeftTree1.SetDeviceRoot(device);
                this.tssl_FileInfo.Text = file.FilePath;
                // Enables save, save-as and write now that data exists; a null CurrentFile
                // disables them again through the else branch.
                SetUiState(true);
            }
            else
            {
                SetUiState();
            }
        }
        private void InitAppLayout()
        {
            // The language editor entry is shown only when Settings.DebugMode is on. mm_Relayout
            // re-runs this, and it changes nothing else.
            mm_LangEditor.Visible = (Settings.DebugMode);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Disposes the shared App before ending the message loop; the FormClosing handler also
            // disposes it on its own exit path.
            App.Instance.Dispose();
            Application.Exit();
        }

        private void BindI18NToMenu()
        {
            for (int i = 0; i < this.ModuleService.I18N.Langs.Count; i++)
            {
                I18NLang lang = this.ModuleService.I18N.Langs[i];
                // The label format is "[name]desc", so name "en" with desc "English" shows
                // "[en]English".
                ToolStripMenuItem mmsu2 = new ToolStripMenuItem("[" + lang.Name + "]" + lang.Desc);
                mmsu2.Tag = lang;
                // The handler reads the language back from the clicked item's Tag, so it does not
                // depend on the loop variable.
                mmsu2.Click += (s, e) =>
                {
                    ToolStripMenuItem mmsu = s as ToolStripMenuItem;
                    if (mmsu == null)
                    {
                        return;
                    }
                    I18NLang lang2 = mmsu.Tag as I18NLang;
                    if (lang2 == null)
                    {
                        return;
                    }
                    else
                    {
                        ChangeLanguage(lang2.Name);
                    }
                    // This is reached only with a valid language, so the choice is saved and
                    // becomes Settings.LangDef at the next start.
                    Settings.LangDef = lang2.Name;
                    Settings.Save();
                };
                // Inserting at index 0 puts each language above the separator and the editor
                // entry, and the languages appear in reverse order of I18N.Langs.
                this.ddl_Langs.DropDownItems.Insert(0, mmsu2);
            }
        }
        /// <summary>
        /// 机型配置菜单绑定部分
        /// </summary>
        private void BindIConfigMenu()
        {
            //获取启动目录
            string path = AppDomain.CurrentDomain.BaseDirectory;
            // Collects the full paths of the model configuration files in the program directory.
            List<string> FileList = new List<string>();

           // Path.GetExtension keeps the dot and the comparison below is case-sensitive, so
           // "X1.ini" is taken and "X1.INI" is skipped.
           foreach (string fileName in Directory.GetFiles(path))
            {
                //以.ini结尾的为配置机器型号数据
                if (Path.GetExtension(fileName) == ".ini")
                {
                    FileList.Add(fileName);
                }
           }
            for (int i = 0; i < FileList.Count;i++)
            {
                // The text is the name without extension and the Tag is the name with it, so
                // "X1.ini" shows as "X1" and reloads "X1.ini".
                ToolStripMenuItem mmsu = new ToolStripMenuItem(Path.GetFileNameWithoutExtension(FileList[i]));
                mmsu.Tag = Path.GetFileName(FileList[i]);
                mmsu.Click += (s, e) =>
                {
                    ToolStripMenuItem mmsu2 = s as ToolStripMenuItem;
                    if (mmsu2 == null)
                    {
                        return;
                    }
                    string file2 = mmsu2.Tag as string;
                    if (file2 == null)
                    {
                        return;
                    }
                    else
                    {
                        // Clicking the model that is already checked returns at once, so its
                        // settings are not reloaded.
                        if(mmsu2.Checked)
                        {
                            return;
                        }
                        mmsu2.Checked = true;
                        // Unchecks every other entry, so exactly one model stays checked, like a
                        // radio group.
                        foreach (var item in this.IxbetiaConfigCut.DropDownItems)
                        {
                            var mm_IxbetiaMune = item as ToolStripMenuItem;
                            if (mm_IxbetiaMune == null)
                            {
                                return;
                            }
                            else
                            {
                                if (mmsu2 != mm_IxbetiaMune)
                                {
                                    mm_IxbetiaMune.Checked = false;
                                }
                            }                          
                        }
                        // The menu text becomes the model number that HostWriteRadio compares with
                        // the file's KindCode.
                        Settings.ModuleNumberIXBETIA = mmsu2.Text;
                        //读取
                         Settings.ReTryLoad(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file2));
                    }
                };

                // Inserting at 0 reverses the enumeration order, so the last file returned by
                // Directory.GetFiles ends up first.
                IxbetiaConfigCut.DropDownItems.Insert(0, mmsu);
            }
            //后台初始化
            if (IxbetiaConfigCut.DropDownItems.Count > 0)
            {
                // The startup default is the first entry, which is the last file enumerated, and
                // its settings load at once. With no .ini files nothing is checked or loaded.
                var mm_IxbetiaMune = (IxbetiaConfigCut.DropDownItems[0]) as ToolStripMenuItem;
                mm_IxbetiaMune.Checked = true;
                //赋值给内部全局变量
                Settings.ModuleNumberIXBETIA = mm_IxbetiaMune.Text;
                //读取
                Settings.ReTryLoad(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, mm_IxbetiaMune.Tag as string));           
            }

        }


        public void ShowModule(IModule module)
        {
        }

        public void ClearAllModules()
        {
        }

        /// <summary>
        /// 向主窗口右侧区域显示一个窗口
        /// </summary>
        /// <param name="control"></param>
        public void ShowOrRaplaceModulePanel(Control control)
        {
            // Removes every existing page before the new one is attached.
            if (this.panel1.Controls.Count > 0)
            {
                // "i--, i++" leaves i at 0, so each pass removes the first child. The loop stops
                // when Count reaches 0 and the panel is empty.
                for (int i = 0; i < this.panel1.Controls.Count; i--,i++)
                {
                    var ctl = this.panel1.Controls[i];
                    this.panel1.Controls.Remove(ctl);
                }
            }
            control.Parent = this.panel1;
            // Dock Fill makes the page take the whole right-hand panel.
            control.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(control);
        }
        #endregion
        #region 文件操作
        private void TryOpen()
        {
            // The dialog opens in a Data folder under the program directory. The folder is created
            // on first use so InitialDirectory exists.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Filter = Settings.FileExtFilter,
                InitialDirectory = folder,
            };
            // Cancelling leaves the current file, the tree and the pages untouched.
            if (ofd.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            TryOpen(ofd.FileName);
        }
        private void TryOpen(string filePath)
        {
            try
            {
                // Pages and tree are cleared before loading, so a load that throws still leaves
                // both empty.
                CloseAllPages();
                this.frmLeftTree1.Clear();
                App.Instance.LoadFile(filePath);
            }
            catch (CustomErrorConfigException)
            {
                // The specific catches must stay ahead of the general Exception catch. A
                // configuration error shows a fixed English text asking the user to pick the
                // configuration again.
                MessageBoxEx.Warn("G.Exception", "Radio Type Config Error , Please re-select the configuration");
            }
            catch (FormatException frme)
            {
                MessageBoxEx.Exception("G.Exception", "Main.OpenFileFormatException", frme);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Exception("G.Exception", "Main.OpenFileException", ex);
            }
        }



        //工具台打开文件
        private void mm_OpenFile_Click(object sender, EventArgs e)
        {
            TryOpen();
        }



        //工具台保存文件
        private void mm_Save_Click(object sender, EventArgs e)
        {
            // Saving needs a loaded file; otherwise a localized warning is shown and nothing is
            // written.
            if (App.Instance.CurrentFile == null)
            {
                MessageBoxEx.Warn("G.Warn", "Main.FileNotLoad");
                return;
            }

            try
            {
                // A file with no path asks for one first; cancelling returns without saving and
                // without changing FilePath.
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
                // CollectValues pushes each module's page edits into the file data before
                // SaveFileNew writes it.
                App.Instance.CurrentFile.Modules.ForEach(m => m.CollectValues());

                App.Instance.CurrentFile.SaveFileNew();

                MessageBoxEx.Info("G.Info", "Main.SaveFileSuccess");
            }
            catch (Exception ex)
            {
                MessageBoxEx.Exception("G.Exception", "Main.SaveFileException", ex);
            }
        }

        #endregion
        #region 多语言
        //界面状态切换
        private void SetUiState(bool connected = false)
        {
            //独立的控件状态控制
            mm_SaveFile.Enabled = connected;
            // The menu and toolbar save buttons, save-as and both write commands share the one
            // flag; read and open stay enabled at all times.
            mm_SaveFile2.Enabled = connected;
            mm_SaveAs.Enabled = connected;
            mm_WriteRadio.Enabled = connected;
            btn_WriteOneKey.Enabled = connected;
        }

        //多语言切换
        private void ChangeLanguage(string lang)
        {
            // I18N.Get returns null for an unknown name; the current language then stays and
            // nothing is relabelled.
            I18NLang l = ModuleService.I18N.Get(lang);
            if (l == null)
            {
                return;
            }
            else
            {
                // The service switches first, so the GetString calls in Changelanguage and the two
                // module calls below already return the new texts.
                ModuleService.ChangeLanugage(lang);
                Changelanguage();
                _homeModule.ChangeLanguage(ModuleService.I18N);
                frmLeftTree1.ChangeLanguage(ModuleService.I18N);
            }
        }

       
        private void Changelanguage()
        {
            mm_File.Text = ModuleService.I18N.GetString("Main.File");
            mm_Opt.Text = ModuleService.I18N.GetString("Main.Opt");
            mm_Window.Text = ModuleService.I18N.GetString("Main.Window");
            mm_Help.Text = ModuleService.I18N.GetString("Main.Help");

            mm_OpenFile2.Text = ModuleService.I18N.GetString("Main.OpenFile");
            mm_SaveFile2.Text = ModuleService.I18N.GetString("Main.SaveFile");
            mm_OpenFile.Text = ModuleService.I18N.GetString("Main.OpenFile");
            mm_SaveFile.Text = ModuleService.I18N.GetString("Main.SaveFile");
            this.mm_SaveAs.Text = ModuleService.I18N.GetString("Main.SaveAs");
           
            this.btn_ReadOneKey.Text = ModuleService.I18N.GetString("Main.ReadOneKey");
            this.btn_WriteOneKey.Text = ModuleService.I18N.GetString("Main.WriteOneKey");
            this.mm_ReadRadio.Text = ModuleService.I18N.GetString("Main.ReadOneKey");
            this.mm_WriteRadio.Text = ModuleService.I18N.GetString("Main.WriteOneKey");
            this.mm_Relayout.Text = ModuleService.I18N.GetString("Main.Relayout");
            this.mm_CloseAllPages.Text = ModuleService.I18N.GetString("Main.CloseAllPages");
            this.ddl_Langs.Text = ModuleService.I18N.GetString("Main.Langs");
            this.IxbetiaConfigCut.Text = ModuleService.I18N.GetString("Main.ConfigCut");
            this.mm_LangEditor.Text = ModuleService.I18N.GetString("Main.LangEditor");

            this.mm_HelpTool.Text = ModuleService.I18N.GetString("Main.Help");
            mm_Web.Text = ModuleService.I18N.GetString("Main.VisitWeb");
            mm_About.Text = ModuleService.I18N.GetString("Main.About");
            mm_Exit.Text = ModuleService.I18N.GetString("Main.Exit");


            // These reset the status labels to their localized captions, so a file path shown in
            // tssl_FileInfo is replaced when the language changes.
            this.tssl_FileInfo.Text = ModuleService.I18N.GetString("Main.StatusBar.FileInfo");
            this.tssl_PortInfo.Text = ModuleService.I18N.GetString("Main.StatusBar.PortInfo");
            this.tssl_Status.Text = ModuleService.I18N.GetString("Main.StatusBar.PortStatus");
            this.mm_RefLink.Text = ModuleService.I18N.GetString("Main.StatusBar.FileRefLink");
            this.mm_RefLinkCancel.Text = ModuleService.I18N.GetString("Main.StatusBar.FileRefLinkCancel");
            this.mm_HostCheck.Text = ModuleService.I18N.GetString("Main.StatusBar.HostCheck");
            this.mm_Debugging.Text = ModuleService.I18N.GetString("Main.StatusBar.Debugging");
        }
        #endregion
        private void mm_LangEditor_Click(object sender, EventArgs e)
        {
            //调用多语言编辑器
            using (frm_LangEditor lang = new frm_LangEditor())
            {
                // Modal over the main window; the using block disposes the editor once it closes.
                lang.ShowDialog(this);
            }
        }





        private void MainForm_Load(object sender, EventArgs e)
        {
        }

        // 拦截系统消息
        protected override void WndProc(ref Message m)
        {
            try
            {
                // Shifting the 64-bit value left and then right by 32 sign-extends its low half.
                // For example, a WParam of 0x100000007 gives 7, and a 32-bit WParam passes through
                // unchanged.
                int num = (int)(((long)m.WParam) << 32 >> 32);
                if (num == 7)
                {
                    USBMonitor.ThrowUSBMonitorEventArgs();
                }
            }
            catch (Exception) { }
            // Any exception from the USB check is swallowed above, so every message still reaches
            // base.WndProc.
            base.WndProc(ref m);
        }

        #region 关于 About
        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IXBETIA builds show their own about dialog in place of the standard one.
            if(Settings.IsIXBETIA)
            {
                using (IxbetiaAbout ixbetia = new IxbetiaAbout())
                {
                    ixbetia.ShowDialog(this);
                }
            }
            else
            {
                using (About about = new About())
                {
                    about.ShowDialog(this);
                }
            }
          

        }
        private void 打印PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printDialog1.ShowDialog(this);
        }

        private void 打印预览VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printPreviewDialog1.ShowDialog(this);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With a file loaded, Yes saves and exits, No exits without saving, and Cancel keeps
            // the window open.
            if (App.Instance.CurrentFile != null)
            {
                //询问是否要保存数据
                DialogResult res = MessageBoxEx.ConfirmThree("G.Confirm", "Main.SaveExitConfirm");
                switch (res)
                {
                    case DialogResult.No: break;
                    case DialogResult.Yes:
                        {
                            if (string.IsNullOrEmpty(App.Instance.CurrentFile.FilePath))
                            {
                                SaveFileDialog sfd = new SaveFileDialog()
                                {
                                    Filter = Settings.FileExtFilter
                                };
                                if (sfd.ShowDialog(this) != DialogResult.OK)
                                {
                                    // Cancelling the path dialog cancels the close, so the unsaved
                                    // file is kept.
                                    e.Cancel = true;
                                    return;
                                }
                                App.Instance.CurrentFile.FilePath = sfd.FileName;
                            }
                            try
                            {
                                App.Instance.CurrentFile.Modules.ForEach(m => m.CollectValues());
                                App.Instance.CurrentFile.SaveFileNew();
                                MessageBoxEx.Info("G.Info", "Main.SaveFileSuccess");
                            }
                            catch (Exception ex)
                            {
                                MessageBoxEx.Exception("G.Exception", "Main.SaveFileException", ex);
                                // A failed save also keeps the window open, so the data can still
                                // be saved.
                                e.Cancel = true;
                                return;
                            }
                        }
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                }
            }
            else
            {
                if (MessageBoxEx.Confirm("G.Confirm", "Main.ExitConfirm") != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // App is disposed, then the current process is killed, so shutdown ends here and does
            // not continue through the normal close sequence.
            App.Instance.Dispose();
            Process.GetCurrentProcess().Kill();//用系统的这个类，来中止这个程序。
            Environment.Exit(0);
        }

        private void mm_SaveAs_Click(object sender, EventArgs e)
        {
            if (App.Instance.CurrentFile == null)
            {
                MessageBoxEx.Warn("G.Warn", "Main.FileNotLoad");
                return;
            }
            try
            {
                // Save-as always asks for a path. It hands that path to SaveFileNew instead of
                // assigning CurrentFile.FilePath the way mm_Save_Click does.
                SaveFileDialog sfd = new SaveFileDialog()
                {
                    Filter = Settings.FileExtFilter
                };
                if (sfd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                App.Instance.CurrentFile.Modules.ForEach(m => m.CollectValues());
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
            // Re-applies only the language editor visibility from InitAppLayout.
            InitAppLayout();
        }

        private void mm_CloseAll_Click(object sender, EventArgs e)
        {
            // Empties the right-hand panel; the tree and the loaded file stay.
            CloseAllPages();
        }
        private void CloseAllPages()
        {
            //清空面板
            this.panel1.Controls.Clear();
        }
        #endregion


        // 退出
        private void mm_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region 访问官方网站
        private void mm_Web_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Settings.Web))
            {
                return;
            }
            // Process.Start hands Settings.Web to the shell to open; an empty setting returns
            // without doing anything.
            System.Diagnostics.Process.Start(Settings.Web);

        }
        #endregion

        #region 操作工具栏一键读取/写入
        private void btn_ReadOneTime_Click(object sender, EventArgs e)
        {
            LoadRadio();
        }

        private void btn_WriteOneKey_Click(object sender, EventArgs e)
        {
            // Only SerialPort mode uses the serial writer; any other RunMode takes the host path.
            if (Settings.RunMode == CpsMode.SerialPort)
            {
                WriteRadio();
            }
            else
            {
                HostWriteRadio();
            }
        }
        #endregion

        #region 工作台区域一键读取/写入
        private void mm_ReadRadio_Click(object sender, EventArgs e)
        {
            LoadRadio();
        }

        private void mm_WriteRadio_Click(object sender, EventArgs e)
        {
            if (Settings.RunMode == CpsMode.SerialPort)
            {
                WriteRadio();
            }
            else
            {
                HostWriteRadio();
            }
        }
        #endregion


        #region 读写频公共方法
        /// <summary>
        /// 从收音机中读取所有通道
        /// </summary>
        private void LoadRadio()
        {
            // Asks before replacing a loaded file; with nothing loaded, the read starts without
            // asking.
            if (App.Instance.CurrentFile != null)
            {
                if (MessageBoxEx.Confirm("Cps.ReadDevice.ConfirmTitle", "Cps.ReadDevice.Confirm") != DialogResult.Yes)
                {
                    return;
                }
            }

            Form etc3600_MicrophoneWork = null;//host读取频
            // 串口模式，弹出框
            if (Settings.RunMode == CpsMode.SerialPort)
            {
                // Each mode has one shared connection dialog. Any result but OK stops the read
                // before pages are cleared.
                etc3600_MicrophoneWork = frm_SerialportWork.Instance;
            }
            else
            {
                etc3600_MicrophoneWork = frm_HostWork.Instance;
            }
            if (etc3600_MicrophoneWork.ShowDialog() != DialogResult.OK)
            {
                return;
            }     
            try
            {
                // Clears the pages and the tree before reading, so stale data is not shown next to
                // the new read.
                CloseAllPages();
                //主框架区域布局刷新
                this.frmLeftTree1.Clear();
                this.frmLeftTree1.Refresh();
                this.panel1.Refresh();
              
                if (Settings.RunMode == CpsMode.SerialPort)
                {
                    // The serial read uses the port and password held in Settings.
                    PipeLineTask task = App.Instance.ReadRadioFast(Settings.PortName, Settings.RadioPassword);

                    //数据读取完事件
                    task.Finished += (s, er) =>
                    {
                        // On success every module binds to the new CurrentFile.Data; on failure
                        // the pages stay empty.
                        if (er.Succes)
                        {
                            //绑定数据
                            this.ModuleService.Foreach(m => m.BindData(App.Instance.CurrentFile.Data));
                        }
                    };
                    Frm_Proccess.ProcTask(task);
                    // This runs after ProcTask returns, whatever the result, and enables save and
                    // write.
                    SetUiState(true);
                }
                else                            // Host 模式      
                {
                    try
                    {
                        // Host reads set Settings.baudRate to 921600 before the task is created.
                        Settings.baudRate = 921600;
                        var task = App.Instance.ReadHostRadio(Settings.PortName, Settings.RadioPassword);
                        //数据读取完事件
                        task.Finished += (s, er) =>
                        {
                            //检查COM端是否连接成功和底层数据交互是否出错

                            if (er.Succes&&!er.IsAbort)
                            {
                                //绑定数据
                                this.ModuleService.Foreach(m => m.BindData(App.Instance.CurrentFile.Data));
                            }
                            else
                            {
                               // An aborted read uses Invoke to show a model-configuration warning
                               // on the UI thread and binds nothing.
                               if(er.IsAbort)//终止动作
                                {
                                    this.Invoke(new MessageBoxShow(this.MessageBoxShow_Warn), "Radio Type Config Error , Please re-select the configuration");
                                    return;
                                }
                            }
                        };
                        // The progress caption depends on whether this is an IXBETIA build.
                        frm_HostProccess.ProcTask(task,Settings.IsIXBETIA? "Reading, please wait..":"Processeee...");//Host
                    }
                    catch (Exception ex)
                    {
                        // Shows ex.Message as the message key, then cancels the current host port
                        // process.
                        this.ShowMessageBoxInUiThread("G.Exception", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        App.Instance.CancelHostPortCurrentProcess();

                    }

                }
                //主框架区域布局刷新
                this.frmLeftTree1.Refresh();
                this.panel1.Refresh();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Error("G.Exception", ex.Message);
            }
        }
        /// <summary>
        /// Typed delegate for Invoke, so the warning text passes to MessageBoxShow_Warn as its one
        /// argument.
        /// </summary>
        private delegate void MessageBoxShow(string msg);
        private void MessageBoxShow_Warn(string msg)
        {
            MessageBox.Show(msg, "Warn", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 保存至收音机中
        /// </summary>
        private void Proc_OnSuccess(object sender,EventArgs e)
        {
            // Invoke runs the message box on the UI thread, whatever thread raised the event.
            this.Invoke((MethodInvoker)(() =>
            {
                //跨线程操作MessageBox提示出问题了
                MessageBoxEx.Info("G.Info", "G.Confirm1");
            }));
        }

        /// <summary>
        /// Host下写频，写频时需和设备是所对应的机型号
        /// </summary>
        private void HostWriteRadio()
        {
            // Writing needs both a loaded file and its data.
            if (App.Instance.CurrentFile == null || App.Instance.CurrentFile.Data == null)
            {
                MessageBoxEx.Warn("G.Warn", "Main.FileDataNotLoad");
                return;
            }
            // IXBETIA builds require the file's KindCode to equal the model checked in the model
            // menu. For example, kind "X1" with model "X2" checked stops the write.
            if ((App.Instance.CurrentFile.Data.Bi.BasicInfo.KindCode != Settings.ModuleNumberIXBETIA) && Settings.IsIXBETIA)
            {
                MessageBoxEx.Warn("G.Warn", "Radio Type Config Error , Please re-select the configuration");
                return;
            }

            // Each host write creates a new dialog, unlike the shared instance used for reading;
            // any result but OK cancels.
            frm_HostWork etc3600_MicrophoneWork = new frm_HostWork();
            etc3600_MicrophoneWork.ShowDialog();
            if (etc3600_MicrophoneWork.DialogResult != DialogResult.OK)
            {
                return;
            }
            App.Instance.CurrentFile.Modules.ForEach(m => m.CollectValues());
            // Values are collected and serialized before the confirm prompt, so declining still
            // leaves page edits in the file data.
            byte[] data = App.Instance.CurrentFile.Data.W(false);

            if (MessageBoxEx.Confirm("G.Confirm", "G.WriteConfirm") != DialogResult.Yes)
            {
                return;
            }
            try
            {
                var task = App.Instance.WriteHostRadio(Settings.PortName, Settings.RadioPassword, data);
                task.Finished += (s, er) =>
                {
                    // Shows only a success message; a failed task shows nothing here.
                    if (!task.Success)
                    {
                        return;
                    }
                    this.ShowMessageBoxInUiThread("G.Success", "CPS.DataWriteSuccessed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                };
                frm_HostProccess.ProcTask(task,Settings.IsIXBETIA? "Writing, please wait..":"Processeee...");//host
            }
            catch (Exception ex)
            {
                this.ShowMessageBoxInUiThread("G.Exception", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On an exception the current host port process is cancelled after the error is
                // shown.
                App.Instance.CancelHostPortCurrentProcess();
            }
        }
        /// <summary>
        /// 串口写频
        /// </summary>
        private void WriteRadio()
        {
            if (App.Instance.CurrentFile == null || App.Instance.CurrentFile.Data == null)
            {
                MessageBoxEx.Warn("G.Warn", "Main.FileDataNotLoad");
                return;
            }
            // Same order as HostWriteRadio, without the model check: connection dialog,
            // CollectValues, serialize, confirm, then write.
            frm_SerialportWork etc3600_MicrophoneWork = new frm_SerialportWork();
            etc3600_MicrophoneWork.ShowDialog();
            if (etc3600_MicrophoneWork.DialogResult != DialogResult.OK)
            {
                return;
            }
            App.Instance.CurrentFile.Modules.ForEach(m => m.CollectValues());
            byte[] data = App.Instance.CurrentFile.Data.W(false);
            
            if (MessageBoxEx.Confirm("G.Confirm", "G.WriteConfirm") != DialogResult.Yes)
            {
                return;
            }
            try
            {
                PipeLineCpsDataWriteTask task = App.Instance.WriteRadioFast(Settings.PortName, Settings.RadioPassword, data);
                task.Finished += (s, er) =>
                {
                    if (!task.Success)
                    {
                        return;
                    }
                    this.ShowMessageBoxInUiThread("G.Success", "CPS.DataWriteSuccessed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                };
                Frm_Proccess.ProcTask(task);
            }
            catch (Exception ex)
            {
                // The serial path shows the error without cancelling any port process.
                this.ShowMessageBoxInUiThread("G.Exception", ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        private void ShowMessageBoxInUiThread(string titleKey, string msgKey,
            MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Off the UI thread, Invoke re-enters this method on the UI thread and the outer call
            // returns.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)(() =>
                {
                    this.ShowMessageBoxInUiThread(titleKey, msgKey, buttons, icon);
                }));
                return;
            }
            // Both strings are looked up as I18N keys, and the lookups use
            // App.Instance.ModuleService, which the constructor set to this form's service.
            string title = App.Instance.ModuleService.I18N.GetString(titleKey);
            string msg = App.Instance.ModuleService.I18N.GetString(msgKey);
            MessageBox.Show(msg, title, buttons, icon);
        }
        #endregion

        #region 关联文件操作
        private void mm_RefLink_Click(object sender, EventArgs e)
        {
            try
            {
                // Associates Settings.FileExt with this executable; the menu text says
                // administrator rights are needed. Errors are shown, not thrown.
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
                // Removes the association for Settings.FileExt; errors go to a message box.
                FileExtRefHelper.DelReg(Settings.FileExt);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Error("G.Exception", ex.Message);
            }
        }
        #endregion

        #region 模式选项选择

        /// <summary>
        /// 切换Host 读写模式，注意！！！！！每次的模式切换，都需刷新工作台界面，重新来过。
        /// （因为Host和串口的的读写模式写入的方法不一致，但需异构界面显示）
        /// </summary>
        private void mm_HostCheck_Click(object sender, EventArgs e)
        {
            // The item has no CheckOnClick, so the handler flips Checked itself, then maps checked
            // to Host and unchecked to SerialPort.
            mm_HostCheck.Checked = !mm_HostCheck.Checked;
            Settings.RunMode = mm_HostCheck.Checked ? CpsMode.Host : CpsMode.SerialPort;
            tssl_Mode.Text = Settings.RunMode.ToString();
        }

        /// <summary>
        /// 软件的使用说明
        /// </summary>
        private void mm_Debugging_Click(object sender, EventArgs e)
        {
            string doc = "";
            // Only "zh-cn" and "en" pick a document; any other language leaves doc empty and
            // returns.
            if (ModuleService.I18N.CurrentLang.Name == "zh-cn")
            {
                doc = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, Settings.DebuggingDocumentCN);
            }
            else if (ModuleService.I18N.CurrentLang.Name == "en")
            {
                doc = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, Settings.DebuggingDocumentEN);

            }
            // Also returns when either document setting is empty, even if the current language's
            // own setting is filled.
            if (string.IsNullOrEmpty(doc) || string.IsNullOrEmpty(Settings.DebuggingDocumentCN) || string.IsNullOrEmpty(Settings.DebuggingDocumentEN))
            {
                return;
            }
            System.Diagnostics.Process.Start(doc);
        }
        #endregion

        #region USB驱动设备安装
        private void mm_340Driver_Click(object sender, EventArgs e)
        {
            //USB安装驱动
            Process myProcess = new Process();
            myProcess.StartInfo.UseShellExecute = false;
            myProcess.StartInfo.RedirectStandardOutput = true;
            myProcess.StartInfo.RedirectStandardInput = true;
            myProcess.StartInfo.CreateNoWindow = true;
            // The installer runs from CH340\CH341SER.EXE under the program directory, with no
            // window and with stdin and stdout redirected.
            myProcess.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "\\CH340\\CH341SER.EXE";
            myProcess.Start();
            // WaitForExit blocks the UI thread until the installer exits, and the process handle
            // is then released.
            myProcess.WaitForExit();//必须阻塞主线程
            myProcess.Close();
        }
        #endregion
    }

}
