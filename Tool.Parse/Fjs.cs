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
internal class Fjs
{
    /// <summary>
    /// Returns empty lists when Gv.A19 is off or the script is blank; each kind of link is searched
    /// only when its pattern in Tol is set.
    /// </summary>
    internal static Jdl Gu(string content)
    {
        var list = new Jdl();

        if (!Gv.A19)
            return list;

        if (string.IsNullOrWhiteSpace(content))
            return list;

        #region 提取图片链接

        if (Tol.Gd is not null)
        {
            var links = Hlh.A(content, Tol.Gd, Ele.Picture);
            if (links != null)
            {
                // Longest links come first, so a link that contains a shorter one is handled
                // before it.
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
            // The script pattern is matched with Ele.Video as its kind, and the results go into
            // the Js list.
            var links = Hlh.A(content, Tol.Gb, Ele.Video);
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
            var links = Hlh.A(content, Tol.Gc, Ele.Css);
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
            var links = Hlh.A(content, Tol.Ga, Ele.Page);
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

    internal static void A(Models.D11 param, List<string> links, ref Jds data)
    {
        if (links == null || links.Count == 0)
            return;

        GetValue(param, data.Js, links);
    }

    internal static void B(Models.D11 param, List<string> links, ref Jds data)
    {
        if (links == null || links.Count == 0)
            return;

        GetValue(param, data.Picture, links);
    }

    internal static void C(Models.D11 param, List<string> links, ref Jds data)
    {
        if (links == null || links.Count == 0)
            return;

        GetValue(param, data.Css, links);
    }

    internal static void D(Models.D11 param, List<string> links, ref Jds data)
    {
        if (links == null || links.Count == 0)
            return;

        GetValue(param, data.Page, links);
    }

    /// <summary>
    /// Nothing is added when the page URL does not parse, since no link can be resolved without it.
    /// </summary>
    private static void GetValue(Models.D11 param, List<Jdlm> data, List<string> links)
    {
        var uri = param.PageUrl.ToUri();
        if (uri == null)
            return;

        var addList = new List<Jdlm>();
        foreach (var link in links)
        {
            // Each link is first passed through Es, then resolved against the page URL; links that
            // resolve to blank are skipped.
            var rh = Obe.Es(link);
            var url = Obe.Tru(uri, rh);
            if (url.IsWhiteSpace())
                continue;

            addList.Add(new Jdlm
            {
                PageGuid = param.PageGuid,
                PageUrl = param.PageUrl,
                ScriptGuid = param.ScriptUrlGuid,
                ScriptUrl = param.ObjectUrl,
                Link = link,
                ToUrl = url
            });
        }

        // Added in one call at the end, so data is only extended once the whole list is built.
        data.AddRange(addList);
    }
}
