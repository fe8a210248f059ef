namespace Ralmevik.Cps {
    using System.Windows.Forms;

    using Ralmevik.Cps.Core;
    using Ralmevik.Cps.Properties;

    /// <summary>
    /// Shows the program's name and version. RcaAbout and IxbetiaAbout add the radio model of
    /// their build.
    /// </summary>
    public partial class About : Form {
        public About() : this(null) {
        }

        protected About(string model) {
            this.InitializeComponent();

            this.Text = App.Instance.ModuleService.I18N.GetString("Main.About");
            this.lbl_Name.Text = Settings.MainTitle != "" ? Settings.MainTitle : Settings.Title;
            this.lbl_Version.Text = "Version " + GlobalAssemblyInfo.AssemblyVersion;
            this.lbl_Model.Text = model;
            this.lbl_Model.Visible = !string.IsNullOrEmpty(model);
        }
    }
}
