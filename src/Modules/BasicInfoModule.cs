/*
 * Connects the basic information block of a CpsFile to the FrmBasicInfo page. BindData fetches the
 * block stored under key 1, stores it in Data and raises the data-changed notice. The panel is
 * created lazily and recreated after disposal. CollectValues forwards to the panel only while it
 * is alive.
 */
using Ralmevik;
using System.Windows.Forms;
using Ralmevik.Cps.Pages;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class BasicInfoModule : ModuleBase
    {
        FrmBasicInfo _panel;
        public override string Name
        {
            get { return "BasicInfoModule"; }
        }

        public BasicInfoModule(IModuleService s, CpsFile file)
            : base(s, file)
        {
        }
        
        public ModuleDataBasicInfo Data
        {
            get;
            private set;
        }

        public override IModulePanel ModulePanel
        {
            get
            {
                // The disposed check matters because closing a WinForms control disposes it, and a
                // disposed control cannot be shown again.
                if(_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmBasicInfo(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override void BindData(DataLayout data)
        {
            var module = data.Get<ModuleDataBasicInfo>(1);
            if(module == null)
            {
                // With no block under key 1, the previous Data and any open panel stay untouched.
                return;
            }
            this.Data = module;
            this.ThrowDataObjectChanged();
        }

        public override void CollectValues()
        {
            if(this._panel != null && !this._panel.IsDisposed)
            {
                this._panel.CollectValues();
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            // Disposing and clearing the field makes a later ModulePanel access build a fresh
            // panel.
            if(_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
