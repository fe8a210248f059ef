/*
 * Lists each programmable key with the names of its short- and long-press functions, and edits
 * them through two drop-downs. BindData matches KeyFuns.GetAllItems against the header definitions
 * to build the two offered lists. It fills the drop-downs, then adds one row per key entry, with
 * the entry as the row's Tag. Selecting a row loads its two codes into the drop-downs under
 * _isBinding. A user choice writes the code into the tagged entry and updates that row's text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Pages;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// The short- and long-press function of each programmable key. The functions offered are
    /// those the file header defines (RadioFuncDefs), the short list without the long-only ones
    /// and the long list without the short-only ones; a key stores the function code. A choice is
    /// stored into the selected key at once.
    /// </summary>
    public partial class FrmKeyFuncModule : frm_PageBase
    {
        private readonly KeyFuncModule _m;
        /// <summary>
        /// True while the form fills or sets the drop-downs, so their change handlers do not write
        /// into a key.
        /// </summary>
        private bool _isBinding;
        /// <summary>
        /// Both lists are rebuilt on every BindData, and FuncName also uses them to turn stored
        /// codes into names.
        /// </summary>
        private List<KeyFunc> _shortFuncs = new List<KeyFunc>();
        private List<KeyFunc> _longFuncs = new List<KeyFunc>();

        public FrmKeyFuncModule(KeyFuncModule m)
            : base(m)
        {
            InitializeComponent();
            TableLayoutControlEx.UseDoubleBuffer(lv_main);
            _m = m;
            uc_ShortPress.ValueTitleLangToken = $"{this.Module.Name}.ShortPress";
            uc_LongPress.ValueTitleLangToken = $"{this.Module.Name}.LongPress";
            BindData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            colKey.Text = lang.GetString($"{this.Module.Name}.Key");
            // The column titles reuse the drop-down title tokens.
            colShort.Text = lang.GetString(uc_ShortPress.ValueTitleLangToken);
            colLong.Text = lang.GetString(uc_LongPress.ValueTitleLangToken);
            (uc_ShortPress as ILanguageChangeAble).ChangeLanguage(lang);
            (uc_LongPress as ILanguageChangeAble).ChangeLanguage(lang);
            // Function names are translated when the lists are rebuilt.
            BindData();
        }

        private void BindData()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(BindData));
                return;
            }

            // Rows are cleared before the null check, so with no data the list stays empty.
            lv_main.Items.Clear();
            if (_m.Data == null) { return; }

            var defs = _m.CpsFile.Data.Header.RadioFuncDefs.Funcs;
            var all = KeyFuns.GetAllItems(_m.ModuleService.I18N);
            // A function is offered for short press only if some definition has its code with a
            // PressMode other than LongOnly. A code defined only as ShortOnly therefore appears
            // just in _shortFuncs, and a code with no definition appears in neither list.
            _shortFuncs = all.FindAll(f => defs.Exists(d => d.Func == f.Value && d.PressMode != (byte)KeyFuncKind.LongOnly));
            _longFuncs = all.FindAll(f => defs.Exists(d => d.Func == f.Value && d.PressMode != (byte)KeyFuncKind.ShortOnly));
            _isBinding = true;
            uc_ShortPress.SetItems(_shortFuncs);
            uc_LongPress.SetItems(_longFuncs);
            _isBinding = false;

            lv_main.BeginUpdate();
            foreach (var kf in _m.Data.KeyFuncs)
            {
                // Each key name comes from the token "<module>.Key.<KeyIndex>", for example ending
                // in ".Key.2".
                lv_main.Items.Add(new ListViewItem(new string[]
                {
                    _m.ModuleService.I18N.GetString($"{this.Module.Name}.Key.{kf.KeyIndex}"),
                    FuncName(kf.FuncIndexOfShortPress),
                    FuncName(kf.FuncIndexOfLongPress)
                }) { Tag = kf });
            }
            lv_main.EndUpdate();
            // Selecting the first row raises SelectedIndexChanged, which loads that key's codes
            // into the drop-downs.
            if (lv_main.Items.Count > 0)
            {
                lv_main.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Searches the short list, then the long list. A code found in neither is shown as its
        /// number, so 37 shows as "37".
        /// </summary>
        private string FuncName(byte code)
        {
            var f = _shortFuncs.Concat(_longFuncs).FirstOrDefault(a => a.Value == code);
            return f == null ? code.ToString() : f.ToString();
        }

        private void lv_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            var kf = lv_main.GetSelectedTag<KeyFunctionInfo>();
            if (kf == null) { return; }
            _isBinding = true;
            // A stored code that is not offered leaves the box empty.
            uc_ShortPress.Value = null;
            // SetDDLValue picks the item whose Value equals the stored short-press code.
            uc_ShortPress.SetDDLValue(a => a is KeyFunc f && f.Value == kf.FuncIndexOfShortPress);
            uc_LongPress.Value = null;
            uc_LongPress.SetDDLValue(a => a is KeyFunc f && f.Value == kf.FuncIndexOfLongPress);
            _isBinding = false;
        }

        private void uc_ShortPress_SelectIndexChanged(object sender, EventArgs e)
        {
            if (_isBinding) { return; }
            var kf = lv_main.GetSelectedTag<KeyFunctionInfo>();
            // A null or non-KeyFunc value is ignored.
            if (kf == null || !(uc_ShortPress.Value is KeyFunc f)) { return; }
            kf.FuncIndexOfShortPress = (byte)f.Value;
            // Sub-item 1 is the short-press column and sub-item 2 is the long-press column,
            // matching the order of the texts in BindData.
            lv_main.SelectedItems[0].SubItems[1].Text = f.ToString();
        }

        private void uc_LongPress_SelectIndexChanged(object sender, EventArgs e)
        {
            if (_isBinding) { return; }
            var kf = lv_main.GetSelectedTag<KeyFunctionInfo>();
            if (kf == null || !(uc_LongPress.Value is KeyFunc f)) { return; }
            kf.FuncIndexOfLongPress = (byte)f.Value;
            lv_main.SelectedItems[0].SubItems[2].Text = f.ToString();
        }
    }
}
