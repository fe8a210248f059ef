/*
 * Links block 18 of a loaded file, a ModuleDataPTTId, to an FrmPtt panel. BindData keeps the block
 * in Data and raises the change event. ModulePanel makes the panel on first read, and
 * CollectValues is forwarded to it while it is alive.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class PTTIdModule : ModuleBase
    {
        FrmPtt _panel;
        public override string Name
        {
            get { return "PTTModule"; }
        }

        public PTTIdModule(IModuleService service, CpsFile file)
            : base(service, file)
        {
        }

        public ModuleDataPTTId Data
        {
            get;
            private set;
        }

        public override IModulePanel ModulePanel
        {
            get
            {
                // A panel that was disposed is treated as missing, so a new one is built and
                // translated before it is returned.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmPtt(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override void BindData(DataLayout data)
        {
            // Block index 18. A missing block leaves Data unchanged and raises no event.
            var module = data.Get<ModuleDataPTTId>(18);
            if (module == null)
            {
                return;
            }
            this.Data = module;
            this.ThrowDataObjectChanged();
        }

        public override void CollectValues()
        {
            // Does nothing until the panel has been opened, or after it is disposed.
            if (this._panel != null && !this._panel.IsDisposed)
            {
                this._panel.CollectValues();
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
