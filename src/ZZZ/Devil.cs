/*
 * Decodes DDS image bytes into a GDI+ Bitmap using DevIL. A temporary DevIL image is created and
 * bound, the bytes are loaded and converted to 8-bit BGRA, and the pixels are copied straight into
 * the locked bitmap memory. The DevIL image is deleted afterwards whether decoding succeeded or
 * threw.
 */
using System.Drawing;
using Tao.DevIl;
using System.Drawing.Imaging;

namespace ZZZ
{
    class Devil
    {
        //DDS-> Bitmap
        public static Bitmap DDSDataToBMP(byte[] DDSData)
        {
            int imageName;
            // generate 1 texture with an ID and assign new ID to imageName.
            Il.ilGenImages(1, out imageName);

            // bind the our new image name..
            Il.ilBindImage(imageName);

            try
            {
                // load the image from the byte array..
                Il.ilLoadL(Il.IL_DDS, DDSData, DDSData.Length);

                int width = Il.ilGetInteger(Il.IL_IMAGE_WIDTH);
                int height = Il.ilGetInteger(Il.IL_IMAGE_HEIGHT);
                Rectangle cloneRect = new Rectangle(0, 0, width, height);

                ///
                /// legt fest welches Pixelformat das ZIEL-BMP bekommen soll
                /// 
                Il.ilConvertImage(Il.IL_BGRA, Il.IL_UNSIGNED_BYTE);

                Bitmap bmp = new Bitmap(width, height);
                // Format32bppArgb stores each pixel as B, G, R, A bytes in memory, matching the
                // BGRA conversion above. Its stride is width × 4 with no row padding, so DevIL's
                // tightly packed rows fit in one copy.
                BitmapData bmp_data = bmp.LockBits(cloneRect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            
                // copy pixel data directly from DevIL image buffer into bitmap image buffer
                Il.ilCopyPixels(0, 0, 0, // image begin offsets
                    Il.ilGetInteger(Il.IL_IMAGE_WIDTH),
                    Il.ilGetInteger(Il.IL_IMAGE_HEIGHT),
                    1, // depth always 1
                    Il.IL_BGRA, Il.IL_UNSIGNED_BYTE,
                    bmp_data.Scan0);

                bmp.UnlockBits(bmp_data);            
                return bmp;
            }
            finally
            {
                /// We're done with the image, so let's unbind the image btw It löscht auch den image..!!!
                Il.ilDeleteImages(1, ref imageName);
            }
        }
    }
}
