using System.Windows.Forms;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// 提示音项: BasicSettingStuct.Tone, one check box per bit.
    /// 0x01:[0] 开机提示音  0x02:[1] 低电提示音  0x04:[2] 呼叫提示音  0x08:[3] 短信提示音
    /// </summary>
    public partial class ucTone : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// The bound value; bits without a check box are handed back unchanged.
        /// </summary>
        private ushort _value;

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
        public ucTone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// enableFlag is set when the file's message module is enabled: the message tone box can
        /// only be switched then.
        /// </summary>
        public void BindValue(ushort v, bool enableFlag)
        {
            _value = v;
            this.uc_PowerOn.Checked = (v & 0x01) == 0x01;
            this.uc_LowBattery.Checked = (v & 0x02) == 0x02;
            this.uc_Call.Checked = (v & 0x04) == 0x04;
            this.uc_Message.Checked = (v & 0x08) == 0x08;
            this.uc_Message.Enabled = enableFlag;
        }

        /// <summary>
        /// 获取值
        /// </summary>
        public ushort GetValue() {
            int bitMap = _value & ~0x0F;
            if (this.uc_PowerOn.Checked) {
                bitMap |= 0x01;
            }
            if (this.uc_LowBattery.Checked) {
                bitMap |= 0x02;
            }
            if (this.uc_Call.Checked) {
                bitMap |= 0x04;
            }
            if (this.uc_Message.Checked) {
                bitMap |= 0x08;
            }
            return (ushort)bitMap;
        }

        /// <summary>
        /// 更新当前语言
        /// </summary>
        public void ChangeLanguage(I18n lang) {
            lbl_Title.Text = lang.GetString("BaseConfigsModule.Tone.Title");
            uc_PowerOn.Text = lang.GetString("BaseConfigsModule.Tone.1");
            uc_LowBattery.Text = lang.GetString("BaseConfigsModule.Tone.2");
            uc_Call.Text = lang.GetString("BaseConfigsModule.Tone.3");
            uc_Message.Text = lang.GetString("BaseConfigsModule.Tone.4");
        }
    }
}
