/*
 * Shows the given text in a modal Windows Forms message box, blocking until it is closed.
 */
using System.Windows.Forms;

namespace CardReader
{
    public class MessageDisplay
    {
        public void ShowMessage(string text)
        {
            MessageBox.Show(text, "消息提示");
            
        }
    }
}
