using System;

namespace PopupControl
{
    /// <summary>
    /// Indicates the how the popup appears.
    /// </summary>
    [Flags]
    public enum PopupAnimations
    {
        /// <summary>
        /// Windows default animation.
        /// </summary>
        None = 0x00000000,

        /// <summary>
        /// Animates the window from left to right.
        /// This flag can be used with roll or slide animation.
        /// It is ignored when used with <b>CENTER</b> animation.
        /// </summary>
        LeftToRight = 0x00000001,

        /// <summary>
        /// Animates the window from right to left.
        /// This flag can be used with roll or slide animation.
        /// It is ignored when used with <b>CENTER</b> animation.
        /// </summary>
        RightToLeft = 0x00000002,

        /// <summary>
        /// Animates the window from top to bottom.
        /// This flag can be used with roll or slide animation.
        /// It is ignored when used with <b>CENTER</b> animation.
        /// </summary>
        TopToBottom = 0x00000004,

        /// <summary>
        /// Animates the window from bottom to top.
        /// This flag can be used with roll or slide animation.
        /// It is ignored when used with <b>CENTER</b> animation.
        /// </summary>
        BottomToTop = 0x00000008,

        /// <summary>
        /// Makes the window appear to collapse inward if <b>HIDE</b> is used or expand outward if the <b>HIDE</b> is not used.
        /// The various directions are ignored.
        /// </summary>
        Center = 0x00000010,

        /// <summary>
        /// Slide animation.
        /// Used with roll or center animation.
        /// It is ignored when used with blend.
        /// </summary>
        Slide = 0x00040000,

        /// <summary>
        /// Uses a fade effect.
        /// This flag can be used only with center animation.
        /// </summary>
        Blend = 0x00080000,

        /// <summary>
        /// Roll animation.
        /// Used with center or center animation.
        /// It is ignored when used with blend.
        /// </summary>
        Roll = 0x00100000,

        /// <summary>
        /// System default popup show animation.
        /// </summary>
        SystemDefault = 0x00200000
    }
}
