/*
 * Connects block 6 of a loaded file, a ModuleDataScanList, with an FrmScanListModule panel.
 * BindData stores the block in Data and raises the change event. ModulePanel builds the panel when
 * first read, and CollectValues reaches the panel only while it is open.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class ScanListModule : ModuleBase
    {
        FrmScanListModule _panel;
        public override string Name
        {
            get { return "ScanListModule"; }
        }

        public ScanListModule(IModuleService service, CpsFile file)
            : base(service, file)
        {
        }

        /// <summary>
        /// Null until BindData first finds block 6.
        /// </summary>
        public ModuleDataScanList Data
        {
            get;
            private set;
        }

        public override IModulePanel ModulePanel
        {
            get
            {
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmScanListModule(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override void BindData(DataLayout data)
        {
            // Block index 6. A missing block leaves Data unchanged and raises no event.
            var module = data.Get<ModuleDataScanList>(6);
            if (module == null)
            {
                return;
            }
            // Set before the event so handlers read the new block.
            this.Data = module;
            this.ThrowDataObjectChanged();
        }

        public override void CollectValues()
        {
            // Skipped when the panel was never built or has been disposed.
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
