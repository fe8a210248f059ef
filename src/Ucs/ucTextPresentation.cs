using System;
using System.Windows.Forms;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// A title, a text box and a hint line under it (ValueHelpeText, translated through
    /// ValueTextLangToken).
    /// </summary>
    public partial class ucTextPresentation : UserControl, ILanguageChangeAble
    {
        public ucTextPresentation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text box events are re-raised with this control as sender.
        /// </summary>
        public event EventHandler OnTextBoxTextChanged;
        public event KeyEventHandler TextBoxInputKeyEown;
        public event KeyPressEventHandler TextBoxInputKeyPress;

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (OnTextBoxTextChanged != null)
                OnTextBoxTextChanged(this, e);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (TextBoxInputKeyEown != null)
                TextBoxInputKeyEown(this, e);
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (TextBoxInputKeyPress != null)
                TextBoxInputKeyPress(this, e);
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

        public bool ShortcutsEnabled
        {
            get
            {
                return textBox1.ShortcutsEnabled;
            }
            set
            {
                textBox1.ShortcutsEnabled = value;
            }
        }

        /// <summary>
        /// 需求帮助文本（说明）
        /// </summary>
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

        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            if (!string.IsNullOrEmpty(ValueTextLangToken))
                lbl_Helper.Text = i18.GetString(ValueTextLangToken);
        }
    }
}
