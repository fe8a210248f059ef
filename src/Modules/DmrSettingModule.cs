/*
 * Connects the DMR settings block, key 13 in the data layout, to the frm_DMRSetting editor.
 * BindData keeps the block in MData and signals the change. The panel is created on first use and
 * again after disposal. CollectValues forwards to it only while it is alive.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// DMR设置
    /// </summary>
    public class DmrSettingModule : ModuleBase
    {
        frm_DMRSetting _panel;
        public DmrSettingModule(IModuleService service, CpsFile file)
            : base(service, file)
        {

        }

        public override string Name
        {
            // This string serves as the left tree's node key and the argument to ShowModule, so it
            // must stay unique.
            get { return "DMRSettingModule"; }
        }

        public override Core.IModulePanel ModulePanel
        {
            get
            {
                // A closed panel has been disposed, so a new one is made and the current language
                // applied.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_DMRSetting(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }
        public ModuleDataDMRSetting MData
        {
            get;
            private set;
        }
        public override void BindData(DataLayout data)
        {
            var module = data.Get<ModuleDataDMRSetting>(13);
            // If key 13 is missing, MData keeps its earlier value and nothing is announced.
            if (module == null)
            {
                return;
            }
            MData = module;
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
            // Clearing the field after disposal makes the next ModulePanel request build a new
            // panel.
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
