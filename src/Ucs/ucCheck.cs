/*
 * Wraps one check box with a title label and a grey help label, exposing their text and the box's
 * checked and enabled state as properties. Each change of the box's checked state, by the user or
 * through ValueOn, raises CheckStateChanged with this control as sender. The three lang-token
 * properties hold I18n keys. ChangeLanguage is reachable only through ILanguageChangeAble and
 * rewrites each text whose token is non-empty.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    public partial class ucCheck : UserControl, ILanguageChangeAble
    {
        public ucCheck()
        {
            InitializeComponent();
        }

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

        public bool ValueOn
        {
            get
            {
                return this.cbox.Checked;
            }
            set
            {
                // Assigning a different value fires CheckStateChanged through cbox_CheckedChanged.
                // Assigning the value the box already has raises nothing.
                cbox.Checked = value;
            }
        }
        public bool ValueEnabled
        {
            get
            {
                return this.cbox.Enabled;
            }
            set
            {
                cbox.Enabled = value;
            }
        }

        public string ValueHelpeText
        {
            get
            {
                return this.lbl_Helper.Text;
            }
            set
            {
                lbl_Helper.Text = value;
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
        /// A null or empty token keeps whatever text that label or box currently shows.
        /// </summary>
        public string ValueTitleLangToken { get; set; }
        public string ValueTextLangToken { get; set; }
        public string ValueCheckboxLangToken { get; set; }





        public event EventHandler CheckStateChanged;

        /// <summary>
        /// Raises the event with the user control as sender, not the inner check box, and does
        /// nothing when there are no subscribers.
        /// </summary>
        private void ThrowCheckStateChanged() {
            if (CheckStateChanged != null)
                CheckStateChanged(this, EventArgs.Empty);
        }


        void ILanguageChangeAble.ChangeLanguage(I18n i18) {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            if (!string.IsNullOrEmpty(ValueTextLangToken))
                lbl_Helper.Text = i18.GetString(ValueTextLangToken);
            if (!string.IsNullOrEmpty(ValueCheckboxLangToken))
                cbox.Text = i18.GetString(ValueCheckboxLangToken);
        }

        private void cbox_CheckedChanged(object sender, EventArgs e) {
            ThrowCheckStateChanged();
        }

    }
}
