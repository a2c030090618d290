/*
 * Checks the stylesheet crawl end to end against a local server that serves each path with a given
 * content type. It covers four cases. Imports are followed. url() values resolve against the sheet
 * that holds them. Text that is not CSS is fetched but adds nothing. A charset named in the
 * content type decides how the text is read. A last test shows that a registered state whose data
 * fails to verify keeps the crawl to its first request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tool.Common;
using Tool.MainForm;
using Tool.Models;
using Xunit;

namespace Tool.Tests
{
    /// <summary>
    /// CssCrawler.Crawl crawling sheets served on 127.0.0.1, as the main window runs it.
    /// </summary>
    public class CssCrawlerTests
    {
        /// <summary>
        /// Passes a progress callback that does nothing and an empty list of objects, so each
        /// result comes from this crawl alone.
        /// </summary>
        private static CssData Crawl(Srv srv, string path) => Frm.Css(srv.Url + path, d => { }, new List<DownObject>());

        [Fact]
        public void Crawl_FetchesImportedSheets_AndCollectsLinksImagesFonts()
        {
            using var srv = new Srv(new Dictionary<string, (string, string)>
            {
                ["/css/a.css"] = ("text/css", "@import \"sub/b.css\";\n" +
                    ".x { background-image: url(img/a.png), url(\"img/b.png\"); }\n" +
                    ".y { background-image: url('../c.png'); }\n" +
                    "@font-face { font-family: f; src: url(fonts/f.woff) format(\"woff\"); }"),
                ["/css/sub/b.css"] = ("text/css", ".z { background-image: url(d.png); }"),
            });

            var data = Crawl(srv, "css/a.css");

            // Both sheets count as links, the start sheet included, in the order they were
            // reached; the import sub/b.css resolves under css/.
            Assert.Equal(new[] { "css/a.css", "css/sub/b.css" }.Select(p => srv.Url + p), data.Links.Select(p => p.LinkUrl));
            Assert.All(data.Links, p => Assert.True(p.IsDownload));
            // Each image resolves against its own sheet. ../c.png in css/a.css climbs to the root,
            // while d.png in css/sub/b.css stays under css/sub. The order is not fixed, so both
            // sides are sorted.
            Assert.Equal(new[] { "css/img/a.png", "css/img/b.png", "c.png", "css/sub/d.png" }.Select(p => srv.Url + p).OrderBy(p => p),
                data.BgImgs.Select(p => p.BgImgUrl).OrderBy(p => p));
            Assert.Equal(new[] { srv.Url + "css/fonts/f.woff" }, data.Fonts.Select(p => p.FontUrl));
            // One saved object per sheet. Each is read back from FilePath + FileName and holds its
            // sheet's text.
            Assert.Equal(2, data.Objects.Count);
            Assert.All(data.Objects, p => Assert.Contains("background-image", File.ReadAllText(p.FilePath + p.FileName)));
        }

        [Fact]
        public void Crawl_TextThatIsNotCss_AddsNothing_AndTheRunGoesOn()
        {
            using var srv = new Srv(new Dictionary<string, (string, string)>
            {
                ["/a.css"] = ("text/css", "@import \"page.css\";\n@import \"c.css\";"),
                ["/page.css"] = ("text/html", "<html><head><style>p { background-image: url(p.png) }</style></head></html>"),
                ["/c.css"] = ("text/css", "p { background-image: url(c.png) }"),
            });

            var data = Crawl(srv, "a.css");

            // All three sheets are fetched and saved, page.css included although it is served as
            // HTML. Its style block adds no image, so only c.png is found.
            Assert.Equal(3, data.Objects.Count);
            Assert.Equal(new[] { srv.Url + "c.png" }, data.BgImgs.Select(p => p.BgImgUrl));
        }

        [Fact]
        public void Crawl_SheetInAnotherCharset_IsReadInIt()
        {
            using var srv = new Srv(new Dictionary<string, (string, string)>
            {
                // Expects é to be decoded in the charset the content type names, then
                // percent-encoded as UTF-8 in the resolved address.
                ["/a.css"] = ("text/css; charset=iso-8859-1", "p { background-image: url(caf\u00e9.png) }"),
            });

            var data = Crawl(srv, "a.css");

            Assert.Equal(new[] { srv.Url + "caf%C3%A9.png" }, data.BgImgs.Select(p => p.BgImgUrl));
        }

        [Fact]
        public void Crawl_Registered_WithASignatureThatCannotVerify_StopsAfterTheFirstRound()
        {
            using var srv = new Srv(new Dictionary<string, (string, string)>
            {
                ["/a.css"] = ("text/css", "@import \"b.css\";"),
                ["/b.css"] = ("text/css", "p { background-image: url(b.png) }"),
            });
            // Notes how long today's log already is, so the check below reads only what this crawl
            // appends.
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", $"{DateTime.Now:yyyyMMdd}.log");
            var logged = File.Exists(log) ? File.ReadAllText(log).Length : 0;
            // Puts Gv into a registered state whose data cannot verify; the finally block restores
            // the unregistered defaults so later tests are not affected.
            Gv.A = 1;
            Gv.A10 = Ns.I;
            Gv.A8 = ["s"];
            Gv.A9 = [new Gvm { Id = Guid.NewGuid(), A = "u", B = "o" }, new Gvm { Id = Guid.NewGuid(), A = "v", B = "p" }];
            try
            {
                var data = Crawl(srv, "a.css");

                // Only the start sheet is requested. b.css is still recorded, but marked as not
                // downloaded.
                Assert.Equal(new[] { "/a.css" }, srv.Hits);
                Assert.False(data.Links.Single(p => p.LinkUrl == srv.Url + "b.css").IsDownload);
                Assert.Contains(Sg.Id, File.ReadAllText(log).Substring(logged));
            }
            finally
            {
                Gv.A = 0;
                Gv.A10 = 0;
                Gv.A8 = [];
                Gv.A9 = [];
            }
        }
    }
}
