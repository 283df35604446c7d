using System.IO;
using System.Text;
using System.Windows.Controls;

namespace HOI4_Converter
{
    /// <summary>
    /// Writes whatever is sent to it onto the end of a text box, so that Console output shows in
    /// the window. Only used from the UI thread.
    /// </summary>
    public class TextBoxWriter : TextWriter
    {
        private readonly TextBox textBox;

        public TextBoxWriter(TextBox textBox)
        {
            this.textBox = textBox;
        }

        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }

        public override void Write(char value)
        {
            textBox.AppendText(value.ToString());
        }

        /// <summary>
        /// Write(string) and WriteLine(string) end here. Appending the whole run at once raises
        /// TextChanged, and so scrolls the box, once per message instead of once per character.
        /// </summary>
        public override void Write(char[] buffer, int index, int count)
        {
            textBox.AppendText(new string(buffer, index, count));
        }
    }
}
