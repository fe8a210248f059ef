/*
 * Base for module data objects; subclasses call ThrowOnDataChanged to raise DataChanged.
 */
using System;

namespace Ralmevik.Cps.Core
{
    public abstract class ModuleDataObjectBase : IModuleDataObject
    {
        public event EventHandler DataChanged;

        protected void ThrowOnDataChanged()
           => DataChanged?.Invoke(this, EventArgs.Empty);
    }
}
