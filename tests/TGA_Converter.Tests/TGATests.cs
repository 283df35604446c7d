using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using TGA_Converter;
using Xunit;

namespace TGA_Converter.Tests
{
    public class TGATests
    {
        /// <summary>
        /// Converts and saves a 3×2 bitmap the way Convert_Click does, over a longer earlier file,
        /// and reads the written TGA back byte by byte.
        /// </summary>
        [Fact]
        public void Save_WritesUncompressedBottomUpBgraOverAnEarlierFile()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new byte[100]);

            using (var resized = new Bitmap(3, 2, PixelFormat.Format32bppArgb))
            {
                resized.SetPixel(0, 0, Color.FromArgb(255, 255, 0, 0));
                resized.SetPixel(1, 0, Color.FromArgb(255, 0, 255, 0));
                resized.SetPixel(2, 0, Color.FromArgb(255, 0, 0, 255));
                resized.SetPixel(0, 1, Color.FromArgb(255, 255, 255, 255));
                resized.SetPixel(1, 1, Color.FromArgb(255, 0, 0, 0));
                resized.SetPixel(2, 1, Color.FromArgb(128, 10, 20, 30));

                TGA tga = (TGA)resized;
                tga.Save(path);
            }

            byte[] file = File.ReadAllBytes(path);
            File.Delete(path);

            byte[] expected =
            {
                0, 0, 2, 0, 0, 0, 0, 0, 0, 0, 0, 0,
                3, 0, 2, 0, 32, 8,
                // bottom row: white, black, the partly transparent pixel
                255, 255, 255, 255, 0, 0, 0, 255, 30, 20, 10, 128,
                // top row: red, green, blue
                0, 0, 255, 255, 0, 255, 0, 255, 255, 0, 0, 255,
            };
            Assert.Equal(expected, file);
        }
    }
}
