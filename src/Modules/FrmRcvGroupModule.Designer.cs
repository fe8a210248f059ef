using Ralmevik.Cps.Pages;
using System.Drawing;

namespace Ralmevik.Cps.Modules
{
    partial class FrmRcvGroupModule
    {
        private const string NoneText = "- / -";
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.Button btn_SelClear;
        private System.Windows.Forms.Button btn_SelInver;
        private System.Windows.Forms.Button btn_SelAll;
        private System.Windows.Forms.ColumnHeader colCtType;
        private System.Windows.Forms.ColumnHeader colCtName;
        private System.Windows.Forms.ColumnHeader colCtIndex;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ListView lv_lists;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btn_DelAll;
        private System.Windows.Forms.ToolStripButton mm_Del;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_Create;
        private System.Windows.Forms.ListView lv_Channels;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label lbl_Cnt;
        private System.Windows.Forms.Label lbl_Info;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            btn_Apply = new System.Windows.Forms.Button();
            btn_SelClear = new System.Windows.Forms.Button();
            btn_SelInver = new System.Windows.Forms.Button();
            btn_SelAll = new System.Windows.Forms.Button();
            colCtType = new System.Windows.Forms.ColumnHeader();
            colCtName = new System.Windows.Forms.ColumnHeader();
            colCtIndex = new System.Windows.Forms.ColumnHeader();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            lv_lists = new System.Windows.Forms.ListView();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            btn_DelAll = new System.Windows.Forms.ToolStripButton();
            mm_Del = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btn_Create = new System.Windows.Forms.ToolStripButton();
            lv_Channels = new System.Windows.Forms.ListView();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            lbl_Cnt = new System.Windows.Forms.Label();
            lbl_Info = new System.Windows.Forms.Label();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // btn_Apply
            // 
            btn_Apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            btn_Apply.Location = new System.Drawing.Point(468, 443);
            btn_Apply.Name = "btn_Apply";
            btn_Apply.Size = new System.Drawing.Size(471, 35);
            btn_Apply.TabIndex = 14;
            btn_Apply.Text = "应用";
            btn_Apply.UseVisualStyleBackColor = true;
            btn_Apply.Visible = false;
            // 
            // btn_SelClear
            // 
            btn_SelClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btn_SelClear.Location = new System.Drawing.Point(382, 443);
            btn_SelClear.Name = "btn_SelClear";
            btn_SelClear.Size = new System.Drawing.Size(80, 35);
            btn_SelClear.TabIndex = 15;
            btn_SelClear.Text = "清除选择";
            btn_SelClear.UseVisualStyleBackColor = true;
            btn_SelClear.Visible = false;
            btn_SelClear.Click += this.btn_SelClear_Click;
            // 
            // btn_SelInver
            // 
            btn_SelInver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btn_SelInver.Location = new System.Drawing.Point(296, 443);
            btn_SelInver.Name = "btn_SelInver";
            btn_SelInver.Size = new System.Drawing.Size(80, 35);
            btn_SelInver.TabIndex = 16;
            btn_SelInver.Text = "反选";
            btn_SelInver.UseVisualStyleBackColor = true;
            btn_SelInver.Visible = false;
            btn_SelInver.Click += this.btn_SelInver_Click;
            // 
            // btn_SelAll
            // 
            btn_SelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btn_SelAll.Location = new System.Drawing.Point(210, 443);
            btn_SelAll.Name = "btn_SelAll";
            btn_SelAll.Size = new System.Drawing.Size(80, 35);
            btn_SelAll.TabIndex = 17;
            btn_SelAll.Text = "全选";
            btn_SelAll.UseVisualStyleBackColor = true;
            btn_SelAll.Visible = false;
            btn_SelAll.Click += this.btn_SelAll_Click;
            // 
            // colCtType
            // 
            colCtType.Text = "类型";
            colCtType.Width = 120;
            // 
            // colCtName
            // 
            colCtName.Text = "名称";
            colCtName.Width = 300;
            // 
            // colCtIndex
            // 
            colCtIndex.Text = "";
            colCtIndex.Width = 80;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "接受组列表";
            columnHeader1.Width = 197;
            // 
            // lv_lists
            // 
            lv_lists.Activation = System.Windows.Forms.ItemActivation.OneClick;
            lv_lists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            lv_lists.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1 });
            lv_lists.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lv_lists.FullRowSelect = true;
            lv_lists.GridLines = true;
            lv_lists.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            lv_lists.HideSelection = false;
            lv_lists.LabelEdit = true;
            lv_lists.Location = new System.Drawing.Point(5, 29);
            lv_lists.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lv_lists.MultiSelect = false;
            lv_lists.Name = "lv_lists";
            lv_lists.ShowGroups = false;
            lv_lists.ShowItemToolTips = true;
            lv_lists.Size = new System.Drawing.Size(197, 411);
            lv_lists.TabIndex = 12;
            lv_lists.TileSize = new System.Drawing.Size(68, 68);
            lv_lists.UseCompatibleStateImageBehavior = false;
            lv_lists.View = System.Windows.Forms.View.Details;
            lv_lists.AfterLabelEdit += this.lv_lists_AfterLabelEdit;
            lv_lists.SelectedIndexChanged += this.lv_lists_SelectedIndexChanged;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btn_DelAll
            // 
            btn_DelAll.Image = (Image)Properties.Resources.del16;
            btn_DelAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_DelAll.Name = "btn_DelAll";
            btn_DelAll.Size = new System.Drawing.Size(52, 22);
            btn_DelAll.Text = "清空";
            btn_DelAll.Click += this.btn_DelAll_Click;
            // 
            // mm_Del
            // 
            mm_Del.Image = (Image)Properties.Resources.del16;
            mm_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            mm_Del.Name = "mm_Del";
            mm_Del.Size = new System.Drawing.Size(88, 22);
            mm_Del.Text = "删除选中项";
            mm_Del.Click += this.mm_Del_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btn_Create
            // 
            btn_Create.Image = (Image)Properties.Resources.Plus32;
            btn_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_Create.Name = "btn_Create";
            btn_Create.Size = new System.Drawing.Size(88, 22);
            btn_Create.Text = "创建接收组";
            btn_Create.Click += this.btn_Create_Click;
            // 
            // lv_Channels
            // 
            lv_Channels.Activation = System.Windows.Forms.ItemActivation.OneClick;
            lv_Channels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            lv_Channels.CheckBoxes = true;
            lv_Channels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { colCtIndex, colCtName, colCtType });
            lv_Channels.FullRowSelect = true;
            lv_Channels.GridLines = true;
            lv_Channels.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            lv_Channels.HideSelection = false;
            lv_Channels.Location = new System.Drawing.Point(210, 29);
            lv_Channels.Name = "lv_Channels";
            lv_Channels.Size = new System.Drawing.Size(729, 391);
            lv_Channels.TabIndex = 13;
            lv_Channels.UseCompatibleStateImageBehavior = false;
            lv_Channels.View = System.Windows.Forms.View.Details;
            lv_Channels.ItemChecked += this.lv_Channels_ItemChecked;
            // 
            // toolStrip1
            // 
            toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btn_Create, toolStripSeparator1, mm_Del, btn_DelAll, toolStripSeparator2 });
            toolStrip1.Location = new System.Drawing.Point(5, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(937, 25);
            toolStrip1.TabIndex = 11;
            toolStrip1.Text = "toolStrip1";
            // 
            // lbl_Cnt
            // 
            lbl_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            lbl_Cnt.AutoSize = true;
            lbl_Cnt.Location = new System.Drawing.Point(210, 423);
            lbl_Cnt.Name = "lbl_Cnt";
            lbl_Cnt.Size = new System.Drawing.Size(31, 17);
            lbl_Cnt.TabIndex = 18;
            lbl_Cnt.Text = NoneText;
            // 
            // lbl_Info
            // 
            lbl_Info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            lbl_Info.AutoSize = true;
            lbl_Info.Location = new System.Drawing.Point(8, 443);
            lbl_Info.Name = "lbl_Info";
            lbl_Info.Size = new System.Drawing.Size(31, 17);
            lbl_Info.TabIndex = 19;
            lbl_Info.Text = NoneText;
            // 
            // FrmRcvGroupModule
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(lbl_Info);
            Controls.Add(lbl_Cnt);
            Controls.Add(btn_Apply);
            Controls.Add(btn_SelClear);
            Controls.Add(btn_SelInver);
            Controls.Add(btn_SelAll);
            Controls.Add(lv_lists);
            Controls.Add(lv_Channels);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "FrmRcvGroupModule";
            Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            Size = new System.Drawing.Size(947, 486);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
