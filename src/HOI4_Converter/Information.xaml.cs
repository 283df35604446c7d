using System.Windows;
using System.Windows.Controls;

namespace HOI4_Converter
{
    public partial class Information : Window
    {

        public Information()
        {
            InitializeComponent();
        }

        private void Tip_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The box only becomes read-only once its text first changes, so whatever loads the
            // tips must run before this locks it.
            Tip.IsReadOnly = true;
        }
    }
}
