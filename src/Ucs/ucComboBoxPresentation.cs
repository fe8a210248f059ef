/*
 * Wraps a combo box with a title label and a help label. The combo's SelectedIndexChanged and
 * DropDown events are re-raised as SelectIndexChanged and DropDown, with this control as sender.
 * SetItems loads the list and selects the first item. Value, SetDDLValue and SetDDLIndex choose an
 * item by object, by predicate or by index. CanEdit switches between a fixed list and a typed
 * entry, and AdditionalLength widens the combo past its 180-pixel designer width.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    public partial class ucComboBoxPresentation : UserControl, ILanguageChangeAble
    {
        public ucComboBoxPresentation()
        {
            InitializeComponent();
            // The handlers are attached after InitializeComponent has created comboBox1. They let
            // callers listen without touching the inner combo.
            comboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;
            comboBox1.DropDown += ComboBox1_DropDown;
        }

        public event EventHandler SelectIndexChanged;
        public event EventHandler DropDown;

        void ComboBox1_DropDown(object sender, EventArgs e) {
            if (DropDown != null) DropDown(this, e);
        }

        void ComboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            if (SelectIndexChanged != null)
                SelectIndexChanged(this, e);
        }

        /// <summary>
        /// 值所在的title 如：艾特提醒：
        /// </summary>
        public string ValueTitle
        {
            get
            {
                return lbl_Title.Text;
            }
            set
            {
                this.lbl_Title.Text = value;
            }
        }

        /// <summary>
        /// 获取当前值
        /// </summary>
        public object Value {
            get {
                // Returns the item object itself, not its DisplayMember or ValueMember, and null
                // when nothing is selected.
                return comboBox1.SelectedItem;
            }
            set {
                if (value == null) {
                    comboBox1.SelectedItem = null;
                    return;
                }
                comboBox1.SelectedItem = value;
            }
        }
        public bool ComboxDropBool
        {
            get {
                return comboBox1.DroppedDown; 
            }
            // The setter is private, so callers can only close the list, through SetFalseDrop.
            private set {
                comboBox1.DroppedDown = value;
            }
        }
        public void SetFalseDrop() {
            comboBox1.DroppedDown = false;
        }

        #region 第三方功能 获取及赋值 combobox文本
        public string GetDDLText()
        {
            return comboBox1.Text;
        }
        public void SetDDLText(string text) {
            comboBox1.Text = text;
        }
        #endregion
        /// <summary>
        /// 总开关，可写
        /// </summary>
        public bool CanEdit {
            get {
                // Any style other than DropDownList counts as editable, including Simple.
                return comboBox1.DropDownStyle != ComboBoxStyle.DropDownList;
            }
            set {
                comboBox1.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
        public int DropDownHeight { get {
            return this.comboBox1.DropDownHeight;
        }
            set {
                this.comboBox1.DropDownHeight = value;
            } }

        /// <summary>
        /// 根据objct对象作为判断准则，修改当前选择列内容
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public bool SetDDLValue(Predicate<object> predicate) {
            // Stops at the first item the predicate accepts, so with duplicates the lowest index
            // wins. Returns false on an empty list or when nothing matches, and the selection then
            // stays as it was. A new index raises SelectIndexChanged.
            if (comboBox1.Items.Count == 0)
                return false;
            for (int i = 0; i < comboBox1.Items.Count; i++)
            {
                var v = comboBox1.Items[i];

                if (predicate(v)) {
                    comboBox1.SelectedIndex=i;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 遍历所有item
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="action"></param>
        /// <returns></returns>
        public bool ForeachItem<T>(Action<T> action) where T : class
        {
            if (comboBox1.Items.Count == 0)
                return false;
            for (int i = 0; i < comboBox1.Items.Count; i++)
            {
                // Items that are not of type T are skipped, so only matching items reach action.
                var v = comboBox1.Items[i] as T;
                if (v != null) {
                    action(v);
                }
            }
            return false;
        }
        /// <summary>
        /// 根据索引修改选择项
        /// </summary>
        /// <param name="idx"></param>
        /// <returns></returns>
        public bool SetDDLIndex(int idx) {
            // An idx at or past the count leaves the selection unchanged. For example, with 3
            // items, idx 3 is ignored and idx 2 selects the last item.
            if (comboBox1.Items.Count <= idx)
                return false;
            comboBox1.SelectedIndex = idx;
            return false;
        }
        /// <summary>
        /// 设置是否允许编辑 ，可写
        /// </summary>
        public bool ValueEnable
        {
            get
            {
                return this.comboBox1.Enabled;
            }
            set
            {
                comboBox1.Enabled = value;
            }
        }

        /// <summary>
        /// 需求帮助文本（说明）
        /// </summary>
        public string ValueText {
            get {
                return lbl_Helper.Text;
            }
            set {
                lbl_Helper.Text = value;
            }
        }
        /// <summary>
        /// 清空所有项
        /// </summary>
        public void ClearItemsAndText() {
            comboBox1.Items.Clear();
            comboBox1.Text = "";
        }

        public void SetItems<T>(IList<T> items) {
            // BeginUpdate and EndUpdate hold painting while the list is rebuilt. After Clear the
            // index is -1, so selecting index 0 raises SelectIndexChanged on every load of a
            // non-empty list. An empty list leaves nothing selected.
            comboBox1.BeginUpdate();
            comboBox1.Items.Clear();
            items.ToList().ForEach(a => {
                comboBox1.Items.Add(a);
            });
            if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
            comboBox1.EndUpdate();
        }
        /// <summary>
        /// 表示框的总结
        /// </summary>
        public int ItemsCount { get { return comboBox1.Items.Count; } }

        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }

        /// <summary>
        /// Only labels with a non-empty token are replaced. The others keep their current text.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18) {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            if (!string.IsNullOrEmpty(ValueTextLangToken))
                lbl_Helper.Text = i18.GetString(ValueTextLangToken);
        }

        public string DisplayMember {
            get {
                return comboBox1.DisplayMember;
            }
            set {
                comboBox1.DisplayMember = value;
            }
        }

        public string ValueMember {
            get {
                return comboBox1.ValueMember;
            }
            set {
                comboBox1.ValueMember = value;
            }
        }

        private void ucComboBoxPresentation_Leave(object sender, EventArgs e) {
            // Closes an open drop-down when focus leaves the control.
            comboBox1.DroppedDown = false;
        }
        public int AdditionalLength {
            get {
                // 180 is the designer width, so 0 means the default size. For example,
                // AdditionalLength = 40 makes the combo 220 wide and reads back 40. A negative
                // value narrows it, and the height is kept.
                return this.comboBox1.Size.Width - 180;
            }
            set {
                this.comboBox1.Size = new Size(180 + value, this.comboBox1.Size.Height);
            }
        }
    }
}
