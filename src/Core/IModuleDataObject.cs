/*
 * Contract for a data object that raises DataChanged and has no other members.
 */
using System;

namespace Ralmevik.Cps.Core
{
    public interface IModuleDataObject
    {
        event EventHandler DataChanged;
    }
}
