namespace Ralmevik.Cps {
    using System.Windows.Forms;

    /// <summary>
    /// Base form of CustomMainForm. Title is the text shown in the caption.
    /// </summary>
    public class BaseFrom : Form {
        public string Title {
            get {
                return this.Text;
            }
            set {
                this.Text = value;
            }
        }
    }
}
