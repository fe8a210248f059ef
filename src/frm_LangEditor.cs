namespace Ralmevik.Cps {
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using Ralmevik.Cps.Core;
    using Ralmevik.Cps.Helpers;

    /// <summary>
    /// Edits the texts of one language: the grid lists every key known to any loaded language
    /// with the chosen language's text. A name typed into the language box that is not loaded yet
    /// creates that language on save.
    /// </summary>
    public partial class frm_LangEditor : Form {
        public frm_LangEditor() {
            this.InitializeComponent();
        }

        private I18n I18N {
            get {
                return App.Instance.ModuleService.I18N;
            }
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            this.Text = this.I18N.GetString("Main.LangEditor");
            this.cb_Langs.Items.AddRange(this.I18N.Langs.Select(a => a.Name).ToArray());
            this.cb_Langs.Text = this.I18N.CurrentLang.Name;
            this.FillGrid();
        }

        private void cb_Langs_SelectedIndexChanged(object sender, EventArgs e) {
            this.FillGrid();
        }

        private void FillGrid() {
            var lang = this.I18N.Get(this.cb_Langs.Text.Trim());
            var keys = this.I18N.Langs
                           .Where(a => a.Items != null)
                           .SelectMany(a => a.Items.Select(t => t.Key))
                           .Distinct(StringComparer.OrdinalIgnoreCase)
                           .OrderBy(a => a, StringComparer.OrdinalIgnoreCase);

            this.dgv_Items.Rows.Clear();

            foreach (var key in keys) {
                this.dgv_Items.Rows.Add(key, lang?.Get(key)?.Text);
            }
        }

        private void btn_Save_Click(object sender, EventArgs e) {
            var name = this.cb_Langs.Text.Trim();
            if (name == "") {
                return;
            }

            var lang = this.I18N.Create(name, name);

            // Rows without a text are skipped: an empty token would show an empty text where a
            // missing one shows its key.
            foreach (DataGridViewRow row in this.dgv_Items.Rows) {
                var key = row.Cells[0].Value as string;
                var text = row.Cells[1].Value as string;
                if (row.IsNewRow || string.IsNullOrEmpty(key) || string.IsNullOrEmpty(text)) {
                    continue;
                }

                lang.AppendOrUpdate(key, text);
            }

            try {
                // SaveLang writes into the I18N folder beside the exe, which is absent until a
                // first language is saved.
                Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "I18N"));
                this.I18N.SaveLang(name);
                MessageBoxEx.Info("G.Info", "Main.SaveFileSuccess");
            }
            catch (Exception ex) {
                MessageBoxEx.Exception("G.Exception", "Main.SaveFileException", ex);
            }

            if (!this.cb_Langs.Items.Contains(lang.Name)) {
                this.cb_Langs.Items.Add(lang.Name);
            }
        }
    }
}
