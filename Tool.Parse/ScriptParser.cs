/*
 * Finds link strings in script text with regular expressions and turns them into ScriptLink
 * records resolved against their page. GetHrefs returns four lists of raw strings. AddJs,
 * AddPicture, AddCss and AddPage each take one such list and go through GetValue to append to the
 * matching list of a ScriptLinks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DwrRestSharp;
using DwrUtility;
using RestSharp;
using Tool.Common;
using Tool.Models;

namespace Tool.Parse;

/// <summary>
/// 解析 Js
/// </summary>
internal class ScriptParser
{
    /// <summary>
    /// Returns empty lists when Gv.ExtractScriptLinks is off or the script is blank; each kind of
    /// link is searched only when its pattern in Tol is set.
    /// </summary>
    internal static ScriptHrefs GetHrefs(string content)
    {
        var list = new ScriptHrefs();

        if (!Gv.ExtractScriptLinks)
            return list;

        if (string.IsNullOrWhiteSpace(content))
            return list;

        #region 提取图片链接

        if (Tol.Gd is not null)
        {
            // Matches found with Tol.Gd and Ele.Picture are de-duplicated before trailing
            // backslashes and spaces are trimmed. So "a.png\" and "a.png" both stay and both end
            // up as "a.png". Results are ordered longest first.
            var links = RegexHelper.Matches(content, Tol.Gd, Ele.Picture);
            if (links != null)
            {
                var resultList = links.Distinct()
                    .Select(link => link.TrimEnd('\\').Trim())
                    .OrderByDescending(p => p.Length).ToList();

                list.Picture.AddRange(resultList);
            }
        }

        #endregion

        #region 提取脚本链接

        if (Tol.Gb is not null)
        {
            // The Tol.Gb pattern is matched with Ele.Video, and its results fill the Js list.
            var links = RegexHelper.Matches(content, Tol.Gb, Ele.Video);
            if (links != null)
            {
                var resultList = links.Distinct()
                    .Select(link => link.TrimEnd('\\').Trim())
                    .OrderByDescending(p => p.Length).ToList();

                list.Js.AddRange(resultList);
            }
        }

        #endregion

        #region 提取样式链接

        if (Tol.Gc is not null)
        {
            // Same steps as above, with Tol.Gc and Ele.Css filling the Css list.
            var links = RegexHelper.Matches(content, Tol.Gc, Ele.Css);
            if (links != null)
            {
                var resultList = links.Distinct()
                    .Select(link => link.TrimEnd('\\').Trim())
                    .OrderByDescending(p => p.Length).ToList();

                list.Css.AddRange(resultList);
            }
        }

        #endregion

        #region 提取页面链接

        if (Tol.Ga is not null)
        {
            // Same steps again, with Tol.Ga and Ele.Page filling the Page list.
            var links = RegexHelper.Matches(content, Tol.Ga, Ele.Page);
            if (links != null)
            {
                var resultList = links.Distinct()
                    .Select(link => link.TrimEnd('\\').Trim())
                    .OrderByDescending(p => p.Length).ToList();

                list.Page.AddRange(resultList);
            }
        }

        #endregion

        return list;
    }

    internal static void AddJs(ScriptPage param, List<string> links, ref ScriptLinks data)
    {
        // A null or empty list leaves data unchanged; the other three Add methods follow the same
        // rule.
        if (links == null || links.Count == 0)
            return;

        GetValue(param, data.Js, links);
    }

    internal static void AddPicture(ScriptPage param, List<string> links, ref ScriptLinks data)
    {
        if (links == null || links.Count == 0)
            return;

        GetValue(param, data.Picture, links);
    }

    internal static void AddCss(ScriptPage param, List<string> links, ref ScriptLinks data)
    {
        if (links == null || links.Count == 0)
            return;

        GetValue(param, data.Css, links);
    }

    internal static void AddPage(ScriptPage param, List<string> links, ref ScriptLinks data)
    {
        if (links == null || links.Count == 0)
            return;

        GetValue(param, data.Page, links);
    }

    private static void GetValue(ScriptPage param, List<ScriptLink> data, List<string> links)
    {
        // If the page URL cannot be parsed, nothing is added for any link.
        var uri = param.PageUrl.ToUri();
        if (uri == null)
            return;

        var addList = new List<ScriptLink>();
        foreach (var link in links)
        {
            // Each link is first passed through Unescape, then resolved against the page URL; links
            // that resolve to blank are skipped.
            var href = Helper.Unescape(link);
            var url = Helper.Resolve(uri, href);
            if (url.IsWhiteSpace())
                continue;

            // Link keeps the raw matched string while ToUrl holds the resolved one. ScriptGuid and
            // ScriptUrl come from the script object, and PageGuid and PageUrl from its page.
            addList.Add(new ScriptLink
            {
                PageGuid = param.PageGuid,
                PageUrl = param.PageUrl,
                ScriptGuid = param.ScriptUrlGuid,
                ScriptUrl = param.ObjectUrl,
                Link = link,
                ToUrl = url
            });
        }

        // Entries are appended without checking for duplicates already in the target list.
        data.AddRange(addList);
    }
}
