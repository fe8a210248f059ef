/*
 * Shows a key table built from the module's data and writes user edits back into it. BindData
 * makes one EncrpytGridViewDTO row per EncList entry, pairs it with the EnhanceEncList entry of
 * the same Index, and masks hidden keys with asterisks. CollectValues goes the other way: it
 * copies unmasked text into the model and splits the hex second key into eight 32-bit units. The
 * algorithm combo decides how long the second key may be. The editing-control handlers swap
 * keystroke filters per column and pad short second keys with 'F'.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using Ralmevik.Cps.DTO;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Pages;

namespace Ralmevik.Cps.Modules
{
    public partial class frm_MimaListModule : frm_PageBase
    {
        /// <summary>
        /// Grid rows, bound as the DataSource and read by CollectValues; BindData replaces the
        /// whole list, so a reference held elsewhere stops tracking the grid.
        /// </summary>
        public List<EncrpytGridViewDTO> EncryptList = new List<EncrpytGridViewDTO>();

        private readonly MimaListModule _m;
        private Encrpyt _curEnc;

        /// <summary>
        /// Default limit for the second key column, and also the number of asterisks used to mask a
        /// hidden second key.
        /// </summary>
        private const int MAXINPUTLEN = 16;
        /// <summary>
        /// ARC4 limit (algorithm ID 1), and also the number of asterisks used to mask a hidden
        /// first key.
        /// </summary>
        private const int MAXACR4INPUTLEN = 10;
        private const int MAXAES256INPUTLEN = 64;
        /// <summary>
        /// Hex digits per 32-bit unit, and also the number of units: 8 units of 8 digits cover the
        /// 64-digit AES256 key.
        /// </summary>
        private const int UNITVALUELEN = 8;

        /// <summary>
        /// Editing control hooked last, kept so its KeyPress and LostFocus handlers can be removed
        /// before the next edit hooks new ones.
        /// </summary>
        private DataGridViewTextBoxEditingControl dgvTxt;

        #region 界面数据

        /// <summary>
        /// Static, so ChangeLanguage on any instance retranslates the items every instance shares.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> EncryptTypes = new List<LangchangeAbleText<byte>>
        {
            {
                new LangchangeAbleText<byte>{ Text = "普通加密", TextToken = "MimaListModule.EncryptType.1", Value=1 }
            },
            {
                new LangchangeAbleText<byte>{ Text = "增强加密", TextToken = "MimaListModule.EncryptType.2", Value=2 }
            }
        };

        /// <summary>
        /// Items for ucEncryptAlg; each Value is an EncryptAlgID that BindData selects by and
        /// CollectValues stores.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> EncryptAlgs = new List<LangchangeAbleText<byte>>
        {
            {new LangchangeAbleText<byte>(){ Text = "ARC4(密钥长度10位)", TextToken = "MimaListModule.EncryptAlg.1", Value=1 } },
            {new LangchangeAbleText<byte>(){ Text = "AES256(密钥长度64位)", TextToken = "MimaListModule.EncryptAlg.5", Value=5 } }
        };
        #endregion
        public frm_MimaListModule(MimaListModule mimaListModule) : base(mimaListModule)
        {
            InitializeComponent();
            TableLayoutControlEx.UseDoubleBuffer(dgv_Keys);
            // Turning off auto-generation keeps only the three designer columns, which bind to row
            // properties through their DataPropertyName.
            dgv_Keys.AutoGenerateColumns = false;
            this._m = mimaListModule;
            this.colContent.MaxInputLength = (int)_m.Data.ENC_INFO_LEN;

            // 微调:增强加密模式放开限制，防止异常的秘钥文件，内容无法显示
            this.colCodeSimple.MaxInputLength = MAXINPUTLEN;
            // InitToken detaches and reattaches this handler around refilling the combo, so the
            // reload cannot collect values or truncate keys.
            this.ucEncryptAlg.SelectIndexChanged += UcEncryptAlg_SelectIndexChanged;
            InitToken();
            BindData();
        }

        private void InitToken()
        {
            this.gb_Par.Visible = false;
            this.colCodeSimple.Visible = Settings.SecretKey_EnhancedEncryption;
            this.ucEncryptAlg.SelectIndexChanged -= UcEncryptAlg_SelectIndexChanged;
            this.ucEncryptAlg.ClearItemsAndText();
            this.ucEncryptAlg.SetItems(EncryptAlgs);
            this.ucEncryptAlg.SelectIndexChanged += UcEncryptAlg_SelectIndexChanged;
            // Maps the stored algorithm to the second column's limit: 1 gives 10, 5 gives 64, and
            // any other ID gives 16.
            switch (_m.Data.EncryptInfo.EncryptAlgID)
            {
                case 1:
                    this.colCodeSimple.MaxInputLength = MAXACR4INPUTLEN;
                    break;
                case 5:
                    this.colCodeSimple.MaxInputLength = MAXAES256INPUTLEN;
                    break;
                default:
                    this.colCodeSimple.MaxInputLength = MAXINPUTLEN;
                    break;
            }
        }

        private void UcEncryptAlg_SelectIndexChanged(object sender, EventArgs e)
        {
            // Collecting first stores the newly chosen algorithm ID, so the switch below reads the
            // new choice, and keeps pending grid edits.
            CollectValues();
            var len = MAXAES256INPUTLEN;
            switch (_m.Data.EncryptInfo.EncryptAlgID)
            {
                case 1:
                    this.colCodeSimple.MaxInputLength = MAXACR4INPUTLEN;
                    len = MAXACR4INPUTLEN;
                    break;
                case 5:
                    this.colCodeSimple.MaxInputLength = MAXAES256INPUTLEN;
                    break;
                default:
                    this.colCodeSimple.MaxInputLength = MAXINPUTLEN;
                    len = MAXINPUTLEN;
                    break;
            }
            // Stored keys are only rewritten when at least one is longer than the new limit; then
            // every entry is cut to the limit and re-split.
            if (_m.Data.EncryptInfo.EnhanceEncList.Exists(t => t.Content.Length > len))
            {
                _m.Data.EncryptInfo.EnhanceEncList.ForEach(item =>
                {
                    item.Content = item.Content.Length < len ? item.Content : item.Content.Substring(0, len);
                    // Example: a 64-digit key cut to ARC4's 10 gives units[0] from digits 0-7,
                    // units[1] from digits 8-9, and units 2-7 set to 0.
                    for (int i = 0; i < UNITVALUELEN; i++)
                    {
                        var s = item.Content.Length - i * UNITVALUELEN;
                        item.EnContent[i] = (uint)(item.Content.Length > i * UNITVALUELEN ? long.Parse(item.Content.Substring(i * UNITVALUELEN, s > UNITVALUELEN ? UNITVALUELEN : s), System.Globalization.NumberStyles.HexNumber) : 0);
                    }
                });
                BindData();
            }
        }

        /// <summary>
        /// Rebuilds the rows whenever the module's data object changes.
        /// </summary>
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            colIndex.HeaderText = _m.ModuleService.I18N.GetString("MimaListModule.Grid.Index.Text");
            colContent.HeaderText = _m.ModuleService.I18N.GetString("MimaListModule.Grid.Content.Text");
            colCodeSimple.HeaderText = _m.ModuleService.I18N.GetString("MimaListModule.Grid.Content2.Text");

            gb_Par.Text = lang.GetString("MimaListModule.Paramter.Title");
            this.ucEncryptAlg.ValueTitle = lang.GetString("MimaListModule.EncryptAlg.Text");
            EncryptAlgs.ForEach(a => a.ChangeLanguage(lang));
            EncryptTypes.ForEach(a => a.ChangeLanguage(lang));

            // Refills the combo with the retranslated items, then BindData reselects the stored
            // algorithm in it.
            InitToken();
            BindData();
        }
        /// <summary>
        /// Matches each row to the model by Index; a row with no matching entry in a list leaves
        /// that list untouched.
        /// </summary>
        public override void CollectValues()
        {
            if (EncryptList == null)
            {
                return;
            }
            _m.Data.EncryptInfo.EncryptAlgID = (this.ucEncryptAlg.Value as LangchangeAbleText<byte>).Value;

            EncryptList.ForEach(t =>
            {
                var curEnc = _m.Data.EncryptInfo.EncList.FirstOrDefault(s => s.Index == t.Index);
                var curEnc2 = _m.Data.EncryptInfo.EnhanceEncList.FirstOrDefault(s => s.Index == t.Index);
                if (curEnc != null)
                {
                    // Any '*' marks the cell as masked: the stored key is kept and the entry is
                    // flagged hidden.
                    curEnc.Content = t.Content.Contains("*") ? curEnc.Content : t.Content;
                    curEnc.IsShow = !t.Content.Contains("*");
                }
                if (curEnc2 != null)
                {
                    try
                    {
                        if (t.BetterContent.Contains("*"))
                        {
                            curEnc2.IsShow = false;
                        }
                        else
                        {
                            curEnc2.IsShow = true;

                            // Example: "1A3" (under 8 digits) gives units[0]=0x1A3 and the rest 0;
                            // "0123456789AB" gives 0x01234567, then 0x89AB, then zeros.
                            var units = new uint[UNITVALUELEN];
                            for (int i = 0; i < UNITVALUELEN; i++)
                            {
                                //如果输入内容小于一个单元长度
                                if (t.BetterContent.Length < UNITVALUELEN)
                                {
                                    units[0] = (uint)long.Parse(t.BetterContent, System.Globalization.NumberStyles.HexNumber);

                                    //将多余的单元以0补充
                                    if (i != 0)
                                    {
                                        units[i] = 0;
                                    }
                                }
                                //输入内容大于等于一个单元长度
                                else
                                {
                                    var s = t.BetterContent.Length - i * UNITVALUELEN;
                                    units[i] = (uint)(t.BetterContent.Length > i * UNITVALUELEN ? long.Parse(t.BetterContent.Substring(i * UNITVALUELEN, s > UNITVALUELEN ? UNITVALUELEN : s), System.Globalization.NumberStyles.HexNumber) : 0);
                                }
                            }
                            // Content and EnContent are only replaced after all eight units have
                            // parsed.
                            curEnc2.Content = t.BetterContent;
                            for (int i = 0; i < UNITVALUELEN; i++)
                            {
                                curEnc2.EnContent[i] = units[i];
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // When parsing fails, the row is marked shown, and the stored key and its
                        // units stay as they were.
                        curEnc2.IsShow = true;
                    }
                }
            });

            // Only with enhanced encryption on: the flag is true while any row still shows a mask
            // in either column, otherwise it is left unchanged.
            if (Settings.SecretKey_EnhancedEncryption)
            {
                Settings.IsNoWriteEncrpty = EncryptList.Exists(t => t.Content.Contains("*") || t.BetterContent.Contains("*"));
            }
        }

        private void BindData()
        {
            if (_m.Data == null)
            {
                return;
            }
            // Re-enters on the UI thread, since the grid and combo may only be touched there.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(BindData));
                return;
            }
            // Detaching first makes the grid drop the old list before the rebuilt one is bound.
            dgv_Keys.DataSource = null;
            EncryptList = new List<EncrpytGridViewDTO>();

            foreach (var item in _m.Data.EncryptInfo.EncList)
            {
                var betterContent = string.Empty;
                var betterEncrpyt = _m.Data.EncryptInfo.EnhanceEncList.FirstOrDefault(t => t.Index == item.Index);
                if (betterEncrpyt != null)
                {
                    // A hidden second key shows 16 asterisks and a hidden first key 10;
                    // CollectValues reads any asterisk as "keep the stored key".
                    betterContent = betterEncrpyt.IsShow ? betterEncrpyt.Content : new string('*', MAXINPUTLEN);
                }
                var en = new EncrpytGridViewDTO
                {
                    Index = item.Index,
                    Content = item.IsShow ? item.Content : new string('*', MAXACR4INPUTLEN),
                    BetterContent = betterContent
                };
                EncryptList.Add(en);
            }

            if (EncryptList != null)
            {
                dgv_Keys.DataSource = EncryptList;
            }
            // Selects the combo item whose Value equals the stored algorithm ID.
            this.ucEncryptAlg.SetDDLValue(a =>
            {
                var r = a as LangchangeAbleText<byte>;
                if (r == null)
                {
                    return false;
                }
                var show = r.Value == _m.Data.EncryptInfo.EncryptAlgID;
                return show;
            });
        }

        private void dgv_Keys_SelectionChanged(object sender, EventArgs e)
        {
            // Any exception from reading the selection is swallowed, so a selection change never
            // surfaces an error.
            try
            {
                BindrowData();
            }
            catch (Exception)
            {

            }
        }
        private void BindrowData()
        {
            var select = dgv_Keys.SelectedRows;
            if (select == null || select.Count == 0)
            {
                return;
            }
            // _curEnc only changes when the selected row's bound item is an Encrpyt.
            var item = select[0].DataBoundItem as Encrpyt;
            if (item == null)
            {
                return;
            }
            _curEnc = item;
        }

        private void dgv_Keys_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var index = dgv_Keys.CurrentCell.ColumnIndex;
            // Removes every KeyPress and LostFocus handler on the previously hooked control,
            // including lambdas, which could not be unsubscribed by reference.
            ClearEvent(dgvTxt, "KeyPress");
            ClearEvent(dgvTxt, "LostFocus");
            if (this.colContent.Index == index)
            {
                dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
            else if (this.colCodeSimple.Index == index)
            {
                dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                dgvTxt.KeyPress += new KeyPressEventHandler(CodeSimple_KeyPress);
                // Example with the ARC4 limit of 10: leaving the cell after typing "12AB" turns it
                // into "12ABFFFFFF"; empty or masked text is left alone.
                dgvTxt.LostFocus += (object obj, EventArgs ex) =>
                {
                    var ctrl = obj as DataGridViewTextBoxEditingControl;
                    if (ctrl == null)
                    {
                        return;
                    }

                    // 输入长度小于max且不为空且不为星号时，以FF补足 - 这里是在输入显示的时候补足FF，后续转换部分所使用的是.Content字符串，需要再次转换
                    if (ctrl.Text.Length < this.colCodeSimple.MaxInputLength && !string.IsNullOrEmpty(ctrl.Text) && !ctrl.Text.Contains("*"))
                    {
                        ctrl.Text = ctrl.Text.PadRight(this.colCodeSimple.MaxInputLength, 'F');
                    }
                };
            }
            else
            {
                // Other columns, such as the read-only key number, get no filters.
                return;
            }
            // TextChanged is attached before Clear, so clearing also writes an empty string into
            // the cell; each edit starts from a blank box.
            dgvTxt.TextChanged += new EventHandler(textControl_TextChanged);
            dgvTxt.Clear();
            dgvTxt.SelectAll();
        }

        /// <summary>
        /// Reads Control's non-public Events list and its static key field named "Event" plus the
        /// event name, then removes each delegate through the public event. It returns quietly on a
        /// null control, an empty name or no handlers. It depends on those non-public members of
        /// Control existing.
        /// </summary>
        private void ClearEvent(Control pControl, String pEventName)
        {
            if (pControl == null)
            {
                return;
            }
            if (String.IsNullOrEmpty(pEventName))
            {
                return;
            }
            const BindingFlags AnyStaticOrInstance = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            const BindingFlags ThisClassStatic = BindingFlags.Static | BindingFlags.NonPublic;
            Type vObjectType = typeof(Control);
            var vEventHandlerList = (EventHandlerList)vObjectType.GetProperty("Events", AnyStaticOrInstance).GetValue(pControl, null);

            //默认gridview的textbox控件是没有Tag的而是类的内部变量  
            var vKeyDown_Field_Info = typeof(Control).GetField("Event" + pEventName, ThisClassStatic);
            var vEventInfo = vEventHandlerList[vKeyDown_Field_Info.GetValue(pControl)];
            if (vEventInfo == null)
            {
                return;
            }
            var vInvocationList = vEventInfo.GetInvocationList();
            var vEventInfo2 = vObjectType.GetEvent(pEventName);

            //将原来事件都移除,注意这里可以将其他事件原来的事件都移除，只要把相应的从反射中获取的Field换掉就可以  
            foreach (var vDelegate in vInvocationList)
            {
                vEventInfo2.RemoveEventHandler(pControl, vDelegate);
            }
        }

        private void textControl_TextChanged(object sender, System.EventArgs e)
        {
            // Pushes every change straight into the cell, so the bound row's value follows the
            // typing.
            dgv_Keys.CurrentCell.Value = (sender as TextBox).Text;
        }
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, ASCII letters of either case and backspace (8); any other key
            // is suppressed.
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {

            }
            else if (e.KeyChar >= 'a' && e.KeyChar <= 'z')
            {

            }
            else if (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
            {

            }
            else if (e.KeyChar == 8)
            {

            }
            else
            {
                e.Handled = true;
            }
        }

        private void CodeSimple_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Second-key filter: only digits, uppercase A-F and backspace, so the value stays
            // parseable hex; lowercase letters are rejected.
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {

            }
            else if (e.KeyChar >= 'A' && e.KeyChar <= 'F')
            {

            }
            else if (e.KeyChar == 8)
            {

            }
            else
            {
                e.Handled = true;
            }
        }
        private void dgv_Keys_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            string txt = e.FormattedValue.ToString();
            if (this.colContent.Index == e.ColumnIndex || this.colCodeSimple.Index == e.ColumnIndex)
            {
                // Empty text in either key column cancels the edit, so the value the cell had
                // before editing comes back.
                if (string.IsNullOrEmpty(txt))
                {
                    dgv_Keys.CancelEdit();
                }
            }
        }
    }
}
