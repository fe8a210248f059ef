/*
 * Left-side navigation tree that lists the modules under a single device root node. Bind
 * subscribes to the service's ModuleAppended event. Handlers may run off the UI thread, so they
 * are marshalled back before Append adds a node. Each node carries its module in Tag. Selecting a
 * node asks the service to show that module by Name, and ChangeLanguage refreshes node captions
 * from the modules.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Modules;

namespace Ralmevik.Cps.Pages
{
    /// <summary>
    /// 左侧树型菜单
    /// </summary>
    public partial class frmLeftTree : UserControl, ILanguageChangeAble
    {
        IModuleService _ms;
        System.Windows.Forms.TreeNode _rootNode;
        public frmLeftTree()
        {
            InitializeComponent();
            // Relies on the designer having added the DeviceType node as the first top-level node.
            // That node becomes the parent of every module node.
            this._rootNode = this.treeView1.Nodes[0];
            this.treeView1.ExpandAll();
        }

        public void Bind(IModuleService service)
        {
            this._ms = service;
            // Bind must run before any module node is selected, because the selection handler
            // calls _ms.
            this._ms.ModuleAppended += (s, e) =>
            {
                ModuleAppendHandle(e.Module);
            };
        }

        void ModuleAppendHandle(IModule m)
        {
            // Invoke runs the same method synchronously on the UI thread, where InvokeRequired is
            // false, so the recursive call falls through to Append.
            if(this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => 
                {
                    ModuleAppendHandle(m);
                }));

                return;
            }

            this.Append(m);
        }

        /// <summary>
        /// 设置设备树
        /// </summary>
        /// <param name="mechineType"></param>
        public void SetDeviceRoot(string  mechineType)
        {
            this._rootNode.Text = mechineType;
            this.treeView1.ExpandAll();
        }

        /// <summary>
        /// 添加菜单子项
        /// </summary>
        /// <param name="module"></param>
        public void Append(IModule module)
        {
            // Node keys are module Names, so a second module with an existing Name is silently
            // ignored.
            if(this._rootNode.Nodes.ContainsKey(module.Name))
            {
                return;
            }

            // The Tag holds the module for the selection handler and for ChangeLanguage, while
            // Name is the lookup key for the duplicate check.
            var newNode = new System.Windows.Forms.TreeNode(module.Caption)
            {
                Tag = module,
                Name = module.Name
            };
            this._rootNode.Nodes.Add(newNode);
            this.Invalidate();
            this.treeView1.ExpandAll();
        }

        public void ChangeLanguage(I18n lang)
        {
            this.Text = lang.GetString("Cps.LeftNav.Title");
            // Only child nodes are relabelled, and each takes its module's current Caption; the
            // root keeps the text set by SetDeviceRoot.
            foreach(TreeNode n in this._rootNode.Nodes)
            {
                var m = n.Tag as IModule;
                if(m != null)
                {
                    n.Text = m.Caption;
                }
            }
        }

        public void Clear()
        {
            // Removes the module nodes but keeps the root, so later Append calls still have a
            // parent.
            this._rootNode.Nodes.Clear();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var node = (sender as TreeView).SelectedNode;
            if (node == null)
            {
                return;
            }

            var module = node.Tag as IModule;
            // The root node has no module in its Tag, so selecting it does nothing.
            if (module == null)
            {
                return;
            }

            _ms.ShowModule(module.Name);

            // Focus returns to the tree after ShowModule has put up the module's page.
            treeView1.Focus();
        }

        public void CancelSelect()
        {
            treeView1.SelectedNode = null;
        }

    }
}
