/*
 * A NumericUpDown with a title label and a helper label. Its value changes are re-raised with this
 * control as sender. Value clamps what it is given to the current Minimum and Maximum, so the
 * limits decide what any later write can store. On a language change, the title and helper text
 * are replaced only where a token is set.
 */
using System;
using System.Windows.Forms;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// A title, a number box and a hint such as a unit or range ("400Mhz-480Mhz").
    /// </summary>
    public partial class ucNumberPresentation : UserControl, ILanguageChangeAble
    {
        public ucNumberPresentation()
        {
            InitializeComponent();
            // Re-raised with this control as sender, like ucComboBoxPresentation does.
            numericUpDown1.ValueChanged += NumericUpDown1_ValueChanged;
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// With no subscriber nothing is raised; subscribers get this control, not the inner
        /// NumericUpDown, as sender.
        /// </summary>
        void NumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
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
        /// A value outside ValueMin..ValueMax is clamped to the nearer limit. Designers set Value
        /// before the limits, and pages pass stored bytes straight in.
        /// </summary>
        public decimal Value
        {
            get
            {
                return numericUpDown1.Value;
            }
            set
            {
                // NumericUpDown.Value throws ArgumentOutOfRangeException outside its limits, so
                // the value is pulled in first. With limits 400..480, 500 becomes 480 and 10
                // becomes 400.
                if (value > numericUpDown1.Maximum) value = numericUpDown1.Maximum;
                if (value < numericUpDown1.Minimum) value = numericUpDown1.Minimum;
                numericUpDown1.Value = value;
            }
        }

        /// <summary>
        /// When a limit changes, NumericUpDown keeps its current value within the new range, which
        /// can move Value and raise ValueChanged.
        /// </summary>
        public decimal ValueMax
        {
            get
            {
                return numericUpDown1.Maximum;
            }
            set
            {
                numericUpDown1.Maximum = value;
            }
        }

        public decimal ValueMin
        {
            get
            {
                return numericUpDown1.Minimum;
            }
            set
            {
                numericUpDown1.Minimum = value;
            }
        }

        public decimal Increment
        {
            get
            {
                return numericUpDown1.Increment;
            }
            set
            {
                numericUpDown1.Increment = value;
            }
        }

        /// <summary>
        /// Sets the digits shown after the point; with 2, a value of 1.5 shows as 1.50.
        /// </summary>
        public int DecimalPlaces
        {
            get
            {
                return numericUpDown1.DecimalPlaces;
            }
            set
            {
                numericUpDown1.DecimalPlaces = value;
            }
        }

        public bool ValueReadOnly
        {
            get
            {
                return numericUpDown1.ReadOnly;
            }
            set
            {
                numericUpDown1.ReadOnly = value;
            }
        }

        /// <summary>
        /// 需求帮助文本（说明）
        /// </summary>
        public string ValueText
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
        /// Null or empty tokens leave the labels as they are, so text set in code or the designer
        /// stays.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            if (!string.IsNullOrEmpty(ValueTextLangToken))
                lbl_Helper.Text = i18.GetString(ValueTextLangToken);
        }
    }

    /// <summary>
    /// The same number control; its pages do not listen to ValueChanged.
    /// </summary>
    public class ucNumberPresentationInc : ucNumberPresentation
    {
    }
}
