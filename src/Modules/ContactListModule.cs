/*
 * Binds the block stored under key 19 of the data layout to the FrmContactModule page. This is the
 * same key that DoubleToneModule reads. BindData stores the block in Data and signals the change.
 * The panel is created on demand and released on Dispose.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using System.Windows.Forms;

namespace Ralmevik.Cps.Modules
{
    public class ContactListModule : ModuleBase
    {
        FrmContactModule _panel;
        public override string Name
        {
            // The left tree uses this string as the node key and passes it to ShowModule, so it
            // has to differ from every other module's Name.
            get { return "DoubleToneContactModule"; }
        }
        public ContactListModule(IModuleService s, CpsFile file)
            : base(s, file)
        {
        }

        public ModuleDataDoubleTone Data
        {
            get;
            private set;
        }

        public override IModulePanel ModulePanel
        {
            get
            {
                // A disposed panel cannot be reused, so a new one is built and translated.
                if(_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmContactModule(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override void BindData(DataLayout data)
        {
            var module = data.Get<ModuleDataDoubleTone>(19);
            // A layout without key 19 leaves Data unchanged.
            if(module == null)
            {
                return;
            }
            this.Data = module;
            this.ThrowDataObjectChanged();
        }

        public override void CollectValues()
        {
            // Values are gathered only from a panel that exists and is not disposed.
            if(this._panel != null && !this._panel.IsDisposed)
            {
                this._panel.CollectValues();
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            if(_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
