using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// CTCSS/CDCSS picker of the analog channel editor: the type list (0 off, 1 CTCSS, 2 DCS
    /// normal, 3 DCS inverted) and the tone list of that type. CTCSS is stored as the 1-based
    /// list index (a typed tone not in the list as its value in 0.1 Hz), DCS as its code, e.g.
    /// 23 for D023N.
    /// </summary>
    public partial class uc_TxCtcssCdcss : UserControl, ILanguageChangeAble
    {
        private static readonly ushort[] CtcssValues =
        {
            670, 693, 719, 744, 770, 797, 825, 854, 885, 915, 948, 974, 1000, 1035, 1072, 1109,
            1148, 1188, 1230, 1273, 1318, 1365, 1413, 1462, 1514, 1567, 1598, 1622, 1655, 1679,
            1713, 1738, 1773, 1799, 1835, 1862, 1899, 1928, 1966, 1995, 2035, 2065, 2107, 2181,
            2257, 2291, 2336, 2418, 2503, 2541
        };

        private static readonly ushort[] DcsValues =
        {
            23, 25, 26, 31, 32, 36, 43, 47, 51, 53, 54, 65, 71, 72, 73, 74, 114, 115, 116, 122,
            125, 131, 132, 134, 143, 145, 152, 155, 156, 162, 165, 172, 174, 205, 212, 223, 225,
            226, 243, 244, 245, 246, 251, 252, 255, 261, 263, 265, 266, 271, 274, 306, 311, 315,
            325, 331, 332, 343, 346, 351, 356, 364, 365, 371, 411, 412, 413, 423, 431, 432, 445,
            446, 452, 454, 455, 462, 464, 465, 466, 503, 506, 516, 523, 526, 532, 546, 565, 606,
            612, 624, 627, 631, 632, 654, 662, 664, 703, 712, 723, 731, 732, 734, 743, 754
        };

        /// <summary>
        /// Position in the list = type byte.
        /// </summary>
        private static readonly CtdcssSource[] Sources =
        {
            new CtdcssSource(0, "OFF", null),
            new CtdcssSource(1, "CTCSS", CtcssValues, "0.0", 0.1F),
            new CtdcssSource(2, "DCS-N", DcsValues, "'D'000'N'"),
            new CtdcssSource(3, "DCS-I", DcsValues, "'D'000'I'")
        };

        public uc_TxCtcssCdcss()
        {
            InitializeComponent();
            cbb_Main.Items.AddRange(Sources);
            cbb_Main.SelectedIndex = 0;
        }

        /// <summary>
        /// The tone text shown after the last SetValue.
        /// </summary>
        public string uc_Sub_first { get; private set; }

        public string TextMain
        {
            get
            {
                return lbl_Main.Text;
            }
            set
            {
                lbl_Main.Text = value;
            }
        }

        public string TextSub
        {
            get
            {
                return lbl_Sub.Text;
            }
            set
            {
                lbl_Sub.Text = value;
            }
        }

        /// <summary>
        /// Lets a tone that is not in the list be typed.
        /// </summary>
        public bool CanSubEdit
        {
            get
            {
                return cbb_Sub.DropDownStyle == ComboBoxStyle.DropDown;
            }
            set
            {
                cbb_Sub.DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }

        private void cbb_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            var src = cbb_Main.SelectedItem as CtdcssSource;
            cbb_Sub.Items.Clear();
            cbb_Sub.Text = "";
            if (src == null) return;
            cbb_Sub.Items.AddRange(src.Items.ToArray());
            if (cbb_Sub.Items.Count > 0) cbb_Sub.SelectedIndex = 0;
            cbb_Sub.Enabled = src.Value != 0;
        }

        /// <summary>
        /// Shows a stored tone: with ValueType.Index the value is the list index, with OValue the
        /// tone value itself. A value the list lacks is shown as a custom tone.
        /// </summary>
        public void SetValue(byte type, ushort value, ValueType valueType)
        {
            cbb_Main.SelectedIndex = type < Sources.Length ? type : 0;
            var src = Sources[cbb_Main.SelectedIndex];
            if (src.Value != 0)
            {
                var item = valueType == ValueType.Index
                    ? src.Items.FirstOrDefault(a => a.Index == value)
                    : src.Items.FirstOrDefault(a => a.Value == value);
                ShowItem(item ?? src.GetDefaultValueOrBuildFb(value * src.DisplayRate));
            }
            uc_Sub_first = cbb_Sub.Text;
        }

        private void ShowItem(CtdcssItem item)
        {
            if (!cbb_Sub.Items.Contains(item)) cbb_Sub.Items.Add(item);
            cbb_Sub.SelectedItem = item;
        }

        /// <summary>
        /// Item1 is the type byte, Item2 the tone (null for type 0 or text that is no number).
        /// Typed text is looked up in the type's list first.
        /// </summary>
        public Tuple<byte, CtdcssItem> GetValue()
        {
            var src = cbb_Main.SelectedItem as CtdcssSource;
            if (src == null || src.Value == 0) return Tuple.Create((byte)0, (CtdcssItem)null);
            var item = cbb_Sub.SelectedItem as CtdcssItem;
            if (item == null || item.ToString() != cbb_Sub.Text)
            {
                item = null;
                var digits = new string(cbb_Sub.Text.Where(c => char.IsDigit(c) || c == '.').ToArray());
                float f;
                if (float.TryParse(digits, NumberStyles.Float, CultureInfo.InvariantCulture, out f))
                    item = src.GetDefaultValueOrBuildFb(f);
            }
            return Tuple.Create(src.Value, item);
        }

        public void SetValue_uc_Sub(string text)
        {
            cbb_Sub.Text = text;
        }

        /// <summary>
        /// Back to type 0 (off).
        /// </summary>
        public void ResetValue()
        {
            cbb_Main.SelectedIndex = 0;
            uc_Sub_first = "";
        }

        /// <summary>
        /// Copies the transmit tone to the receive side.
        /// </summary>
        public void btn_Right_SetValue(uc_TxCtcssCdcss tx, uc_TxCtcssCdcss rx)
        {
            CopyTo(tx, rx);
        }

        /// <summary>
        /// Copies the receive tone to the transmit side.
        /// </summary>
        public void btn_Left_SetValue(uc_TxCtcssCdcss tx, uc_TxCtcssCdcss rx)
        {
            CopyTo(rx, tx);
        }

        private static void CopyTo(uc_TxCtcssCdcss from, uc_TxCtcssCdcss to)
        {
            var v = from.GetValue();
            to.cbb_Main.SelectedIndex = v.Item1;
            if (v.Item2 != null) to.ShowItem(v.Item2);
        }

        /// <summary>
        /// Copies the transmit frequency to the receive frequency.
        /// </summary>
        public void btn_Right_SetHz(ucNumberPresentation tx, ucNumberPresentation rx)
        {
            rx.Value = tx.Value;
        }

        /// <summary>
        /// TextMain/TextSub are set by the editor and the tone names are not translated.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n lang)
        {
        }
    }
}
