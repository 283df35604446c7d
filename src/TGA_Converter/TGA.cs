using System.Drawing;
using System.IO;

namespace TGA_Converter
{
    /// <summary>
    /// An image held as 32-bit ARGB pixels that can be written as an uncompressed true-colour
    /// TGA file.
    /// </summary>
    public class TGA
    {
        private readonly int width;
        private readonly int height;

        // Row by row from the top, as the bitmap holds them.
        private readonly int[] pixels;

        private TGA(int width, int height, int[] pixels)
        {
            this.width = width;
            this.height = height;
            this.pixels = pixels;
        }

        /// <summary>
        /// Copies the bitmap's pixels as 32-bit ARGB, so the TGA no longer depends on the bitmap
        /// once the conversion returns.
        /// </summary>
        public static explicit operator TGA(Bitmap bitmap)
        {
            var pixels = new int[bitmap.Width * bitmap.Height];

            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    pixels[y * bitmap.Width + x] = bitmap.GetPixel(x, y).ToArgb();
                }
            }

            return new TGA(bitmap.Width, bitmap.Height, pixels);
        }

        /// <summary>
        /// Creates or overwrites the file at path with an 18-byte header and then every pixel,
        /// bottom row first.
        /// </summary>
        public void Save(string path)
        {
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write((byte)0);       // no image ID
                writer.Write((byte)0);       // no colour map
                writer.Write((byte)2);       // uncompressed true-colour
                writer.Write(new byte[9]);   // colour map specification, x and y origin
                writer.Write((short)width);
                writer.Write((short)height);
                writer.Write((byte)32);      // bits per pixel
                writer.Write((byte)8);       // 8 alpha bits, bottom-left origin

                for (int y = height - 1; y >= 0; y--)
                {
                    for (int x = 0; x < width; x++)
                    {
                        // An ARGB value written little-endian gives blue, green, red, alpha.
                        writer.Write(pixels[y * width + x]);
                    }
                }
            }
        }
    }
}
