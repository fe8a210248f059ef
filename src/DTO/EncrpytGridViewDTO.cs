/*
 * Row object for showing an encryption entry; Index defaults to 0xff.
 */
namespace Ralmevik.Cps.DTO
{
    public class EncrpytGridViewDTO
    {
        public string Content { get; set; }

        public string BetterContent { get; set; }
        public byte Index { get; set; } = 0xff;
    }
}
