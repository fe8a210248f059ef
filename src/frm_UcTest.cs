/*
 * Test form that binds a list box to an individual call holding five one-key call function codes.
 * Whenever the selection changes, the label shows the selected function index.
 */
namespace Ralmevik.Cps {
    using System;
    using System.Windows.Forms;

    using Ralmevik.Cps.Data;
    using Ralmevik.Cps.DTO;

    public partial class frm_UcTest : Form {
        public frm_UcTest() {
            this.InitializeComponent();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            var defs = new OneKeyCallFuncDefs();
            // Funcs takes byte codes, so each enum value is cast to byte before it is added.
            defs.Funcs.Add((byte)OneKeyCallFunc.SharedChannel4GB);
            defs.Funcs.Add((byte)OneKeyCallFunc.LocationOrder);
            defs.Funcs.Add((byte)OneKeyCallFunc.RefreshOrder);
            defs.Funcs.Add((byte)OneKeyCallFunc.MannulOrder);
            defs.Funcs.Add((byte)OneKeyCallFunc.ReCallOrder);
            this.ucListBoxEx1.BindDataSource(PCallInfoType.IndividualCall, defs, 2);

            this.ucListBoxEx1.Invalidate();
        }

        private void ucListBoxEx1_SelectedIndexChanged(object sender, EventArgs e) {
            this.label1.Text = $"当前功能项={this.ucListBoxEx1.SelectedFuncIndex}";
        }
    }
}
