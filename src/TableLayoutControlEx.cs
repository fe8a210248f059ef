using System.Reflection;
using System.Windows.Forms;

namespace Ralmevik.Cps
{
    public static class TableLayoutControlEx
    {
        /// <summary>
        /// Turns on the protected DoubleBuffered property of a control to stop it flickering
        /// while it is redrawn.
        /// </summary>
        public static void UseDoubleBuffer(this Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(control, true, null);
        }
    }
}
