/*
 * A WinForms panel that shows and edits the PTT settings held in a PTTIdModule's Data.PTT object.
 * Binding runs from the module constructor when data already exists, again whenever the module
 * raises its data-changed event, and again after a language change. BindUi copies the stored
 * values into the controls and CollectValues writes the edited values back. Both must agree on the
 * hex-digit form used for the two IDs.
 */
#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Ucs;

#endregion

namespace Ralmevik.Cps.Modules
{
    public class FrmPtt : frm_PageBase, IModulePanel
    {
        private readonly PTTIdModule _m;

        public FrmPtt(PTTIdModule m) : base(m)
        {
            InitializeComponent();

            // Double buffering the table layout keeps its many child controls from flickering
            // while they redraw.
            TableLayoutControlEx.UseDoubleBuffer(tableLayoutPanel1);
            this.InitToken();

            this._m = m;

            // Data may still be null at construction; binding then waits for
            // Module_DataObjectChanged.
            if (this._m.Data != null)
            {
                this.BindUi();
            }
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            this.BindUi();
        }

        /// <summary>
        /// This constructor leaves _m unassigned and never binds, so BindUi and CollectValues
        /// cannot be used on an instance built this way.
        /// </summary>
        public FrmPtt()
        {
            InitializeComponent();

            this.InitToken();
        }

        private void InitToken()
        {
            // Each title token is the module's name plus a field key, so one panel class can look
            // up texts per module.
            nTxt_PttId.ValueTitleLangToken = $"{this.Module.Name}.PttId";
            nTxt_PttIdTwo.ValueTitleLangToken = $"{this.Module.Name}.PttIdTwo";
            uc_PttIdType.ValueTitleLangToken = $"{this.Module.Name}.PttIdType";
            nTxt_PrecarrierTime.ValueTitleLangToken = $"{this.Module.Name}.PrecarrierTime";
            nTxt_BitSyncLen.ValueTitleLangToken = $"{this.Module.Name}.BitSyncLen";
            nTxt_DecOutTime.ValueTitleLangToken = $"{this.Module.Name}.DecOutTime";
            // The items come from a static list, so every instance of this panel shares the same
            // item objects.
            uc_PttIdType.SetItems(uc_PttTypeList);
            uc_MdcTone.ValueTitleLangToken = $"{this.Module.Name}.MdcTone";
            uc_MdcTone.ValueCheckboxLangToken = $"{this.Module.Name}.MdcTone.CheckText";
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);

            // Child controls are given the module service's I18N object rather than the lang
            // argument; only the type list below uses lang.
            for (int i = 0; i < this.tableLayoutPanel1.Controls.Count; i++)
            {
                (this.tableLayoutPanel1.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(
                    this.Module.ModuleService.I18N);
            }

            // Because the list is static, this relocalizes the items for every open panel, not
            // just this one.
            uc_PttTypeList.ForEach(a => a.ChangeLanguage(lang));

            this.BindUi();
        }

        private void BindUi()
        {
            // The data-changed event may arrive off the UI thread, so the call is redirected
            // through Invoke before any control is touched.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker) this.BindUi);
                return;
            }

            if (this._m.Data == null)
            {
                return;
            }

            // The stored ID is written as hex digits and those digits are read back as a decimal
            // number, so 0x1234 shows as 1234. An ID with a digit a to f has no such form and
            // shows as 0.
            nTxt_PttId.Value = decimal.TryParse(Convert.ToString(this._m.Data.PTT.PrivateId, 16), out var pttId) ? pttId : 0;
            nTxt_PttIdTwo.Value = decimal.TryParse(Convert.ToString(this._m.Data.PTT.PrivateIdTwo, 16), out var pttIdTwo) ? pttIdTwo : 0;
            // Selects the list item whose byte value equals the stored PTT type.
            uc_PttIdType.SetDDLValue(a => a is LangchangeAbleText<byte> b && b.Value == this._m.Data.PTT.PTTType);
            nTxt_PrecarrierTime.Value = this._m.Data.PTT.PreTime;
            nTxt_BitSyncLen.Value = this._m.Data.PTT.SyncLen;
            nTxt_DecOutTime.Value = this._m.Data.PTT.DisPlayTime;
            uc_MdcTone.ValueOn = this._m.Data.PTT.MdcTone == 1;
        }

