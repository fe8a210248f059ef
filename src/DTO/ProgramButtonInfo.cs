/*
 * Maps one button index to its short-press and long-press function indices.
 */
namespace Ralmevik.Cps.DTO
{
    public class ProgramButtonInfo
    {
        public byte ButtonIndex { get; set; }
        public byte FuncIndexShortPress { get; set; }
        public byte FuncIndexLongPress { get; set; }
    }
}
