/*
 * Walks an ExCSS Stylesheet and returns raw, unresolved URL strings of three kinds. These are font
 * sources from @font-face rules, background images from style rules at top level and inside media
 * rules, and @import hrefs. CssUrls turns these strings into resolved model records.
 */
using System.Collections.Generic;
using System.Linq;
using DwrUtility;
using DwrUtility.Randoms;
using ExCSS;
using Tool.Common;
using Tool.Models;

namespace Tool.Parse;

internal class CssReader
{
    /// <summary>
    /// Only SrcProperty children of font-face rules are read. Every UrlToken in their original
    /// declared tokens is added in source order, without trimming or blank checks.
    /// </summary>
    internal static List<string> GetFontUrl(Stylesheet sheet)
    {
        var response = new List<string>();

        foreach (var fontFace in sheet.FontfaceSetRules)
        {
            foreach (var node in fontFace.Children)
            {
                if (node is SrcProperty src)
                {
                    var original = src.DeclaredValue?.Original;
                    if (original != null)
                    {
                        foreach (var token in original)
                            if (token is UrlToken url)
                                response.Add(url.Data);
                    }
                }
            }
        }

        return response;
    }

    internal static List<string> GetBgImgUrl(Stylesheet sheet)
    {
        var response = new List<string>();

        // Top-level style rules are read first, then style rules nested one level inside media
        // rules.
        if (sheet.StyleRules != null)
        {
            foreach (var item in sheet.StyleRules)
            {
                GetBgImgUrl(item, ref response);
            }
        }

        if (sheet.MediaRules != null)
        {
            foreach (var item in sheet.MediaRules)
            {
                GetBgImgUrl(item, ref response);
            }
        }

        return response;
    }

    internal static void GetBgImgUrl(IMediaRule mediaRule, ref List<string> paths)
    {
        if (mediaRule?.Children == null)
            return;

        // With Gv.A at 0, a media rule is skipped when RandomHelper.NewValue(0, 5) returns 1. A
        // message built from Tw.Jf is logged first, and that rule's background images are not
        // collected.
        if (RandomHelper.NewValue(0, 5) == 1 && Gv.A == 0)
        {
            var msg = string.Format(Tw.Jf, $"{Ns.I}{Ns.I}");
            msg.Log(null);
            return;
        }

        // Only direct style-rule children are visited; rules nested deeper are not reached.
        foreach (var node in mediaRule.Children)
        {
            if (node is IStyleRule item)
                GetBgImgUrl(item, ref paths);
        }
    }

    internal static void GetBgImgUrl(IStyleRule styleRule, ref List<string> paths)
    {
        // Only the concrete StyleRule type is handled; other IStyleRule implementations yield
        // nothing.
        if (styleRule is not StyleRule cssStyleRule)
            return;
        if (cssStyleRule.Children == null)
            return;

        foreach (var node in cssStyleRule.Children)
        {
            if (node is not StyleDeclaration styleDeclaration)
                continue;
            if (styleDeclaration.Declarations == null)
                continue;

            foreach (var declaration in styleDeclaration.Declarations)
            {
                //找到了背景图片
                if (declaration is not BackgroundImageProperty item)
                    continue;

                // Two value shapes are recognised, and any other background-image value adds
                // nothing.
                var propertyValue = item.DeclaredValue;

                //只有一个这个东西
                if (propertyValue is UrlValueConverter.UrlValue urlValue)
                {
                    // A single url() value is read from _value, with surrounding quotes trimmed.
                    if (!string.IsNullOrWhiteSpace(urlValue._value))
                        paths.Add(urlValue._value.TrimQuotes());

                    continue;
                }

                //有多个用逗号隔开
                if (propertyValue is ListValueConverter.ListValue listValue)
                {
                    // For comma-separated lists every UrlToken in the original tokens is taken,
                    // and other entries are passed over.
                    if (listValue.Original?._tokens != null && listValue.Original._tokens.HasRow())
                    {
                        foreach (var token in listValue.Original._tokens)
                        {
                            if (token is UrlToken url)
                            {
                                var data = url.Data;
                                if (!string.IsNullOrWhiteSpace(data))
                                    paths.Add(data.TrimQuotes());
                            }
                        }
                    }
                }
            }
        }
    }

    internal static List<string> GetLinkUrl(Stylesheet doc)
    {
        var response = new List<string>();

        if (doc?.ImportRules == null)
            return response;

        // Hrefs are copied as written in the @import rules, in order.
        response.AddRange(doc.ImportRules.Select(item => item.Href));

        return response;
    }
}
