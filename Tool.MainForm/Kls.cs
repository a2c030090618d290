namespace Tool.MainForm
{
    using System.Windows.Forms;

    partial class Kls
    {
        public Kls()
        {
            this.InitializeComponent();
            Oet.AddTip(this.Controls);

            // Tips are set after InitializeComponent, once the tag box and hint label exist.
            Oet.Tip(this.tbxTags, Srs.Ic);
            Oet.Tip(this.lblTip);
        }
    }
}
