using System.Windows.Forms;

namespace Tool.MainForm
{
    /// <summary>
    /// What SetValue returns: no message when the page is fine; else the message, and Tbx the box to focus.
    /// </summary>
    class PageResult
    {
        public PageResult(string msg = null)
        {
            this.Msg = msg;
        }

        public string Msg { get; }

        public TextBox Tbx { get; set; }
    }
}
