/*
 * Gives the home page a module with no file data: BindData does nothing, and the frm_HomePage
 * panel is made on the first ModulePanel read and disposed with the module.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// 首页
    /// </summary>
    public class HomeModule : ModuleBase
    {
        frm_HomePage _panel;
        public override string Name
        {
            get { return "HomeModule"; }
        }

        // The home page belongs to no file.
        public HomeModule(IModuleService s)
            : base(s, null)
        {
        }

        public override IModulePanel ModulePanel
        {
            get
            {
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_HomePage(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override void BindData(DataLayout data)
        {
        }

        public override void Dispose()
        {
            base.Dispose();
            // The field is cleared after disposal, so a later ModulePanel read builds a fresh page
            // rather than returning a disposed one.
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
