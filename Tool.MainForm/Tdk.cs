/*
 * Builds the designer controls, then attaches tooltips to them.
 */
namespace Tool.MainForm
{
    using System.Windows.Forms;

    partial class Tdk
    {
        public Tdk()
        {
            this.InitializeComponent();
            UiHelper.AddTip(this.Controls);
        }
    }
}
