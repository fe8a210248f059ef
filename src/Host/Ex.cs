/*
 * Static helpers for byte arithmetic and slicing: they round a length up to a multiple of four and
 * read a range of bytes from a file or from an array. The read helpers return null when an
 * exception is raised inside their try block.
 */
namespace Ralmevik.Cps.Host
{
    using System;
    using System.IO;

    public class Ex
    {
        /// <summary>
        /// For example, 13 has remainder 1, so it becomes 13 + 4 - 1 = 16, while 16 has remainder 0
        /// and is returned unchanged.
        /// </summary>
        public static int GetMod4Celing(int len)
        {
            int rez = len;
            int mod = len % 4;
            if (mod != 0)
            {
                rez = len + 4 - mod;
            }
            return rez;
        }
        public static byte[] GetFileData(string fileUrl, int offst, int len)
        {
            // The stream is opened before the try, so a missing or locked file raises to the
            // caller instead of returning null; once the stream is open, the finally closes it.
            FileStream fs = new FileStream(fileUrl, FileMode.Open, FileAccess.Read);
            try
            {
                var bt = new byte[len];
                fs.Seek(offst, SeekOrigin.Begin);
                fs.Read(bt, 0, len);
                return bt;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
        public static byte[] GetFileData(string fileUrl, int offst)
        {
            FileStream fs = new FileStream(fileUrl, FileMode.Open, FileAccess.Read);
            fs.Seek(offst, SeekOrigin.Begin);
            try
            {
                // The result runs from offst to the end of the file, so its length is the file
                // length minus offst.
                int len = (int)fs.Length - offst;
                var bt = new byte[len];
                fs.Read(bt, 0, len);
                return bt;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
        public static byte[] GetData(byte[] data, int offst)
        {
            try
            {
                // For example, a 10-byte array with offst 4 yields its last 6 bytes. An offst past
                // the end makes len negative, the allocation throws, and null is returned.
                int len = data.Length - offst;
                byte[] bt = new byte[len];
                using (MemoryStream m = new MemoryStream(data))
                {
                    using (BinaryReader r = new BinaryReader(m))
                    {
                        m.Seek(offst, SeekOrigin.Begin);
                        r.Read(bt, 0, len);
                    }
                }
                return bt;
            }
            catch (Exception)
            {
                return null;
            }
        }
        public static byte[] GetData(byte[] data, int offst, int len)
        {
            try
            {
                // If offst + len runs past the end of data, Read copies fewer bytes and the rest
                // of bt stays zero; a negative offst makes Seek throw, which returns null.
                byte[] bt = new byte[len];
                using (MemoryStream m = new MemoryStream(data))
                {
                    using (BinaryReader r = new BinaryReader(m))
                    {
                        m.Seek(offst, SeekOrigin.Begin);
                        r.Read(bt, 0, len);
                    }
                }
                return bt;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
