/*
 * Fills a rich text box with version notes when the window is built, and makes that box read-only
 * once its text changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace HOI4_Converter
{
    public partial class Changelog : Window
    {
        public Changelog()
        {
            InitializeComponent();
            Versions.AppendText(
                "Current version" + Environment.NewLine +
                "Converts the flag picture of each ticked ideology row into <tag>_<ideology>.tga files at 82×52, 41×26 and 10×7 in the chosen large, medium and small export folders, with a preview of each flag.");
        }

        private void richTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Runs on each text change; setting the same value again is harmless.
            Versions.IsReadOnly = true;
        }
    }
}
