using System.Windows.Forms;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// 侧键锁定项: BasicSettingStuct.KeyLockTypes, the keys locked by the key lock, one check box
    /// per bit.
    /// 0x01:[0] 侧键1  0x02:[1] 侧键2  0x04:[2] 顶键  0x08:[3] PTT
    /// </summary>
    public partial class uc_KeyLock : UserControl, ILanguageChangeAble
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
        public uc_KeyLock()
        {
            InitializeComponent();
        }

        public void BindValue(byte v) {
            _value = v;
            this.uc_Side1.Checked = (v & 0x01) == 0x01;
            this.uc_Side2.Checked = (v & 0x02) == 0x02;
            this.uc_Top.Checked = (v & 0x04) == 0x04;
            this.uc_Ptt.Checked = (v & 0x08) == 0x08;
        }

        /// <summary>
        /// 获取值
        /// </summary>
        public byte GetValue() {
            int bitMap = _value & ~0x0F;
            if (this.uc_Side1.Checked) {
                bitMap |= 0x01;
            }
            if (this.uc_Side2.Checked) {
                bitMap |= 0x02;
            }
            if (this.uc_Top.Checked) {
                bitMap |= 0x04;
            }
            if (this.uc_Ptt.Checked) {
                bitMap |= 0x08;
            }
            return (byte)bitMap;
        }

        /// <summary>
        /// 更新当前语言
        /// </summary>
        public void ChangeLanguage(I18n lang) {
            lbl_Title.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.Title");
            uc_Side1.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.1");
            uc_Side2.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.2");
            uc_Top.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.3");
            uc_Ptt.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.4");
        }
    }
}
