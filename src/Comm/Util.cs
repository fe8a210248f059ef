/*
 * Declares an empty class with only a public parameterless constructor.
 */
namespace Ralmevik.Cps.Comm
{
    public class Util
    {
        public Util()
        {
        }
    }
}
