/*
 * Edits the HTML, CSS and JS processing settings held in an Ssm. Each section has an enable box, a
 * mode list filled by SetHtmlModes or SetCssJsModes, and a skip-on-error box, and CSS and JS also
 * have a pipe-separated exclusion list. InitData copies W1 to W11 into the controls and then wires
 * the preset radio buttons. SetValue writes the controls back, normalising the exclusion lists.
 * The three radio buttons apply preset combinations, and CheckPreset keeps the selected radio in
 * step with whatever the controls hold, falling back to rbn0 when they match no preset.
 */
using DwrUtility;
using Tool.Models;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Tool.Common;

namespace Tool.MainForm
{
    [ToolboxItem(false)]
    partial class Scf : UserControl, IUc
    {
        /// <summary>
        /// Values are assigned before WirePresets attaches its handlers, so loading them triggers
        /// no CheckPreset calls; the call at the end of WirePresets then selects the matching radio
        /// once. The mode lists must already hold their items, filled in the constructor, for
        /// SelectedValue to accept the stored number as a string.
        /// </summary>
        public Action<IUc, Ssm, bool> InitData { get; set; } = (t, m, b) =>
        {
            var self = t as Scf;

            self.cbxHe.Checked = m.W1;
            self.cbxHm.SelectedValue = m.W2.ToString();
            self.cbxErrH.Checked = m.W9;

            self.cbxCe.Checked = m.W3;
            self.cbxCm.SelectedValue = m.W4.ToString();
            self.tbxCt.Text = m.W5;
            self.cbxErrC.Checked = m.W10;

            self.cbxJe.Checked = m.W6;
            self.cbxJm.SelectedValue = m.W7.ToString();
            self.tbxJt.Text = m.W8;
            self.cbxErrJ.Checked = m.W11;

            WirePresets(self);
        };
        /// <summary>
        /// Mode lists hold their values as strings, so each selection is read back as text and
        /// converted with ToInt; exclusion text is normalised by JoinEntries before it is stored.
        /// </summary>
        public Func<IUc, Ssm, PageResult> SetValue { get; set; } = (t, m) =>
        {
            var self = t as Scf;

            m.W1 = self.cbxHe.Checked;
            m.W2 = self.cbxHm.SelectedValue.ToString().ToInt();
            m.W9 = self.cbxErrH.Checked;

            m.W3 = self.cbxCe.Checked;
            m.W4 = self.cbxCm.SelectedValue.ToString().ToInt();
            m.W5 = JoinEntries(self.tbxCt);
            m.W10 = self.cbxErrC.Checked;

            m.W6 = self.cbxJe.Checked;
            m.W7 = self.cbxJm.SelectedValue.ToString().ToInt();
            m.W8 = JoinEntries(self.tbxJt);
            m.W11 = self.cbxErrJ.Checked;
            return new PageResult();
        };

        public Scf()
        {
            this.InitializeComponent();
            UiHelper.AddTip(Controls);

            UiHelper.Tip(tbxCt, So.Nj);
            UiHelper.Tip(tbxJt, So.Nj);

            UiHelper.Tip(cbxErrH, So.Py);
            UiHelper.Tip(cbxErrC, So.Py);
            UiHelper.Tip(cbxErrJ, So.Py);


            // The lists are filled here, before any InitData call, because InitData and
            // CheckPreset both select and read items through SelectedValue.
            cbxHm.SetHtmlModes();
            cbxCm.SetCssJsModes();
            cbxJm.SetCssJsModes();
        }

        private static void WirePresets(Scf self)
        {
            // Every handler below shares this flag. A preset clears it while it changes several
            // controls, so CheckPreset does not run halfway through and switch the selection to
            // rbn0.
            var change = true;
            // Each lambda reads the captured change variable when it fires, not when it is
            // attached, so a preset setting change to false silences these handlers.
            self.cbxHe.CheckedChanged += (s, e) => { CheckPreset(self, change); };
            self.cbxCe.CheckedChanged += (s, e) => { CheckPreset(self, change); };
            self.cbxJe.CheckedChanged += (s, e) => { CheckPreset(self, change); };

            self.cbxHm.SelectedIndexChanged += (s, e) => { CheckPreset(self, change); };
            self.cbxCm.SelectedIndexChanged += (s, e) => { CheckPreset(self, change); };
            self.cbxJm.SelectedIndexChanged += (s, e) => { CheckPreset(self, change); };

            self.rbn0.Click += (s, e) =>
            {
                if (self.rbn0.Checked)
                {
                    change = false;
                    // The custom preset only clears the three enable boxes; the mode selections
                    // stay as they were.
                    self.cbxHe.CheckState = CheckState.Unchecked;
                    self.cbxCe.CheckState = CheckState.Unchecked;
                    self.cbxJe.CheckState = CheckState.Unchecked;
                    change = true;
                }
            };
            self.rbn1.Click += (s, e) =>
            {
                if (self.rbn1.Checked)
                {
                    change = false;
                    self.cbxHe.CheckState = CheckState.Checked;
                    self.cbxCe.CheckState = CheckState.Checked;
                    self.cbxJe.CheckState = CheckState.Checked;
                    self.cbxHm.SelectedValue = 1.ToString();
                    self.cbxCm.SelectedValue = 1.ToString();
                    self.cbxJm.SelectedValue = 1.ToString();
                    change = true;
                }
            };
            self.rbn2.Click += (s, e) =>
            {
                if (self.rbn2.Checked)
                {
                    change = false;
                    self.cbxHe.CheckState = CheckState.Checked;
                    self.cbxCe.CheckState = CheckState.Checked;
                    self.cbxJe.CheckState = CheckState.Checked;
                    self.cbxHm.SelectedValue = 2.ToString();
                    self.cbxCm.SelectedValue = 2.ToString();
                    self.cbxJm.SelectedValue = 2.ToString();
                    change = true;
                }
            };

            // Selects the radio that matches the values InitData has just loaded.
            CheckPreset(self, change);
        }

        private static void CheckPreset(Scf self, bool change)
        {
            if (!change)
            {
                return;
            }
            // A preset is recognised only when all three sections are enabled.
            var all = self.cbxHe.Checked && self.cbxCe.Checked && self.cbxJe.Checked;
            var hm = self.cbxHm.SelectedValue.ToString().ToInt();
            var cm = self.cbxCm.SelectedValue.ToString().ToInt();
            var jm = self.cbxJm.SelectedValue.ToString().ToInt();
            var preset1 = hm == 1 && cm == 1 && jm == 1;
            if (all && preset1)
            {
                if (!self.rbn1.Checked)
                {
                    self.rbn1.Checked = true;
                }
                return;
            }
            // The compress preset also accepts HTML mode 3: with all boxes checked and modes 3, 2,
            // 2 the radio shown is rbn2, although clicking rbn2 itself sets HTML mode 2.
            var preset2 = (hm == 2 || hm == 3) && cm == 2 && jm == 2;
            if (all && preset2)
            {
                if (!self.rbn2.Checked)
                {
                    self.rbn2.Checked = true;
                }
                return;
            }
            // Any other combination, such as one disabled section or modes 1, 2, 1, counts as
            // custom.
            if (!self.rbn0.Checked)
            {
                self.rbn0.Checked = true;
            }
        }

        /// <summary>
        /// Splits on '|', drops empty pieces and trims each one, so " a | |b " becomes "a|b" and
        /// blank text becomes an empty string.
        /// </summary>
        private static string JoinEntries(TextBox tbx)
        {
            var entries = tbx.Text.Trim().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToList();
            return string.Join("|", entries);
        }
    }
}
