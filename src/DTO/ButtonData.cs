/*
 * Holds a list of programmable-button entries on top of ModuleDataObjectBase, with a Count
 * property that is set independently of the list.
 */
using Ralmevik.Cps.Core;
using System.Collections.Generic;

namespace Ralmevik.Cps.DTO
{
    public class ButtonData : ModuleDataObjectBase
    {
        public int Count { get; set; }
        public List<ProgramButtonInfo> ButtonList = new List<ProgramButtonInfo>();
        public ButtonData()
        {
        }

        public void Sort()
        {
            for (int i = 0; i < ButtonList.Count; i++)
            {
            }
        }
    }
}
