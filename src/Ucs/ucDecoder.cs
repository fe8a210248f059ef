/*
 * A two-list row with a check box. Callers fill both lists with SetItemAll, then pick entries by
 * object through Value and Combox2Value or by rule through SetDDLValue and SetDDLAllValue. Picks
 * are read back through the same properties. Only the first list's change handler re-raises
 * SelectIndexChanged. On a language change, the title and check box text are replaced only where a
 * token is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// One two-tone decoder row: a title, the decode pattern list (Value), the call type list
    /// (Combox2Value) and the reply check box (ValueOn / ucChecked). TagControl tells the rows of
    /// a page apart.
    /// </summary>
    public partial class ucDecoder : UserControl, ILanguageChangeAble
    {
        public ucDecoder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised when the pattern list (the first list) changes, with this control as sender.
        /// </summary>
        public event EventHandler SelectIndexChanged;

        /// <summary>
        /// Re-raises with this row as sender, so one handler can serve many rows and tell them
        /// apart by TagControl; with no subscriber nothing happens.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectIndexChanged != null)
                SelectIndexChanged(this, e);
        }

        public string TagControl { get; set; }

        public string Title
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
        /// Selection is by object, so the value set must equal an item already in the list; to
        /// match by a rule instead, use SetDDLValue.
        /// </summary>
        public object Value
        {
            get
            {
                return comboBox1.SelectedItem;
            }
            set
            {
                comboBox1.SelectedItem = value;
            }
        }

        public object Combox2Value
        {
            get
            {
                return comboBox2.SelectedItem;
            }
            set
            {
                comboBox2.SelectedItem = value;
            }
        }

        public bool ValueEnable
        {
            get
            {
                return comboBox1.Enabled;
            }
            set
            {
                comboBox1.Enabled = value;
            }
        }

        public bool ValueEnable2
        {
            get
            {
                return comboBox2.Enabled;
            }
            set
            {
                comboBox2.Enabled = value;
            }
        }

        public bool ValueOn
        {
            get
            {
                return cbox.Checked;
            }
            set
            {
                cbox.Checked = value;
            }
        }

        /// <summary>
        /// Read-only view of the same check box that ValueOn reads and writes.
        /// </summary>
        public bool ucChecked
        {
            get
            {
                return cbox.Checked;
            }
        }

        /// <summary>
        /// Enables the check box; ValueEnable and ValueEnable2 cover the first and second lists.
        /// </summary>
        public bool ValueEnabled
        {
            get
            {
                return cbox.Enabled;
            }
            set
            {
                cbox.Enabled = value;
            }
        }

        public string CheckBoxText
        {
            get
            {
                return cbox.Text;
            }
            set
            {
                cbox.Text = value;
            }
        }

        /// <summary>
        /// Null or empty leaves the title as set in code or the designer; the same holds for the
        /// check box token.
        /// </summary>
        public string ValueTitleLangToken { get; set; }

        public string ValueCheckboxLangToken { get; set; }

        /// <summary>
        /// Fills both lists; each then starts on its first item.
        /// </summary>
        public void SetItemAll<T1, T2>(IList<T1> items1, IList<T2> items2)
        {
            Fill(comboBox1, items1);
            Fill(comboBox2, items2);
        }

        /// <summary>
        /// Clearing also drops the old selection. Index 0 is set only when items exist, because
        /// SelectedIndex 0 on an empty box throws. BeginUpdate and EndUpdate hold redrawing until
        /// the list is rebuilt.
        /// </summary>
        private static void Fill<T>(ComboBox box, IList<T> items)
        {
            box.BeginUpdate();
            box.Items.Clear();
            foreach (var a in items)
            {
                box.Items.Add(a);
            }
            if (box.Items.Count > 0) box.SelectedIndex = 0;
            box.EndUpdate();
        }

        /// <summary>
        /// Selects the first pattern that matches; false when none does.
        /// </summary>
        public bool SetDDLValue(Predicate<object> predicate)
        {
            return Select(comboBox1, predicate);
        }

        /// <summary>
        /// Selects the first match in each list; true only when both lists found one.
        /// </summary>
        public bool SetDDLAllValue(Predicate<object> predicate1, Predicate<object> predicate2)
        {
            // Both lists are searched before the results are combined, so the second list still
            // moves when the first finds nothing; putting both calls in one && would skip
            // predicate2. Example: r1 false, r2 true returns false, yet the second list now shows
            // its match.
            bool r1 = Select(comboBox1, predicate1);
            bool r2 = Select(comboBox2, predicate2);
            return r1 && r2;
        }

        /// <summary>
        /// Linear scan where the first match wins: for items 3, 5, 5 and the rule x == 5, index 1
        /// is selected. With no match, the current selection stays as it was.
        /// </summary>
        private static bool Select(ComboBox box, Predicate<object> predicate)
        {
            for (int i = 0; i < box.Items.Count; i++)
            {
                if (predicate(box.Items[i]))
                {
                    box.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Explicit implementation, so it is reached only through an ILanguageChangeAble reference,
        /// for example when a page walks its controls.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            if (!string.IsNullOrEmpty(ValueCheckboxLangToken))
                cbox.Text = i18.GetString(ValueCheckboxLangToken);
        }
    }
}
