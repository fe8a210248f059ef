/*
 * Holds block 10 of a loaded file as a ModuleDataEncrypt and shows it through a frm_MimaListModule
 * panel. BindData replaces Data and raises the change event. ModulePanel builds the panel lazily,
 * and CollectValues is forwarded to the panel only while it is alive.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class MimaListModule : ModuleBase
    {
        frm_MimaListModule _panel;
        public override string Name
        {
            get { return "MimaListModule"; }
        }

        public MimaListModule(IModuleService service, CpsFile file)
            : base(service, file)
        {
        }

        /// <summary>
        /// Stays null until BindData first meets block 10, so readers must allow for null.
        /// </summary>
        public ModuleDataEncrypt Data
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
                    // A new panel gets the current language before it is handed out.
                    _panel = new frm_MimaListModule(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override void BindData(DataLayout data)
        {
            // Block index 10. A missing block leaves Data unchanged and raises no event.
            var module = data.Get<ModuleDataEncrypt>(10);
            if (module == null)
            {
                return;
            }
            this.Data = module;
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
