/*
 * Wires the bridge adapter block, stored under key 16 of the data layout, to the frm_BridgeAdapter
 * editor. BindData replaces Data and signals the change only when the block is present. The panel
 * is built on demand with the current language. CollectValues and Dispose act on it only while it
 * exists.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class BridgeAdapterModule : ModuleBase
    {

        frm_BridgeAdapter _panel;
        public BridgeAdapterModule(IModuleService service, CpsFile file)
                : base(service, file)
            {
            }

        public override IModulePanel ModulePanel
        {
            get
            {
                // A new panel is built on the first request and again whenever the previous one
                // has been disposed.
                if(_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_BridgeAdapter(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override string Name
        {
            get { return "BridgeAdapterModule"; }
        }
        public ModuleDataBridgeAdapter Data
        {
            get;
            private set;
        }
        public override void BindData(DataLayout data)
        {
            var module = data.Get<ModuleDataBridgeAdapter>(16);
            // A missing block is ignored, so a layout without this section keeps the earlier Data.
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
            base.Dispose();
            // The panel is disposed after the base and then cleared, so a later request creates a
            // new one.
            if(_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