        public override void CollectValues()
        {
            PTTIdData data = this._m.Data?.PTT;

            if (data == null)
            {
                return;
            }

            // This reverses BindUi: the shown decimal digits are read as hex, so 1234 becomes
            // 0x1234, which is 4660. With the field maximum of 9999 the result is at most 0x9999
            // (39321), which fits in a ushort.
            data.PrivateId = (ushort) int.Parse(nTxt_PttId.Value.ToString(),System.Globalization.NumberStyles.HexNumber);
            data.PrivateIdTwo = (ushort) int.Parse(nTxt_PttIdTwo.Value.ToString(),System.Globalization.NumberStyles.HexNumber);
            // If no list item is selected, type 0 is written.
            data.PTTType = uc_PttIdType.Value is LangchangeAbleText<byte> a ? a.Value : (byte) 0;
            // The number fields are capped at 9999, so these ushort casts cannot overflow.
            data.PreTime = (ushort) nTxt_PrecarrierTime.Value;
            data.SyncLen = (ushort) nTxt_BitSyncLen.Value;
            data.DisPlayTime = (ushort) nTxt_DecOutTime.Value;
            // BindUi treats only 1 as on, so any other stored value is written back as 0.
            data.MdcTone = (byte) ((uc_MdcTone.ValueOn) ? 1 : 0);
        }

