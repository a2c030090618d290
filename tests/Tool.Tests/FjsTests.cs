using System.Linq;
using Tool.MainForm;
using Tool.Models;
using Tool.Parse;
using Xunit;

namespace Tool.Tests
{
    /// <summary>
    /// Fjs pulling links out of script text and resolving them, as the main window runs it.
    /// </summary>
    public class FjsTests
    {
        private const string Script = "var a = \"http://cdn.x.com/lib/a.js\"; var p = '/img/p.png';\n" +
            "var e = \"\\/img\\/e.png\"; var h = \"<img src=\\\"\\/img\\/q.jpg\\\">\";\n" +
            "load('css/s.css'); go(\"page.html\");";

        [Fact]
        public void Gu_ThenAToD_ResolveEveryKindOfLink()
        {
            var jds = Frm.Js("http://site.com/dir/app.js", Script);

            Assert.Equal(new[] { "http://cdn.x.com/lib/a.js" }, jds.Js.Select(p => p.ToUrl));
            Assert.Equal(new[] { "http://site.com/img/e.png", "http://site.com/img/q.jpg", "http://site.com/img/p.png" },
                jds.Picture.Select(p => p.ToUrl));
            Assert.Equal(new[] { "http://site.com/dir/css/s.css" }, jds.Css.Select(p => p.ToUrl));
            Assert.Equal(new[] { "http://site.com/dir/page.html" }, jds.Page.Select(p => p.ToUrl));
            Assert.Equal("http://site.com/dir/app.js", jds.Css[0].ScriptUrl);
        }

        [Fact]
        public void Gu_BlankTextOrSwitchedOff_GivesEmptyLists()
        {
            Assert.Empty(Fjs.Gu(" ").Picture);
            Gv.A19 = false;
            try
            {
                var jdl = Fjs.Gu(Script);
                Assert.Empty(jdl.Picture.Concat(jdl.Js).Concat(jdl.Css).Concat(jdl.Page));
            }
            finally
            {
                Gv.A19 = true;
            }
        }

        [Fact]
        public void A_PageUrlThatDoesNotParse_AddsNothing()
        {
            var jds = Frm.Js("not a url", Script);

            Assert.Empty(jds.Js.Concat(jds.Picture).Concat(jds.Css).Concat(jds.Page));
        }
    }
}
