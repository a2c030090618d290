using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using RestSharp;
using Tool.Models;
using Tool.Parse;

namespace Tool.MainForm
{
    /// <summary>
    /// 主窗口: the download of a stylesheet or script, and the five settings pages.
    /// </summary>
    class Frm : Form
    {
        /// <summary>
        /// The settings file beside the program.
        /// </summary>
        internal static readonly string SsmFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ssm.xml");

        internal readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        internal readonly TextBox tbxUrl = new TextBox { Dock = DockStyle.Fill };
        internal readonly Button btnStart = new Button { Text = "开始", Dock = DockStyle.Right };
        internal readonly TextBox tbxLog = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        internal readonly Button btnSave = new Button { Text = "保存", Dock = DockStyle.Bottom };
        internal readonly List<IUc> pages = new List<IUc> { new Tdk(), new Btd(), new Kls(), new Scf(), new Ssc() };

        /// <summary>
        /// The running download, null before the first.
        /// </summary>
        internal Task Job { get; private set; }

        public Frm()
        {
            this.Text = Application.ProductName;
            this.ClientSize = new Size(740, 660);

            #region 下载

            var bar = new Panel { Dock = DockStyle.Top, Height = 24 };
            bar.Controls.Add(this.tbxUrl);
            bar.Controls.Add(this.btnStart);
            var down = new TabPage("下载");
            down.Controls.Add(this.tbxLog);
            // Controls added later dock first, so bar takes its top strip before tbxLog fills the
            // rest. The same holds for btnStart before tbxUrl.
            down.Controls.Add(bar);
            this.tabs.TabPages.Add(down);
            this.btnStart.Click += (s, e) => this.Start();

            #endregion

            #region 设置

            // Read once, and every page is filled from the same settings object.
            var ssm = LoadSsm();
            foreach (var uc in this.pages)
            {
                var page = new TabPage(uc.Name);
                page.Controls.Add((Control)uc);
                this.tabs.TabPages.Add(page);
                uc.InitData(uc, ssm, false);
            }

            this.btnSave.Click += (s, e) => this.Save();

            #endregion

            this.Controls.Add(this.tabs);
            // Added after tabs so it docks to the bottom first and tabs fills what is left.
            this.Controls.Add(this.btnSave);
        }

        #region 设置

        /// <summary>
        /// With no file, the property initializers of Ssm give the defaults. A file that does not
        /// deserialize throws, and in the constructor that keeps the window from opening.
        /// </summary>
        internal static Ssm LoadSsm()
        {
            if (!File.Exists(SsmFile))
                return new Ssm();

            using var stream = File.OpenRead(SsmFile);
            return (Ssm)new XmlSerializer(typeof(Ssm)).Deserialize(stream);
        }

        /// <summary>
        /// Writes every page into the settings and saves them; the first page that refuses is shown
        /// with its message, and nothing is saved.
        /// </summary>
        internal void Save()
        {
            // Loaded again rather than made new, so values that no page writes keep what the file
            // holds. Pages before a refusing one have already written into ssm, but it is then
            // dropped.
            var ssm = LoadSsm();
            foreach (var uc in this.pages)
            {
                var result = uc.SetValue(uc, ssm);
                if (!string.IsNullOrEmpty(result.Msg))
                {
                    // Each page sits directly on the TabPage made for it in the constructor, so
                    // Parent is that tab.
                    this.tabs.SelectedTab = (TabPage)((Control)uc).Parent;
                    UiHelper.Alert(this, result.Msg);
                    result.Tbx?.Focus();
                    return;
                }
            }

            // Reached only when every page accepted. File.Create replaces the old file.
            using var stream = File.Create(SsmFile);
            new XmlSerializer(typeof(Ssm)).Serialize(stream, ssm);
        }

        #endregion

        #region 下载

