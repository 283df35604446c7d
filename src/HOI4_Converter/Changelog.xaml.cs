using System.Windows;
using System.Windows.Controls;

namespace HOI4_Converter
{
    public partial class Changelog : Window
    {
        public Changelog()
        {
            InitializeComponent();
        }

        private void richTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Read-only is set only after the first text change, so the version history must be
            // loaded before edits are blocked.
            Versions.IsReadOnly = true;
        }
    }
}
