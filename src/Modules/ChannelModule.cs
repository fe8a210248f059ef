/*
 * Links the channel parameter block, key 7 in the data layout, to the frm_ChannelModule editor.
 * BindData keeps the block in MData and signals the change. The panel is created lazily and
 * rebuilt after disposal. CollectValues only runs against a live panel.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    /// <summary>
    /// 信道参数
    /// </summary>
    public class ChannelModule : ModuleBase
    {
        frm_ChannelModule _panel;
        public ChannelModule(IModuleService service, CpsFile file)
            : base(service, file)
        {

        }

        public override string Name
        {
            get { return "ChannelModule"; }
        }

        public override Core.IModulePanel ModulePanel
        {
            get
            {
                // Both a missing panel and a disposed one lead to a new instance, and the current
                // translation is applied to it immediately.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_ChannelModule(this);
                    _panel.ChangeLanguage(this.ModuleService.I18N);
                }
                return _panel;
            }
        }
        public ModuleDataChannel MData
        {
            get;
            private set;
        }
        public override void BindData(DataLayout data)
        {
            var module = data.Get<ModuleDataChannel>(7);
            // If key 7 is absent, MData keeps its earlier value and no change is announced.
            if (module == null)
            {
                return;
            }
            this.MData = module;
            this.ThrowDataObjectChanged();
        }
        public override void CollectValues()
        {
            // Without a live panel there are no edited values to gather, so nothing happens.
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
