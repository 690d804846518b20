// Stand-in for the Tao.DevIl binding (not served by NuGet): only the members that ZZZ.Devil calls,
// handed on to Debian's DevIL library (package libdevil1c2, libIL.so.1). Constant values are DevIL's (IL/il.h).
using System;
using System.Runtime.InteropServices;

namespace Tao.DevIl
{
    public static class Il
    {
        private const string DevIlLibrary = "libIL.so.1";

        public const int IL_DDS = 0x0437;
        public const int IL_IMAGE_WIDTH = 0x0DE4;
        public const int IL_IMAGE_HEIGHT = 0x0DE5;
        public const int IL_BGRA = 0x80E1;
        public const int IL_UNSIGNED_BYTE = 0x1401;

        [DllImport(DevIlLibrary)]
        public static extern void ilGenImages(int num, out int images);

        [DllImport(DevIlLibrary)]
        public static extern void ilBindImage(int image);

        [DllImport(DevIlLibrary)]
        public static extern bool ilLoadL(int type, byte[] lump, int size);

        [DllImport(DevIlLibrary)]
        public static extern int ilGetInteger(int mode);

        [DllImport(DevIlLibrary)]
        public static extern bool ilConvertImage(int destFormat, int destType);

        [DllImport(DevIlLibrary)]
        public static extern int ilCopyPixels(int xOff, int yOff, int zOff, int width, int height, int depth, int format, int type, IntPtr data);

        [DllImport(DevIlLibrary)]
        public static extern void ilDeleteImages(int num, ref int images);
    }
}
