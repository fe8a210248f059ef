/*
 * Edits one PCallInfo contact in place. Bind copies the contact's name, call type and number into
 * the controls, and rb_A_CheckedChanged keeps the number box in step with the all-call choice.
 * btn_OK_Click writes the edited values back onto the same object and hides the parent. Two
 * handlers hold the name to a byte budget: KeyPress blocks typing past MaxLength, and TextChanged
 * cuts the GBK bytes to MaxNameBytes.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.DTO;
using System;
using System.Text;
using System.Windows.Forms;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.Cps.Ucs
{
    public partial class ucContact : UserControl
    {
        /// <summary>
        /// Number used for all-call contacts; it exceeds MaxNumber, so rb_A_CheckedChanged raises
        /// the box's Maximum before assigning it.
        /// </summary>
        public const uint AllCallNumber = 16777215;
        public const uint MaxNumber = 16776415;
        /// <summary>
        /// Byte limit for the GBK-encoded name, enforced in txt_Name_TextChanged.
        /// </summary>
        public const uint MaxNameBytes = 32;
        private PCallInfo _contact;
        private bool _isBinding;
        private readonly Encoding _gbk = Encoding.GetEncoding("GBK");
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Button btn_OK;
        private RadioButton rb_P;
        private RadioButton rb_G;
        private RadioButton rb_A;
        private Label lbl_Type;
        private TextBox txt_Name;
        private Label lbl_Name;
        private Label lbl_Code;
        private NumericUpDown uc_Num;

        public ucContact()
        {
            InitializeComponent();
        }

        public void Bind(PCallInfo contact, bool AllCallEnable)
        {
            this._contact = contact;
            this._isBinding = true;

            var name = contact.Name;
            // An unnamed contact is shown by its index, e.g. index 3 gives "Contact 3".
            if (string.IsNullOrEmpty(name))
            {
                name = string.Format("Contact {0}", contact.Idx);
            }

            rb_A.Enabled = AllCallEnable;
            txt_Name.Text = name;
            // Changing rb_A's checked state here fires rb_A_CheckedChanged, which resets the
            // number box's Maximum, Value and Enabled before the clamped code is assigned below.
            rb_P.Checked = contact.Type == PCallInfoType.IndividualCall;
            rb_G.Checked = contact.Type == PCallInfoType.GroupCall;
            rb_A.Checked = contact.Type == PCallInfoType.AllCall;

            var number = contact.Code;
            // Non-all-call codes are clamped to MaxNumber because NumericUpDown throws when Value
            // exceeds Maximum, e.g. 16777000 becomes 16776415.
            if (contact.Type != PCallInfoType.AllCall)
            {
                if (number > MaxNumber)
                {
                    number = MaxNumber;
                }
            }

            if (uc_Num.Text == "")
            {
                uc_Num.Text = uc_Num.Value.ToString();
            }
            uc_Num.Value = number;

            ModuleDataContact module = App.Instance.CurrentFile.Data.Ct;
            // txt_Name_KeyPress compares its byte estimate against this MaxLength.
            txt_Name.MaxLength = module.PHONE_NAME_LEN - 1;

            this._isBinding = false;
        }

        private void rb_A_CheckedChanged(object sender, EventArgs e)
        {
            // Maximum is set before Value so AllCallNumber is in range; leaving all-call restores
            // the stored code, clamped to MaxNumber.
            this.uc_Num.Maximum = rb_A.Checked ? AllCallNumber : MaxNumber;
            this.uc_Num.Value = rb_A.Checked ? AllCallNumber : (_contact.Code > MaxNumber ? MaxNumber : _contact.Code);
            this.uc_Num.Enabled = !rb_A.Checked;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (_contact == null)
            {
                return;
            }

            // A blank or whitespace-only entry keeps the existing name.
            var name = this.txt_Name.Text.Trim();
            if (!string.IsNullOrEmpty(name))
            {
                this._contact.Name = name;
            }

            // If no radio button is checked, the contact's type is left unchanged.
            if (this.rb_A.Checked)
            {
                this._contact.Type = PCallInfoType.AllCall;
            }
            else if (this.rb_G.Checked)
            {
                this._contact.Type = PCallInfoType.GroupCall;
            }
            else if (this.rb_P.Checked)
            {
                this._contact.Type = PCallInfoType.IndividualCall;
            }
            this._contact.Code = (uint)this.uc_Num.Value;

            // The bound contact object itself has been modified, so the caller sees the edits once
            // the parent is hidden.
            this.Parent?.Hide();
        }

        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            var text = this.txt_Name.Text.Trim();
            var bytes = this._gbk.GetBytes(text);
            if (bytes.Length > MaxNameBytes)
            {
                // Assigning Text raises this handler again, but the shortened text is within the
                // limit, so it stops; the caret is then moved to the end.
                var chopped = BinaryStreamEx.CutGBK(bytes, (int)MaxNameBytes);
                text = this._gbk.GetString(chopped);
                this.txt_Name.Text = text;
                this.txt_Name.SelectionStart = this.txt_Name.Text.Length;
            }
        }

        public void ChangeLanguage(I18n lang)
        {
            this.lbl_Title.Text = lang.GetString("PCallModule.Edior.Title");
            this.lbl_Name.Text = lang.GetString("PCallModule.Edior.Name");
            this.lbl_Type.Text = lang.GetString("PCallModule.Edior.Type");
            this.lbl_Code.Text = lang.GetString("PCallModule.Edior.Code");
            this.rb_P.Text = lang.GetString("PCallModule.CallType.64");
            this.rb_G.Text = lang.GetString("PCallModule.CallType.128");
            this.rb_A.Text = lang.GetString("PCallModule.CallType.32");
            this.btn_OK.Text = lang.GetString("Main.OK");
        }

        private void txt_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Counts ASCII characters as 1 and others as 2, plus the typed key, e.g. "ab中" plus
            // 'c' gives 1+1+2+1 = 5.
            int tbcount = 0;
            string txt2 = txt_Name.Text.Trim();
            for (int i = 0; i < txt2.Length; i++)
            {
                char C_ht = System.Convert.ToChar(txt2.Substring(i, 1));
                if (C_ht >= 0 && C_ht <= 127)
                {
                    tbcount = tbcount + 1;
                }
                else tbcount = tbcount + 2;
            }

            if (e.KeyChar >= 0 && e.KeyChar <= 127)
            {
                tbcount = tbcount + 1;
            }
            else tbcount = tbcount + 2;

            // Backspace (8) is always let through so the user can shorten an over-long name.
            if ((tbcount > txt_Name.MaxLength) && e.KeyChar != 8)

            {

                e.Handled = true;

            }
        }
    }
}
