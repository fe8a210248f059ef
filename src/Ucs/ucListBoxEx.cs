using System.Drawing;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Ucs
{
    /// <summary>
    /// Lists the one-key call functions of a OneKeyCallFuncDefs, one row per function code,
    /// drawn by the list itself (DrawMode OwnerDrawVariable).
    /// </summary>
    public partial class ucListBoxEx : ListBox
    {
        public ucListBoxEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Code of the selected function, -1 when nothing is selected.
        /// </summary>
        public int SelectedFuncIndex
        {
            get
            {
                if (SelectedItem == null) return -1;
                return (byte)SelectedItem;
            }
        }

        /// <summary>
        /// Shows the functions of defs for calls of the given type and selects the function
        /// whose code is selectedFunc.
        /// </summary>
        public void BindDataSource(PCallInfoType type, OneKeyCallFuncDefs defs, int selectedFunc)
        {
            BeginUpdate();
            Items.Clear();
            foreach (var f in defs.Funcs)
            {
                Items.Add(f);
            }
            EndUpdate();
            SelectedItem = Items.Contains((byte)selectedFunc) ? (object)(byte)selectedFunc : null;
        }

        /// <summary>
        /// The function's text, as KeyFuncDefItem names it in the current language.
        /// </summary>
        private static string FuncText(byte f)
        {
            var item = new KeyFuncDefItem(f);
            if (App.Instance.ModuleService != null)
            {
                item.ChangeLanguage(App.Instance.ModuleService.I18N);
            }
            return item.FuncText;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            e.ItemHeight = Font.Height + 8;
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextRenderer.DrawText(e.Graphics, FuncText((byte)Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
