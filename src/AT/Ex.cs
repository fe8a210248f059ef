/*
 * Static helpers that round a length up to a multiple of 4 and read bytes from a file: a set span,
 * the whole file, or everything after an offset. The file is opened outside each try block, so a
 * missing file raises an exception instead of returning null. Errors inside the try give null, and
 * the finally block closes the stream.
 */
using System;
using System.IO;

namespace Ralmevik.Cps.AT
{
    public class Ex
    {
        /// <summary>
        /// Rounds up to the next multiple of 4: 5 gives 8, 8 stays 8, and 0 stays 0.
        /// </summary>
        public static int GetMod4Celing(int len)
        {
            int r = len;
            int n = len % 4;
            if (n != 0)
            {
                r = len + 4 - n;
            }
            return r;
        }
        public static byte[] GetFileData(string fileUrl, int offst, int len)
        {
            FileStream fs = new FileStream(fileUrl, FileMode.Open, FileAccess.Read);
            try
            {
                byte[] resultData = new byte[len];
                fs.Seek(offst, SeekOrigin.Begin);
                // This is a single Read call. If the file ends before offst + len, the rest of the
                // array stays zero.
                fs.Read(resultData, 0, len);
                return resultData;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                fs?.Close();
            }
        }

        public static byte[] GetFileData(string fileUrl)
        {
            FileStream fs = new FileStream(fileUrl, FileMode.Open, FileAccess.Read);
            try
            {
                // The whole file is read into one array sized from the stream length.
                byte[] resultData = new byte[fs.Length];
                fs.Read(resultData, 0, (int)fs.Length);
                return resultData;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                fs?.Close();
            }
        }

        public static byte[] GetFileData(string fileUrl, int offst)
        {
            FileStream fs = new FileStream(fileUrl, FileMode.Open, FileAccess.Read);
            // This seek runs before the try, so an error here is not turned into null.
            fs.Seek(offst, SeekOrigin.Begin);
            try
            {
                // Length after the offset. A 10-byte file with offst 4 gives a 6-byte array.
                int len = (int)fs.Length - offst;
                byte[] resultData = new byte[len];
                fs.Read(resultData, 0, len);
                return resultData;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                fs?.Close();
            }
        }
    }
}
