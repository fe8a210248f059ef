/*
 * Holds a radio name and a length byte; SetName stores the name and encodes it as ASCII, which
 * throws on null.
 */
using System.Text;

namespace Ralmevik.Cps.DTO
{
    public class UeDeviceName
    {
        public byte NameLen { get; set; }
        public string RadioName { get; set; }
        public void SetName(string name)
        {
            RadioName = name;
            byte[] bName = Encoding.ASCII.GetBytes(name);
            var len = bName.Length;
        }
    }
}
