/*
 * Binds the block stored under key 19 of the data layout to the FrmDoubleToneSystemModule page.
 * ContactListModule reads the same key. BindData stores the block in Data and signals the change.
 * The panel is built on demand, and Dispose releases it.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class DoubleToneModule : ModuleBase
    {
        FrmDoubleToneSystemModule _panel;
        public override string Name
        {
            get { return "DoubleToneModule"; }
        }
        public DoubleToneModule(IModuleService s, CpsFile file)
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
                // A missing or disposed panel is replaced by a new one, translated at creation.
                if(_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmDoubleToneSystemModule(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override void BindData(DataLayout data)
        {
            var module = data.Get<ModuleDataDoubleTone>(19);
            // A layout without key 19 leaves Data and the panel as they were.
            if(module == null)
            {
                return;
            }
            this.Data = module;
            this.ThrowDataObjectChanged();
        }

        public override void CollectValues()
        {
            if(this._panel != null && !this._panel.IsDisposed)
            {
                this._panel.CollectValues();
            }
        }

        public override void Dispose()
        {
            // Disposing and nulling the panel lets a later ModulePanel call create a fresh one.
            if(_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