        private void Start()
        {
            var url = this.tbxUrl.Text.Trim();
            // Stays disabled until the continuation re-enables it, so only one download runs at a
            // time.
            this.btnStart.Enabled = false;
            this.tbxLog.Clear();
            // The URL is read here on the UI thread. The continuation runs off it, so its changes
            // to controls go through BeginInvoke.
            this.Job = Task.Run(() => Down(url, this.Report))
                .ContinueWith(t => this.BeginInvoke(new Action(() =>
                {
                    // GetBaseException unwraps the AggregateException to the exception the
                    // download threw.
                    if (t.Exception != null)
                        this.tbxLog.AppendText(t.Exception.GetBaseException().Message + "\r\n");
                    this.btnStart.Enabled = true;
                })));
        }

        /// <summary>
        /// Called from the worker, and posts without waiting. Posts run in order, so every line is
        /// appended before the continuation re-enables btnStart.
        /// </summary>
        private void Report(ProgressMsg d) => this.BeginInvoke(new Action(() => this.tbxLog.AppendText(d.Msg + "\r\n")));

        /// <summary>
        /// Has the shape of the fetch function CssCrawler.Crawl takes. report is not used, and each
        /// call builds its own client.
        /// </summary>
        internal static IRestResponse Get(IOb ob, Action<ProgressMsg> report) =>
            new RestClient(ob.ObjectUrl).Execute(new RestRequest(Method.GET));

        /// <summary>
        /// A script (.js) has its links pulled out; anything else is crawled as a stylesheet.
        /// </summary>
        private static void Down(string url, Action<ProgressMsg> report)
        {
            void Log(string kind, string text) => report(new ProgressMsg { Msg = $"{kind}: {text}" });

            // Only the ending decides, so a URL such as a.js?v=1 is crawled as a stylesheet.
            if (url.EndsWith(".js", StringComparison.OrdinalIgnoreCase))
            {
                var links = Js(url, Get(new DownObject { ObjectUrl = url }, report).Content);
                links.Js.ForEach(p => Log("脚本", p.ToUrl));
                links.Picture.ForEach(p => Log("图片", p.ToUrl));
                links.Css.ForEach(p => Log("样式", p.ToUrl));
                links.Page.ForEach(p => Log("页面", p.ToUrl));
                return;
            }

            var done = new List<DownObject>();
            var data = Css(url, report, done);
            // Only fetched objects that were given a FileName are logged, with the path they were
            // saved to.
            done.Where(p => p.FileName != null).ToList().ForEach(p => Log("样式表", $"{p.ObjectUrl} {p.FilePath}{p.FileName}"));
            data.Links.ForEach(p => Log("链接", p.LinkUrl));
            data.BgImgs.ForEach(p => Log("背景图", p.BgImgUrl));
            data.Fonts.ForEach(p => Log("字体", p.FontUrl));
        }

        /// <summary>
        /// The links in the text of the script at url, resolved against it.
        /// </summary>
        internal static ScriptLinks Js(string url, string content)
        {
            var hrefs = ScriptParser.GetHrefs(content);
            var links = new ScriptLinks();
            var script = new ScriptPage { PageGuid = Guid.NewGuid(), PageUrl = url, ScriptUrlGuid = Guid.NewGuid(), ObjectUrl = url };
            ScriptParser.AddJs(script, hrefs.Js, ref links);
            ScriptParser.AddPicture(script, hrefs.Picture, ref links);
            ScriptParser.AddCss(script, hrefs.Css, ref links);
            ScriptParser.AddPage(script, hrefs.Page, ref links);
            return links;
        }

        /// <summary>
        /// Crawls the stylesheet at url and what it imports; done collects the objects fetched.
        /// </summary>
        internal static CssData Css(string url, Action<ProgressMsg> report, List<DownObject> done)
        {
            var data = new CssData();
            // The start sheet is the first link, so the crawl has somewhere to begin and it heads
            // data.Links.
            data.Links.Add(new CssLink { LinkGuid = Guid.NewGuid(), PageUrl = url, LinkHref = url, LinkUrl = url, LinkType = (int)LinkType.Css });
            // The callback locks done, so additions stay whole if the crawler reports from more
            // than one thread.
            CssCrawler.Crawl(ref data, Get, report, (items, type) => { lock (done) done.AddRange(items); }, new DownState());
            return data;
        }

        #endregion
    }
}
