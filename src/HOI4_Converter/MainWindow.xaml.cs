/*
 * Drives a WPF window that turns up to twelve chosen flag images into TGA files at three fixed
 * sizes, 82×52, 41×26 and 10×7, each size going to its own output folder. The user picks three
 * export folders and, for each row, a source image through WinForms dialogs. Those paths are kept
 * only in the window's text boxes, so the text boxes are the state that the selection handlers
 * write and Convert_Click later reads. Row checkboxes show or hide each row's select button and
 * preview area, and hovering a preview swaps the single shared Chosen_Flag image. Conversion loads
 * each image with System.Drawing, scales it with GDI+ and passes the result to the TGA type to
 * save, all inside the click handler on the UI thread. Every status message goes through Console,
 * which the constructor redirects to the Output box.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using TGA_Converter;

namespace HOI4_Converter
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Builds the window and routes all console output into the Output control, so every
        /// Console.WriteLine in the handlers below shows up in the window.
        /// </summary>
        public MainWindow()
        {
            // Must run first: it creates the named controls from the XAML, Output among them, and
            // before this call the field is still null.
            InitializeComponent();
            // Console.SetOut is process-wide, so after this line any Console write from any code
            // in the application goes to the TextBoxWriter wrapped around Output, not only the
            // messages from this window.
            Console.SetOut(new TextBoxWriter(Output));
        }

        public IntPtr MaxWorkingSet { get; set; }

        

        /// <summary>
        /// Scrolls Output to its bottom whenever the text box this handler is attached to changes,
        /// so the newest log line stays in view while conversions add messages.
        /// </summary>
        private void textBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Moves the view only; the text itself is left as it is, so the log grows for the life
            // of the window.
            Output.ScrollToEnd();
        }

        /// <summary>
        /// Converts every row whose checkbox is not unchecked and that has a stored flag path, in
        /// order from row 1 to row 12. Each row writes three TGA files, large, medium and small.
        /// The test is IsChecked != false, so an indeterminate (null) box counts as checked; only
        /// an explicit unchecked state skips a row. Nothing here catches exceptions. If any step
        /// fails, for example an image that cannot be read, the whole handler ends:
        /// rows already done keep their files and later rows are not attempted.
        /// </summary>
        private void Convert_Click(object sender, RoutedEventArgs e)
        {
            // All three export folders must be set before any row runs, even if only some rows are
            // checked. Whitespace-only text counts as empty, so a path of three spaces is rejected
            // here.
            if (string.IsNullOrWhiteSpace(LPath.Text) || string.IsNullOrWhiteSpace(MPath.Text) || string.IsNullOrWhiteSpace(SPath.Text))
            {
                // Logged first so the reason is also kept in Output after the message box is
                // closed.
                Console.WriteLine("Path(s) Empty.");
                // The WinForms MessageBox is modal, so the handler stops here until the user
                // dismisses it.
                System.Windows.Forms.MessageBox.Show($"Problem; File path(s) is empty!");
                // Returns before any file is opened, so nothing is written when a folder is
                // missing.
                return;
            }

            // A path field whose text still contains its prompt phrase counts as unset. The test
            // is Contains, not equality, so a real folder whose path happened to include that
            // phrase would also be rejected.
            if (LPath.Text.Contains("Large Flag File-Path") || MPath.Text.Contains("Medium Flag File-Path") || SPath.Text.Contains("Small Flag File-Path"))
            {
                // Same pattern as the empty check: a log line first, then a modal box, then return
                // with no files written.
                Console.WriteLine("Path(s) Undesignated.");
                // The message does not say which of the three folders is at fault; the user has to
                // look at all of them.
                System.Windows.Forms.MessageBox.Show($"Problem; File path(s) not set!");
                // Leaves the handler before row 1, so no row is converted while any folder still
                // holds its prompt text.
                return;
            }

            //IDEO 1

            if (!string.IsNullOrWhiteSpace(Ideology_Path_TBX1.Text) && CB_IDL_1.IsChecked != false)
            {
                // Each size pass opens the flag file again, and GDI+ keeps that file open until
                // `bitmap` is disposed at the end of this block. `source` is a separate in-memory
                // bitmap of the same size. `resized` is a new, fully transparent 82×52 bitmap in
                // 32-bit ARGB, so a flag of any size, smaller ones included, can be drawn into it.
                // Graphics.FromImage throws for indexed pixel formats, so its format must stay
                // non-indexed.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX1.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(82, 52, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // SmoothingMode controls anti-aliasing of lines and shape edges drawn through
                    // this Graphics; the resampling of the flag itself is set by InterpolationMode
                    // on the next line.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    // HighQualityBicubic prefilters when shrinking, which matters here because a
                    // large source is reduced by big factors, for example a 1640-pixel-wide flag
                    // drawn into 82 columns is shrunk 20 times.
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    // HighQuality pixel offset lines the sample grid up with the edges of the
                    // target rectangle; with the default mode the scaled image can end up shifted
                    // by half a pixel, leaving a faint row or column at one border.
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    // DrawImage scales the whole source into the 82×52 rectangle without keeping
                    // its proportions. An 820×520 flag shrinks by 10 on both axes. A 600×400 flag
                    // shrinks by about 7.3 across and 7.7 down, so it comes out slightly
                    // stretched. Because `resized` starts transparent, the flag's own transparency
                    // is kept. The TileFlipXY wrap mode makes the resampling at the borders read
                    // mirrored flag pixels instead of transparent ones, so an opaque flag keeps
                    // opaque edges.
                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // The source rectangle starts at (0, 0) and spans source.Width ×
                    // source.Height, so the whole image is used and nothing is cropped.
                    // GraphicsUnit.Pixel makes these numbers plain pixel counts, so the file's
                    // stored DPI has no effect. Passing `edges` is what applies the wrap mode set
                    // on the line above.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 82, 52), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    // Relies on an explicit conversion from Bitmap defined by the TGA type in
                    // TGA_Converter. Both the conversion and Save run inside this using block,
                    // while `resized` has not yet been disposed.
                    TGA tga_Large = (TGA)resized;
                    // The file name is the Tag text, an underscore and the row's ideology text.
                    // With LPath "D:\out\large", Tag "ABC" and Ideology_1 "neutral" the target is
                    // "D:\out\large/ABC_neutral.tga"; Windows accepts the mixed separators.
                    // Neither Tag nor the ideology text is checked, so an empty Tag gives
                    // "_neutral.tga".
                    tga_Large.Save($@"{LPath.Text}/{Tag.Text}_{Ideology_1.Text}.tga");
                    // Written only after Save returns, so this line means the save call finished
                    // without throwing.
                    Console.WriteLine("Converted Large");
                }

                // The medium pass repeats the large one at 41×26, exactly half of 82×52 on each
                // axis, so the large and medium files keep the same shape.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX1.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(41, 26, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Each pass makes its own Graphics, so the three quality settings have to be
                    // set again; nothing is kept from the large pass.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    // The mirrored-edge wrap mode matters even more at this size, where each
                    // border pixel makes up a larger share of the 41×26 image.
                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // An 820×520 source shrinks by exactly 20 on both axes. A 600×400 source
                    // shrinks by about 14.6 across and 15.4 down, the same slight stretch as at
                    // the large size, because 41×26 has the same shape as 82×52.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 41, 26), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Medium = (TGA)resized;
                    // Same file name as the large pass, but in the MPath folder. If LPath and
                    // MPath point to the same folder, both saves target the same path, and the
                    // medium file is the one written second.
                    tga_Medium.Save($@"{MPath.Text}/{Tag.Text}_{Ideology_1.Text}.tga");
                    // Logged after the medium save returns; if that save throws, "Converted Large"
                    // is the last line logged for this row and the large file already exists.
                    Console.WriteLine("Converted Medium");
                }

                // The small pass loads the flag file a third time. If the file was changed or
                // deleted after the medium pass, the small output shows the new content or this
                // constructor throws, and the two larger files stay in place.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX1.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(10, 7, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // The three quality settings again, for the 10×7 Graphics; bicubic
                    // prefiltering does the most work here, where each output pixel comes from a
                    // large block of source pixels.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    // At 10×7 almost every output pixel lies at or near a border, so the mirrored
                    // edge sampling affects most of the image.
                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 10×7 does not have the shape of 82×52, about 1.43 against 1.58
                    // across-to-down. A 164×104 flag, which fits 82×52 exactly, shrinks by 16.4
                    // across but only about 14.9 down, so the small file looks roughly 10% taller
                    // than the large one relative to its width.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 10, 7), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    // Same explicit conversion to TGA as the other passes, applied to the 10×7
                    // bitmap while it is still undisposed.
                    TGA tga_Small = (TGA)resized;
                    // Goes to SPath under the same Tag_ideology name used in the other two
                    // folders, so one row always yields three files that share a name and differ
                    // only by folder.
                    tga_Small.Save($@"{SPath.Text}/{Tag.Text}_{Ideology_1.Text}.tga");
                    // Last log line of a row that worked; a row that logs all three "Converted"
                    // lines has written all three files.
                    Console.WriteLine("Converted Small");
                }
            }
            else
            {
                // Covers both a blank path and an unchecked box; the message names neither the
                // cause nor the row, so with several rows skipped the log shows several identical
                // lines in row order.
                Console.WriteLine("Image not converted.");
            }

            //IDEO 2

            if (!string.IsNullOrWhiteSpace(Ideology_Path_TBX2.Text) && CB_IDL_2.IsChecked != false)
            {
                // Row 2 follows row 1 exactly, wired to Ideology_Path_TBX2 for the source,
                // CB_IDL_2 for the switch and Ideology_2 for the name. Each row names its source
                // box four times (the test and three passes) and its name box three times, so
                // adding or renumbering a row means changing all of them together.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX2.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(82, 52, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Same settings as in row 1; each row builds fresh Graphics objects, so no
                    // setting is shared between rows.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    // Same mirrored border sampling as row 1, so a row-2 flag with opaque edges
                    // also keeps opaque edges.
                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // Same full-source-to-82×52 draw as row 1; the row number changes only which
                    // file is read and what the output is named.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 82, 52), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Large = (TGA)resized;
                    // Named from Ideology_2. If Ideology_2 and Ideology_1 hold the same text, both
                    // rows target the same file names and row 2's save comes second.
                    tga_Large.Save($@"{LPath.Text}/{Tag.Text}_{Ideology_2.Text}.tga");
                    Console.WriteLine("Converted Large");
                }

                // Medium pass of row 2, reloading Ideology_Path_TBX2 from disk rather than reusing
                // the large pass's bitmap, which was disposed at the end of its block.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX2.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(41, 26, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // Same 41×26 draw as row 1's medium pass; only the source file and the output
                    // name differ.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 41, 26), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Medium = (TGA)resized;
                    // MPath is read again at every save; the handler runs on the UI thread, so the
                    // box cannot be edited during a run and every row sees the same folder.
                    tga_Medium.Save($@"{MPath.Text}/{Tag.Text}_{Ideology_2.Text}.tga");
                    Console.WriteLine("Converted Medium");
                }

                // Small pass of row 2, again opening the file fresh; the large and medium passes'
                // bitmaps were all released when their blocks ended.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX2.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(10, 7, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // Same 10×7 draw with the same change of shape as row 1's small pass.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 10, 7), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Small = (TGA)resized;
                    // Third and last file of row 2; the next line logs only after it returns.
                    tga_Small.Save($@"{SPath.Text}/{Tag.Text}_{Ideology_2.Text}.tga");
                    Console.WriteLine("Converted Small");
                }
            }
            else
            {
                // Row 2 skipped; control continues to row 3 in any case, because only a thrown
                // exception stops the sequence early.
                Console.WriteLine("Image not converted.");
            }

            //IDEO 3

            if (!string.IsNullOrWhiteSpace(Ideology_Path_TBX3.Text) && CB_IDL_3.IsChecked != false)
            {
                // Row 3. If this file cannot be opened as an image the constructor throws and the
                // handler ends here; rows 1 and 2 keep whatever files they already wrote.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX3.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(82, 52, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Per-pass quality settings, as in the rows above.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // Full source into 82×52, with the same unproportional scaling and edge
                    // handling described in row 1.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 82, 52), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Large = (TGA)resized;
                    // Named from Ideology_3 and written into LPath, like every large file.
                    tga_Large.Save($@"{LPath.Text}/{Tag.Text}_{Ideology_3.Text}.tga");
                    Console.WriteLine("Converted Large");
                }

                // Second load of row 3's file for the 41×26 pass.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX3.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(41, 26, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // Same 41×26 scale as the other medium passes.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 41, 26), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Medium = (TGA)resized;
                    // Medium file of row 3, in MPath.
                    tga_Medium.Save($@"{MPath.Text}/{Tag.Text}_{Ideology_3.Text}.tga");
                    Console.WriteLine("Converted Medium");
                }

                // Third load of row 3's file for the 10×7 pass.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX3.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(10, 7, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // Same 10×7 scale as the other small passes.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 10, 7), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Small = (TGA)resized;
                    // Small file of row 3, in SPath; with this the row has written all three
                    // sizes.
                    tga_Small.Save($@"{SPath.Text}/{Tag.Text}_{Ideology_3.Text}.tga");
                    Console.WriteLine("Converted Small");
                }
            }
            else
            {
                // Row 3 skipped; row 4 still runs.
                Console.WriteLine("Image not converted.");
            }

            //IDEO 4

            if (!string.IsNullOrWhiteSpace(Ideology_Path_TBX4.Text) && CB_IDL_4.IsChecked != false)
            {
                // Row 4. Within a row the sizes are always done large, then medium, then small, so
                // a failure in the medium save, for example an MPath folder that was removed after
                // it was chosen, leaves only the large file of this row.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX4.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(82, 52, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Fresh Graphics, fresh settings; nothing from row 3 carries over.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // The 82×52 draw for row 4.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 82, 52), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Large = (TGA)resized;
                    // Large file of row 4, named from Ideology_4.
                    tga_Large.Save($@"{LPath.Text}/{Tag.Text}_{Ideology_4.Text}.tga");
                    Console.WriteLine("Converted Large");
                }

                // Medium pass of row 4, reading Ideology_Path_TBX4 again.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX4.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(41, 26, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 41×26 draw for row 4.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 41, 26), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Medium = (TGA)resized;
                    // Medium file of row 4.
                    tga_Medium.Save($@"{MPath.Text}/{Tag.Text}_{Ideology_4.Text}.tga");
                    Console.WriteLine("Converted Medium");
                }

                // Small pass of row 4.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX4.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(10, 7, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 10×7 draw for row 4.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 10, 7), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Small = (TGA)resized;
                    // Small file of row 4.
                    tga_Small.Save($@"{SPath.Text}/{Tag.Text}_{Ideology_4.Text}.tga");
                    Console.WriteLine("Converted Small");
                }
            }
            else
            {
                // Row 4 skipped.
                Console.WriteLine("Image not converted.");
            }

            //IDEO 5

            if (!string.IsNullOrWhiteSpace(Ideology_Path_TBX5.Text) && CB_IDL_5.IsChecked != false)
            {
                // Row 5. The handler runs on the UI thread, so the path boxes cannot be edited
                // mid-run: all three passes of a row read the same path string, though the file
                // behind it is opened three separate times.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX5.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(82, 52, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Settings for row 5's large pass.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 82×52 draw for row 5.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 82, 52), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Large = (TGA)resized;
                    // Large file of row 5, named from Ideology_5.
                    tga_Large.Save($@"{LPath.Text}/{Tag.Text}_{Ideology_5.Text}.tga");
                    Console.WriteLine("Converted Large");
                }

                // Medium pass of row 5.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX5.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(41, 26, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 41×26 draw for row 5.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 41, 26), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Medium = (TGA)resized;
                    // Medium file of row 5.
                    tga_Medium.Save($@"{MPath.Text}/{Tag.Text}_{Ideology_5.Text}.tga");
                    Console.WriteLine("Converted Medium");
                }

                // Small pass of row 5.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX5.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(10, 7, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 10×7 draw for row 5.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 10, 7), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Small = (TGA)resized;
                    // Small file of row 5.
                    tga_Small.Save($@"{SPath.Text}/{Tag.Text}_{Ideology_5.Text}.tga");
                    Console.WriteLine("Converted Small");
                }
            }
            else
            {
                // Row 5 skipped.
                Console.WriteLine("Image not converted.");
            }

            //IDEO 6

            if (!string.IsNullOrWhiteSpace(Ideology_Path_TBX6.Text) && CB_IDL_6.IsChecked != false)
            {
                // Row 6. Because `resized` is 32-bit ARGB and starts fully transparent, a source
                // with no alpha channel, such as a JPEG, comes out fully opaque, while a PNG with
                // transparent areas keeps them.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX6.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(82, 52, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Settings for row 6's large pass.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 82×52 draw for row 6.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 82, 52), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Large = (TGA)resized;
                    // Large file of row 6, named from Ideology_6.
                    tga_Large.Save($@"{LPath.Text}/{Tag.Text}_{Ideology_6.Text}.tga");
                    Console.WriteLine("Converted Large");
                }

                // Medium pass of row 6.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX6.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(41, 26, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 41×26 draw for row 6.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 41, 26), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Medium = (TGA)resized;
                    // Medium file of row 6.
                    tga_Medium.Save($@"{MPath.Text}/{Tag.Text}_{Ideology_6.Text}.tga");
                    Console.WriteLine("Converted Medium");
                }

                // Small pass of row 6.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX6.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(10, 7, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 10×7 draw for row 6.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 10, 7), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Small = (TGA)resized;
                    // Small file of row 6.
                    tga_Small.Save($@"{SPath.Text}/{Tag.Text}_{Ideology_6.Text}.tga");
                    Console.WriteLine("Converted Small");
                }
            }
            else
            {
                // Row 6 skipped.
                Console.WriteLine("Image not converted.");
            }

            //IDEO 7

            if (!string.IsNullOrWhiteSpace(Ideology_Path_TBX7.Text) && CB_IDL_7.IsChecked != false)
            {
                // Row 7. Tag.Text is read again at each of the three saves, so every file of every
                // row uses the same Tag for the whole run.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX7.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(82, 52, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Settings for row 7's large pass.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 82×52 draw for row 7.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 82, 52), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Large = (TGA)resized;
                    // Large file of row 7, named from Ideology_7.
                    tga_Large.Save($@"{LPath.Text}/{Tag.Text}_{Ideology_7.Text}.tga");
                    Console.WriteLine("Converted Large");
                }

                // Medium pass of row 7.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX7.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(41, 26, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 41×26 draw for row 7.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 41, 26), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Medium = (TGA)resized;
                    // Medium file of row 7.
                    tga_Medium.Save($@"{MPath.Text}/{Tag.Text}_{Ideology_7.Text}.tga");
                    Console.WriteLine("Converted Medium");
                }

                // Small pass of row 7.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX7.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(10, 7, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 10×7 draw for row 7.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 10, 7), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Small = (TGA)resized;
                    // Small file of row 7.
                    tga_Small.Save($@"{SPath.Text}/{Tag.Text}_{Ideology_7.Text}.tga");
                    Console.WriteLine("Converted Small");
                }
            }
            else
            {
                // Row 7 skipped.
                Console.WriteLine("Image not converted.");
            }

            //IDEO 8

            if (!string.IsNullOrWhiteSpace(Ideology_Path_TBX8.Text) && CB_IDL_8.IsChecked != false)
            {
                // Row 8. The source may be any format that System.Drawing can decode, not only
                // PNG, since the file dialog also offers "All files"; a file it cannot decode
                // throws here.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX8.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(82, 52, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Settings for row 8's large pass.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 82×52 draw for row 8.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 82, 52), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Large = (TGA)resized;
                    // Large file of row 8, named from Ideology_8.
                    tga_Large.Save($@"{LPath.Text}/{Tag.Text}_{Ideology_8.Text}.tga");
                    Console.WriteLine("Converted Large");
                }

                // Medium pass of row 8.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX8.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(41, 26, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 41×26 draw for row 8.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 41, 26), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Medium = (TGA)resized;
                    // Medium file of row 8.
                    tga_Medium.Save($@"{MPath.Text}/{Tag.Text}_{Ideology_8.Text}.tga");
                    Console.WriteLine("Converted Medium");
                }

                // Small pass of row 8.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX8.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(10, 7, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 10×7 draw for row 8; a 600×400 source shrinks by 60 across and about 57 down
                    // here.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 10, 7), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Small = (TGA)resized;
                    // Small file of row 8.
                    tga_Small.Save($@"{SPath.Text}/{Tag.Text}_{Ideology_8.Text}.tga");
                    Console.WriteLine("Converted Small");
                }
            }
            else
            {
                // Row 8 skipped.
                Console.WriteLine("Image not converted.");
            }

            //IDEO 9

            if (!string.IsNullOrWhiteSpace(Ideology_Path_TBX9.Text) && CB_IDL_9.IsChecked != false)
            {
                // Row 9. A source smaller than the target, such as 41×26, is enlarged into 82×52
                // by the same DrawImage call; the target size never depends on the source.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX9.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(82, 52, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Settings for row 9's large pass.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 82×52 draw for row 9.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 82, 52), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Large = (TGA)resized;
                    // Large file of row 9, named from Ideology_9.
                    tga_Large.Save($@"{LPath.Text}/{Tag.Text}_{Ideology_9.Text}.tga");
                    Console.WriteLine("Converted Large");
                }

                // Medium pass of row 9.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX9.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(41, 26, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 41×26 draw for row 9.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 41, 26), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Medium = (TGA)resized;
                    // Medium file of row 9.
                    tga_Medium.Save($@"{MPath.Text}/{Tag.Text}_{Ideology_9.Text}.tga");
                    Console.WriteLine("Converted Medium");
                }

                // Small pass of row 9.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX9.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(10, 7, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 10×7 draw for row 9.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 10, 7), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Small = (TGA)resized;
                    // Small file of row 9.
                    tga_Small.Save($@"{SPath.Text}/{Tag.Text}_{Ideology_9.Text}.tga");
                    Console.WriteLine("Converted Small");
                }
            }
            else
            {
                // Row 9 skipped.
                Console.WriteLine("Image not converted.");
            }

            //IDEO 10

            if (!string.IsNullOrWhiteSpace(Ideology_Path_TBX10.Text) && CB_IDL_10.IsChecked != false)
            {
                // Row 10, wired to Ideology_Path_TBX10, CB_IDL_10 and Ideology_10.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX10.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(82, 52, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Settings for row 10's large pass.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 82×52 draw for row 10.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 82, 52), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Large = (TGA)resized;
                    // Large file of row 10, named from Ideology_10.
                    tga_Large.Save($@"{LPath.Text}/{Tag.Text}_{Ideology_10.Text}.tga");
                    Console.WriteLine("Converted Large");
                }

                // Medium pass of row 10.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX10.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(41, 26, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 41×26 draw for row 10.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 41, 26), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Medium = (TGA)resized;
                    // Medium file of row 10.
                    tga_Medium.Save($@"{MPath.Text}/{Tag.Text}_{Ideology_10.Text}.tga");
                    Console.WriteLine("Converted Medium");
                }

                // Small pass of row 10.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX10.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(10, 7, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 10×7 draw for row 10.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 10, 7), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Small = (TGA)resized;
                    // Small file of row 10.
                    tga_Small.Save($@"{SPath.Text}/{Tag.Text}_{Ideology_10.Text}.tga");
                    Console.WriteLine("Converted Small");
                }
            }
            else
            {
                // Row 10 skipped.
                Console.WriteLine("Image not converted.");
            }

            //IDEO 11

            if (!string.IsNullOrWhiteSpace(Ideology_Path_TBX11.Text) && CB_IDL_11.IsChecked != false)
            {
                // Row 11, wired to Ideology_Path_TBX11, CB_IDL_11 and Ideology_11.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX11.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(82, 52, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Settings for row 11's large pass.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 82×52 draw for row 11.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 82, 52), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Large = (TGA)resized;
                    // Large file of row 11, named from Ideology_11.
                    tga_Large.Save($@"{LPath.Text}/{Tag.Text}_{Ideology_11.Text}.tga");
                    Console.WriteLine("Converted Large");
                }

                // Medium pass of row 11.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX11.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(41, 26, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 41×26 draw for row 11.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 41, 26), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Medium = (TGA)resized;
                    // Medium file of row 11.
                    tga_Medium.Save($@"{MPath.Text}/{Tag.Text}_{Ideology_11.Text}.tga");
                    Console.WriteLine("Converted Medium");
                }

                // Small pass of row 11.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX11.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(10, 7, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 10×7 draw for row 11.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 10, 7), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Small = (TGA)resized;
                    // Small file of row 11.
                    tga_Small.Save($@"{SPath.Text}/{Tag.Text}_{Ideology_11.Text}.tga");
                    Console.WriteLine("Converted Small");
                }
            }
            else
            {
                // Row 11 skipped.
                Console.WriteLine("Image not converted.");
            }

            //IDEO 12

            if (!string.IsNullOrWhiteSpace(Ideology_Path_TBX12.Text) && CB_IDL_12.IsChecked != false)
            {
                // Row 12, the last row, wired to Ideology_Path_TBX12, CB_IDL_12 and Ideology_12.
                // Once it finishes, the handler ends and nothing sums up how many rows were
                // converted.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX12.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(82, 52, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Settings for row 12's large pass.
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 82×52 draw for row 12.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 82, 52), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Large = (TGA)resized;
                    // Large file of row 12, named from Ideology_12.
                    tga_Large.Save($@"{LPath.Text}/{Tag.Text}_{Ideology_12.Text}.tga");
                    Console.WriteLine("Converted Large");
                }

                // Medium pass of row 12.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX12.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(41, 26, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 41×26 draw for row 12.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 41, 26), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Medium = (TGA)resized;
                    // Medium file of row 12.
                    tga_Medium.Save($@"{MPath.Text}/{Tag.Text}_{Ideology_12.Text}.tga");
                    Console.WriteLine("Converted Medium");
                }

                // Small pass of row 12.
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(Ideology_Path_TBX12.Text))
                using (System.Drawing.Bitmap source = new System.Drawing.Bitmap(bitmap))
                using (System.Drawing.Bitmap resized = new System.Drawing.Bitmap(10, 7, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(resized))
                using (System.Drawing.Imaging.ImageAttributes edges = new System.Drawing.Imaging.ImageAttributes())
                {
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    edges.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    // 10×7 draw for row 12.
                    graphics.DrawImage(source, new System.Drawing.Rectangle(0, 0, 10, 7), 0, 0, source.Width, source.Height, System.Drawing.GraphicsUnit.Pixel, edges);
                    TGA tga_Small = (TGA)resized;
                    // Small file of row 12.
                    tga_Small.Save($@"{SPath.Text}/{Tag.Text}_{Ideology_12.Text}.tga");
                    Console.WriteLine("Converted Small");
                }
            }
            else
            {
                // Row 12 skipped; this is the final log line of the run in that case.
                Console.WriteLine("Image not converted.");
                return;
            }
        }

        /// <summary>
        /// Lets the user pick the folder for the 82×52 files and stores it in LPath, the box
        /// Convert_Click checks and writes into.
        /// </summary>
        private void Select_Lar_Click(object sender, RoutedEventArgs e)
        {
            // The WinForms folder dialog is IDisposable; the using block releases it whether or
            // not a folder was chosen.
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                // Modal: blocks until the user confirms or cancels.
                DialogResult DR_LARGE = folderBrowserDialog.ShowDialog();

                // Cancel, or OK with a blank path, leaves LPath unchanged, so an earlier choice
                // survives a cancelled dialog.
                if (DR_LARGE == System.Windows.Forms.DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                {
                    // Lists the folder's files; if the folder cannot be read this call throws, and
                    // LPath keeps its previous value.
                    string[] files = Directory.GetFiles(folderBrowserDialog.SelectedPath);

                    // Shown before the path is stored, so LPath changes only after the user closes
                    // this box.
                    System.Windows.Forms.MessageBox.Show("Export Location Selected", "Export Location");

                    // From here on Convert_Click sends the large files to this folder.
                    LPath.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Same flow as the large-folder picker, but it fills MPath, the destination of the 41×26
        /// files.
        /// </summary>
        private void Select_Med_Click(object sender, RoutedEventArgs e)
        {
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                DialogResult DR_MED = folderBrowserDialog.ShowDialog();

                // As with the large picker, cancelling leaves MPath as it was.
                if (DR_MED == System.Windows.Forms.DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                {
                    string[] files = Directory.GetFiles(folderBrowserDialog.SelectedPath);

                    System.Windows.Forms.MessageBox.Show("Export Location Selected", "Export Location");

                    // Convert_Click saves the medium files here.
                    MPath.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Same flow again, filling SPath, the destination of the 10×7 files.
        /// </summary>
        private void Select_Sma_Click(object sender, RoutedEventArgs e)
        {
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                DialogResult DR_SMALL = folderBrowserDialog.ShowDialog();

                // Cancel leaves SPath unchanged.
                if (DR_SMALL == System.Windows.Forms.DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                {
                    string[] files = Directory.GetFiles(folderBrowserDialog.SelectedPath);

                    System.Windows.Forms.MessageBox.Show("Export Location Selected", "Export Location");

                    // Convert_Click saves the small files here.
                    SPath.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Shows or hides the Flag_Overlay element to match Checkbox_Flag_Overlay; nothing in the
        /// conversion reads this state.
        /// </summary>
        private void CFO_Clicked(object sender, RoutedEventArgs e)
        {
            // Only an explicit true shows the overlay; false and an indeterminate (null) state
            // both hide it.
            if (Checkbox_Flag_Overlay.IsChecked == true)
            {
                Flag_Overlay.Visibility = Visibility.Visible;
            }
            else
            {
                // Hidden, not Collapsed, so the overlay keeps its layout space and the rest of the
                // window does not shift when it is toggled.
                Flag_Overlay.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Opens the changelog window modally; ShowDialog returns only after that window closes, so
        /// the main window cannot be used meanwhile.
        /// </summary>
        private void Changelog_Click(object sender, EventArgs e)
        {
            // A new window is created on each click, so nothing from an earlier opening is reused.
            var changelog = new Changelog();
            changelog.ShowDialog();
        }

        /// <summary>
        /// Opens the Information window modally, the same way as the changelog.
        /// </summary>
        private void Tip_Click(object sender, RoutedEventArgs e)
        {
            // Fresh instance per click, shown with ShowDialog so the call blocks until it closes.
            var info = new Information();
            info.ShowDialog();
        }

        /// <summary>
        /// Runs when the first path box is loaded and resets all twelve path boxes at once: each is
        /// hidden and emptied, so every row starts with no flag and fails the blank-path test in
        /// Convert_Click until a file is chosen.
        /// </summary>
        private void Ideology_Path_TBX1_Loaded(object sender, RoutedEventArgs e)
        {
            // Hidden keeps the boxes' layout space; the user sees the chosen path only in the
            // confirmation message, not in these boxes.
            Ideology_Path_TBX1.Visibility = Visibility.Hidden;
            // Emptying matters: Convert_Click and the preview handlers treat blank text as "no
            // flag chosen".
            Ideology_Path_TBX1.Text = "";
            Ideology_Path_TBX2.Visibility = Visibility.Hidden;
            Ideology_Path_TBX2.Text = "";
            Ideology_Path_TBX3.Visibility = Visibility.Hidden;
            Ideology_Path_TBX3.Text = "";
            Ideology_Path_TBX4.Visibility = Visibility.Hidden;
            Ideology_Path_TBX4.Text = "";
            Ideology_Path_TBX5.Visibility = Visibility.Hidden;
            Ideology_Path_TBX5.Text = "";
            Ideology_Path_TBX6.Visibility = Visibility.Hidden;
            Ideology_Path_TBX6.Text = "";
            Ideology_Path_TBX7.Visibility = Visibility.Hidden;
            Ideology_Path_TBX7.Text = "";
            Ideology_Path_TBX8.Visibility = Visibility.Hidden;
            Ideology_Path_TBX8.Text = "";
            Ideology_Path_TBX9.Visibility = Visibility.Hidden;
            Ideology_Path_TBX9.Text = "";
            Ideology_Path_TBX10.Visibility = Visibility.Hidden;
            Ideology_Path_TBX10.Text = "";
            Ideology_Path_TBX11.Visibility = Visibility.Hidden;
            Ideology_Path_TBX11.Text = "";
            Ideology_Path_TBX12.Visibility = Visibility.Hidden;
            Ideology_Path_TBX12.Text = "";

        }

        /// <summary>
        /// Shows row 1's select button and preview area only while its box is checked. Hiding them
        /// does not clear Ideology_Path_TBX1, so unchecking and rechecking keeps the chosen file.
        /// </summary>
        private void CB_IDL_1_Clicked(object sender, RoutedEventArgs e)
        {
            // Only true shows them. An indeterminate box hides them here, yet Convert_Click still
            // converts that row, because its test only skips an explicit false.
            if (CB_IDL_1.IsChecked == true)
            {
                SelectFlag_1.Visibility = Visibility.Visible;
                Ideology_1_Preview.Visibility = Visibility.Visible;
            }
            else
            {
                SelectFlag_1.Visibility = Visibility.Hidden;
                Ideology_1_Preview.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Row 2's version of the same show/hide toggle, for SelectFlag_2 and Ideology_2_Preview.
        /// </summary>
        private void CB_IDL_2_Clicked(object sender, RoutedEventArgs e)
        {
            if (CB_IDL_2.IsChecked == true)
            {
                SelectFlag_2.Visibility = Visibility.Visible;
                Ideology_2_Preview.Visibility = Visibility.Visible;
            }
            else
            {
                SelectFlag_2.Visibility = Visibility.Hidden;
                Ideology_2_Preview.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Row 3's show/hide toggle.
        /// </summary>
        private void CB_IDL_3_Clicked(object sender, RoutedEventArgs e)
        {
            if (CB_IDL_3.IsChecked == true)
            {
                SelectFlag_3.Visibility = Visibility.Visible;
                Ideology_3_Preview.Visibility = Visibility.Visible;
            }
            else
            {
                SelectFlag_3.Visibility = Visibility.Hidden;
                Ideology_3_Preview.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Row 4's show/hide toggle.
        /// </summary>
        private void CB_IDL_4_Clicked(object sender, RoutedEventArgs e)
        {
            if (CB_IDL_4.IsChecked == true)
            {
                SelectFlag_4.Visibility = Visibility.Visible;
                Ideology_4_Preview.Visibility = Visibility.Visible;
            }
            else
            {
                SelectFlag_4.Visibility = Visibility.Hidden;
                Ideology_4_Preview.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Row 5's show/hide toggle.
        /// </summary>
        private void CB_IDL_5_Clicked(object sender, RoutedEventArgs e)
        {
            if (CB_IDL_5.IsChecked == true)
            {
                SelectFlag_5.Visibility = Visibility.Visible;
                Ideology_5_Preview.Visibility = Visibility.Visible;
            }
            else
            {
                SelectFlag_5.Visibility = Visibility.Hidden;
                Ideology_5_Preview.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Row 6's show/hide toggle.
        /// </summary>
        private void CB_IDL_6_Clicked(object sender, RoutedEventArgs e)
        {
            if (CB_IDL_6.IsChecked == true)
            {
                SelectFlag_6.Visibility = Visibility.Visible;
                Ideology_6_Preview.Visibility = Visibility.Visible;
            }
            else
            {
                SelectFlag_6.Visibility = Visibility.Hidden;
                Ideology_6_Preview.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Row 7's show/hide toggle.
        /// </summary>
        private void CB_IDL_7_Clicked(object sender, RoutedEventArgs e)
        {
            if (CB_IDL_7.IsChecked == true)
            {
                SelectFlag_7.Visibility = Visibility.Visible;
                Ideology_7_Preview.Visibility = Visibility.Visible;
            }
            else
            {
                SelectFlag_7.Visibility = Visibility.Hidden;
                Ideology_7_Preview.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Row 8's show/hide toggle.
        /// </summary>
        private void CB_IDL_8_Clicked(object sender, RoutedEventArgs e)
        {
            if (CB_IDL_8.IsChecked == true)
            {
                SelectFlag_8.Visibility = Visibility.Visible;
                Ideology_8_Preview.Visibility = Visibility.Visible;
            }
            else
            {
                SelectFlag_8.Visibility = Visibility.Hidden;
                Ideology_8_Preview.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Row 9's show/hide toggle.
        /// </summary>
        private void CB_IDL_9_Clicked(object sender, RoutedEventArgs e)
        {
            if (CB_IDL_9.IsChecked == true)
            {
                SelectFlag_9.Visibility = Visibility.Visible;
                Ideology_9_Preview.Visibility = Visibility.Visible;
            }
            else
            {
                SelectFlag_9.Visibility = Visibility.Hidden;
                Ideology_9_Preview.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Row 10's show/hide toggle.
        /// </summary>
        private void CB_IDL_10_Clicked(object sender, RoutedEventArgs e)
        {
            if (CB_IDL_10.IsChecked == true)
            {
                SelectFlag_10.Visibility = Visibility.Visible;
                Ideology_10_Preview.Visibility = Visibility.Visible;
            }
            else
            {
                SelectFlag_10.Visibility = Visibility.Hidden;
                Ideology_10_Preview.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Row 11's show/hide toggle.
        /// </summary>
        private void CB_IDL_11_Clicked(object sender, RoutedEventArgs e)
        {
            if (CB_IDL_11.IsChecked == true)
            {
                SelectFlag_11.Visibility = Visibility.Visible;
                Ideology_11_Preview.Visibility = Visibility.Visible;
            }
            else
            {
                SelectFlag_11.Visibility = Visibility.Hidden;
                Ideology_11_Preview.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Row 12's show/hide toggle; as in every row, the path box keeps its text while the
        /// controls are hidden.
        /// </summary>
        private void CB_IDL_12_Clicked(object sender, RoutedEventArgs e)
        {
            if (CB_IDL_12.IsChecked == true)
            {
                SelectFlag_12.Visibility = Visibility.Visible;
                Ideology_12_Preview.Visibility = Visibility.Visible;
            }
            else
            {
                SelectFlag_12.Visibility = Visibility.Hidden;
                Ideology_12_Preview.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Lets the user pick row 1's source image and stores its full path in Ideology_Path_TBX1,
        /// which Convert_Click and the row-1 preview both read.
        /// </summary>
        private void SelectFlag_1_Click(object sender, RoutedEventArgs e)
        {
            using (var fileSelection = new OpenFileDialog())
            {
                    // Two choices, PNG and all files; the second means any file can be chosen, and
                    // whether it works is only found out when it is previewed or converted.
                    fileSelection.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*";
                    // FilterIndex counts from 1, so 1 selects the PNG entry as the starting
                    // filter.
                    fileSelection.FilterIndex = 1;
                    // One file per row; FileName then holds that single full path.
                    fileSelection.Multiselect = false;

                    // Modal; blocks until the user picks a file or cancels.
                    var result = fileSelection.ShowDialog();

                    // Cancel leaves the box's earlier path, so a row keeps its previous flag.
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        // FileName is a full path, which the preview handler needs, since it turns
                        // this text into a Uri.
                        Ideology_Path_TBX1.Text = fileSelection.FileName;

                        // Because the path box itself is hidden, this message is where the user
                        // sees which file was stored.
                        System.Windows.Forms.MessageBox.Show("Flag Selected: " + fileSelection.FileName, "Flag Selection");
                    }
            }
        }

        /// <summary>
        /// Row 2's file picker, writing into Ideology_Path_TBX2.
        /// </summary>
        private void SelectFlag_2_Click(object sender, RoutedEventArgs e)
        {
            using (var fileSelection = new OpenFileDialog())
            {
                fileSelection.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*";
                fileSelection.FilterIndex = 1;
                fileSelection.Multiselect = false;

                var result = fileSelection.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // Row 2's chosen path, used by Convert_Click row 2 and Ideology_2_Preview.
                    Ideology_Path_TBX2.Text = fileSelection.FileName;

                    System.Windows.Forms.MessageBox.Show("Flag Selected: " + fileSelection.FileName, "Flag Selection");
                }
            }
        }

        /// <summary>
        /// Row 3's file picker, writing into Ideology_Path_TBX3.
        /// </summary>
        private void SelectFlag_3_Click(object sender, RoutedEventArgs e)
        {
            using (var fileSelection = new OpenFileDialog())
            {
                fileSelection.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*";
                fileSelection.FilterIndex = 1;
                fileSelection.Multiselect = false;

                var result = fileSelection.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    Ideology_Path_TBX3.Text = fileSelection.FileName;

                    System.Windows.Forms.MessageBox.Show("Flag Selected: " + fileSelection.FileName, "Flag Selection");
                }
            }
        }

        /// <summary>
        /// Row 4's file picker, writing into Ideology_Path_TBX4.
        /// </summary>
        private void SelectFlag_4_Click(object sender, RoutedEventArgs e)
        {
            using (var fileSelection = new OpenFileDialog())
            {
                fileSelection.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*";
                fileSelection.FilterIndex = 1;
                fileSelection.Multiselect = false;

                var result = fileSelection.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    Ideology_Path_TBX4.Text = fileSelection.FileName;

                    System.Windows.Forms.MessageBox.Show("Flag Selected: " + fileSelection.FileName, "Flag Selection");
                }
            }
        }

        /// <summary>
        /// Row 5's file picker, writing into Ideology_Path_TBX5.
        /// </summary>
        private void SelectFlag_5_Click(object sender, RoutedEventArgs e)
        {
            using (var fileSelection = new OpenFileDialog())
            {
                fileSelection.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*";
                fileSelection.FilterIndex = 1;
                fileSelection.Multiselect = false;

                var result = fileSelection.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    Ideology_Path_TBX5.Text = fileSelection.FileName;

                    System.Windows.Forms.MessageBox.Show("Flag Selected: " + fileSelection.FileName, "Flag Selection");
                }
            }
        }

        /// <summary>
        /// Row 6's file picker, writing into Ideology_Path_TBX6.
        /// </summary>
        private void SelectFlag_6_Click(object sender, RoutedEventArgs e)
        {
            using (var fileSelection = new OpenFileDialog())
            {
                fileSelection.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*";
                fileSelection.FilterIndex = 1;
                fileSelection.Multiselect = false;

                var result = fileSelection.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    Ideology_Path_TBX6.Text = fileSelection.FileName;

                    System.Windows.Forms.MessageBox.Show("Flag Selected: " + fileSelection.FileName, "Flag Selection");
                }
            }
        }

        /// <summary>
        /// Row 7's file picker, writing into Ideology_Path_TBX7.
        /// </summary>
        private void SelectFlag_7_Click(object sender, RoutedEventArgs e)
        {
            using (var fileSelection = new OpenFileDialog())
            {
                fileSelection.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*";
                fileSelection.FilterIndex = 1;
                fileSelection.Multiselect = false;

                var result = fileSelection.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    Ideology_Path_TBX7.Text = fileSelection.FileName;

                    System.Windows.Forms.MessageBox.Show("Flag Selected: " + fileSelection.FileName, "Flag Selection");
                }
            }
        }

        /// <summary>
        /// Row 8's file picker, writing into Ideology_Path_TBX8.
        /// </summary>
        private void SelectFlag_8_Click(object sender, RoutedEventArgs e)
        {
            using (var fileSelection = new OpenFileDialog())
            {
                fileSelection.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*";
                fileSelection.FilterIndex = 1;
                fileSelection.Multiselect = false;

                var result = fileSelection.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    Ideology_Path_TBX8.Text = fileSelection.FileName;

                    System.Windows.Forms.MessageBox.Show("Flag Selected: " + fileSelection.FileName, "Flag Selection");
                }
            }
        }

        /// <summary>
        /// Row 9's file picker, writing into Ideology_Path_TBX9.
        /// </summary>
        private void SelectFlag_9_Click(object sender, RoutedEventArgs e)
        {
            using (var fileSelection = new OpenFileDialog())
            {
                fileSelection.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*";
                fileSelection.FilterIndex = 1;
                fileSelection.Multiselect = false;

                var result = fileSelection.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    Ideology_Path_TBX9.Text = fileSelection.FileName;

                    System.Windows.Forms.MessageBox.Show("Flag Selected: " + fileSelection.FileName, "Flag Selection");
                }
            }
        }

        /// <summary>
        /// Row 10's file picker, writing into Ideology_Path_TBX10.
        /// </summary>
        private void SelectFlag_10_Click(object sender, RoutedEventArgs e)
        {
            using (var fileSelection = new OpenFileDialog())
            {
                fileSelection.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*";
                fileSelection.FilterIndex = 1;
                fileSelection.Multiselect = false;

                var result = fileSelection.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    Ideology_Path_TBX10.Text = fileSelection.FileName;

                    System.Windows.Forms.MessageBox.Show("Flag Selected: " + fileSelection.FileName, "Flag Selection");
                }
            }
        }

        /// <summary>
        /// Row 11's file picker, writing into Ideology_Path_TBX11.
        /// </summary>
        private void SelectFlag_11_Click(object sender, RoutedEventArgs e)
        {
            using (var fileSelection = new OpenFileDialog())
            {
                fileSelection.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*";
                fileSelection.FilterIndex = 1;
                fileSelection.Multiselect = false;

                var result = fileSelection.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    Ideology_Path_TBX11.Text = fileSelection.FileName;

                    System.Windows.Forms.MessageBox.Show("Flag Selected: " + fileSelection.FileName, "Flag Selection");
                }
            }
        }

        /// <summary>
        /// Row 12's file picker, writing into Ideology_Path_TBX12.
        /// </summary>
        private void SelectFlag_12_Click(object sender, RoutedEventArgs e)
        {
            using (var fileSelection = new OpenFileDialog())
            {
                fileSelection.Filter = "PNG Files (*.png)|*.png|All files (*.*)|*.*";
                fileSelection.FilterIndex = 1;
                fileSelection.Multiselect = false;

                var result = fileSelection.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    Ideology_Path_TBX12.Text = fileSelection.FileName;

                    System.Windows.Forms.MessageBox.Show("Flag Selected: " + fileSelection.FileName, "Flag Selection");
                }
            }
        }

        /// <summary>
        /// While the pointer is over row 1's preview area, the shared Chosen_Flag image shows row
        /// 1's chosen file, or the placeholder if none is set. All twelve rows write to the same
        /// Chosen_Flag, so the last enter or leave event decides what it shows.
        /// </summary>
        private void Ideology_1_Preview_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Blank means no file chosen, the state the Loaded handler sets at startup.
            if (string.IsNullOrWhiteSpace(Ideology_Path_TBX1.Text))
            {
                Console.WriteLine("Image Empty.");
                // A pack URI with the "application" authority addresses a resource compiled into
                // the application, so noflag.png has to be built as a resource under Resources for
                // this image to load.
                var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
                Chosen_Flag.Source = new BitmapImage(uriSource);
                return;
            }

            // Logged on every hover, so moving across the preview areas adds one line per entry to
            // Output.
            Console.WriteLine("Previewing image.");

            // An absolute path such as "D:\flags\a.png" becomes a file URI. Text that is not an
            // absolute path makes the Uri constructor throw, and nothing here catches it.
            Chosen_Flag.Source = new BitmapImage(new Uri(Ideology_Path_TBX1.Text));
        }

        /// <summary>
        /// Restores the placeholder whenever the pointer leaves row 1's preview, whatever any other
        /// row's handler showed in between.
        /// </summary>
        private void Ideology_1_Preview_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
            Chosen_Flag.Source = new BitmapImage(uriSource);
        }


        /// <summary>
        /// Row 2's hover preview, reading Ideology_Path_TBX2.
        /// </summary>
        private void Ideology_2_Preview_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Ideology_Path_TBX2.Text))
            {
                Console.WriteLine("Image Empty.");
                var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
                Chosen_Flag.Source = new BitmapImage(uriSource);
                return;
            }

            Console.WriteLine("Previewing image.");

            Chosen_Flag.Source = new BitmapImage(new Uri(Ideology_Path_TBX2.Text));
        }

        /// <summary>
        /// Row 2's leave handler, back to the placeholder.
        /// </summary>
        private void Ideology_2_Preview_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
            Chosen_Flag.Source = new BitmapImage(uriSource);
        }

        /// <summary>
        /// Row 3's hover preview, reading Ideology_Path_TBX3.
        /// </summary>
        private void Ideology_3_Preview_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Ideology_Path_TBX3.Text))
            {
                Console.WriteLine("Image Empty.");
                var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
                Chosen_Flag.Source = new BitmapImage(uriSource);
                return;
            }

            Console.WriteLine("Previewing image.");

            Chosen_Flag.Source = new BitmapImage(new Uri(Ideology_Path_TBX3.Text));
        }

        /// <summary>
        /// Row 3's leave handler.
        /// </summary>
        private void Ideology_3_Preview_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
            Chosen_Flag.Source = new BitmapImage(uriSource);
        }

        /// <summary>
        /// Row 4's hover preview, reading Ideology_Path_TBX4.
        /// </summary>
        private void Ideology_4_Preview_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Ideology_Path_TBX4.Text))
            {
                Console.WriteLine("Image Empty.");
                var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
                Chosen_Flag.Source = new BitmapImage(uriSource);
                return;
            }

            Console.WriteLine("Previewing image.");

            Chosen_Flag.Source = new BitmapImage(new Uri(Ideology_Path_TBX4.Text));
        }

        /// <summary>
        /// Row 4's leave handler.
        /// </summary>
        private void Ideology_4_Preview_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
            Chosen_Flag.Source = new BitmapImage(uriSource);
        }

        /// <summary>
        /// Row 5's hover preview, reading Ideology_Path_TBX5.
        /// </summary>
        private void Ideology_5_Preview_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Ideology_Path_TBX5.Text))
            {
                Console.WriteLine("Image Empty.");
                var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
                Chosen_Flag.Source = new BitmapImage(uriSource);
                return;
            }

            Console.WriteLine("Previewing image.");

            Chosen_Flag.Source = new BitmapImage(new Uri(Ideology_Path_TBX5.Text));
        }

        /// <summary>
        /// Row 5's leave handler.
        /// </summary>
        private void Ideology_5_Preview_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
            Chosen_Flag.Source = new BitmapImage(uriSource);
        }

        /// <summary>
        /// Row 6's hover preview, reading Ideology_Path_TBX6.
        /// </summary>
        private void Ideology_6_Preview_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Ideology_Path_TBX6.Text))
            {
                Console.WriteLine("Image Empty.");
                var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
                Chosen_Flag.Source = new BitmapImage(uriSource);
                return;
            }

            Console.WriteLine("Previewing image.");

            Chosen_Flag.Source = new BitmapImage(new Uri(Ideology_Path_TBX6.Text));
        }

        /// <summary>
        /// Row 6's leave handler.
        /// </summary>
        private void Ideology_6_Preview_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
            Chosen_Flag.Source = new BitmapImage(uriSource);
        }

        /// <summary>
        /// Row 7's hover preview, reading Ideology_Path_TBX7.
        /// </summary>
        private void Ideology_7_Preview_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Ideology_Path_TBX7.Text))
            {
                Console.WriteLine("Image Empty.");
                var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
                Chosen_Flag.Source = new BitmapImage(uriSource);
                return;
            }

            Console.WriteLine("Previewing image.");

            Chosen_Flag.Source = new BitmapImage(new Uri(Ideology_Path_TBX7.Text));
        }

        /// <summary>
        /// Row 7's leave handler.
        /// </summary>
        private void Ideology_7_Preview_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
            Chosen_Flag.Source = new BitmapImage(uriSource);
        }

        /// <summary>
        /// Row 8's hover preview, reading Ideology_Path_TBX8.
        /// </summary>
        private void Ideology_8_Preview_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Ideology_Path_TBX8.Text))
            {
                Console.WriteLine("Image Empty.");
                var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
                Chosen_Flag.Source = new BitmapImage(uriSource);
                return;
            }

            Console.WriteLine("Previewing image.");

            Chosen_Flag.Source = new BitmapImage(new Uri(Ideology_Path_TBX8.Text));
        }

        /// <summary>
        /// Row 8's leave handler.
        /// </summary>
        private void Ideology_8_Preview_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
            Chosen_Flag.Source = new BitmapImage(uriSource);
        }

        /// <summary>
        /// Row 9's hover preview, reading Ideology_Path_TBX9.
        /// </summary>
        private void Ideology_9_Preview_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Ideology_Path_TBX9.Text))
            {
                Console.WriteLine("Image Empty.");
                var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
                Chosen_Flag.Source = new BitmapImage(uriSource);
                return;
            }

            Console.WriteLine("Previewing image.");

            Chosen_Flag.Source = new BitmapImage(new Uri(Ideology_Path_TBX9.Text));
        }

        /// <summary>
        /// Row 9's leave handler.
        /// </summary>
        private void Ideology_9_Preview_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
            Chosen_Flag.Source = new BitmapImage(uriSource);
        }

        /// <summary>
        /// Row 10's hover preview, reading Ideology_Path_TBX10.
        /// </summary>
        private void Ideology_10_Preview_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Ideology_Path_TBX10.Text))
            {
                Console.WriteLine("Image Empty.");
                var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
                Chosen_Flag.Source = new BitmapImage(uriSource);
                return;
            }

            Console.WriteLine("Previewing image.");

            Chosen_Flag.Source = new BitmapImage(new Uri(Ideology_Path_TBX10.Text));
        }

        /// <summary>
        /// Row 10's leave handler.
        /// </summary>
        private void Ideology_10_Preview_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
            Chosen_Flag.Source = new BitmapImage(uriSource);
        }

        /// <summary>
        /// Row 11's hover preview, reading Ideology_Path_TBX11.
        /// </summary>
        private void Ideology_11_Preview_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Ideology_Path_TBX11.Text))
            {
                Console.WriteLine("Image Empty.");
                var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
                Chosen_Flag.Source = new BitmapImage(uriSource);
                return;
            }

            Console.WriteLine("Previewing image.");

            Chosen_Flag.Source = new BitmapImage(new Uri(Ideology_Path_TBX11.Text));
        }

        /// <summary>
        /// Row 11's leave handler.
        /// </summary>
        private void Ideology_11_Preview_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
            Chosen_Flag.Source = new BitmapImage(uriSource);
        }

        /// <summary>
        /// Row 12's hover preview, reading Ideology_Path_TBX12.
        /// </summary>
        private void Ideology_12_Preview_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Ideology_Path_TBX12.Text))
            {
                Console.WriteLine("Image Empty.");
                var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
                Chosen_Flag.Source = new BitmapImage(uriSource);
                return;
            }

            Console.WriteLine("Previewing image.");

            Chosen_Flag.Source = new BitmapImage(new Uri(Ideology_Path_TBX12.Text));
        }

        /// <summary>
        /// Row 12's leave handler; like the others, it resets the shared image to the placeholder.
        /// </summary>
        private void Ideology_12_Preview_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            var uriSource = new Uri(@"pack://application:,,/Resources/noflag.png");
            Chosen_Flag.Source = new BitmapImage(uriSource);
        }
    }
}
