using System.Windows;

namespace HOI4_Converter
{
    public partial class App : Application
    {
    }
}
