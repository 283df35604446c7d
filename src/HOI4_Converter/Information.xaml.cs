/*
 * Shows a window of numbered usage steps for the converter, appended to a rich text box when the
 * window is built. The box is switched to read-only once its text changes, so the tips can be read
 * but not edited.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace HOI4_Converter
{
    public partial class Information : Window
    {

        public Information()
        {
            InitializeComponent();
            Tip.AppendText(
                "1. Type the country tag in Tag." + Environment.NewLine +
                "2. Tick a row under Use to show its flag and preview buttons, and type its ideology name." + Environment.NewLine +
                "3. Click the row's flag button and pick its flag picture." + Environment.NewLine +
                "4. Hover the row's preview button to see its flag." + Environment.NewLine +
                "5. Choose the export folders with Select Large, Select Medium and Select Small." + Environment.NewLine +
                "6. Convert writes <tag>_<ideology>.tga at 82×52, 41×26 and 10×7 into those folders for every ticked row with a flag.");
        }

        private void Tip_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Setting this on every change repeats the same value, so it needs no flag to track
            // whether it was already set.
            Tip.IsReadOnly = true;
        }
    }
}
