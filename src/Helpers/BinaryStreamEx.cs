/*
 * Extension methods that read and write record fields in matched pairs: one-byte booleans,
 * optional length-prefixed strings, and fixed-width ASCII or GBK text fields. The readers take a
 * byte count and trim padding. The writers cap output at a maximum length and return how many
 * bytes they wrote, so a reader must use the same width the writer used.
 */
using System;
using System.IO;
using System.Text;

namespace Ralmevik.Cps.Helpers
{
  public static class BinaryStreamEx
  {
    public static bool ReadBool(this BinaryReader r)
    {
      // Any nonzero byte reads as true, so the 1 or 0 written by WriteBoolEx round-trips.
      return r.ReadByte() != 0;
    }

    public static void WriteBoolEx(this BinaryWriter w, bool v)
    {
      var b = (byte) (v ? 1 : 0);
      w.Write(b);
    }

    public static string ReadStringEx(this BinaryReader r)
    {
      // A presence flag precedes the string, and WriteStringEx writes false for both null and
      // empty, so an empty string reads back as null.
      if (!r.ReadBoolean())
        return null;

      return r.ReadString();
    }

    public static void WriteStringEx(this BinaryWriter r, string txt)
    {
      if (string.IsNullOrEmpty(txt))
      {
        r.Write(false);
      }
      else
      {
        r.Write(true);
        r.Write(txt);
      }
    }

    public static string ReadASCIIStringEx(this BinaryReader r, int cnt, bool trim = true)
    {
      var datas = r.ReadBytes(cnt);
      var s = Encoding.ASCII.GetString(datas);
      if (!trim) return s;
      // NUL padding is removed first and then whitespace, so "AB" followed by a space and two NULs
      // gives "AB".
      return s.Trim('\0').Trim();
    }

    public static int WriteASCIIStringEx(this BinaryWriter w, string txt, int maxLength)
    {
      if (string.IsNullOrEmpty(txt)) return 0;
      var datas = Encoding.ASCII.GetBytes(txt);
      // Text longer than maxLength is cut and shorter text is written without padding; the return
      // value is the byte count actually written, which GetASCIIBytesLength computes without
      // writing.
      var n = datas.Length > maxLength ? maxLength : datas.Length;
      w.Write(datas, 0, n);
      return n;
    }

    public static int GetASCIIBytesLength(this string txt, int maxLen)
    {
      if (string.IsNullOrEmpty(txt)) return 0;
      var str = Encoding.ASCII.GetBytes(txt);
      if (str.Length >= maxLen)
      {
        return maxLen;
      }
      return str.Length;            
    }

    public static string ReadStringGBK(this BinaryReader r, int cnt, bool trim = true)
    {
      var datas = r.ReadBytes(cnt);
      var s = Encoding.GetEncoding("GBK").GetString(datas);
      if (!trim) return s;
      return s.Trim('\0').Trim();
    }

    public static int WriteStringGBKWithMaxLength(this BinaryWriter w, string txt, int maxLength)
    {
      byte[] datas;
      int i;
      if (txt == null)
      {
        datas = new byte[maxLength];
        i = maxLength;
      }
      else
      {
        datas = Encoding.GetEncoding("GBK").GetBytes(txt);
        i = datas.Length > maxLength ? maxLength : datas.Length;
      }
      w.Write(datas, 0, i);
      var n = maxLength - i;
      if (n > 0)
      {
        // Skipping the rest of the field puts the next write maxLength bytes after the field's
        // start: "ab" with maxLength 8 writes 2 bytes, skips 6 and returns 2.
        w.Seek(n, SeekOrigin.Current);
      }
      return i;
    }

    /// <summary>
    /// The first maxLength bytes of GBK text that is longer, or one byte less where the last
    /// would split a two-byte character (a byte of 0x81 or more leads one). For example "a" and
    /// eight Chinese characters (17 bytes) cut to 16 give "a" and seven characters (15 bytes).
    /// </summary>
    public static byte[] CutGBK(byte[] gbk, int maxLength)
    {
      int num = 0;
      while (num < maxLength)
      {
        // Each step covers one character, so num ends at maxLength when the cut falls between
        // characters, or at maxLength + 1 when a two-byte character straddles it.
        num += (gbk[num] >= 0x81) ? 2 : 1;
      }
      var cut = new byte[(num > maxLength) ? (maxLength - 1) : maxLength];
      Array.Copy(gbk, cut, cut.Length);
      return cut;
    }
  }
}
