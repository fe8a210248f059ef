/*
 * Converts between marshalable structures and raw bytes by staging them in unmanaged memory sized
 * by Marshal.SizeOf, freeing that memory in finally blocks even when marshalling throws.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralmevik.Cps.Helpers
{
    public static class MyConverter
    {
        public static byte[] StructureToByte<T>(T structure)
        {
            // The size is the unmanaged layout size, which can differ from the managed size.
            int length = (Marshal.SizeOf(typeof(T)));
            byte[] byteArray = new byte[length];
            IntPtr ptr = Marshal.AllocHGlobal(length);
            try
            {
                Marshal.StructureToPtr(structure, ptr, false);
                Marshal.Copy(ptr, byteArray, 0, length);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }

            return byteArray;
        }

        public static T ByteToStructure<T>(byte[] dataBuffer)
        {
            object result = null;

            int length = (Marshal.SizeOf(typeof(T)));
            IntPtr ptr = Marshal.AllocHGlobal(length);
            try
            {
                // Reads exactly the structure's size from the start of dataBuffer; extra bytes are
                // ignored and a shorter buffer makes Marshal.Copy throw.
                Marshal.Copy(dataBuffer, 0, ptr, length);
                result = Marshal.PtrToStructure(ptr, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return (T)result;
        }
    }
}