        /// <summary>
        /// The byte values 0 to 3 are what is stored in PTTType. Text is the default label, and
        /// TextToken is the key used when the language changes.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_PttTypeList = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>()
            {
                Text = "无",
                TextToken = "PTTModule.PttType.0",
                Value = 0
            },
            new LangchangeAbleText<byte>()
            {
                Text = "仅上线码",
                TextToken = "PTTModule.PttType.1",
                Value = 1
            },
            new LangchangeAbleText<byte>()
            {
                Text = "仅下线码",
                TextToken = "PTTModule.PttType.2",
                Value = 2
            },
            new LangchangeAbleText<byte>()
            {
                Text = "上线码和下线码",
                TextToken = "PTTModule.PttType.3",
                Value = 3
            }
        };

        #region Components

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Ralmevik.Cps.Ucs.ucComboBoxPresentation uc_PttIdType;
        private Ralmevik.Cps.Ucs.ucNumberPresentation nTxt_DecOutTime;
        private Ralmevik.Cps.Ucs.ucNumberPresentation nTxt_BitSyncLen;
        private Ralmevik.Cps.Ucs.ucNumberPresentation nTxt_PrecarrierTime;
        private Ralmevik.Cps.Ucs.ucNumberPresentation nTxt_PttId;
        private Ralmevik.Cps.Ucs.ucNumberPresentation nTxt_PttIdTwo;
        private Ralmevik.Cps.Ucs.ucCheck uc_MdcTone;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.uc_PttIdType = new Ralmevik.Cps.Ucs.ucComboBoxPresentation();
            this.nTxt_PrecarrierTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.nTxt_DecOutTime = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.nTxt_BitSyncLen = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.nTxt_PttId = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.nTxt_PttIdTwo = new Ralmevik.Cps.Ucs.ucNumberPresentation();
            this.uc_MdcTone = new Ralmevik.Cps.Ucs.ucCheck();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.uc_PttIdType, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_PrecarrierTime, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_DecOutTime, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_BitSyncLen, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_PttId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.nTxt_PttIdTwo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.uc_MdcTone, 0, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(691, 524);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // uc_PttIdType
            // 
            this.uc_PttIdType.CanEdit = false;
            this.uc_PttIdType.DisplayMember = "";
            this.uc_PttIdType.DropDownHeight = 106;
            this.uc_PttIdType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.uc_PttIdType.Location = new System.Drawing.Point(3, 84);
            this.uc_PttIdType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PttIdType.Name = "uc_PttIdType";
            this.uc_PttIdType.Size = new System.Drawing.Size(336, 32);
            this.uc_PttIdType.TabIndex = 28;
            this.uc_PttIdType.Value = null;
            this.uc_PttIdType.ValueEnable = true;
            this.uc_PttIdType.ValueMember = "";
            this.uc_PttIdType.ValueText = "";
            this.uc_PttIdType.ValueTextLangToken = null;
            this.uc_PttIdType.ValueTitle = "PTT ID类型";
            this.uc_PttIdType.ValueTitleLangToken = null;
            // 
            // nTxt_PrecarrierTime
            // 
            this.nTxt_PrecarrierTime.DecimalPlaces = 0;
            this.nTxt_PrecarrierTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.nTxt_PrecarrierTime.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                0
            });
            this.nTxt_PrecarrierTime.Location = new System.Drawing.Point(3, 124);
            this.nTxt_PrecarrierTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_PrecarrierTime.Name = "nTxt_PrecarrierTime";
            this.nTxt_PrecarrierTime.Size = new System.Drawing.Size(336, 32);
            this.nTxt_PrecarrierTime.TabIndex = 51;
            this.nTxt_PrecarrierTime.Value = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            this.nTxt_PrecarrierTime.ValueMax = new decimal(new[]
            {
                9999,
                0,
                0,
                0
            });
            this.nTxt_PrecarrierTime.ValueMin = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            this.nTxt_PrecarrierTime.ValueReadOnly = false;
            this.nTxt_PrecarrierTime.ValueText = "";
            this.nTxt_PrecarrierTime.ValueTextLangToken = null;
            this.nTxt_PrecarrierTime.ValueTitle = "预载波时间";
            this.nTxt_PrecarrierTime.ValueTitleLangToken = null;
            // 
            // nTxt_DecOutTime
            // 
            this.nTxt_DecOutTime.DecimalPlaces = 0;
            this.nTxt_DecOutTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.nTxt_DecOutTime.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                0
            });
            this.nTxt_DecOutTime.Location = new System.Drawing.Point(3, 204);
            this.nTxt_DecOutTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_DecOutTime.Name = "nTxt_DecOutTime";
            this.nTxt_DecOutTime.Size = new System.Drawing.Size(336, 32);
            this.nTxt_DecOutTime.TabIndex = 53;
            this.nTxt_DecOutTime.Value = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            this.nTxt_DecOutTime.ValueMax = new decimal(new[]
            {
                9999,
                0,
                0,
                0
            });
            this.nTxt_DecOutTime.ValueMin = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            this.nTxt_DecOutTime.ValueReadOnly = false;
            this.nTxt_DecOutTime.ValueText = "";
            this.nTxt_DecOutTime.ValueTextLangToken = null;
            this.nTxt_DecOutTime.ValueTitle = "PTT ID解码显示时间";
            this.nTxt_DecOutTime.ValueTitleLangToken = null;
            // 
            // nTxt_BitSyncLen
            // 
            this.nTxt_BitSyncLen.DecimalPlaces = 0;
            this.nTxt_BitSyncLen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.nTxt_BitSyncLen.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                0
            });
            this.nTxt_BitSyncLen.Location = new System.Drawing.Point(3, 164);
            this.nTxt_BitSyncLen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_BitSyncLen.Name = "nTxt_BitSyncLen";
            this.nTxt_BitSyncLen.Size = new System.Drawing.Size(336, 32);
            this.nTxt_BitSyncLen.TabIndex = 52;
            this.nTxt_BitSyncLen.Value = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            this.nTxt_BitSyncLen.ValueMax = new decimal(new[]
            {
                9999,
                0,
                0,
                0
            });
            this.nTxt_BitSyncLen.ValueMin = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            this.nTxt_BitSyncLen.ValueReadOnly = false;
            this.nTxt_BitSyncLen.ValueText = "";
            this.nTxt_BitSyncLen.ValueTextLangToken = null;
            this.nTxt_BitSyncLen.ValueTitle = "同步数据包长度";
            this.nTxt_BitSyncLen.ValueTitleLangToken = null;
            // 
            // nTxt_PttId
            // 
            this.nTxt_PttId.DecimalPlaces = 0;
            this.nTxt_PttId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.nTxt_PttId.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                0
            });
            this.nTxt_PttId.Location = new System.Drawing.Point(3, 4);
            this.nTxt_PttId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_PttId.Name = "nTxt_PttId";
            this.nTxt_PttId.Size = new System.Drawing.Size(336, 32);
            this.nTxt_PttId.TabIndex = 54;
            this.nTxt_PttId.Value = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            this.nTxt_PttId.ValueMax = new decimal(new[]
            {
                9999,
                0,
                0,
                0
            });
            this.nTxt_PttId.ValueMin = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            this.nTxt_PttId.ValueReadOnly = false;
            this.nTxt_PttId.ValueText = "";
            this.nTxt_PttId.ValueTextLangToken = null;
            this.nTxt_PttId.ValueTitle = "主 ID";
            this.nTxt_PttId.ValueTitleLangToken = null;
            // 
            // nTxt_PttIdTwo
            // 
            this.nTxt_PttIdTwo.DecimalPlaces = 0;
            this.nTxt_PttIdTwo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.nTxt_PttIdTwo.Increment = new decimal(new[]
            {
                1,
                0,
                0,
                0
            });
            this.nTxt_PttIdTwo.Location = new System.Drawing.Point(3, 44);
            this.nTxt_PttIdTwo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nTxt_PttIdTwo.Name = "nTxt_PttIdTwo";
            this.nTxt_PttIdTwo.Size = new System.Drawing.Size(336, 32);
            this.nTxt_PttIdTwo.TabIndex = 55;
            this.nTxt_PttIdTwo.Value = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            this.nTxt_PttIdTwo.ValueMax = new decimal(new[]
            {
                9999,
                0,
                0,
                0
            });
            this.nTxt_PttIdTwo.ValueMin = new decimal(new[]
            {
                0,
                0,
                0,
                0
            });
            this.nTxt_PttIdTwo.ValueReadOnly = false;
            this.nTxt_PttIdTwo.ValueText = "";
            this.nTxt_PttIdTwo.ValueTextLangToken = null;
            this.nTxt_PttIdTwo.ValueTitle = "组 ID";
            this.nTxt_PttIdTwo.ValueTitleLangToken = null;
            // 
            // uc_MdcTone
            // 
            this.uc_MdcTone.CheckBoxText = "开启";
            this.uc_MdcTone.Location = new System.Drawing.Point(3, 243);
            this.uc_MdcTone.Name = "uc_MdcTone";
            this.uc_MdcTone.Size = new System.Drawing.Size(336, 31);
            this.uc_MdcTone.TabIndex = 56;
            this.uc_MdcTone.ValueCheckboxLangToken = null;
            this.uc_MdcTone.ValueEnabled = true;
            this.uc_MdcTone.ValueHelpeText = "-";
            this.uc_MdcTone.ValueOn = false;
            this.uc_MdcTone.ValueTextLangToken = null;
            this.uc_MdcTone.ValueTitle = "MDC 音色";
            this.uc_MdcTone.ValueTitleLangToken = null;
            // 
            // FrmPtt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmPtt";
            this.Size = new System.Drawing.Size(711, 544);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

#endregion
        /// <summary>
        /// Explicit interface member that forwards to the control's own IsDisposed state.
        /// </summary>
        bool IModulePanel.IsDisposed
        {
            get
            {
                return this.IsDisposed;
            }
        }
    }
}
