/*
 * Edits Ssm.V1, a pipe-separated list of HTTP status codes to refuse: InitData shows the stored
 * text as it is, and SetValue normalises the user's entry before storing it.
 */
using DwrUtility;
using Tool.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Tool.MainForm
{
    [ToolboxItem(false)]
    partial class Ssc : UserControl, IUc
    {
        public Action<IUc, Ssm, bool> InitData { get; set; } = (t, m, b) =>
        {
            var self = t as Ssc;
            self.tbxA.Text = m.V1;
        };
        public Func<IUc, Ssm, PageResult> SetValue { get; set; } = (t, m) =>
        {
            var self = t as Ssc;
            var defaults = new Ssm();
            // Blank input falls back to the V1 of a newly created Ssm instead of storing an empty
            // list.
            m.V1 = string.Join("|", ParseCodes(self.tbxA.Text, defaults.V1));
            return new PageResult();
        };

        public Ssc()
        {
            this.InitializeComponent();
            UiHelper.AddTip(Controls);

            UiHelper.Tip(tbxA, Srs.Ig);
        }

        private static List<int> ParseCodes(string s, string fallback)
        {
            var text = s.IsWhiteSpace() ? (fallback ?? "") : s;
            // Accepts '|', ';' or a space as separators, keeps only positive numbers, removes
            // duplicates and sorts, so "500; 404 404|0" yields 404 and 500, stored as "404|500".
            return text.Split(new char[] { '|', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).
                Select(p => p.ToInt()).
                Where(p => p > 0).
                Distinct().
                OrderBy(p => p).
                ToList();
        }
    }
}
