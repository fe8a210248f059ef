/*
 * Connects block 15 of a loaded file with a frm_GPSModule panel. BindData stores the block in
 * MData and raises the data-changed event. ModulePanel builds the panel the first time it is read.
 * CollectValues is passed on to that panel only while one exists and is not disposed.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class GPSModule : ModuleBase
    {
        frm_GPSModule _panel;
        public override string Name
        {
            get { return "GPSModule"; }
        }

        public GPSModule(IModuleService service, CpsFile file)
            : base(service, file)
        {
        }

        /// <summary>
        /// Null until the first BindData call that finds block 15.
        /// </summary>
        public ModuleDataGPS MData
        {
            get;
            private set;
        }

        public override IModulePanel ModulePanel
        {
            get
            {
                // A panel disposed elsewhere is replaced, and each new panel gets the current
                // language before it is returned.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_GPSModule(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override void BindData(DataLayout data)
        {
            // Block index 15. A missing block leaves MData unchanged and raises no event.
            var module = data.Get<ModuleDataGPS>(15);
            if (module == null)
            {
                return;
            }
            this.MData = module;
            this.ThrowDataObjectChanged();
        }

        public override void CollectValues()
        {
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
