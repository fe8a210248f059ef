/*
 * Common base for UI modules bound to a loaded CPS file. It stores the service and the file, loads
 * a localized caption keyed by Name, and forwards language changes to its panel.
 */
namespace Ralmevik.Cps.Modules
{
    using Ralmevik.Cps.Core;
    using Ralmevik.Cps.Data;
    using System;

    public abstract class ModuleBase : IModule
    {
        public abstract string Name { get; }

        public IModuleService ModuleService { get; set; }

        public abstract IModulePanel ModulePanel { get; }

        public string Caption { get; protected set; }

        protected ModuleBase(IModuleService service, CpsFile file)
        {
            this.ModuleService = service;
            this.CpsFile = file;
            // InitModule is virtual and runs from this constructor, so an override runs before the
            // derived constructor body and can rely only on ModuleService and CpsFile.
            this.InitModule();
        }

        protected virtual void InitModule()
        {
            this.Caption = this.ModuleService.I18N.GetString(this.Name + ".Caption");
        }

        public event EventHandler DataObjectChanged;

        public void ThrowDataObjectChanged()
        {
            this.DataObjectChanged?.Invoke(this, EventArgs.Empty);
        }

        public abstract void BindData(DataLayout data);

        public virtual void ChangeLanguage(I18n lang)
        {
            this.Caption = this.ModuleService.I18N.GetString(this.Name + ".Caption");
            if (this.ModulePanel != null && !this.ModulePanel.IsDisposed)
            {
                this.ModulePanel.ChangeLanguage(this.ModuleService.I18N);
            }
        }

        public CpsFile CpsFile { get; }

        public virtual void CollectValues()
        {
        }

        public virtual void Dispose()
        {
            // A subclass that overrides CollectValues gets one final call before teardown.
            this.CollectValues();
        }
    }
}
