namespace Tool.MainForm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 按组输入的多行文本框：左侧栏逐行标出组名，顶部显示标题，空白时显示提示
    /// </summary>
    class Lrt : UserControl
    {
        private static readonly Color BarColor = Color.FromArgb(245, 247, 250);
        private static readonly Color LabelColor = Color.FromArgb(130, 140, 155);
        // Mono 的 GetPositionFromCharIndex 把滚动偏移加上而不是减去，需要修正
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        // 字段初始化先于基类构造函数，基类设置 Text 时内部文本框已存在
        private readonly TextBox tbx = new TextBox
        {
            Multiline = true, AcceptsReturn = true,
            BorderStyle = BorderStyle.None, ScrollBars = ScrollBars.Vertical,
        };
        private readonly Label lblMsg = new Label { AutoSize = false, Cursor = Cursors.IBeam };
        private readonly Timer timer = new Timer { Interval = 200 };
        /// <summary>
        /// Starts below any real position so the first tick always repaints the gutter.
        /// </summary>
        private int lastTop = int.MinValue;
        private int addWidth = 80;
        private string title = "";
        private Color borderColor = Color.FromArgb(200, 200, 200), hotColor = Color.FromArgb(170, 185, 205);

        public Lrt()
        {
            // Avoids flicker on the frequent gutter repaints.
            this.DoubleBuffered = true;
            // The gutter, title and border all depend on the size, so a resize repaints
            // everything.
            this.ResizeRedraw = true;
            // Keeps DisplayRectangle, and with it the text box and gutter, inside the one-pixel
            // border drawn in OnPaint.
            this.Padding = new Padding(1);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.tbx);
            // The hint label must lie above the text box to cover it.
            this.lblMsg.BringToFront();

            // Raised again so handlers on this control's TextChanged see edits made in the inner
            // box.
            this.tbx.TextChanged += (s, e) => { this.UpdateMsg(); this.Gutter(); this.OnTextChanged(e); };
            this.tbx.GotFocus += (s, e) => { this.UpdateMsg(); this.Invalidate(); };
            this.tbx.LostFocus += (s, e) => { this.UpdateMsg(); this.Invalidate(); };
            this.tbx.KeyUp += (s, e) => this.Gutter();
            this.tbx.MouseUp += (s, e) => this.Gutter();
            this.tbx.MouseWheel += (s, e) => this.Gutter();
            this.tbx.Resize += (s, e) => this.Gutter();
            this.lblMsg.Click += (s, e) => this.tbx.Focus();
            // TextBox 没有 Scroll 事件，轮询首字符位置来发现滚动
            this.timer.Tick += (s, e) =>
            {
                int top = this.tbx.GetPositionFromCharIndex(0).Y;
                if (top != this.lastTop) { this.lastTop = top; this.Gutter(); }
            };
        }

        #region 属性

        /// <summary>左侧组名栏的宽度</summary>
        public int AddWidth { get => this.addWidth; set { this.addWidth = Math.Max(0, value); this.PerformLayout(); this.Invalidate(); } }

        public Color BorderColor { get => this.borderColor; set { this.borderColor = value; this.Invalidate(); } }

        /// <summary>文本框获得焦点时的边框颜色</summary>
        public Color HotColor { get => this.hotColor; set { this.hotColor = value; this.Invalidate(); } }

        /// <summary>每组各行的名称</summary>
        public string[] GroupNames { get; set; } = new string[0];

        /// <summary>组与组之间的空行数</summary>
        public int GroupNamesSpaceRow { get; set; }

        public string Title { get => this.title; set { this.title = value ?? ""; this.PerformLayout(); this.Invalidate(); } }

        /// <summary>文本为空且无焦点时显示的提示</summary>
        public string Msg { get => this.lblMsg.Text; set => this.lblMsg.Text = value; }

        public Color MsgForeColor { get => this.lblMsg.ForeColor; set => this.lblMsg.ForeColor = value; }

        /// <summary>
        /// A read-only text box takes another back color, so the hint label copies it again.
        /// </summary>
        public bool ReadOnly { get => this.tbx.ReadOnly; set { this.tbx.ReadOnly = value; this.lblMsg.BackColor = this.tbx.BackColor; } }

        public bool WordWrap { get => this.tbx.WordWrap; set => this.tbx.WordWrap = value; }

        public string[] Lines { get => this.tbx.Lines; set => this.tbx.Lines = value; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => this.tbx.Text; set => this.tbx.Text = value; }

        #endregion

        #region 布局与绘制

        /// <summary>
        /// For example, a font 15 px high gives a 23 px title strip. With no title there is no
        /// strip.
        /// </summary>
        private int TitleHeight => this.title.Length == 0 ? 0 : this.Font.Height + 8;

        private Rectangle GutterRect
        {
            get
            {
                var r = this.DisplayRectangle;
                // Below the title, no wider than the display area, and never of negative height.
                return new Rectangle(r.X, r.Y + this.TitleHeight, Math.Min(this.addWidth, r.Width), Math.Max(0, r.Height - this.TitleHeight));
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var g = this.GutterRect;
            // 文本与左侧栏之间留 4px，上方留 2px
            this.tbx.SetBounds(g.Right + 4, g.Top + 2, Math.Max(0, this.DisplayRectangle.Right - g.Right - 4), Math.Max(0, g.Height - 2));
            // Narrower by the scroll bar's width, so the hint leaves the vertical scroll bar
            // uncovered.
            this.lblMsg.SetBounds(this.tbx.Left, this.tbx.Top, Math.Max(0, this.tbx.Width - SystemInformation.VerticalScrollBarWidth), this.tbx.Height);
            this.lblMsg.BackColor = this.tbx.BackColor;
            this.UpdateMsg();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var r = this.ClientRectangle;
            var gr = this.GutterRect;
            using (var back = new SolidBrush(this.tbx.BackColor)) g.FillRectangle(back, r);
            using (var bar = new SolidBrush(BarColor))
            {
                g.FillRectangle(bar, r.X, r.Y, r.Width, gr.Top);
                g.FillRectangle(bar, gr);
            }

            using (var pen = new Pen(this.borderColor))
            {
                if (this.TitleHeight > 0) g.DrawLine(pen, r.X, gr.Top - 1, r.Right, gr.Top - 1);
                g.DrawLine(pen, gr.Right, gr.Top, gr.Right, gr.Bottom);
            }

            if (this.TitleHeight > 0)
                TextRenderer.DrawText(g, this.title, this.Font, new Rectangle(r.X + 6, r.Y + 1, r.Width - 12, gr.Top - 2), this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);

            // One pixel narrower so names never paint over the divider drawn at gr.Right.
            var nr = new Rectangle(gr.X, gr.Y, gr.Width - 1, gr.Height);
            g.SetClip(nr);
            this.DrawNames(g, nr);
            g.ResetClip();

            // 边框，获得焦点时用 HotColor
            using (var pen = new Pen(this.tbx.Focused ? this.hotColor : this.borderColor))
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        /// <summary>
        /// 在每个逻辑行起始处的高度画出组名；末尾补全当前组余下的名称，空文本时即第一组
        /// </summary>
        private void DrawNames(Graphics g, Rectangle gr)
        {
            int n = this.GroupNames?.Length ?? 0, p = n + Math.Max(0, this.GroupNamesSpaceRow);
            if (n == 0) return;

            string t = this.tbx.Text;
            int lh = this.Font.Height, dy = this.tbx.Top, k = 0;
            // On Mono the first character reports +s where it should report -s, so subtracting 2s
            // from every position puts them right. This needs a character, so empty text uses 0.
            int fix = IsMono && t.Length > 0 ? 2 * this.tbx.GetPositionFromCharIndex(0).Y : 0;
            int Y(int index) => this.tbx.GetPositionFromCharIndex(index).Y - fix;

            void Name(int line, int y)
            {
                if (line % p < n)
                    TextRenderer.DrawText(g, this.GroupNames[line % p], this.Font, new Rectangle(gr.X + 3, dy + y, gr.Width - 4, lh), LabelColor, TextFormatFlags.EndEllipsis | TextFormatFlags.NoPadding);
            }

            // 有首字符的各行，取该字符的位置（自动换行时一行可占多行高）
            for (int i = 0; i < t.Length; k++)
            {
                int y = Y(i);
                // Later lines lie lower still, so the first one below the gutter ends the drawing.
                if (dy + y > gr.Bottom) return;
                // Lines scrolled above the top are not drawn but are still counted in k.
                if (dy + y + lh > gr.Top) Name(k, y);
                int nl = t.IndexOf('\n', i);
                // Only '\n' ends a line, so a '\r' before it stays on the line just drawn.
                i = nl < 0 ? t.Length : nl + 1;
            }

            // 末尾空行及补全的行：从最后一个非换行字符所在行往下数，末尾位置取不到坐标
            int j = t.Length - 1, m = 0;
            for (; j >= 0 && (t[j] == '\r' || t[j] == '\n'); j--) m += t[j] == '\n' ? 1 : 0;
            // Example: "a\r\n" gives j = 0 and m = 1, so the empty last line is drawn one line
            // height below "a".
            int yy = t.Length == 0 ? 0 : Y(Math.Max(j, 0)) + lh * (j < 0 ? m : Math.Max(m, 1));
            for (bool tail = m > 0 || t.Length == 0; (tail || (k % p != 0 && k % p < n)) && dy + yy <= gr.Bottom; k++, yy += lh, tail = false)
                Name(k, yy);
        }

        /// <summary>重绘左侧栏</summary>
        private void Gutter() => this.Invalidate(this.GutterRect);

        private void UpdateMsg() => this.lblMsg.Visible = this.tbx.TextLength == 0 && !this.tbx.Focused && this.lblMsg.Text.Length > 0;

        #endregion

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The polling timer runs only while the control is visible.
            this.timer.Enabled = this.Visible;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A click on the gutter or title puts the caret in the text box.
            this.tbx.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is not in a components container, so it is disposed here.
            if (disposing) this.timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
