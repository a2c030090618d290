/*
 * Checks that script text yields links sorted into script, picture, style and page lists, each
 * resolved against the script's own address, and that blank text, a cleared switch or an
 * unparsable page address leave every list empty.
 */
using System.Linq;
using Tool.MainForm;
using Tool.Models;
using Tool.Parse;
using Xunit;

namespace Tool.Tests
{
    /// <summary>
    /// ScriptParser pulling links out of script text and resolving them, as the main window runs it.
    /// </summary>
    public class ScriptParserTests
    {
        private const string Script = "var a = \"http://cdn.x.com/lib/a.js\"; var p = '/img/p.png';\n" +
            "var e = \"\\/img\\/e.png\"; var h = \"<img src=\\\"\\/img\\/q.jpg\\\">\";\n" +
            "load('css/s.css'); go(\"page.html\");";

        [Fact]
        public void GetHrefs_ThenAddEach_ResolveEveryKindOfLink()
        {
            var links = Frm.Js("http://site.com/dir/app.js", Script);

            Assert.Equal(new[] { "http://cdn.x.com/lib/a.js" }, links.Js.Select(p => p.ToUrl));
            // Links with escaped slashes and links inside quoted img markup are expected too, and
            // they come ahead of p.png even though p.png appears first in the text.
            Assert.Equal(new[] { "http://site.com/img/e.png", "http://site.com/img/q.jpg", "http://site.com/img/p.png" },
                links.Picture.Select(p => p.ToUrl));
            Assert.Equal(new[] { "http://site.com/dir/css/s.css" }, links.Css.Select(p => p.ToUrl));
            Assert.Equal(new[] { "http://site.com/dir/page.html" }, links.Page.Select(p => p.ToUrl));
            Assert.Equal("http://site.com/dir/app.js", links.Css[0].ScriptUrl);
        }

        [Fact]
        public void GetHrefs_BlankTextOrSwitchedOff_GivesEmptyLists()
        {
            Assert.Empty(ScriptParser.GetHrefs(" ").Picture);
            // The switch is shared state, so the finally block puts it back for the tests that
            // follow.
            Gv.ExtractScriptLinks = false;
            try
            {
                var hrefs = ScriptParser.GetHrefs(Script);
                Assert.Empty(hrefs.Picture.Concat(hrefs.Js).Concat(hrefs.Css).Concat(hrefs.Page));
            }
            finally
            {
                Gv.ExtractScriptLinks = true;
            }
        }

        [Fact]
        public void Add_PageUrlThatDoesNotParse_AddsNothing()
        {
            // The script text is the same as in the first test, so the empty result comes from the
            // page address alone.
            var links = Frm.Js("not a url", Script);

            Assert.Empty(links.Js.Concat(links.Picture).Concat(links.Css).Concat(links.Page));
        }
    }
}
