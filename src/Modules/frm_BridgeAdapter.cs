/*
 * Shows and edits the network settings of a bridge adapter module on a settings page: account,
 * group number, IP or domain address, port, roaming, AES authentication and LAN address. The
 * constructor builds the controls, assigns their translation keys and, if the module has data,
 * fills them through BindUi. CollectValues writes the controls back into the same data object.
 * Each 32-bit address is split into four octet boxes on load and rebuilt from them on save, with
 * the lowest byte in the first box. Errors in either direction are caught and shown in a message
 * box.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// Settings page for one module that also satisfies IModulePanel, so the page can be asked
    /// whether it is disposed.
    /// </summary>
    public class frm_BridgeAdapter : Ralmevik.Cps.Pages.frm_PageBase, IModulePanel
    {
        /// <summary>
        /// Module whose Data object is both the source read by BindUi and the target written by
        /// CollectValues.
        /// </summary>
        private readonly BridgeAdapterModule _m;
        private IContainer components;
        I18n lang = App.Instance.ModuleService.I18N;

        /// <summary>
        /// Order matters here: the controls must exist before InitToken and BindUi touch them, and
        /// binding is skipped when the module has no data yet.
        /// </summary>
        public frm_BridgeAdapter(BridgeAdapterModule m) : base(m)
        {
            _m = m;
            InitializeComponent();
            // Only stores translation keys on the controls; the text itself is applied later in
            // ChangeLanguage.
            this.InitToken();

            if (_m.Data != null)
            {
                this.BindUi();
            }

            // The group number field shares the account field's digits-only filter, because both
            // are parsed as unsigned integers in CollectValues.
            this.txt_UserId.TextBoxInputKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_UserId_KeyPress);
            this.txt_NarrowSn.TextBoxInputKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_UserId_KeyPress);
            this.txt_Password.TextBoxInputKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Password_TextBoxInputKeyPress);
            // Keeps the password length cap at 16 characters, the same limit set on the control at
            // design time.
            this.txt_Password.ValueMaxLen = 16;
        }

        /// <summary>
        /// Copies the module data into the controls, re-entering itself on the UI thread when
        /// called from another thread.
        /// </summary>
        private void BindUi()
        {
            if (_m.Data == null) return;
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(BindUi));
                return;
            }

            // Clears every control first, so a field that fails to bind shows as empty instead of
            // keeping an older value.
            this.ResetUi();

            try
            {
                ModuleDataBridgeAdapter d = _m.Data;
                //专网组号
                this.txt_NarrowSn.Value = d.NarrowSn.ToString();
                this.txt_Port.Value = (decimal)d.Port;
                this.txt_DomainName.Value = d.DomainName;
                //账号
                this.txt_UserId.Value = d.UserId.ToString();
                //账号密码
                this.txt_Password.Value = d.Password;

                // Mode 0 means an IP address is used, so the domain box is disabled; any other
                // value selects the domain and disables the IP box.
                if (d.Mode == 0)
                {
                    this.uc_Mode.ValueOn = false;
                    this.txt_DomainName.Enabled = false;
                    this.txt_Ip.Enabled = true;
                }
                else
                {
                    this.uc_Mode.ValueOn = true;
                    this.txt_DomainName.Enabled = true;
                    this.txt_Ip.Enabled = false;
                }

                //漫游使能
                if (d.RomingEnable == 0)
                {
                    this.uc_RomingEnable.ValueOn = false;
                }
                else
                {
                    this.uc_RomingEnable.ValueOn = true;
                }
                //AES鉴权
                if (d.AESAuthenticateEnable == 0)
                {
                    this.uc_AESAuthenticateEnable.ValueOn = false;
                }
                else
                {
                    this.uc_AESAuthenticateEnable.ValueOn = true;
                }
                #region Ip解析 & Ip显示

                //ip拆分
                string ip = d.Ip.ToString("X8");
                // Any value whose hex form is not exactly eight digits shows a message and
                // returns, so the LAN address, gateway and manual-IP switch are left as ResetUi
                // set them. For example, 0x0100A8C0 gives "0100A8C0", so a1=1, a2=0, a3=168 and
                // a4=192, and the boxes read 192, 168, 0, 1.
                if (ip.Length == 8)
                {
                    int a1 = Convert.ToInt32(ip.Substring(0, 2), 16);
                    int a2 = Convert.ToInt32(ip.Substring(2, 2), 16);
                    int a3 = Convert.ToInt32(ip.Substring(4, 2), 16);
                    int a4 = Convert.ToInt32(ip.Substring(6, 2), 16);
                    // Boxes are filled in reverse, so the lowest byte (a4) goes into the first
                    // box.
                    this.txt_Ip.Value1 = a4.ToString();
                    this.txt_Ip.Value2 = a3.ToString();
                    this.txt_Ip.Value3 = a2.ToString();
                    this.txt_Ip.Value4 = a1.ToString();
                }
                else
                {
                    MessageBox.Show("ip地址格式不对");
                    return;
                }

                //ip拆分
                string lanip = d.LanIp.ToString("X8");
                // Same split and reverse order as the broadband IP, applied to the LAN address.
                if (lanip.Length == 8)
                {
                    int a1 = Convert.ToInt32(lanip.Substring(0, 2), 16);
                    int a2 = Convert.ToInt32(lanip.Substring(2, 2), 16);
                    int a3 = Convert.ToInt32(lanip.Substring(4, 2), 16);
                    int a4 = Convert.ToInt32(lanip.Substring(6, 2), 16);
                    this.txt_LanIp.Value1 = a4.ToString();
                    this.txt_LanIp.Value2 = a3.ToString();
                    this.txt_LanIp.Value3 = a2.ToString();
                    this.txt_LanIp.Value4 = a1.ToString();
                }
                else
                {
                    MessageBox.Show("Lan口ip地址格式不对");
                    return;
                }

                //ip拆分
                string langw = d.LanGateway.ToString("X8");
                // Same split and reverse order again, applied to the LAN gateway.
                if (langw.Length == 8)
                {
                    int a1 = Convert.ToInt32(langw.Substring(0, 2), 16);
                    int a2 = Convert.ToInt32(langw.Substring(2, 2), 16);
                    int a3 = Convert.ToInt32(langw.Substring(4, 2), 16);
                    int a4 = Convert.ToInt32(langw.Substring(6, 2), 16);
                    this.txt_LanGateway.Value1 = a4.ToString();
                    this.txt_LanGateway.Value2 = a3.ToString();
                    this.txt_LanGateway.Value3 = a2.ToString();
                    this.txt_LanGateway.Value4 = a1.ToString();
                }
                else
                {
                    MessageBox.Show("Lan口网关地址格式不对");
                    return;
                }
                #endregion
                //手动获取IP
                this.uc_IPManually.ValueOn = d.IPManually == 1;
                // The LAN fields can be edited only while manual IP is on, matching
                // uc_IPManually_CheckStateChanged.
                this.txt_LanGateway.Enabled = this.uc_IPManually.ValueOn;
                this.txt_LanIp.Enabled = this.uc_IPManually.ValueOn;
            }
            catch (Exception ex)
            {
                // Covers exceptions thrown while binding, for example when a property read from
                // the data object fails.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Writes the control values back into the module data after the base page has collected
        /// its own values. If an exception occurs, fields assigned before it keep their new values
        /// and the rest keep their old ones.
        /// </summary>
        public override void CollectValues()
        {
            base.CollectValues();
            if (_m.Data == null)
                return;
            ModuleDataBridgeAdapter mdba = _m.Data;
            try
            {
                //专网组号
                uint uvalue;
                // Text that does not parse as an unsigned integer, including an empty box, is
                // stored as 0.
                if (uint.TryParse(this.txt_NarrowSn.Value, out uvalue))
                {
                    mdba.NarrowSn = uvalue;
                }
                else
                {
                    mdba.NarrowSn = 0;
                }
                #region 端口
                //端口
                decimal dval = this.txt_Port.Value;

                // The port control is limited to 1 to 65535 at design time, so the conversion
                // stays within uint range.
                mdba.Port = Convert.ToUInt32(dval);
                #endregion

                #region 域名/IP与账号 ：分域名账号
                uint num = 0;
                // As with the group number, an empty or non-numeric account becomes 0.
                if (UInt32.TryParse(this.txt_UserId.Value, out num))
                {
                    mdba.UserId = num;
                }
                else
                {
                    mdba.UserId = 0;
                }
                //账号密码
                mdba.Password = this.txt_Password.Value;
                //模式：0：IP   1：域名
                if (this.uc_Mode.ValueOn)
                {
                    mdba.Mode = 1;
                }
                else
                {
                    mdba.Mode = 0;
                }
                //Ip
                int a1 = Convert.ToInt32(this.txt_Ip.Value1);
                string s1 = string.Format("{0:X2}", a1);
                int a2 = Convert.ToInt32(this.txt_Ip.Value2);
                string s2 = string.Format("{0:X2}", a2);
                int a3 = Convert.ToInt32(this.txt_Ip.Value3);
                string s3 = string.Format("{0:X2}", a3);
                int a4 = Convert.ToInt32(this.txt_Ip.Value4);
                string s4 = string.Format("{0:X2}", a4);
                // Boxes are joined in reverse, so this round-trips with BindUi: boxes 192, 168, 0,
                // 1 give "C0", "A8", "00", "01", then "0100A8C0", which is 0x0100A8C0.
                string sIP = s4 + s3 +s2+ s1;
                // The IP is collected even when the domain mode is active and the IP box is
                // disabled.
                mdba.Ip = Convert.ToUInt32(sIP,16);
                #endregion

                //域名
                mdba.DomainName = this.txt_DomainName.Value;

                //漫游使能
                mdba.RomingEnable = (byte)(this.uc_RomingEnable.ValueOn ? 1 : 0);
                //AES鉴权
                mdba.AESAuthenticateEnable = (byte)(this.uc_AESAuthenticateEnable.ValueOn ? 1 : 0);
                //手动获取
                mdba.IPManually = Convert.ToByte(this.uc_IPManually.ValueOn);
                //Lan口Ip
                int lan1 = Convert.ToInt32(this.txt_LanIp.Value1);
                string lans1 = string.Format("{0:X2}", lan1);
                int lan2 = Convert.ToInt32(this.txt_LanIp.Value2);
                string lans2 = string.Format("{0:X2}", lan2);
                int lan3 = Convert.ToInt32(this.txt_LanIp.Value3);
                string lans3 = string.Format("{0:X2}", lan3);
                int lan4 = Convert.ToInt32(this.txt_LanIp.Value4);
                string lans4 = string.Format("{0:X2}", lan4);
                // The LAN address is built in the same reverse octet order as the broadband IP.
                string sLanIP = lans4 + lans3 + lans2 + lans1;
                mdba.LanIp = Convert.ToUInt32(sLanIP, 16);
                //Lan口网关
                int langw1 = Convert.ToInt32(this.txt_LanGateway.Value1);
                string langws1 = string.Format("{0:X2}", langw1);
                int langw2 = Convert.ToInt32(this.txt_LanGateway.Value2);
                string langws2 = string.Format("{0:X2}", langw2);
                int langw3 = Convert.ToInt32(this.txt_LanGateway.Value3);
                string langws3 = string.Format("{0:X2}", langw3);
                int langw4 = Convert.ToInt32(this.txt_LanGateway.Value4);
                string langws4 = string.Format("{0:X2}", langw4);
                // The gateway is built in the same reverse octet order as well.
                string sLanGW = langws4 + langws3 + langws2 + langws1;
                mdba.LanGateway = Convert.ToUInt32(sLanGW, 16);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Puts the controls back to their empty state before binding. The port goes to 1, the
        /// control's minimum, rather than to 0.
        /// </summary>
        private void ResetUi()
        {
            this.txt_NarrowSn.Value =null;
            this.txt_Port.Value = 1;
            this.txt_Ip.Value1 = null;
            this.txt_Ip.Value2 = null;
            this.txt_Ip.Value3 = null;
            this.txt_Ip.Value4 = null;

            this.uc_RomingEnable.ValueOn = false;
            this.uc_AESAuthenticateEnable.ValueOn = false;

            this.txt_LanIp.Value1 = null;
            this.txt_LanIp.Value2 = null;
            this.txt_LanIp.Value3 = null;
            this.txt_LanIp.Value4 = null;

            this.txt_LanGateway.Value1 = null;
            this.txt_LanGateway.Value2 = null;
            this.txt_LanGateway.Value3 = null;
            this.txt_LanGateway.Value4 = null;

            this.uc_IPManually.ValueOn = false;

            this.txt_UserId.Value = null;
            this.txt_Password.Value = null;
        }

        /// <summary>
        /// Builds each translation key from the module name: field titles use the plain name, help
        /// texts add a "Help." prefix, and switch labels add ".CheckText".
        /// </summary>
        private void InitToken()
        {
            //多语言
            txt_NarrowSn.ValueTitleLangToken = Module.Name + ".NarrowSn";
            txt_NarrowSn.ValueTextLangToken = "Help." + Module.Name + ".NarrowSn";
            txt_DomainName.ValueTitleLangToken = Module.Name + ".DomainName";
            uc_Mode.ValueTitleLangToken = Module.Name + ".Mode";
            uc_Mode.ValueCheckboxLangToken = Module.Name + ".Mode.CheckText";
            txt_Port.ValueTitleLangToken = Module.Name + ".Port";
            txt_Ip.ValueTitleLangToken = Module.Name + ".Ip";
            uc_RomingEnable.ValueTitleLangToken = Module.Name + ".RomingEnable";
            uc_RomingEnable.ValueCheckboxLangToken = Module.Name + ".RomingEnable.CheckText";
            uc_AESAuthenticateEnable.ValueTitleLangToken = Module.Name + ".AESAuthenticateEnable";
            uc_AESAuthenticateEnable.ValueCheckboxLangToken = Module.Name + ".AESAuthenticateEnable.CheckText";
            txt_LanIp.ValueTitleLangToken = Module.Name + ".LanIp";
            txt_LanIp.ValueTextLangToken = "Help." + Module.Name + ".LanIp";
            txt_LanGateway.ValueTitleLangToken = Module.Name + ".LanGateway";
            txt_LanGateway.ValueTextLangToken = "Help." + Module.Name + ".LanGateway";
            uc_IPManually.ValueTitleLangToken = Module.Name + ".IPManually";
            uc_IPManually.ValueCheckboxLangToken = Module.Name + ".Mode.CheckText";
            txt_UserId.ValueTitleLangToken = Module.Name + ".UserId";
            txt_UserId.ValueTextLangToken = "Help." + Module.Name + ".UserId";
            txt_Password.ValueTitleLangToken = Module.Name + ".Password";
            txt_Password.ValueTextLangToken = "Help." + Module.Name + ".Password";
        }
        /// <summary>
        /// After the base page updates, each direct child of the layout table that implements
        /// ILanguageChangeAble is refreshed with the module service's I18N instance. Controls
        /// nested deeper are not visited by this loop.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);

            for (int i = 0; i < this.tableLayoutPanel1.Controls.Count; i++)
            {
                var val = tableLayoutPanel1.Controls[i] as ILanguageChangeAble;
                val?.ChangeLanguage(this.Module.ModuleService.I18N);
            }
        }

        /// <summary>
        /// Wired to the mode switch in InitializeComponent. It applies the same enable rule as
        /// BindUi: checked enables the domain box, unchecked enables the IP box.
        /// </summary>
        private void Uc_Mode_CheckStateChanged(object sender, EventArgs e)
        {
            if (uc_Mode.ValueOn)
            {
                txt_DomainName.Enabled = true;
                txt_Ip.Enabled = false;
            }
            else
            {
                txt_DomainName.Enabled = false;
                txt_Ip.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to the manual-IP switch. It enables or disables both LAN address boxes together.
        /// </summary>
        private void uc_IPManually_CheckStateChanged(object sender, EventArgs e)
        {
            if (uc_IPManually.ValueOn)
            {
                txt_LanGateway.Enabled = true;
                txt_LanIp.Enabled = true;
            }
            else
            {
                txt_LanGateway.Enabled = false;
                txt_LanIp.Enabled = false;
            }
        }

        /// <summary>
        /// Used by both the account and group number fields. It lets through backspace (character
        /// 8) and digits and rejects every other key by marking it handled.
        /// </summary>
        private void txt_UserId_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Support numbers-only for Text Area.
            if ((e.KeyChar != 8) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// 字母、数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_Password_TextBoxInputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through backspace, letters and digits. char.IsLetter and char.IsDigit also
            // accept non-Latin letters and digits.
            if ((e.KeyChar != 8) && !char.IsLetter(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Explicit interface implementation that reports the form's own disposed state.
        /// </summary>
        bool IModulePanel.IsDisposed
        {
            get { return this.IsDisposed; }
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on an explicit dispose; the base
            // class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_UserId = new Ralmevik.Cps.Ucs.ucTextPresentation();
            this.uc_Mode = new Ralmevik.Cps.Ucs.ucCheck();
            this.txt_Ip = new Ralmevik.Cps.Ucs.ucBordIp();
            this.txt_DomainName = new Ralmevik.Cps.Ucs.ucTextPresentation();
            this.txt_NarrowSn = new Ralmevik.Cps.Ucs.ucTextPresentation();
            this.uc_RomingEnable = new Ralmevik.Cps.Ucs.ucCheck();
            this.txt_LanIp = new Ralmevik.Cps.Ucs.ucBordIp();
            this.txt_LanGateway = new Ralmevik.Cps.Ucs.ucBordIp();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_Password = new Ralmevik.Cps.Ucs.ucTextPresentation();
            this.txt_Port = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_AESAuthenticateEnable = new Ralmevik.Cps.Ucs.ucCheck();
            this.uc_IPManually = new Ralmevik.Cps.Ucs.ucCheck();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_UserId
            // 
            this.txt_UserId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_UserId.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_UserId.Location = new System.Drawing.Point(5, 6);
            this.txt_UserId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_UserId.Name = "txt_UserId";
            this.txt_UserId.SelectionStart = 0;
            this.txt_UserId.Size = new System.Drawing.Size(706, 46);
            this.txt_UserId.TabIndex = 49;
            this.txt_UserId.Value = "";
            this.txt_UserId.ValueHelpeText = "";
            this.txt_UserId.ValueMaxLen = 10;
            this.txt_UserId.ValueReadOnly = false;
            this.txt_UserId.ValueTextLangToken = null;
            this.txt_UserId.ValueTitle = "账号Id";
            this.txt_UserId.ValueTitleLangToken = null;
            // 
            // uc_Mode
            // 
            this.uc_Mode.CheckBoxText = "Ip/域名";
            this.uc_Mode.Location = new System.Drawing.Point(5, 182);
            this.uc_Mode.Name = "uc_Mode";
            this.uc_Mode.Size = new System.Drawing.Size(318, 25);
            this.uc_Mode.TabIndex = 45;
            this.uc_Mode.ValueCheckboxLangToken = null;
            this.uc_Mode.ValueEnabled = true;
            this.uc_Mode.ValueHelpeText = "";
            this.uc_Mode.ValueOn = false;
            this.uc_Mode.ValueTextLangToken = null;
            this.uc_Mode.ValueTitle = "模式";
            this.uc_Mode.ValueTitleLangToken = null;
            this.uc_Mode.CheckStateChanged += new System.EventHandler(this.Uc_Mode_CheckStateChanged);
            // 
            // txt_Ip
            // 
            this.txt_Ip.Location = new System.Drawing.Point(5, 271);
            this.txt_Ip.Name = "txt_Ip";
            this.txt_Ip.Size = new System.Drawing.Size(446, 39);
            this.txt_Ip.TabIndex = 43;
            this.txt_Ip.Value1 = "";
            this.txt_Ip.Value2 = "";
            this.txt_Ip.Value3 = "";
            this.txt_Ip.Value4 = "";
            this.txt_Ip.ValueHelpeText = "";
            this.txt_Ip.ValueTextLangToken = null;
            this.txt_Ip.ValueTitle = "宽带Ip";
            this.txt_Ip.ValueTitleLangToken = null;
            // 
            // txt_DomainName
            // 
            this.txt_DomainName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_DomainName.Location = new System.Drawing.Point(5, 216);
            this.txt_DomainName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_DomainName.Name = "txt_DomainName";
            this.txt_DomainName.SelectionStart = 0;
            this.txt_DomainName.Size = new System.Drawing.Size(389, 46);
            this.txt_DomainName.TabIndex = 44;
            this.txt_DomainName.Value = "";
            this.txt_DomainName.ValueHelpeText = "";
            this.txt_DomainName.ValueMaxLen = 48;
            this.txt_DomainName.ValueReadOnly = false;
            this.txt_DomainName.ValueTextLangToken = null;
            this.txt_DomainName.ValueTitle = "域名";
            this.txt_DomainName.ValueTitleLangToken = null;
            // 
            // txt_NarrowSn
            // 
            this.txt_NarrowSn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_NarrowSn.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_NarrowSn.Location = new System.Drawing.Point(5, 124);
            this.txt_NarrowSn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_NarrowSn.Name = "txt_NarrowSn";
            this.txt_NarrowSn.SelectionStart = 0;
            this.txt_NarrowSn.Size = new System.Drawing.Size(706, 49);
            this.txt_NarrowSn.TabIndex = 39;
            this.txt_NarrowSn.Value = "";
            this.txt_NarrowSn.ValueHelpeText = "";
            this.txt_NarrowSn.ValueMaxLen = 10;
            this.txt_NarrowSn.ValueReadOnly = false;
            this.txt_NarrowSn.ValueTextLangToken = null;
            this.txt_NarrowSn.ValueTitle = "专网组号";
            this.txt_NarrowSn.ValueTitleLangToken = null;
            // 
            // uc_RomingEnable
            // 
            this.uc_RomingEnable.CheckBoxText = "启用";
            this.uc_RomingEnable.Location = new System.Drawing.Point(5, 516);
            this.uc_RomingEnable.Name = "uc_RomingEnable";
            this.uc_RomingEnable.Size = new System.Drawing.Size(343, 26);
            this.uc_RomingEnable.TabIndex = 46;
            this.uc_RomingEnable.ValueCheckboxLangToken = null;
            this.uc_RomingEnable.ValueEnabled = true;
            this.uc_RomingEnable.ValueHelpeText = "-";
            this.uc_RomingEnable.ValueOn = false;
            this.uc_RomingEnable.ValueTextLangToken = null;
            this.uc_RomingEnable.ValueTitle = "漫游使能";
            this.uc_RomingEnable.ValueTitleLangToken = null;
            // 
            // txt_LanIp
            // 
            this.txt_LanIp.Location = new System.Drawing.Point(5, 462);
            this.txt_LanIp.Name = "txt_LanIp";
            this.txt_LanIp.Size = new System.Drawing.Size(706, 42);
            this.txt_LanIp.TabIndex = 47;
            this.txt_LanIp.Value1 = "";
            this.txt_LanIp.Value2 = "";
            this.txt_LanIp.Value3 = "";
            this.txt_LanIp.Value4 = "";
            this.txt_LanIp.ValueHelpeText = "";
            this.txt_LanIp.ValueTextLangToken = null;
            this.txt_LanIp.ValueTitle = "Lan口Ip";
            this.txt_LanIp.ValueTitleLangToken = null;
            // 
            // txt_LanGateway
            // 
            this.txt_LanGateway.Location = new System.Drawing.Point(5, 407);
            this.txt_LanGateway.Name = "txt_LanGateway";
            this.txt_LanGateway.Size = new System.Drawing.Size(706, 46);
            this.txt_LanGateway.TabIndex = 48;
            this.txt_LanGateway.Value1 = "";
            this.txt_LanGateway.Value2 = "";
            this.txt_LanGateway.Value3 = "";
            this.txt_LanGateway.Value4 = "";
            this.txt_LanGateway.ValueHelpeText = "";
            this.txt_LanGateway.ValueTextLangToken = null;
            this.txt_LanGateway.ValueTitle = "Lan口网关";
            this.txt_LanGateway.ValueTitleLangToken = null;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txt_UserId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_Password, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt_NarrowSn, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.uc_Mode, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt_DomainName, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt_Ip, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt_Port, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.uc_AESAuthenticateEnable, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.uc_RomingEnable, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.txt_LanIp, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.txt_LanGateway, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.uc_IPManually, 0, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(716, 607);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // txt_Password
            // 
            this.txt_Password.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Password.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_Password.Location = new System.Drawing.Point(5, 63);
            this.txt_Password.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.SelectionStart = 0;
            this.txt_Password.Size = new System.Drawing.Size(706, 51);
            this.txt_Password.TabIndex = 50;
            this.txt_Password.Value = "";
            this.txt_Password.ValueHelpeText = "";
            this.txt_Password.ValueMaxLen = 16;
            this.txt_Password.ValueReadOnly = false;
            this.txt_Password.ValueTextLangToken = null;
            this.txt_Password.ValueTitle = "账号密码";
            this.txt_Password.ValueTitleLangToken = null;
            // 
            // txt_Port
            // 
            this.txt_Port.DecimalPlaces = 0;
            this.txt_Port.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Port.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_Port.Location = new System.Drawing.Point(5, 321);
            this.txt_Port.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Port.Name = "txt_Port";
            this.txt_Port.Size = new System.Drawing.Size(446, 43);
            this.txt_Port.TabIndex = 53;
            this.txt_Port.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_Port.ValueMax = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.txt_Port.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txt_Port.ValueReadOnly = false;
            this.txt_Port.ValueText = "";
            this.txt_Port.ValueTextLangToken = null;
            this.txt_Port.ValueTitle = "端口";
            this.txt_Port.ValueTitleLangToken = null;
            // 
            // uc_AESAuthenticateEnable
            // 
            this.uc_AESAuthenticateEnable.CheckBoxText = "启用";
            this.uc_AESAuthenticateEnable.Location = new System.Drawing.Point(5, 551);
            this.uc_AESAuthenticateEnable.Name = "uc_AESAuthenticateEnable";
            this.uc_AESAuthenticateEnable.Size = new System.Drawing.Size(360, 26);
            this.uc_AESAuthenticateEnable.TabIndex = 54;
            this.uc_AESAuthenticateEnable.ValueCheckboxLangToken = null;
            this.uc_AESAuthenticateEnable.ValueEnabled = true;
            this.uc_AESAuthenticateEnable.ValueHelpeText = "-";
            this.uc_AESAuthenticateEnable.ValueOn = false;
            this.uc_AESAuthenticateEnable.ValueTextLangToken = null;
            this.uc_AESAuthenticateEnable.ValueTitle = "AES鉴权";
            this.uc_AESAuthenticateEnable.ValueTitleLangToken = null;
            // 
            // uc_IPManually
            // 
            this.uc_IPManually.CheckBoxText = "启用";
            this.uc_IPManually.Location = new System.Drawing.Point(5, 373);
            this.uc_IPManually.Name = "uc_IPManually";
            this.uc_IPManually.Size = new System.Drawing.Size(360, 24);
            this.uc_IPManually.TabIndex = 55;
            this.uc_IPManually.ValueCheckboxLangToken = null;
            this.uc_IPManually.ValueEnabled = true;
            this.uc_IPManually.ValueHelpeText = "-";
            this.uc_IPManually.ValueOn = false;
            this.uc_IPManually.ValueTextLangToken = null;
            this.uc_IPManually.ValueTitle = "手动获取IP";
            this.uc_IPManually.ValueTitleLangToken = null;
            this.uc_IPManually.CheckStateChanged += new System.EventHandler(this.uc_IPManually_CheckStateChanged);
            // 
            // frm_BridgeAdapter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(736, 627);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "frm_BridgeAdapter";
            this.Text = "frm_BridgeAdapter";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Ucs.ucTextPresentation txt_UserId;
        private Ucs.ucCheck uc_Mode;
        /// <summary>
        /// Four octet boxes; Value1 holds the lowest byte of the stored address, as set by BindUi
        /// and read by CollectValues.
        /// </summary>
        private Ucs.ucBordIp txt_Ip;
        private Ucs.ucTextPresentation txt_DomainName;
        private Ucs.ucTextPresentation txt_NarrowSn;
        private Ucs.ucCheck uc_RomingEnable;
        private Ucs.ucBordIp txt_LanIp;
        private Ucs.ucBordIp txt_LanGateway;
        /// <summary>
        /// Single-column table holding all the setting controls; ChangeLanguage walks its direct
        /// children to refresh their text.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Ucs.ucTextPresentation txt_Password;
        /// <summary>
        /// Numeric port control limited to 1 to 65535 with no decimal places, so CollectValues can
        /// convert its value straight to an unsigned port.
        /// </summary>
        private Ucs.ucNumberPresentation txt_Port;
        private Ucs.ucCheck uc_AESAuthenticateEnable;
        private Ucs.ucCheck uc_IPManually;
        #endregion
    }
}
