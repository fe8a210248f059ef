/*
 * Lists the one-key-call entries with their contact and function, and edits the selected entry's
 * contact, function and quick message. BindData fills the contact picker from the contact block,
 * with a "none" item first, and the message picker from the message block, with a blank item
 * first. It then adds one row per entry and fills each row's texts through RefreshItem. Selecting
 * a row loads its values under _isBinding, and each change handler writes one field of the tagged
 * entry. The function list is rebuilt from the contact's call type whenever the row or the contact
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Comm;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Ucs;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// The one-key-call entries: each calls a contact with one of the functions the file header
    /// defines (OneKeyCallFuncDefs), and a message entry sends a quick message. A choice is stored
    /// into the selected entry at once.
    /// </summary>
    public partial class FrmOneKeyCallModule : frm_PageBase
    {
        private readonly OneKeyCallModule _m;
        /// <summary>
        /// True while the form writes into the pickers or the function list, so their handlers do
        /// not store back into the entry.
        /// </summary>
        private bool _isBinding;

        public FrmOneKeyCallModule(OneKeyCallModule m)
            : base(m)
        {
            InitializeComponent();
            TableLayoutControlEx.UseDoubleBuffer(lv_main);
            _m = m;
            uc_Contact.ValueTitleLangToken = $"{this.Module.Name}.Contact";
            uc_Msg.ValueTitleLangToken = $"{this.Module.Name}.Msg";
            BindData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            colIndex.Text = lang.GetString($"{this.Module.Name}.ColIndex");
            colContact.Text = lang.GetString(uc_Contact.ValueTitleLangToken);
            colFunc.Text = lang.GetString($"{this.Module.Name}.Func");
            (uc_Contact as ILanguageChangeAble).ChangeLanguage(lang);
            (uc_Msg as ILanguageChangeAble).ChangeLanguage(lang);
            // The rebuild also translates the "none" item and the function names in the rows.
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

            var lang = _m.ModuleService.I18N;
            // Contact 0 is "none"; the others are the contact slots of the contact block.
            var contacts = new List<LangchangeAbleText<ushort>>
            {
                new LangchangeAbleText<ushort> { Value = 0, Text = lang.GetString($"{this.Module.Name}.None") }
            };
            var ct = _m.CpsFile.Data.Ct;
            if (ct != null && ct.L != null)
            {
                // Each item carries the contact's Idx as its value and its Name as text. If the
                // contact block or its list is missing, only "none" is offered.
                contacts.AddRange(ct.L.Select(c => new LangchangeAbleText<ushort> { Value = c.Idx, Text = c.Name }));
            }
            // The blank item has value 0. The other items are the FastMsg objects themselves,
            // which row selection matches by Index.
            var msgs = new List<object> { new LangchangeAbleText<byte> { Value = 0, Text = " " } };
            var msg = _m.CpsFile.Data.Msg;
            if (msg != null && msg.MsgList != null)
            {
                msgs.AddRange(msg.MsgList);
            }
            _isBinding = true;
            uc_Contact.SetItems(contacts);
            uc_Msg.SetItems(msgs);
            _isBinding = false;

            lv_main.BeginUpdate();
            foreach (var ota in _m.Data.List)
            {
                // The contact and function texts start empty and are filled by RefreshItem after
                // EndUpdate.
                lv_main.Items.Add(new ListViewItem(new string[] { ota.Index.ToString(), "", "" }) { Tag = ota });
            }
            lv_main.EndUpdate();
            foreach (ListViewItem lvi in lv_main.Items)
            {
                RefreshItem(lvi);
            }
            if (lv_main.Items.Count > 0)
            {
                lv_main.Items[0].Selected = true;
            }
        }

        private void RefreshItem(ListViewItem lvi)
        {
            // Contact id 0, or an id the contact block does not return, leaves both the contact
            // and function columns blank. The function text is shown only next to a contact.
            var ota = (OneTouchAccesInfo)lvi.Tag;
            var contact = ota.ContactId == 0 ? null : _m.CpsFile.Data.Ct?.Get(ota.ContactId);
            lvi.SubItems[1].Text = contact == null ? "" : contact.Name;
            // The function text comes from a KeyFuncDefItem built from FuncIndex and translated
            // into the current language.
            var func = new KeyFuncDefItem(ota.FuncIndex);
            func.ChangeLanguage(_m.ModuleService.I18N);
            lvi.SubItems[2].Text = contact == null ? "" : func.FuncText;
        }

        /// <summary>
        /// Returns Unknow for id 0 or an id that is not found; otherwise it returns the contact's
        /// Type.
        /// </summary>
        private PCallInfoType ContactType(ushort contactId)
        {
            var contact = contactId == 0 ? null : _m.CpsFile.Data.Ct?.Get(contactId);
            return contact == null ? PCallInfoType.Unknow : contact.Type;
        }

        private void lv_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            var ota = lv_main.GetSelectedTag<OneTouchAccesInfo>();
            if (ota == null) { return; }
            _isBinding = true;
            // If ContactId matches no item, the picker falls back to index 0, the "none" item.
            // Because _isBinding is set, the entry itself keeps its id.
            if (!uc_Contact.SetDDLValue(a => a is LangchangeAbleText<ushort> c && c.Value == ota.ContactId))
            {
                uc_Contact.SetDDLIndex(0);
            }
            // The functions offered depend on the contact's call type.
            lst_Func.BindDataSource(ContactType(ota.ContactId), _m.CpsFile.Data.Header.OneKeyCallFuncDefs, ota.FuncIndex);
            // A ShortMsgId that matches no message shows the blank item without changing the
            // entry.
            if (!uc_Msg.SetDDLValue(a => a is FastMsg f && f.Index == ota.ShortMsgId))
            {
                uc_Msg.SetDDLIndex(0);
            }
            _isBinding = false;
        }

        private void uc_Contact_SelectIndexChanged(object sender, EventArgs e)
        {
            if (_isBinding) { return; }
            var ota = lv_main.GetSelectedTag<OneTouchAccesInfo>();
            if (ota == null || !(uc_Contact.Value is LangchangeAbleText<ushort> c)) { return; }
            // The id is stored first so ContactType sees the new contact. The function list is
            // rebuilt under _isBinding, so rebuilding does not write FuncIndex.
            ota.ContactId = c.Value;
            _isBinding = true;
            lst_Func.BindDataSource(ContactType(ota.ContactId), _m.CpsFile.Data.Header.OneKeyCallFuncDefs, ota.FuncIndex);
            _isBinding = false;
            // Choosing "none" (id 0) blanks both the contact and function columns of the row.
            RefreshItem(lv_main.SelectedItems[0]);
        }

        private void lst_Func_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isBinding) { return; }
            var ota = lv_main.GetSelectedTag<OneTouchAccesInfo>();
            // A negative SelectedFuncIndex means no function is chosen, so nothing is stored.
            if (ota == null || lst_Func.SelectedFuncIndex < 0) { return; }
            ota.FuncIndex = (byte)lst_Func.SelectedFuncIndex;
            RefreshItem(lv_main.SelectedItems[0]);
        }

        private void uc_Msg_SelectIndexChanged(object sender, EventArgs e)
        {
            if (_isBinding) { return; }
            var ota = lv_main.GetSelectedTag<OneTouchAccesInfo>();
            if (ota == null) { return; }
            // The blank entry stores 0.
            ota.ShortMsgId = uc_Msg.Value is FastMsg f ? f.Index : (byte)0;
        }
    }
}
