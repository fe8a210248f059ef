/*
 * Edits one block of menu settings on a single tab: a reset-time number box and two on/off checks.
 * The constructor builds the controls, hides the channel-edit check, assigns language tokens, and
 * fills the controls from _m.Data only when it is present. CollectValues writes the control values
 * back into that same data object. ChangeLanguage collects first and rebinds last, so the user's
 * unsaved edits survive the retranslation.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Ucs;
using System;
using System.Windows.Forms;


namespace Ralmevik.Cps.Modules
{
    public partial class frm_Menu : Pages.frm_PageBase
    {
        private readonly MenuModule _m;

        public frm_Menu(MenuModule m) : base(m)
        {
            _m = m;


            

            InitializeComponent();
            Init();
            InitToken();
            
            if (_m.Data != null)
            {
                BindUi();
            }
        }

        private void FrmBaseConfigs_Load(object sender, EventArgs e)
        {

        }
        private void Init()
        {
            //兼容定制功能
            uc_ChannelEdit.Visible = false;

        }

        private void BindUi()
        {
            // When called from another thread, it re-runs itself on the UI thread and returns.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
                return;
            }

            // Controls are cleared first, so they show defaults rather than old values when Data
            // is null.
            ResetUi();

            var d = _m.Data;
            if (d == null)
            {
                return;
            }

            uc_ChannelEdit.ValueOn = d.BitValues.ChannelEdit;
            uc_FreqShow.ValueOn = d.BitValues.FreqShow;
            ucMenuResetTime.Value = d.MenuResetTime;
        }

        private void ResetUi()
        {

            uc_ChannelEdit.ValueOn = false;
            uc_FreqShow.ValueOn = false;
            ucMenuResetTime.Value = 0;
        }

        public override void CollectValues()
        {
            var d = _m.Data;
            if (d == null)
            {
                return;
            }

            d.BitValues.ChannelEdit = uc_ChannelEdit.ValueOn;
            d.BitValues.FreqShow = uc_FreqShow.ValueOn;
            // The byte cast fits because the designer limits this box to 0–60 with no decimal
            // places.
            d.MenuResetTime = (byte)ucMenuResetTime.Value;
        }

        #region 语言支持
        private void InitToken()
        {

            ucMenuResetTime.ValueTitleLangToken = Module.Name + ".MenuResetTime";
            uc_ChannelEdit.ValueTitleLangToken = Module.Name + ".ChannelEdit.1";
            uc_ChannelEdit.ValueCheckboxLangToken = Module.Name + ".Enable";
            uc_FreqShow.ValueTitleLangToken = Module.Name + ".ChannelEdit.2";
            uc_FreqShow.ValueCheckboxLangToken = Module.Name + ".Enable";

        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Edits are stored before retranslating because the BindUi call below reloads the
            // controls from Data.
            CollectValues();


            tabControl1.TabPages[0].Text = _m.ModuleService.I18N.GetString(Module.Name + ".TabText1");

            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                (flowLayoutPanel1.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(Module.ModuleService.I18N);
            }

            
            // Init is repeated so the channel-edit check is still hidden after the language
            // change.
            Init();
            BindUi();
        }



        #endregion

        private void FrmBaseConfigs_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Every repaint sets both scroll positions back to zero, which keeps the tab page
            // showing its top-left.
            tabPage1.VerticalScroll.Value = 0;
            tabPage1.HorizontalScroll.Value = 0;
        }
    }




}
