/*
 * Binds the base configuration block of a loaded CpsFile to its editor panel. BindData takes the
 * block stored under key 2 in the data layout, keeps it in ModuleData and signals the change.
 * ModulePanel builds the FrmBaseConfigs panel only when it is first needed. CollectValues reaches
 * that panel only while it is alive, and Dispose drops it so the next request builds a new one.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik;

namespace Ralmevik.Cps.Modules
{
    public class BaseConfigsModule : ModuleBase
    {
        FrmBaseConfigs _panel;
        public override string Name
        {
            get { return "BaseConfigsModule"; }
        }
        public ModuleDataBasicConfig ModuleData
        {
            get;
            private set;
        }

        public BaseConfigsModule(IModuleService s, CpsFile file)
            : base(s, file)
        {
        }

        public override Core.IModulePanel ModulePanel
        {
            get
            {
                // A panel the user has closed is disposed, so it is rebuilt instead of returned,
                // and the current language is applied to each new instance.
                if(_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmBaseConfigs(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }

        public void Show()
        {

        }

        public override void BindData(DataLayout data)
        {
            var module =data.Get<ModuleDataBasicConfig>(2);
            // A layout without this block leaves ModuleData as it was and raises no change notice.
            if(module == null)
            {
                return;
            }
            this.ModuleData = module;
            this.ThrowDataObjectChanged();
        }

        public override void CollectValues()
        {
            // If the panel was never opened or is already disposed there is nothing to read back,
            // so the call does nothing.
            if(this._panel != null && !this._panel.IsDisposed)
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
