/*
 * Shows an integer slider with a title, a value label and a helper label, exposed through
 * Value-prefixed properties that forward to the inner TrackBar and labels. ShowValue recomputes
 * the value label whenever the slider moves or the display rate changes. The title and helper
 * texts can be replaced with translations through the two language tokens.
 */
using System;
using System.Windows.Forms;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// A title, a slider and the shown value, which is Value times ValueDisplayRate (TOT: step 3
    /// at rate 30 shows 90).
    /// </summary>
    public partial class ucTrackBarPresentation : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// Applies only to the shown text, never to Value; at 0.5, a slider value of 5 shows 2.5.
        /// </summary>
        private float _displayRate = 1F;

        public ucTrackBarPresentation()
        {
            InitializeComponent();
            // The handler keeps the label in step with every later move, and the direct call makes
            // it match the starting slider value without waiting for a move.
            trackBar1.ValueChanged += (s, e) => ShowValue();
            ShowValue();
        }

        private void ShowValue()
        {
            lbl_Value.Text = (trackBar1.Value * _displayRate).ToString();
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
        public int Value
        {
            get
            {
                return trackBar1.Value;
            }
            set
            {
                if (value > trackBar1.Maximum) value = trackBar1.Maximum;
                if (value < trackBar1.Minimum) value = trackBar1.Minimum;
                trackBar1.Value = value;
            }
        }

        public int ValueMax
        {
            get
            {
                return trackBar1.Maximum;
            }
            set
            {
                trackBar1.Maximum = value;
            }
        }

        public int ValueMin
        {
            get
            {
                return trackBar1.Minimum;
            }
            set
            {
                trackBar1.Minimum = value;
            }
        }

        public int ValueStep
        {
            get
            {
                return trackBar1.SmallChange;
            }
            set
            {
                // Sets only SmallChange, the step used by the arrow keys; LargeChange is left as
                // it is.
                trackBar1.SmallChange = value;
            }
        }

        public float ValueDisplayRate
        {
            get
            {
                return _displayRate;
            }
            set
            {
                _displayRate = value;
                // Changing the rate does not move the slider, so ValueChanged would not refresh
                // the label.
                ShowValue();
            }
        }

        public bool ValueEnable
        {
            get
            {
                return trackBar1.Enabled;
            }
            set
            {
                // Disables only the slider; the labels stay as they are.
                trackBar1.Enabled = value;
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
        /// As an explicit implementation, this is reached only through ILanguageChangeAble. A null
        /// or empty token leaves the current text in place.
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
