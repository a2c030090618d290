/*
 * Converts the raw strings from CssReader into model records tied to the parsed sheet. Each record
 * gets a new Guid and uses the sheet's Guid and Url as its page. It also keeps the href as written
 * and the href resolved against the sheet's Uri.
 */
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

internal abstract class CssUrls
{
    internal static List<CssFont> GetFontUrl(ParsedSheet param)
    {
        //链接
        var linkList = CssReader.GetFontUrl(param.Doc);
        if (linkList.Count == 0)
            return [];

        //取有效的链接
        linkList = linkList.Where(p => p.IsFetchable()).ToList();

        return linkList.Select(href => new CssFont
        {
            FontGuid = Guid.NewGuid(),
            PageGuid = param.Guid,
            PageUrl = param.Url,
            FontHref = href,
            FontUrl = param.Uri.Resolve(href)
        }).ToList();
    }

    internal static List<CssBgImg> GetBgImgUrl(ParsedSheet param)
    {
        var response = new List<CssBgImg>();

        // Background hrefs are filtered with IsFetchable and de-duplicated with Comparers.Url
        // before they are resolved.
        var linkList = CssReader.GetBgImgUrl(param.Doc).Where(p => p.IsFetchable()).Distinct(Comparers.Url).ToList();

        //取有效的链接
        foreach (var href in linkList)
        {
            var url = param.Uri.Resolve(href);
            // Hrefs that resolve to blank are skipped; each kept entry gets BgImgType 1.
            if (string.IsNullOrWhiteSpace(url))
                continue;

            response.Add(new CssBgImg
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

    internal static List<CssLink> GetLinkUrl(ParsedSheet param)
    {
        var response = new List<CssLink>();

        //链接
        var hrefs = CssReader.GetLinkUrl(param.Doc);
        foreach (var href in hrefs)
        {
            var url = param.Uri.Resolve(href);
            // Hrefs that resolve to blank are skipped.
            if (string.IsNullOrWhiteSpace(url))
                continue;

            //待下载的链接
            response.Add(new CssLink
            {
                LinkGuid = Guid.NewGuid(),
                PageGuid = param.Guid,
                PageUrl = param.Url,
                LinkHref = href,
                LinkUrl = url,
                LinkType = (int)LinkType.Css,
                IsDownload = false
            });
        }

        return response;
    }
}
