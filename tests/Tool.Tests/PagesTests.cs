/*
 * Exercises each settings page on a shown main window. Values loaded by InitData and written back
 * by SetValue must survive the round trip, with the page's own tidying applied. Invalid input must
 * return a message code and the box to focus. Controls are found by name across nested containers,
 * so renaming one breaks these tests. The Scf presets, the Btd example text and the group text
 * that TkdText reads and writes are covered too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tool.Common;
using Tool.MainForm;
using Tool.Models;
using Xunit;

namespace Tool.Tests
{
    /// <summary>
    /// The five settings pages, on the main window as it holds them.
    /// </summary>
    public sealed class PagesTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it, so every test gets
        /// its own window.
        /// </summary>
        private readonly Frm frm = new Frm();

        public PagesTests() => this.frm.Show();

        public void Dispose() => this.frm.Dispose();

        private T Page<T>() where T : IUc => this.frm.pages.OfType<T>().Single();

        /// <summary>
        /// Searches the page's children recursively and requires exactly one control with the name.
        /// </summary>
        private static T C<T>(IUc page, string name) where T : Control => (T)((Control)page).Controls.Find(name, true).Single();

        private static Ssm RoundTrip(IUc page, Ssm ssm)
        {
            // Loads ssm into the page, then writes into a fresh Ssm. A null message means SetValue
            // accepted every box.
            page.InitData(page, ssm, false);
            var back = new Ssm();
            Assert.Null(page.SetValue(page, back).Msg);
            return back;
        }

        [Fact]
        public void Tdk_RoundTrip_Trims()
        {
            // " t " comes back as "t", so text is trimmed on the way out.
            var back = RoundTrip(this.Page<Tdk>(), new Ssm { E20 = true, E21 = " t ", E22 = "k", E23 = "d", E24 = true });

            Assert.Equal((true, "t", "k", "d", true), (back.E20, back.E21, back.E22, back.E23, back.E24));
        }

        [Fact]
        public void Btd_RoundTrip_KeepsTheGroups()
        {
            var groups = new List<Tkm>
            {
                new Tkm { A = "a.com", T = "t", K = "", D = "d", U = "http://a.com/", H = "<meta>", B = "<p>" },
                new Tkm { A = "b.com", T = "t2", K = "k2", D = "d2", U = "", H = "", B = "" },
            };

            var back = RoundTrip(this.Page<Btd>(), new Ssm { E25 = true, E26 = groups, E27 = true, E28 = true });

            // Tkm does not override equality, so the groups are compared through their text form.
            Assert.Equal(TkdText.ToText(groups), TkdText.ToText(back.E26));
            Assert.Equal(2, back.E26.Count);
            Assert.True(back.E25 && back.E27 && back.E28);
        }

        [Fact]
        public void Btd_Example_FillsAnEmptyBox()
        {
            var btd = this.Page<Btd>();
            C<Lrt>(btd, "batTbx").Text = "";
            // OnClick is protected on Control, so reflection raises the click as a user's would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C<LinkLabel>(btd, "lblExp"), [EventArgs.Empty]);
            // The empty box receives the example: five lines joined by CRLF.
            Assert.Equal(string.Join("\r\n", So.Np, So.Fp, So.Nw, So.Jt, So.Zd), C<Lrt>(btd, "batTbx").Text);
        }

        [Fact]
        public void Kls_RoundTrip_LowersAndDropsRepeatedTags()
        {
            var back = RoundTrip(this.Page<Kls>(), new Ssm
            {
                R1 = true, R2 = "Div| p |div", R3 = true, R5 = 3, R6 = 9, R10 = true, R11 = true, R12 = true, R13 = true
            });

            // "Div| p |div" becomes "div|p": each tag is trimmed and lower-cased and the repeated
            // div is dropped. R4 was never set and stays false.
            Assert.Equal(("div|p", 3, 9), (back.R2, back.R5, back.R6));
            Assert.True(back.R1 && back.R3 && !back.R4 && back.R10 && back.R11 && back.R12 && back.R13);
        }

        /// <summary>
        /// Each row pairs input with the fault it gives. "d!v" is refused even with the page off
        /// (Vn). An empty list while on gives Mx. With neither id nor class ticked, Jv names no
        /// box. Each bound must be a number (Ci), at least 1 (Ps) and at most 50 (We). An end below
        /// the start gives Kc.
        /// </summary>
        [Theory]
        [InlineData("d!v", false, true, "4", "8", "Vn", "tbxTags")]
        [InlineData("", true, true, "4", "8", "Mx", "tbxTags")]
        [InlineData("div", true, false, "4", "8", "Jv", null)]
        [InlineData("div", false, true, "x", "8", "Ci", "tbxStart")]
        [InlineData("div", false, true, "0", "8", "Ps", "tbxStart")]
        [InlineData("div", false, true, "51", "8", "We", "tbxStart")]
        [InlineData("div", false, true, "4", "", "Ci", "tbxEnd")]
        [InlineData("div", false, true, "4", "0", "Ps", "tbxEnd")]
        [InlineData("div", false, true, "4", "51", "We", "tbxEnd")]
        [InlineData("div", false, true, "4", "3", "Kc", "tbxEnd")]
        public void Kls_Faults_ReturnTheirMessageAndBox(string tags, bool on, bool id, string start, string end, string msg, string box)
        {
            var kls = this.Page<Kls>();
            C<TextBox>(kls, "tbxTags").Text = tags;
            C<CheckBox>(kls, "cbxOn").Checked = on;
            C<CheckBox>(kls, "cbxId").Checked = id;
            // Class is unticked in every row, so the id box alone decides the Jv case.
            C<CheckBox>(kls, "cbxClass").Checked = false;
            C<TextBox>(kls, "tbxStart").Text = start;
            C<TextBox>(kls, "tbxEnd").Text = end;

            var rcm = kls.SetValue(kls, new Ssm());

            Assert.Equal(msg, rcm.Msg);
            Assert.Equal(box, rcm.Tbx?.Name);
        }

        [Fact]
        public void Scf_RoundTrip()
        {
            var ssm = new Ssm { W1 = true, W2 = 3, W3 = true, W4 = 2, W5 = "a.css", W6 = false, W7 = 2, W8 = "b.js", W9 = true, W10 = true, W11 = true };

            var back = RoundTrip(this.Page<Scf>(), ssm);

            Assert.Equal((true, 3, true, 2, "a.css", false, 2, "b.js"), (back.W1, back.W2, back.W3, back.W4, back.W5, back.W6, back.W7, back.W8));
            Assert.True(back.W9 && back.W10 && back.W11);
        }

        [Fact]
        public void Scf_Presets_SetTheControls_AndTheControlsPickThePreset()
        {
            var scf = this.Page<Scf>();
            // Untidy separators here come back as "a|b" once the preset click below writes the
            // page out.
            C<TextBox>(scf, "tbxCt").Text = " a | b|";
            // With all three kinds enabled at modes 3, 2 and 2, the page selects rbn2 by itself.
            foreach (var (cbx, cbm, mode) in new[] { ("cbxHe", "cbxHm", "3"), ("cbxCe", "cbxCm", "2"), ("cbxJe", "cbxJm", "2") })
            {
                C<CheckBox>(scf, cbx).Checked = true;
                C<ComboBox>(scf, cbm).SelectedValue = mode;
            }
            Assert.True(C<RadioButton>(scf, "rbn2").Checked);

            // Preset 1 enables all three kinds at mode 1 and leaves the text box as it is, apart
            // from tidying.
            C<RadioButton>(scf, "rbn1").PerformClick();
            var ssm = new Ssm();
            scf.SetValue(scf, ssm);
            Assert.Equal((true, 1, true, 1, true, 1, "a|b"), (ssm.W1, ssm.W2, ssm.W3, ssm.W4, ssm.W6, ssm.W7, ssm.W5));
            Assert.True(C<RadioButton>(scf, "rbn1").Checked);

            // Clearing one enable box moves the selection to rbn0.
            C<CheckBox>(scf, "cbxCe").Checked = false;
            Assert.True(C<RadioButton>(scf, "rbn0").Checked);

            // Preset 2 sets all three modes to 2.
            C<RadioButton>(scf, "rbn2").PerformClick();
            Assert.Equal(("2", "2", "2"), ((string)C<ComboBox>(scf, "cbxHm").SelectedValue, (string)C<ComboBox>(scf, "cbxCm").SelectedValue, (string)C<ComboBox>(scf, "cbxJm").SelectedValue));

            // Preset 0 clears all three enable boxes.
            C<RadioButton>(scf, "rbn0").PerformClick();
            Assert.False(C<CheckBox>(scf, "cbxHe").Checked || C<CheckBox>(scf, "cbxCe").Checked || C<CheckBox>(scf, "cbxJe").Checked);
        }

        /// <summary>
        /// The first row splits on ";", space and "|", drops the repeat and the entries that are
        /// not positive numbers, then sorts. The blank row falls back to the default.
        /// </summary>
        [Theory]
        [InlineData("500;404 404|x|-3", "404|500")]
        [InlineData(" ", "404|500")]
        public void Ssc_SplitsSortsAndFallsBack(string text, string codes)
        {
            var ssc = this.Page<Ssc>();
            C<TextBox>(ssc, "tbxA").Text = text;
            // V1 starts empty, so the default in the result can only come from the page.
            var ssm = new Ssm { V1 = "" };

            Assert.Null(ssc.SetValue(ssc, ssm).Msg);
            Assert.Equal(codes, ssm.V1);
        }

        [Fact]
        public void TkdText_FromText_ReadsGoodGroups_AndNamesEachBadOne()
        {
            // One group is seven lines (A, T, K, D, U, H, B) closed by a blank line; an empty line
            // inside a group is kept as an empty value.
            var good = TkdText.FromText("a.com\r\nt\r\n\r\nd\r\nu\r\nh\r\nb\r\n\r\n", out var none);
            Assert.Empty(none);
            Assert.Equal(("a.com", "t", "", "b"), (good[0].A, good[0].T, good[0].K, good[0].B));

            // Read as blocks of eight LF-separated lines. The first block has an empty domain. The
            // second has x where the blank separator belongs. The short last block for b.com is
            // kept, with its missing lines as empty values.
            var some = TkdText.FromText("\nt\nk\nd\nu\nh\nb\n\na.com\nt\nk\nd\nu\nh\nb\nx\nb.com\nt", out var errors);
            Assert.Equal(2, errors.Count);
            Assert.Equal(("b.com", "t", ""), (some.Single().A, some.Single().T, some.Single().B));
        }
    }
}
