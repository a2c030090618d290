/*
 * Builds the controls, then attaches tooltips, with separate ones for the tag box and hint label.
 */
namespace Tool.MainForm
{
    using System.Windows.Forms;

    partial class Kls
    {
        public Kls()
        {
            this.InitializeComponent();
            UiHelper.AddTip(this.Controls);

            UiHelper.Tip(this.tbxTags, Srs.Ic);
            UiHelper.Tip(this.lblTip);
        }
    }
}
