/*
 * After the designer builds the controls, the constructor adds tooltips and wires two click
 * handlers: the example link fills the grouped text box with sample lines, and the question-mark
 * picture shows help lines in a dialog.
 */
namespace Tool.MainForm
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DwrUtility;

    partial class Btd
    {
        public Btd()
        {
            // Must run first, since every line below uses controls it creates.
            this.InitializeComponent();
            UiHelper.AddTip(this.Controls);
            UiHelper.Tip(this.cbxApply, Common.So.Xx);

            this.lblExp.Click += (s, e) =>
            {
                string msg = Common.So.Lf;
                List<string> vals = new List<string>
                {
                    Common.So.Np,
                    Common.So.Fp,
                    Common.So.Nw,
                    Common.So.Jt,
                    Common.So.Zd,
                };

                string val = string.Join("\r\n", vals);
                // When the box already holds text, overwriting waits for the user to confirm; an
                // empty box is filled at once.
                if (this.batTbx.Text.HasValue())
                {
                    UiHelper.Confirm(this, msg, () =>
                    {
                        this.batTbx.Text = val;
                    });
                }
                else
                {
                    this.batTbx.Text = val;
                }
            };

            this.pbxQe.Click += (s, e) =>
            {
                List<string> vals = new List<string>
                {
                    Common.So.Nl,
                    Common.So.Ir,
                    Common.So.Vq,
                    Common.So.Tu,
                };

                UiHelper.Alert(this, string.Join("\r\n", vals), new Size(550, 320));
            };
        }
    }
}
