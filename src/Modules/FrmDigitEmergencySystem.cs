/*
 * Edits the emergency alarm system entries held in the module's data, together with the lone-work
 * values kept in the current file's basic settings. The list view shows the entries, and selecting
 * one runs BindSys, which fills the editing panel while _isBinding is set. Control change events
 * then run GetCurrentItemValue or the name handler, which copy the panel straight back into the
 * selected entry, so entries change as the user edits. The lone-work controls are loaded in
 * BindData and written back only by CollectValues. ChangeLanguage relabels everything and then
 * rebinds through Init, BindSelectedSys and BindData.
 */
namespace Ralmevik.Cps.Modules
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Ralmevik.Cps.Core;
	using Ralmevik.Cps.Data;
	using Ralmevik.Cps.DTO;
	using Ralmevik.Cps.Pages;
	using Ralmevik.Cps.Helpers;
	using Ralmevik.Cps.Properties;
	using Ralmevik.Cps.Ucs;
	using Ralmevik.Cps.Modules;

	public partial class FrmDigitEmergencySystem : frm_PageBase
	{
		
		#region 控件事件处理
		/// <summary>
		/// Set once in the constructor; its Data supplies SystemInfoList, SYS_NAME_LEN, Create and
		/// Clear, and null Data makes most handlers return early.
		/// </summary>
		private readonly DigitEmergencySystemModule _m; // Module

        //当前可用的信道
        private List<ChannelData> currentChannel;

		#region 字段

		/// <summary>
		/// Also serves as the fallback in GetSelectedSys when the list has no selection, for
		/// example after ChangeLanguage clears it.
		/// </summary>
		DigitEmergencySystemInfo _currentSys;	// 当前编辑的系统
		/// <summary>
		/// True while BindSys or ResetUi push values into controls, so the change handlers return
		/// instead of writing half-bound values back into the entry.
		/// </summary>
		bool _isBinding;						// 是否正在绑定数据

		/// <summary>
		/// Used to measure and cut names by encoded byte length rather than by character count.
		/// </summary>
		readonly System.Text.Encoding _gbk = System.Text.Encoding.GetEncoding("GBK");

		#region 显示的文字

		/// <summary>
		/// Static, so it is shared by every instance; Init's RemoveAll of values above 1 persists
		/// for the process, and the chosen Value is stored as the entry's Type byte.
		/// </summary>
		private static readonly List<LangchangeAbleText<byte>> EmergencyTypes = new List<LangchangeAbleText<byte>>
			{
				new LangchangeAbleText<byte>{ Text = "禁止"
					, TextToken = "DigitEmergencySystemModule.EmergencyTypes.0", Value = 0 },
				new LangchangeAbleText<byte>{ Text = "常规"
					, TextToken = "DigitEmergencySystemModule.EmergencyTypes.1", Value = 1 },
				new LangchangeAbleText<byte>{ Text = "只提示鸣笛声和警示灯"
					, TextToken = "DigitEmergencySystemModule.EmergencyTypes.2", Value = 2 },
				new LangchangeAbleText<byte>{ Text = "只提示鸣笛声"
					, TextToken = "DigitEmergencySystemModule.EmergencyTypes.3", Value = 3 },
				new LangchangeAbleText<byte>{ Text = "只提示警示灯"
					, TextToken = "DigitEmergencySystemModule.EmergencyTypes.4", Value = 4 },
			};

		/// <summary>
		/// Only one mode, value 0, which is also what GetCurrentItemValue stores when no mode is
		/// chosen.
		/// </summary>
		private static readonly List<LangchangeAbleText<byte>> EmergencyModes = new List<LangchangeAbleText<byte>>
			{
				new LangchangeAbleText<byte>{ Text = "紧急报警"
					, TextToken = "DigitEmergencySystemModule.EmergencyModes.0", Value = 0 },
			};

		#endregion
		#endregion

		/// <summary>
		/// Handlers are attached after the first BindData, so setting the loaded values there
		/// cannot run them.
		/// </summary>
		public FrmDigitEmergencySystem( DigitEmergencySystemModule module )
			: base( module )
		{
			this.InitializeComponent();
			lv_Sys.UseDoubleBuffer();

			this._m = module;

			if( this._m.Data != null )
			{
				this.BindData();
			}

			// Any combo or number change copies the whole panel into the selected entry, not just
			// the changed field.
			uc_Type.SelectIndexChanged += (s, e) => this.GetCurrentItemValue();
			uc_Mode.SelectIndexChanged += (s, e) => this.GetCurrentItemValue();
			uc_RevertChannel.SelectIndexChanged += (s, e) => this.GetCurrentItemValue();
			uc_ImpoliteRetries.ValueChanged += (s, e) => this.GetCurrentItemValue();
			txt_Name.OnTextBoxTextChanged += this.Txt_Name_OnTextBoxTextChanged;
			// The remind-time limit is checked only when remind time changes; changing response
			// time alone does not re-check it.
			uc_LoneWorkRemindTime.ValueChanged += LoneWorkRemind_ValueChanged;

			this.Init();
		}

		private void Txt_Name_OnTextBoxTextChanged( object sender, EventArgs e )
		{
			if( this._isBinding )
			{
				return;
			}

			// Trimmed before measuring, so surrounding spaces never count towards the byte limit.
			string text = this.txt_Name.Value.Trim();
			byte[] buffer = _gbk.GetBytes(text);
			// The name is stored as GBK bytes and may not exceed SYS_NAME_LEN bytes; counting
			// chars would let a two-byte Chinese character overrun the field. Truncation is by
			// bytes, ending before a two-byte character that would be cut through.
			if(buffer.Length > _m.Data.SYS_NAME_LEN)
			{
				// Example: "AB中文" is 6 GBK bytes (one per ASCII letter, two per Chinese
				// character), so with a limit of 5 it is cut even though it has only 4 characters.
				byte[] newbuf = BinaryStreamEx.CutGBK(buffer, _m.Data.SYS_NAME_LEN);
				text = _gbk.GetString(newbuf);
				this.txt_Name.Value = text;
				// Moves the caret to the end of the replaced text.
				this.txt_Name.SelectionStart = text.Length;
			}

			if( this._currentSys == null )
			{
				return;
			}

			// An empty name falls back to "sys " plus the entry's Index, for example Index 3 gives
			// "sys 3".
			this._currentSys.Name = string.IsNullOrEmpty(text) ? string.Concat("sys ", this._currentSys.Index.ToString()) : text;

			// Rows are matched by reference equality of Tag with the current entry, and every
			// matching row's name column is updated.
			for( int i = 0; i < this.lv_Sys.Items.Count; i++ )
			{
				if(this.lv_Sys.Items[i].Tag == this._currentSys )
				{
					this.lv_Sys.Items[i].SubItems[1].Text = this._currentSys.Name;
				}
			}
		}

		/// <summary>
		/// Clears and refills the type and mode combos so relabelled texts appear; called from the
		/// constructor and again from ChangeLanguage.
		/// </summary>
		void Init()
		{
			this.uc_Type.ClearItemsAndText();
			this.uc_Mode.ClearItemsAndText();
			if ( Settings.IsRCA || !Settings.KeyModule_WhistleAlarmVisable)
				EmergencyTypes.RemoveAll(t => t.Value > 1);
			this.uc_Type.SetItems(EmergencyTypes);
			this.uc_Mode.SetItems(EmergencyModes);

			if ( !Settings.BasicSettingModule_LoneWorkVisable )
				tab_Edit.TabPages.Remove(tabPage2);

			uc_LoneWorkSwitch.Visible = Settings.BasicSettingModule_LoneWorkVisable;
			uc_LoneWorkRemindTime.Visible = Settings.BasicSettingModule_LoneWorkVisable;
			uc_LoneWorkResponseTime.Visible = Settings.BasicSettingModule_LoneWorkVisable;
		}

		/// <summary>
		/// Order matters: lone-work values are saved first, the static texts are relabelled before
		/// Init refills the combos, and BindSelectedSys runs after the selection is cleared, so it
		/// rebinds _currentSys.
		/// </summary>
		public override void ChangeLanguage( I18n lang )
		{
			base.ChangeLanguage( lang );
			// Lone-work edits are saved into the data first, as BindData at the end rebinds them.
			this.CollectValues();

			this.btn_Create.Text = lang.GetString( "DigitEmergencySystemModule.Create" );

			this.mm_Del.Text = lang.GetString( "DigitEmergencySystemModule.Del" );
			this.btn_DelAll.Text = lang.GetString( "DigitEmergencySystemModule.Clear" );

			tabPage1.Text = lang.GetString("DigitEmergencySystemModule.EditPanel.Title");
			tabPage2.Text = lang.GetString("DigitEmergencySystemModule.LoneWorkPanel.Title");

			// Only panel children that implement ILanguageChangeAble are relabelled here; the
			// lone-work controls get their titles set explicitly below.
			for( int i = 0; i < panel1.Controls.Count; i++ )
			{
				( panel1.Controls[i] as ILanguageChangeAble )?.ChangeLanguage( this.Module.ModuleService.I18N );
			}

			#region List View

			this.lv_Sys.Columns[0].Text = lang.GetString( "DigitEmergencySystemModule.ColumnText.SysId" );
			this.lv_Sys.Columns[1].Text = lang.GetString( "DigitEmergencySystemModule.ColumnText.SysName" );
			this.lv_Sys.Columns[2].Text = lang.GetString( "DigitEmergencySystemModule.ColumnText.SysType" );

			// With no selection left, GetSelectedSys returns _currentSys for the rebinding below.
			lv_Sys.SelectedItems.Clear();

			#endregion List View

			EmergencyTypes.ForEach(a => a.ChangeLanguage( lang ) );
			EmergencyModes.ForEach(a => a.ChangeLanguage( lang ) );

			uc_LoneWorkSwitch.ValueTitle = lang.GetString( "BaseConfigsModule.LoneWorkSwitch" );
			uc_LoneWorkSwitch.CheckBoxText = lang.GetString( "BaseConfigsModule.LoneWorkSwitch.CheckText" );
			uc_LoneWorkRemindTime.ValueTitle = lang.GetString( "BaseConfigsModule.LoneWorkRemindTime" );
			uc_LoneWorkResponseTime.ValueTitle = lang.GetString( "BaseConfigsModule.LoneWorkResponseTime" );

			this.Init();
			this.BindSelectedSys();
			this.BindData();
		}

		/// <summary>
		/// 初始化信道列表
		/// </summary>
		void InitChannels()
		{
			// Needs _currentSys to be set, as BindSys ensures. The list always starts with an
			// empty-named placeholder of Index 65534, the same value GetCurrentItemValue stores
			// when nothing is chosen.
			ModuleDataChannel module_Channel =  this._m.CpsFile.Data.Ch;
			if(module_Channel == null)
				return;

			ModuleDataContact module_Contact = App.Instance.CurrentFile.Data.Ct;

			currentChannel = new List<ChannelData>();
            currentChannel.Add(new ChannelData { Name = "" ,Index=65534});
			// Keeps available channels: Type 1 when the entry's AnaOrDig is 1, otherwise channels
			// with Type other than 1 whose transmit contact exists and is a group call.
			List<ChannelData> digitSelectedChannel = module_Channel.ChannelList.FindAll(a => {
                if (a.Available == false)
                    return false;
                if (_currentSys.AnaOrDig == 1)
                {
                    if (a.Type == 1)
                        return true;
                }
                else
                {
                    if (a.Type != 1)
                    {
                        PCallInfo contact = module_Contact.Get(a.TxContactsIndex);
                        if (contact == null)
                            return false;
                        return contact.Type == PCallInfoType.GroupCall;
                    }
                }
                return false;
            });

			// Every available channel whose Type is not 1, with no contact check, used only for
			// the count comparison below.
			List<ChannelData>  anaSelectedChannel = module_Channel.ChannelList.FindAll(ch => {
                if (ch.Available == false)
                    return false;
                if (ch.Type != 1)
					return true;
				return false;
            });


            // The Index 65535 entry is offered when AnaOrDig is 1, or when every non-Type-1
            // channel passed the group-call test. Example: 4 such channels with 3 group calls
            // gives 3 ≠ 4, so the list is the placeholder plus those 3.
            if ((_currentSys.AnaOrDig != 1 && anaSelectedChannel.Count == digitSelectedChannel.Count)
                || _currentSys.AnaOrDig == 1) {
				currentChannel.Add(new ChannelData() { Name = App.Instance.ModuleService.I18N.GetString("CurrentChannel"),Index =65535});
				currentChannel.AddRange(digitSelectedChannel);
                this.uc_RevertChannel.SetItems(currentChannel);
            } else {
				currentChannel.AddRange(digitSelectedChannel);
                this.uc_RevertChannel.SetItems(currentChannel);
            }
			// Set after SetItems so entries display their Name.
			this.uc_RevertChannel.DisplayMember = "Name";
		}

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
		{
			this.BindData();
		}

		#region 绑定数据

		protected override void OnLoad(EventArgs e)
		{
		}

		/// <summary>
		/// Re-invokes itself on the UI thread when called from another thread.
		/// </summary>
		private void BindData()
		{
			if(this.InvokeRequired == true) {
				this.Invoke(new MethodInvoker(this.BindData));
				return;
			}
			if( this._m.Data == null )
			{
				return;
			}

			lv_Sys.Items.Clear();
			lv_Sys.BeginUpdate();
			this._m.Data.SystemInfoList.ForEach( d =>
			{
				// AnaOrDig 1 gets the SysTypeAna text and any other value SysTypeDig.
				string sysType = d.AnaOrDig == 1 ? App.Instance.ModuleService.I18N.GetString("DigitEmergencySystemModule.ColumnText.SysTypeAna") : App.Instance.ModuleService.I18N.GetString("DigitEmergencySystemModule.ColumnText.SysTypeDig");
                var li = new ListViewItem( new[] { d.Index.ToString(), d.Name, sysType} ) { Tag = d };
				// Only entries whose AnaOrDig is 1 are listed; other entries stay in
				// SystemInfoList but cannot be selected here.
				if(d.AnaOrDig ==1)
					lv_Sys.Items.Add(li);
			} );

			lv_Sys.EndUpdate();

			BasicSettingStuct basicStuct = App.Instance.CurrentFile.Data.Bc.BC;
			uc_LoneWorkSwitch.ValueOn = basicStuct.LoneWorkSwitch;
			uc_LoneWorkResponseTime.Value = basicStuct.LoneWorkResponseTime;
			uc_LoneWorkRemindTime.Value = basicStuct.LoneWorkRemindTime;

			// The time fields are editable only while the switch is on, matching
			// uc_LoneWorkSwitch_CheckStateChanged.
			uc_LoneWorkResponseTime.Enabled = basicStuct.LoneWorkSwitch;
			uc_LoneWorkRemindTime.Enabled = basicStuct.LoneWorkSwitch;
		}

		/// <summary>
		/// Dropping _currentSys makes GetSelectedSys return null when nothing is selected; retries
		/// go back to 1, the control's minimum. The caller sets _isBinding around this call.
		/// </summary>
		private void ResetUi()
		{
			this._currentSys = null;

			this.txt_Name.Value = null;

			this.uc_Type.Value = null;
			this.uc_Mode.Value = null;
			this.uc_RevertChannel.Value = null;
			this.uc_ImpoliteRetries.Value = 1;

			this.panel1.Enabled = false;
		}

		#endregion 绑定数据

		#region List View

		private void lv_Sys_SelectedIndexChanged( object sender, EventArgs e )
		{
			this.BindSelectedSys();
		}

		/// <summary>
		/// Does nothing when there is neither a selection nor a current entry.
		/// </summary>
		void BindSelectedSys()
		{
			DigitEmergencySystemInfo sys = this.GetSelectedSys();
			if(sys == null)
			{
				return;
			}

			this.BindSys( sys);
		}

		/// <summary>
		/// InitChannels must run before the revert channel is set, as it builds the items from
		/// _currentSys.AnaOrDig.
		/// </summary>
		void BindSys( DigitEmergencySystemInfo sys)
		{
			this._currentSys = sys;

			this._isBinding = true;
			this.panel1.Enabled = true;

			this.txt_Name.Value = this._currentSys.Name;

			this.uc_Type.SetDDLValue( a => ( a as LangchangeAbleText<byte> )?.Value == this._currentSys.Type);
			this.uc_Mode.SetDDLValue( a => ( a as LangchangeAbleText<byte> )?.Value == this._currentSys.Mode);

			this.InitChannels();

			this.uc_RevertChannel.SetDDLValue( a => ( a as ChannelData).Index == this._currentSys.RevertChannel);
			this.uc_ImpoliteRetries.Value = this._currentSys.ImpoliteRetries;

			this._isBinding = false;
		}

		/// <summary>
		/// MultiSelect is off, so the first selected index is the only one.
		/// </summary>
		DigitEmergencySystemInfo GetSelectedSys()
		{
			if( lv_Sys.SelectedIndices.Count == 0 )
			{
				if(this._currentSys != null)
				{
					return this._currentSys;
				}

				return null;
			}

			int index = this.lv_Sys.SelectedIndices[0];
			return this.lv_Sys.Items[index].Tag as DigitEmergencySystemInfo;
		}

		#endregion List View

		/// <summary>
		/// Create returns null when no entry was made, and the list is rebound only on success.
		/// </summary>
		void CreateEmergencySystem(byte AnaOrDig)
		{
			if( this._m == null || this._m.Data == null )
			{
				return;
			}

			DigitEmergencySystemInfo sys = this._m.Data.Create(AnaOrDig);
			if( sys == null )
			{
				return;
			}

			this.BindData();
		}

		#region Handlers

		/// <summary>
		/// Removes the entry by reference, then clears the panel under _isBinding so the cleared
		/// controls write nothing back.
		/// </summary>
		private void mm_Del_Click( object sender, EventArgs e )
		{
			if( this._m == null || this._m.Data == null )
			{
				return;
			}

			DigitEmergencySystemInfo sys = this.GetSelectedSys();
			if( sys == null )
			{
				return;
			}

			if(Ralmevik.Cps.Helpers.MessageBoxEx.Confirm( "G.ConfirmTitle", "DigitEmergencySystemModule.DelSelectedConfirm" ) != DialogResult.Yes )
			{
				return;
			}

			this._m.Data.SystemInfoList.Remove( sys );
			this._isBinding = true;
			this.ResetUi();
			this._isBinding = false;
			this.BindData();
		}

		/// <summary>
		/// Asks for confirmation, then empties the module data through Clear.
		/// </summary>
		private void btn_DelAll_Click( object sender, EventArgs e )
		{
			if( this._m == null || this._m.Data == null )
			{
				return;
			}

			if(Ralmevik.Cps.Helpers.MessageBoxEx.Confirm( "G.ConfirmTitle", "DigitEmergencySystemModule.DelAllConfirm" ) != DialogResult.Yes )
			{
				return;
			}

			this._m.Data.Clear();
		}

		/// <summary>
		/// Writes only the lone-work values; system entries are already updated live by
		/// GetCurrentItemValue. Both control ranges fit in a byte.
		/// </summary>
		public override void CollectValues()
		{
			if(this._m == null || this._m.Data == null)
			{
				return;
			}

			BasicSettingStuct basicStuct = App.Instance.CurrentFile.Data.Bc.BC;
			basicStuct.LoneWorkSwitch = uc_LoneWorkSwitch.ValueOn;
			basicStuct.LoneWorkResponseTime = (byte)uc_LoneWorkResponseTime.Value;
			basicStuct.LoneWorkRemindTime = (byte)uc_LoneWorkRemindTime.Value;
		}

		#endregion Handlers

		/// <summary>
		/// 更新当前配置数据
		/// </summary>
		void GetCurrentItemValue()
		{
			// Overwrites every field of the entry each time; a missing type or mode becomes 0 and
			// a missing revert channel becomes 65534. Unlike the name handler, an empty name is
			// stored as is.
			if(this._isBinding)
			{
				return;
			}

			DigitEmergencySystemInfo sys = this.GetSelectedSys();
			if(sys == null)
			{
				return;
			}

			string name = this.txt_Name.Value.Trim();
			sys.Name = name;

			LangchangeAbleText<byte> type = this.uc_Type.Value as LangchangeAbleText<byte>;
			sys.Type = type == null ? (byte)0 : type.Value;

			LangchangeAbleText<byte> mode = this.uc_Mode.Value as LangchangeAbleText<byte>;
			sys.Mode = mode == null ? (byte)0 : mode.Value;

			if( this.uc_RevertChannel.Value != null )
			{
				var selectChannel = this.uc_RevertChannel.Value as ChannelData;
				sys.RevertChannel = selectChannel.Index;
			}
			else
				sys.RevertChannel = 65534;
			// The control is limited to 1 to 15, so the cast cannot overflow.
			sys.ImpoliteRetries = (byte)this.uc_ImpoliteRetries.Value;
		}

		private void uc_RevertChannel_SelectIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes 3, while the other menu item passes 1; BindData lists only entries whose AnaOrDig
        /// is 1.
        /// </summary>
        private void 数字报警系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
			CreateEmergencySystem(3);
        }

        private void 模拟报警系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
			CreateEmergencySystem(1);
        }

		private void uc_LoneWorkSwitch_CheckStateChanged( object sender, EventArgs e )
		{
			this.uc_LoneWorkResponseTime.Enabled = uc_LoneWorkSwitch.ValueOn;
			this.uc_LoneWorkRemindTime.Enabled = uc_LoneWorkSwitch.ValueOn;
		}

		/// <summary>
		/// Example: a response time of 2 allows up to 120; a remind time of 130 is reset to 0.
		/// </summary>
		private void LoneWorkRemind_ValueChanged( object sender, EventArgs e )
		{
			if ( uc_LoneWorkRemindTime.Value > (uc_LoneWorkResponseTime.Value * 60))
			{
				uc_LoneWorkRemindTime.Value = 0;
			}
        }

		/// <summary>
		/// ToString returns Key, so list controls that show items by ToString display the Key.
		/// </summary>
		private class KeyValue<T>
		{
			public KeyValue( T t, string key )
			{
				this.Value = t;
				this.Key = key;
			}

			public T Value { get; set; }

			public string Key { get; set; }

			public override string ToString()
			{
				return this.Key;
			}
		}

        #endregion 控件事件处理
    }


}
