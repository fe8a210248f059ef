using System;
using System.Windows.Forms;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// The read/write password row: an enable check box (Checked), the password box (Value) and a
    /// button whose click is handed to the page (OnButtonClicked).
    /// </summary>
    public partial class ucPasswordSet : UserControl, ILanguageChangeAble
    {
        public ucPasswordSet()
        {
            InitializeComponent();
        }

        public event EventHandler OnButtonClicked;

        private void btn_Set_Click(object sender, EventArgs e)
        {
            if (OnButtonClicked != null)
                OnButtonClicked(this, e);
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

        public bool Checked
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

        public string Value
        {
            get
            {
                return textBox1.Text;
            }
            set
            {
                textBox1.Text = value;
            }
        }

        public int ValueMaxLen
        {
            get
            {
                return textBox1.MaxLength;
            }
            set
            {
                textBox1.MaxLength = value;
            }
        }

        public bool ValueReadOnly
        {
            get
            {
                return textBox1.ReadOnly;
            }
            set
            {
                textBox1.ReadOnly = value;
            }
        }

        public int SelectionStart
        {
            get
            {
                return textBox1.SelectionStart;
            }
            set
            {
                textBox1.SelectionStart = value;
            }
        }

        public string ValueHelpeText
        {
            get
            {
                return lbl_Helper.Text;
            }
            set
            {
                lbl_Helper.Text = value;
            }
        }

        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }

        public string ValueCheckLangToken { get; set; }

        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            if (!string.IsNullOrEmpty(ValueTextLangToken))
                lbl_Helper.Text = i18.GetString(ValueTextLangToken);
            if (!string.IsNullOrEmpty(ValueCheckLangToken))
                cbox.Text = i18.GetString(ValueCheckLangToken);
        }
    }
}
