/*
 * Connects the DTMF block, key 11 in the data layout, to the FrmDtmfSysModule page. BindData keeps
 * the block in Data and signals the change. The panel is created lazily and rebuilt after
 * disposal. CollectValues reaches it only while it is alive.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
   public class DtmfSysModule : ModuleBase 
    {
       FrmDtmfSysModule _panel;
        public override string Name
        {
            get { return "DtmfSysModule"; }
        }
       public  ModuleDataDTMF Data
       {
           get;
           private set;
       }
       public DtmfSysModule(IModuleService service, CpsFile file)
           : base(service, file) { }

        public override Core.IModulePanel ModulePanel
        {
            get {
                // The current language is applied once, when each new panel is created.
                if(_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmDtmfSysModule(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override void BindData(DataLayout data)
        {
           var module = data.Get<ModuleDataDTMF>(11);
            // If key 11 is absent, Data stays unchanged and no notice is raised.
            if(module == null)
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
            // The panel is cleared after disposal so the next request builds a new one.
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
