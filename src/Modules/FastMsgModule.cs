/*
 * Binds the short message data of a layout to the frm_FastMsgModule page. The data comes from the
 * layout's Msg property rather than from a numbered key. BindData stores it in Data and signals
 * the change. The panel is created on demand and released on Dispose.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class FastMsgModule : ModuleBase
    {
        frm_FastMsgModule _panel;
        public override string Name
        {
            get { return "FastMsgModule"; }
        }

        public ModuleDataShortMessage Data
        {
            get;
            private set;
        }
        public override Core.IModulePanel ModulePanel
        {
            get
            {
                // A missing or disposed panel is replaced by a new one, with the current language
                // applied.
                if(_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_FastMsgModule(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }
        public FastMsgModule(IModuleService service, CpsFile file)
            : base(service, file)
        {

        }

        public override void BindData(DataLayout data)
        {
            // Unlike the other modules, the data is read from the Msg property instead of Get with
            // a key.
            var module = data.Msg;
            // With no message data, Data keeps its previous value and nothing is announced.
            if(module == null)
            {
                return;
            }
            this.Data = module;
            this.ThrowDataObjectChanged();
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
