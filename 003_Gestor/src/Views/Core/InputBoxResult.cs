/*
 * Holds a dialog outcome and a text string together, as a mutable pair with no checks on either
 * value.
 */
using System.Windows.Forms;

namespace Gestor.Views.Core
{
    public class InputBoxResult
    {
        private DialogResult result;
        private string text;

        public DialogResult Result
        {
            get { return result; }
            set { result = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// Read-only alias that returns whatever was stored through Result.
        /// </summary>
        public DialogResult DialogResult => Result;
    }
}
