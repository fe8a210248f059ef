/*
 * Builds a caption bar out of ordinary controls docked at the top of the form. The title label
 * handles moving the window by drag and maximising by double-click. The three caption buttons
 * minimise, toggle maximised and close. Title keeps the form's Text and the label's text in step.
 */
namespace Ralmevik.Cps {
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Base form of CustomMainForm: a borderless form with its own 40 px caption bar showing
    /// Title, with minimise, maximise and close buttons; dragging the bar moves the form.
    /// </summary>
    public class BaseFrom : Form {
        private readonly Panel pnl_Caption;
        private readonly Label lbl_Title;
        /// <summary>
        /// Cursor position within the label at mouse-down; the label moves with the form, so e.g.
        /// pressing at (100,10) and moving to (130,15) shifts the form 30 right and 5 down.
        /// </summary>
        private Point _dragStart;

        public BaseFrom() {
            this.pnl_Caption = new Panel { Dock = DockStyle.Top, Height = 40, BackColor = Color.FromArgb(0, 122, 204) };
            this.lbl_Title = new Label {
                Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font("微软雅黑", 11F), Padding = new Padding(8, 0, 0, 0)
            };
            // Docking runs from the last added control back to the first, so × ends rightmost and
            // the Fill label takes only the space the buttons leave.
            this.pnl_Caption.Controls.Add(this.lbl_Title);
            this.pnl_Caption.Controls.Add(CaptionButton("_", (s, e) => this.WindowState = FormWindowState.Minimized));
            this.pnl_Caption.Controls.Add(CaptionButton("□", (s, e) => ToggleMaximized()));
            this.pnl_Caption.Controls.Add(CaptionButton("×", (s, e) => this.Close()));
            this.lbl_Title.MouseDown += (s, e) => _dragStart = e.Location;
            this.lbl_Title.MouseMove += (s, e) => {
                // A maximised or minimised form is not dragged.
                if (e.Button == MouseButtons.Left && this.WindowState == FormWindowState.Normal) {
                    this.Location = new Point(this.Left + e.X - _dragStart.X, this.Top + e.Y - _dragStart.Y);
                }
            };
            this.lbl_Title.DoubleClick += (s, e) => ToggleMaximized();
            this.Controls.Add(this.pnl_Caption);
        }

        public string Title {
            get {
                return this.Text;
            }
            set {
                this.Text = value;
                this.lbl_Title.Text = value;
            }
        }

        private void ToggleMaximized() {
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        }

        private static Button CaptionButton(string text, System.EventHandler click) {
            Button button = new Button {
                Text = text, Dock = DockStyle.Right, Width = 46, FlatStyle = FlatStyle.Flat,
                ForeColor = Color.White, TabStop = false
            };
            button.FlatAppearance.BorderSize = 0;
            button.Click += click;
            return button;
        }
    }
}
