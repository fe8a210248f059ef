/*
 * Base page for module editors. It is a UserControl that implements IModulePanel and keeps the
 * module it edits. The module-taking constructor runs InitializeComponent first and then
 * subscribes to the module's DataObjectChanged, so subclasses refresh by overriding
 * Module_DataObjectChanged. ChangeLanguage titles the page with the module caption.
 */
using System;
using System.Windows.Forms;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Pages
{
    public partial class frm_PageBase : UserControl,IModulePanel
    {
        public IModule Module
        {
            get;private set;
        }
        public frm_PageBase()
        {
            InitializeComponent();
        }
        public frm_PageBase(IModule module)
            :this()
        {
            this.Module = module;
            module.DataObjectChanged += Module_DataObjectChanged;
        }
        /// <summary>
        /// Empty hook; subclasses override it to reload their controls when the module's data
        /// object changes.
        /// </summary>
        protected virtual void Module_DataObjectChanged(object sender, EventArgs e)
        {

        }

        public virtual void ChangeLanguage(I18n lang)
        {
            // Module is set only by the module-taking constructor, so this needs a page built with
            // a module.
            this.Text = this.Module.Caption;
        }

        public virtual void CollectValues()
        {

        }


        public virtual Control Control
        {
            get
            {
                return this;
            }            
        }

        /// <summary>
        /// Explicit implementation that forwards to the control's own IsDisposed, which the modules
        /// check before reusing a panel.
        /// </summary>
        bool IModulePanel.IsDisposed
        {
            get { return IsDisposed; }
        }
    }
}
