using System.Windows.Forms;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// A title and an IPv4 address in four boxes; Value1 is the first octet, as text.
    /// </summary>
    public partial class ucBordIp : UserControl, ILanguageChangeAble
    {
        public ucBordIp()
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

        /// <summary>
        /// Returns the raw box text, with no number or range check. MaxLength 3 limits typing only,
        /// so text set from code can be longer.
        /// </summary>
        public string Value1
        {
            get { return txt_1.Text; }
            set { txt_1.Text = value; }
        }

        public string Value2
        {
            get { return txt_2.Text; }
            set { txt_2.Text = value; }
        }

        public string Value3
        {
            get { return txt_3.Text; }
            set { txt_3.Text = value; }
        }

        public string Value4
        {
            get { return txt_4.Text; }
            set { txt_4.Text = value; }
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

        /// <summary>
        /// A null or empty token keeps the current text, so a title or helper text set directly
        /// survives a language change.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            if (!string.IsNullOrEmpty(ValueTextLangToken))
                lbl_Helper.Text = i18.GetString(ValueTextLangToken);
        }
    }
}
