using System.Windows.Forms;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// GPS语音项: ModuleDataGPS.VoiceGPS, one check box per bit.
    /// 0x01:[0] 定位成功语音提示  0x02:[1] 定位丢失语音提示
    /// </summary>
    public partial class uc_VoiceGPS : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// The bound value; bits without a check box are handed back unchanged.
        /// </summary>
        private byte _value;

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
        public uc_VoiceGPS()
        {
            InitializeComponent();
        }

        public void BindValue(byte v) {
            _value = v;
            this.uc_Located.Checked = (v & 0x01) == 0x01;
            this.uc_Lost.Checked = (v & 0x02) == 0x02;
        }

        /// <summary>
        /// 获取值
        /// </summary>
        public byte GetValue() {
            int bitMap = _value & ~0x03;
            if (this.uc_Located.Checked) {
                bitMap |= 0x01;
            }
            if (this.uc_Lost.Checked) {
                bitMap |= 0x02;
            }
            return (byte)bitMap;
        }

        /// <summary>
        /// 更新当前语言
        /// </summary>
        public void ChangeLanguage(I18n lang) {
            lbl_Title.Text = lang.GetString("GPSModule.VoiceGPS.Title");
            uc_Located.Text = lang.GetString("GPSModule.VoiceGPS.1");
            uc_Lost.Text = lang.GetString("GPSModule.VoiceGPS.2");
        }
    }
}
