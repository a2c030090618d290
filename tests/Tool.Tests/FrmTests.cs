/*
 * Drives the main window as a user would. A crawl is started with the button and waited on by
 * pumping window messages, then the log text is checked. Settings saved by one window must appear
 * in a new one through the file Frm.SsmFile.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tool.MainForm;
using Xunit;

namespace Tool.Tests
{
    /// <summary>
    /// The main window: a download driven through Start, and settings saved and loaded again.
    /// </summary>
    public class FrmTests
    {
        [Fact]
        public void Start_CrawlsTheSheet_AndLogsWhatItFound()
        {
            using var srv = new Srv(new Dictionary<string, (string, string)>
            {
                ["/a.css"] = ("text/css", "@import \"b.css\";\n@font-face { font-family: f; src: url(f.woff) }"),
                ["/b.css"] = ("text/css", "p { background-image: url(b.png) }"),
            });
            using var frm = new Frm();
            frm.Show();
            frm.tbxUrl.Text = srv.Url + "a.css";

            frm.btnStart.PerformClick();
            // The job can be complete before the button is enabled again, so the loop waits for
            // both; DoEvents keeps the UI thread handling messages meanwhile.
            while (!frm.Job.IsCompleted || !frm.btnStart.Enabled)
                Application.DoEvents();

            var log = frm.tbxLog.Text;
            Assert.Contains(srv.Url + "b.css", log);
            Assert.Contains(srv.Url + "b.png", log);
            Assert.Contains(srv.Url + "f.woff", log);
            // Besides the links, images and fonts found, the log names a path under the temp
            // folder.
            Assert.Contains(Path.GetTempPath(), log);
        }

        [Fact]
        public void Save_ThenTheNextStartShowsTheSetting()
        {
            // The file is deleted before and after, so no earlier run can feed the next window,
            // and this run leaves none behind.
            File.Delete(Frm.SsmFile);
            try
            {
                using (var frm = new Frm())
                {
                    // Find searches nested containers, so the title box is found on whichever page
                    // holds it.
                    frm.Controls.Find("tbxTitle", true).Single().Text = "saved title";
                    frm.Save();
                }

                // The assertion follows construction alone, so the new window must load the saved
                // file while it is being built.
                using var next = new Frm();
                Assert.Equal("saved title", next.Controls.Find("tbxTitle", true).Single().Text);
            }
            finally
            {
                File.Delete(Frm.SsmFile);
            }
        }
    }
}
