using System;
using System.Collections.Generic;
using System.Linq;
using DwrRestSharp;
using DwrRestSharp.HtmlSheet;
using ExCSS;
using HtmlAgilityPack;
using Tool.Common;
using Tool.Models;

namespace Tool.Parse;

/// <summary>
/// Turns raw URLs from a parsed sheet into records tied to the sheet's guid and URL, resolving each
/// against the sheet's own address.
/// </summary>
internal abstract class Fcd
{
    internal static List<D18> GetFontUrl(Models.D5 param)
    {
        //链接
        var linkList = Fcn.GetFontUrl(param.Doc);
        if (linkList.Count == 0)
            return [];

        //取有效的链接
        linkList = linkList.Where(p => p.Efd()).ToList();

        // Unlike backgrounds and links, fonts are not deduplicated and an empty resolved URL is
        // still kept.
        return linkList.Select(href => new D18
        {
            FontGuid = Guid.NewGuid(),
            PageGuid = param.Guid,
            PageUrl = param.Url,
            FontHref = href,
            FontUrl = param.Uri.Tru(href)
        }).ToList();
    }

    internal static List<D12> GetBgImgUrl(Models.D5 param)
    {
        var response = new List<Models.D12>();

        // Duplicate hrefs inside one sheet are removed before resolving, so each background image
        // URL appears once per sheet.
        var linkList = Fcn.GetBgImgUrl(param.Doc).Where(p => p.Efd()).ToList().Distinct(Scof.ScCss).ToList();

        //取有效的链接
        foreach (var href in linkList)
        {
            var url = param.Uri.Tru(href);
            if (string.IsNullOrWhiteSpace(url))
                continue;

            response.Add(new Models.D12
            {
                BgImgGuid = Guid.NewGuid(),
                PageGuid = param.Guid,
                PageUrl = param.Url,
                BgImgHref = href,
                BgImgUrl = url,
                BgImgType = 1
            });
        }

        return response;
    }

    internal static List<D8> GetLinkUrl(Models.D5 param)
    {
        var response = new List<D8>();

        //链接
        var hrefs = Fcn.GetLinkUrl(param.Doc);
        foreach (var href in hrefs)
        {
            var url = param.Uri.Tru(href);
            if (string.IsNullOrWhiteSpace(url))
                continue;

            //待下载的链接
            response.Add(new D8
            {
                LinkGuid = Guid.NewGuid(),
                PageGuid = param.Guid,
                PageUrl = param.Url,
                LinkHref = href,
                LinkUrl = url,
                LinkType = (int)D3.Css,
                IsDownload = false
            });
        }

        return response;
    }
}
