/*
 * Shows a channel-edit enable byte as two check boxes. BindValue reads bit 0x01 into the
 * channel-edit display box and bit 0x02 into the frequency display box. GetValue packs the two
 * boxes back into the same bits. ChangeLanguage replaces the title and both box captions with I18n
 * strings.
 */
using System.Text;
using System.Windows.Forms;
namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// 生成后呈现的对象
    /// 
    /// 信道编辑使能项： byte
    /// 0x01:[0]:1 信道编辑显示  0：隐藏  1：显示
    /// 0x02:[1]:1 频率显示  0：隐藏  1：显示
    /// </summary>
    public partial class ucChannelEdit : UserControl
    {
        /// <summary>
        /// The designer creates this title label hidden, so text set here does not show unless the
        /// label is made visible.
        /// </summary>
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
        public ucChannelEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the two low bits are read. For example, v = 0x07 checks both boxes, and a later
        /// GetValue returns 0x03.
        /// </summary>
        public void BindValue(ushort v) {
            //计算得出使能
            this.uc_ChannelEditShow.Checked = (v & 0x01) == 0x01;
            this.uc_FreqShow.Checked = (v & 0x02) == 0x02;
        }
        public void BindValue(ushort v, bool enableFlag)
        {
            //计算得出使能
            this.uc_ChannelEditShow.Checked = (v & 0x01) == 0x01;
            this.uc_FreqShow.Checked = (v & 0x02) == 0x02;
        }

        /// <summary>
        /// 获取值
        /// </summary>
        public byte GetValue() {
            // Starting from zero means an unchecked box leaves its bit clear. Only frequency
            // checked gives 0x02, and both checked gives 0x03.
            int bitMap = 0;
            if (this.uc_ChannelEditShow.Checked) {
                bitMap |= 0x01;
            };
            if (this.uc_FreqShow.Checked) {
                bitMap |= 0x02; ;
            };
            return (byte)bitMap;
        }

        /// <summary>
        /// 更新当前语言
        /// </summary>
        /// <param name="lang"></param>
        public void ChangeLanguage(I18n lang) {
            lbl_Title.Text = lang.GetString("MenuModule.ChannelEdit.Title");
            uc_ChannelEditShow.Text = lang.GetString("MenuModule.ChannelEdit.1");
            uc_FreqShow.Text = lang.GetString("MenuModule.ChannelEdit.2");
        }
    }
}
