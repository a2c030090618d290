// Stand-in for the maker's DwrRestSharp library (not served by any registry): only the members the
// project calls, written from their callers.
using System.Linq;
using ExCSS;

namespace DwrRestSharp.HtmlSheet
{
    public static class SheetExt
    {
        /// <summary>
        /// Parses the text with ExCSS; true when it is a stylesheet: not markup, and holding at least
        /// one rule.
        /// </summary>
        public static bool AsStyleSheet(this string content, out Stylesheet doc)
        {
            doc = null;
            if (string.IsNullOrWhiteSpace(content) || content.TrimStart().StartsWith("<"))
                return false;

            doc = new StylesheetParser().Parse(content);
            return doc.Children.Any();
        }
    }
}
