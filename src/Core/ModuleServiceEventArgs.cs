/*
 * Event arguments carrying one module, such as the one DefaultModuleService has just registered.
 */
using System;

namespace Ralmevik.Cps.Core
{
    public class ModuleServiceEventArgs : EventArgs
    {
        public ModuleServiceEventArgs(IModule module)
        {
            Module = module;
        }

        public IModule Module { get; set; }
    }
}
