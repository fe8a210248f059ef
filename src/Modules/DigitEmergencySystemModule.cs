/*
 * Binds the digital alarm system block, key 12 in the data layout, to the FrmDigitEmergencySystem
 * page. BindData also adjusts the loaded entries before it signals the change. When at least eight
 * entries have AnaOrDig 0, every entry is reassigned by its Index. The panel is created lazily.
 * CollectValues and Dispose act only on a live panel.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// 数字报警系统
    /// </summary>
    public class DigitEmergencySystemModule : ModuleBase
    {
        FrmDigitEmergencySystem _panel;

        public override string Name
        {
            get { return "DigitEmergencySystemModule"; }
        }

        public ModuleDataDigitEmergencySystem Data
        {
            get;
            private set;
        }

        public DigitEmergencySystemModule(IModuleService service, CpsFile file)
                : base(service, file)
        {
        }

        public override void BindData(DataLayout data)
        {
            var module = data.Get<ModuleDataDigitEmergencySystem>(12);
            // No block under key 12 means Data is left as it was and no notice is raised.
            if (module == null)
            {
                return;
            }
            this.Data = module;
            // Counts the entries whose AnaOrDig is 0. With eight or more such entries, every entry
            // in SystemInfoList is rewritten, including those that were not 0. For entries with
            // Index 0 to 9 that are all 0, indexes 0 to 4 become 1 and indexes 5 to 9 become 3.
            // With seven or fewer such entries the list is left alone.
            if (Data.SystemInfoList.FindAll(new System.Predicate<DigitEmergencySystemInfo>((DigitEmergencySystemInfo a) => { return a.AnaOrDig == 0; })).Count >= 8)
            {
                foreach (var dig in Data.SystemInfoList)
                {
                    if (dig.Index < 5)
                    {
                        dig.AnaOrDig = 1;
                    }
                    else
                    {
                        dig.AnaOrDig = 3;
                    }
                }
            }
            // The notice is raised after the adjustment, so listeners see the rewritten values.
            this.ThrowDataObjectChanged();
        }

        public override Core.IModulePanel ModulePanel
        {
            get
            {
                // The panel is rebuilt whenever it is missing or disposed.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmDigitEmergencySystem(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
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
