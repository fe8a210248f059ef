/*
 * Shows a panel for creating or editing one two-tone contact entry, and writes the result into the
 * contact list held by a ContactListModule. A constructor fills the controls either with defaults
 * for a new entry or from an existing ContactTone, and CurrentIndex records which entry is being
 * edited. The call-type radio buttons and the preset combo box decide which frequency fields are
 * shown and whether they can be edited. On OK the panel builds a ContactTone from the controls,
 * storing frequencies as tenths, then replaces or appends the entry and hides its parent.
 */
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Modules;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Ralmevik.Cps.Ucs
{
	public class ucContactDoubleTone : UserControl
	{
		public ContactListModule contactInfo { get; set; }

		/// <summary>
		/// Byte limit for the name, measured in GBK; it is set to twice PHONE_NAME_LEN and enforced
		/// by txt_Name_TextChanged.
		/// </summary>
		public int MaxNameBytes;

		private readonly Encoding _gbk = Encoding.GetEncoding("GBK");

		private IContainer components;

		private Label lbl_Title;

		private Button btn_OK;

		private RadioButton rb_P;

		private RadioButton rb_G;

		private RadioButton rb_A;

		private Label lbl_Type;

		private TextBox txt_Name;

		private Label lbl_Name;

		private ucNumberPresentation uc_TwoFreq;

		private ucNumberPresentation uc_OneFreq;

		private Label lab_Edit;

		private Label lb_ContactList;

		private ComboBox comboBox1;

		private ucTextPresentation txt_DTMFCode;

		private Label label1;

		private ComboBox comboBox2;
		/// <summary>
		/// ToneIdex of the entry being edited. 0 means a new entry, so OK appends it and increments
		/// VaildCnt instead of replacing an existing entry.
		/// </summary>
		public int CurrentIndex { get; set; }

		public ucContactDoubleTone(ContactListModule contact)
		{
			InitializeComponent();
			contactInfo = contact;
			MaxNameBytes = 2 * contactInfo.Data.PHONE_NAME_LEN;
			txt_Name.Text = "";
			rb_P.Checked = true;
			uc_OneFreq.Visible = true;
			uc_TwoFreq.Visible = false;
			// Setting the index fires comboBox1_SelectedIndexChanged, which enables both frequency
			// fields for the Custom entry.
			comboBox1.SelectedIndex = 0;
			uc_OneFreq.Value = decimal.Zero;
			uc_TwoFreq.Value = decimal.Zero;
			CurrentIndex = 0;
			lab_Edit.Visible = false;
			lbl_Title.Visible = true;
			comboBox2.SelectedIndex = 0;
			// The handlers are attached after the initial check, so setting rb_P above does not
			// run CheckChange.
			rb_P.CheckedChanged += CheckChange;
			rb_G.CheckedChanged += CheckChange;
		}

		/// <summary>
		/// Only rb_P and rb_G are subscribed. Selecting rb_A reaches here only through the other
		/// button's uncheck event, and then neither branch runs, so the shown fields stay as they
		/// were.
		/// </summary>
		public void CheckChange(object o, EventArgs e)
		{
			if (rb_P.Checked)
			{
				uc_TwoFreq.Visible = false;
				uc_OneFreq.Visible = true;
				lb_ContactList.Visible = true;
				comboBox1.Visible = true;
				txt_DTMFCode.Visible = false;
				label1.Visible = false;
				comboBox2.Visible = false;
				// The DTMF combo stays hidden, but it is kept on a valid item because OK derives
				// DTMFIndex from it for call type 0.
				if (comboBox2.SelectedIndex < 0)
				{
					comboBox2.SelectedIndex = 0;
				}
			}
			if (rb_G.Checked)
			{
				uc_TwoFreq.Visible = true;
				uc_OneFreq.Visible = true;
				lb_ContactList.Visible = true;
				comboBox1.Visible = true;
				txt_DTMFCode.Visible = false;
				label1.Visible = false;
				comboBox2.Visible = false;
			}
		}

		/// <summary>
		/// contactInfo stays null here, so btn_OK_Click returns without touching any list.
		/// </summary>
		public ucContactDoubleTone()
		{
			InitializeComponent();
			lab_Edit.Visible = false;
			lbl_Title.Visible = true;
		}

		public ucContactDoubleTone(ContactTone contactToneInfo, ContactListModule contact)
		{
			InitializeComponent();
			// When contactToneInfo is null, contactInfo and MaxNameBytes are left unset, and OK
			// later does nothing.
			if (contactToneInfo != null)
			{
				contactInfo = contact;
				MaxNameBytes = 2 * contactInfo.Data.PHONE_NAME_LEN;
				txt_Name.Text = contactToneInfo.AsiiName;
				switch (contactToneInfo.CallType)
				{
				case 0:
					rb_P.Checked = true;
					uc_TwoFreq.Visible = false;
					uc_OneFreq.Visible = true;
					lb_ContactList.Visible = true;
					comboBox1.Visible = true;
					txt_DTMFCode.Visible = false;
					label1.Visible = false;
					comboBox2.Visible = false;
					break;
				case 1:
					rb_G.Checked = true;
					uc_TwoFreq.Visible = true;
					uc_OneFreq.Visible = true;
					lb_ContactList.Visible = true;
					comboBox1.Visible = true;
					txt_DTMFCode.Visible = false;
					label1.Visible = false;
					comboBox2.Visible = false;
					break;
				// Unlike the other cases, this leaves uc_TwoFreq with its current visibility.
				case 2:
					rb_A.Checked = true;
					uc_OneFreq.Visible = true;
					lb_ContactList.Visible = true;
					comboBox1.Visible = true;
					txt_DTMFCode.Visible = false;
					label1.Visible = false;
					comboBox2.Visible = false;
					break;
				}
				// Frequencies are stored in tenths. For example, a stored 3305 shows as 330.5.
				uc_OneFreq.Value = (decimal)contactToneInfo.AToneFreq / 10m;
				uc_TwoFreq.Value = (decimal)contactToneInfo.BToneFreq / 10m;
				// Clamps to the combo's range 0–9. Setting it fires
				// comboBox1_SelectedIndexChanged, so for presets 1–9 the frequencies loaded just
				// above are replaced by the preset pair.
				comboBox1.SelectedIndex = ((contactToneInfo.ContactIndex > 9) ? 9 : ((contactToneInfo.ContactIndex >= 0) ? contactToneInfo.ContactIndex : 0));
				CurrentIndex = contactToneInfo.ToneIdex;
				txt_DTMFCode.Value = contactToneInfo.DTMFCode;
				// DTMFIndex is stored 1-based, so a stored 0 becomes -1, meaning no selection; the
				// next check restores the first item for call type 0.
				comboBox2.SelectedIndex = contactToneInfo.DTMFIndex - 1;
				if (contactToneInfo.CallType == 0 && comboBox2.SelectedIndex < 0)
				{
					comboBox2.SelectedIndex = 0;
				}
				lab_Edit.Visible = true;
				lbl_Title.Visible = false;
				rb_P.CheckedChanged += CheckChange;
				rb_G.CheckedChanged += CheckChange;
			}
		}

		private void btn_OK_Click(object sender, EventArgs e)
		{
			if (contactInfo == null)
			{
				return;
			}
			ContactTone data = new ContactTone();
			data.AsiiName = txt_Name.Text.Trim();
			// A provisional index one past the current count. For example, with 3 entries it
			// becomes 4; an edit overrides it below.
			data.ToneIdex = (byte)(contactInfo.Data.DoubleToneInfo.Contact.ContactList.Count + 1);
			if (rb_A.Checked)
			{
				data.CallType = 2;
			}
			else if (rb_G.Checked)
			{
				data.CallType = 1;
			}
			else if (rb_P.Checked)
			{
				data.CallType = 0;
			}
			data.ContactIndex = (ushort)comboBox1.SelectedIndex;
			// The value is scaled back to tenths, and the ushort cast drops any fraction left
			// over. For example, 330.5 becomes 3305.
			data.AToneFreq = (ushort)(uc_OneFreq.Value * 10m);
			data.BToneFreq = (ushort)(uc_TwoFreq.Value * 10m);
			data.DTMFCode = txt_DTMFCode.Value;
			// Only call type 0 keeps a 1-based DTMF index, such as combo item 2 becoming 3; other
			// types store 0.
			data.DTMFIndex = (byte)((data.CallType == 0) ? (comboBox2.SelectedIndex + 1) : 0);
			if (data.CallType == 0 && comboBox2.SelectedIndex < 0)
			{
				comboBox2.SelectedIndex = 0;
			}
			if (CurrentIndex != 0)
			{
				// An edit removes every entry with the old index and reuses that index. The entry
				// is then appended, so it moves to the end of the list.
				contactInfo.Data.DoubleToneInfo.Contact.ContactList.RemoveAll((ContactTone t) => t.ToneIdex == CurrentIndex);
				data.ToneIdex = (byte)CurrentIndex;
			}
			else
			{
				contactInfo.Data.DoubleToneInfo.Contact.VaildCnt++;
			}
			contactInfo.Data.DoubleToneInfo.Contact.ContactList.Add(data);
			if (Parent != null)
			{
				Parent.Hide();
			}
		}

		/// <summary>
		/// Trims names whose GBK form exceeds MaxNameBytes. Assigning Text fires this handler
		/// again, but the shortened text is within the limit, so the recursion stops there.
		/// </summary>
		private void txt_Name_TextChanged(object sender, EventArgs e)
		{
			string text = txt_Name.Text.Trim();
			byte[] bytes = _gbk.GetBytes(text);
			if (bytes.Length > MaxNameBytes)
			{
				byte[] array = BinaryStreamEx.CutGBK(bytes, MaxNameBytes);
				text = _gbk.GetString(array);
				txt_Name.Text = text;
				// Puts the caret at the end after the text has been replaced.
				txt_Name.SelectionStart = txt_Name.Text.Length;
			}
		}

		public void ChangeLanguage(I18n lang)
		{
			lbl_Title.Text = lang.GetString("DoubleToneContactModule.Create.Title");
			lab_Edit.Text = lang.GetString("DoubleToneContactModule.Edit.Title");
			lbl_Name.Text = lang.GetString("DoubleToneContactModule.Create.Name");
			lbl_Type.Text = lang.GetString("DoubleToneContactModule.Create.Type");
			uc_OneFreq.ValueTitle = lang.GetString("DoubleToneContactModule.Create.OneFreqTitle");
			uc_TwoFreq.ValueTitle = lang.GetString("DoubleToneContactModule.Create.TwoFreqTitle");
			rb_P.Text = lang.GetString("DoubleToneContactModule.Create.CallType.0");
			rb_G.Text = lang.GetString("DoubleToneContactModule.Create.CallType.1");
			rb_A.Text = lang.GetString("DoubleToneContactModule.Create.CallType.2");
			btn_OK.Text = lang.GetString("Main.OK");
			lb_ContactList.Text = lang.GetString("DoubleToneContactModule.tone2frqIdx");
			txt_DTMFCode.ValueTitle = lang.GetString("DoubleToneContactModule.DTMFCode");
			label1.Text = lang.GetString("DoubleToneContactModule.DTMFIndex");
		}

		/// <summary>
		/// Counts ASCII characters as 1 and all others as 2, against the TextBox MaxLength. For
		/// example, "ab" followed by a typed '中' counts 4. Backspace is always let through.
		/// </summary>
		private void txt_Name_KeyPress(object sender, KeyPressEventArgs e)
		{
			int num = 0;
			string text = txt_Name.Text.Trim();
			for (int i = 0; i < text.Length; i++)
			{
				char c = Convert.ToChar(text.Substring(i, 1));
				num = ((c >= '\0' && c <= '\u007f') ? (num + 1) : (num + 2));
			}
			num = ((e.KeyChar >= '\0' && e.KeyChar <= '\u007f') ? (num + 1) : (num + 2));
			if (num > txt_Name.MaxLength && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Index 0 (Custom) keeps the current values and unlocks editing. Indices 1–9 load a fixed
		/// frequency pair and lock both fields, so OK saves exactly the preset pair.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox1.SelectedIndex == 0)
			{
				uc_OneFreq.Enabled = true;
				uc_TwoFreq.Enabled = true;
			}
			else if (comboBox1.SelectedIndex == 1)
			{
				uc_OneFreq.Value = 330.5m;
				uc_TwoFreq.Value = 569.1m;
				uc_OneFreq.Enabled = false;
				uc_TwoFreq.Enabled = false;
			}
			else if (comboBox1.SelectedIndex == 2)
			{
				uc_OneFreq.Value = 349m;
				uc_TwoFreq.Value = 600.9m;
				uc_OneFreq.Enabled = false;
				uc_TwoFreq.Enabled = false;
			}
			else if (comboBox1.SelectedIndex == 3)
			{
				uc_OneFreq.Value = 368.5m;
				uc_TwoFreq.Value = 634.5m;
				uc_OneFreq.Enabled = false;
				uc_TwoFreq.Enabled = false;
			}
			else if (comboBox1.SelectedIndex == 4)
			{
				uc_OneFreq.Value = 389m;
				uc_TwoFreq.Value = 669.9m;
				uc_OneFreq.Enabled = false;
				uc_TwoFreq.Enabled = false;
			}
			else if (comboBox1.SelectedIndex == 5)
			{
				uc_OneFreq.Value = 410.8m;
				uc_TwoFreq.Value = 707.3m;
				uc_OneFreq.Enabled = false;
				uc_TwoFreq.Enabled = false;
			}
			else if (comboBox1.SelectedIndex == 6)
			{
				uc_OneFreq.Value = 433.7m;
				uc_TwoFreq.Value = 746.8m;
				uc_OneFreq.Enabled = false;
				uc_TwoFreq.Enabled = false;
			}
			else if (comboBox1.SelectedIndex == 7)
			{
				uc_OneFreq.Value = 457.9m;
				uc_TwoFreq.Value = 788.5m;
				uc_OneFreq.Enabled = false;
				uc_TwoFreq.Enabled = false;
			}
			else if (comboBox1.SelectedIndex == 8)
			{
				uc_OneFreq.Value = 483.5m;
				uc_TwoFreq.Value = 832.5m;
				uc_OneFreq.Enabled = false;
				uc_TwoFreq.Enabled = false;
			}
			else if (comboBox1.SelectedIndex == 9)
			{
				uc_OneFreq.Value = 330.5m;
				uc_TwoFreq.Value = 600.9m;
				uc_OneFreq.Enabled = false;
				uc_TwoFreq.Enabled = false;
			}
		}

		/// <summary>
		/// Accepts only digits, A–D, '*', '#' and backspace; any other key is swallowed.
		/// </summary>
		private void txt_DTMFCode_TextBoxInputKeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				if (e.KeyChar < 'a' || e.KeyChar > 'd')
				{
					if (e.KeyChar < 'A' || e.KeyChar > 'D')
					{
						if (e.KeyChar != '\b' && e.KeyChar != '*' && e.KeyChar != '#')
						{
							e.Handled = true;
							return;
						}
					}
				}
			}
			if (e.KeyChar >= 'a' && e.KeyChar <= 'd')
			{
				// Lowercase a–d is shifted to uppercase. For example, 'b' (98) becomes 'B' (66).
				e.KeyChar = (char)(e.KeyChar - 32);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// lbl_Title and lab_Edit occupy the same top strip, and the constructors show only one of
		/// them. comboBox1 item 0 is Custom and items 1–9 match the presets; comboBox2 item n
		/// stands for DTMFIndex n+1.
		/// </summary>
		private void InitializeComponent()
		{
			lbl_Title = new System.Windows.Forms.Label();
			btn_OK = new System.Windows.Forms.Button();
			rb_P = new System.Windows.Forms.RadioButton();
			rb_G = new System.Windows.Forms.RadioButton();
			rb_A = new System.Windows.Forms.RadioButton();
			lbl_Type = new System.Windows.Forms.Label();
			txt_Name = new System.Windows.Forms.TextBox();
			lbl_Name = new System.Windows.Forms.Label();
			lab_Edit = new System.Windows.Forms.Label();
			lb_ContactList = new System.Windows.Forms.Label();
			comboBox1 = new System.Windows.Forms.ComboBox();
			txt_DTMFCode = new ucTextPresentation();
			uc_TwoFreq = new ucNumberPresentation();
			uc_OneFreq = new ucNumberPresentation();
			label1 = new System.Windows.Forms.Label();
			comboBox2 = new System.Windows.Forms.ComboBox();
			SuspendLayout();
			lbl_Title.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			lbl_Title.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			lbl_Title.ForeColor = System.Drawing.Color.Black;
			lbl_Title.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lbl_Title.Location = new System.Drawing.Point(0, 0);
			lbl_Title.Name = "lbl_Title";
			lbl_Title.Size = new System.Drawing.Size(415, 26);
			lbl_Title.TabIndex = 20;
			lbl_Title.Text = "新增";
			lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			btn_OK.Dock = System.Windows.Forms.DockStyle.Bottom;
			btn_OK.Location = new System.Drawing.Point(0, 329);
			btn_OK.Name = "btn_OK";
			btn_OK.Size = new System.Drawing.Size(415, 44);
			btn_OK.TabIndex = 24;
			btn_OK.Text = "确定";
			btn_OK.UseVisualStyleBackColor = true;
			btn_OK.Click += new System.EventHandler(btn_OK_Click);
			rb_P.AutoSize = true;
			rb_P.Font = new System.Drawing.Font("微软雅黑", 9f);
			rb_P.Location = new System.Drawing.Point(77, 81);
			rb_P.Name = "rb_P";
			rb_P.Size = new System.Drawing.Size(50, 21);
			rb_P.TabIndex = 25;
			rb_P.TabStop = true;
			rb_P.Text = "长音";
			rb_P.UseVisualStyleBackColor = true;
			rb_G.AutoSize = true;
			rb_G.Font = new System.Drawing.Font("微软雅黑", 9f);
			rb_G.Location = new System.Drawing.Point(77, 123);
			rb_G.Name = "rb_G";
			rb_G.Size = new System.Drawing.Size(50, 21);
			rb_G.TabIndex = 25;
			rb_G.TabStop = true;
			rb_G.Text = "双音";
			rb_G.UseVisualStyleBackColor = true;
			rb_A.AutoSize = true;
			rb_A.Font = new System.Drawing.Font("微软雅黑", 9f);
			rb_A.Location = new System.Drawing.Point(77, 165);
			rb_A.Name = "rb_A";
			rb_A.Size = new System.Drawing.Size(50, 21);
			rb_A.TabIndex = 25;
			rb_A.TabStop = true;
			rb_A.Text = "不发";
			rb_A.UseVisualStyleBackColor = true;
			lbl_Type.Font = new System.Drawing.Font("微软雅黑", 9f);
			lbl_Type.Location = new System.Drawing.Point(19, 83);
			lbl_Type.Name = "lbl_Type";
			lbl_Type.Size = new System.Drawing.Size(52, 45);
			lbl_Type.TabIndex = 26;
			lbl_Type.Text = "类型";
			txt_Name.Font = new System.Drawing.Font("微软雅黑", 9f);
			txt_Name.Location = new System.Drawing.Point(75, 37);
			txt_Name.Name = "txt_Name";
			txt_Name.Size = new System.Drawing.Size(282, 23);
			txt_Name.TabIndex = 27;
			txt_Name.TextChanged += new System.EventHandler(txt_Name_TextChanged);
			txt_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_Name_KeyPress);
			lbl_Name.AutoSize = true;
			lbl_Name.Font = new System.Drawing.Font("微软雅黑", 9f);
			lbl_Name.Location = new System.Drawing.Point(19, 40);
			lbl_Name.Name = "lbl_Name";
			lbl_Name.Size = new System.Drawing.Size(32, 17);
			lbl_Name.TabIndex = 26;
			lbl_Name.Text = "名称";
			lab_Edit.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			lab_Edit.Font = new System.Drawing.Font("微软雅黑", 10f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)134);
			lab_Edit.ForeColor = System.Drawing.Color.Black;
			lab_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lab_Edit.Location = new System.Drawing.Point(1, 0);
			lab_Edit.Name = "lab_Edit";
			lab_Edit.Size = new System.Drawing.Size(415, 26);
			lab_Edit.TabIndex = 28;
			lab_Edit.Text = "修改";
			lab_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lb_ContactList.AutoSize = true;
			lb_ContactList.Font = new System.Drawing.Font("微软雅黑", 9f);
			lb_ContactList.Location = new System.Drawing.Point(19, 207);
			lb_ContactList.Name = "lb_ContactList";
			lb_ContactList.Size = new System.Drawing.Size(68, 17);
			lb_ContactList.TabIndex = 29;
			lb_ContactList.Text = "联系人列表";
			comboBox1.FormattingEnabled = true;
			comboBox1.Items.AddRange(new object[10]
			{
				"Custom",
				"1",
				"2",
				"3",
				"4",
				"5",
				"6",
				"7",
				"8",
				"9"
			});
			comboBox1.Location = new System.Drawing.Point(171, 207);
			comboBox1.Name = "comboBox1";
			comboBox1.Size = new System.Drawing.Size(180, 20);
			comboBox1.TabIndex = 30;
			comboBox1.SelectedIndexChanged += new System.EventHandler(comboBox1_SelectedIndexChanged);
			txt_DTMFCode.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			txt_DTMFCode.Location = new System.Drawing.Point(17, 242);
			txt_DTMFCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			txt_DTMFCode.Name = "txt_DTMFCode";
			txt_DTMFCode.SelectionStart = 0;
			txt_DTMFCode.ShortcutsEnabled = true;
			txt_DTMFCode.Size = new System.Drawing.Size(360, 27);
			txt_DTMFCode.TabIndex = 35;
			txt_DTMFCode.Value = "";
			txt_DTMFCode.ValueHelpeText = "";
			txt_DTMFCode.ValueMaxLen = 16;
			txt_DTMFCode.ValueReadOnly = false;
			txt_DTMFCode.ValueTextLangToken = null;
			txt_DTMFCode.ValueTitle = "DTMF编码";
			txt_DTMFCode.ValueTitleLangToken = null;
			txt_DTMFCode.Visible = false;
			txt_DTMFCode.TextBoxInputKeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_DTMFCode_TextBoxInputKeyPress);
			uc_TwoFreq.DecimalPlaces = 1;
			uc_TwoFreq.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			uc_TwoFreq.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			uc_TwoFreq.Location = new System.Drawing.Point(17, 277);
			uc_TwoFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			uc_TwoFreq.Name = "uc_TwoFreq";
			uc_TwoFreq.Size = new System.Drawing.Size(340, 30);
			uc_TwoFreq.TabIndex = 4;
			uc_TwoFreq.Value = new decimal(new int[4]
			{
				2885,
				0,
				0,
				65536
			});
			uc_TwoFreq.ValueMax = new decimal(new int[4]
			{
				3106,
				0,
				0,
				0
			});
			uc_TwoFreq.ValueMin = new decimal(new int[4]
			{
				2885,
				0,
				0,
				65536
			});
			uc_TwoFreq.ValueReadOnly = false;
			uc_TwoFreq.ValueText = "";
			uc_TwoFreq.ValueTextLangToken = null;
			uc_TwoFreq.ValueTitle = "二音发送频率";
			uc_TwoFreq.ValueTitleLangToken = "AnChannel.TxFreq";
			uc_OneFreq.DecimalPlaces = 1;
			uc_OneFreq.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
			uc_OneFreq.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			uc_OneFreq.Location = new System.Drawing.Point(17, 239);
			uc_OneFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			uc_OneFreq.Name = "uc_OneFreq";
			uc_OneFreq.Size = new System.Drawing.Size(340, 30);
			uc_OneFreq.TabIndex = 4;
			uc_OneFreq.Value = new decimal(new int[4]
			{
				2885,
				0,
				0,
				65536
			});
			uc_OneFreq.ValueMax = new decimal(new int[4]
			{
				3106,
				0,
				0,
				0
			});
			uc_OneFreq.ValueMin = new decimal(new int[4]
			{
				2885,
				0,
				0,
				65536
			});
			uc_OneFreq.ValueReadOnly = false;
			uc_OneFreq.ValueText = "";
			uc_OneFreq.ValueTextLangToken = "";
			uc_OneFreq.ValueTitle = "一音发送频率";
			uc_OneFreq.ValueTitleLangToken = "AnChannel.RxFreq";
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("微软雅黑", 9f);
			label1.Location = new System.Drawing.Point(19, 207);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(66, 17);
			label1.TabIndex = 36;
			label1.Text = "DTMF索引";
			label1.Visible = false;
			comboBox2.FormattingEnabled = true;
			comboBox2.Items.AddRange(new object[4]
			{
				"DTMF1",
				"DTMF2",
				"DTMF3",
				"DTMF4"
			});
			comboBox2.Location = new System.Drawing.Point(171, 207);
			comboBox2.Name = "comboBox2";
			comboBox2.Size = new System.Drawing.Size(180, 20);
			comboBox2.TabIndex = 37;
			comboBox2.Visible = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.BackColor = System.Drawing.Color.White;
			base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			base.Controls.Add(comboBox2);
			base.Controls.Add(label1);
			base.Controls.Add(txt_DTMFCode);
			base.Controls.Add(comboBox1);
			base.Controls.Add(lb_ContactList);
			base.Controls.Add(lab_Edit);
			base.Controls.Add(uc_TwoFreq);
			base.Controls.Add(uc_OneFreq);
			base.Controls.Add(txt_Name);
			base.Controls.Add(lbl_Name);
			base.Controls.Add(lbl_Type);
			base.Controls.Add(rb_A);
			base.Controls.Add(rb_G);
			base.Controls.Add(rb_P);
			base.Controls.Add(btn_OK);
			base.Controls.Add(lbl_Title);
			base.Name = "ucContactDoubleTone";
			base.Size = new System.Drawing.Size(415, 373);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
