using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DwrRestSharp;
using DwrUtility;
using RestSharp;
using Tool.Models;

namespace Tool.Common;

/// <summary>
/// 公共方法
/// </summary>
internal static class Helper
{
    #region 消息

    /// <summary>
    /// Hands the text to report as one progress message.
    /// </summary>
    internal static void Msg(Action<ProgressMsg> report, string msg) => report?.Invoke(new ProgressMsg { Msg = msg });

    #endregion

    #region 下载

    /// <summary>
    /// The folder the files of one type are saved in, ending with a separator.
    /// </summary>
    internal static string ToTempPath(DownType type)
    {
        var path = Path.Combine(Path.GetTempPath(), "Tool", type.ToString()) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(path);
        return path;
    }

    /// <summary>
    /// Returns the items to fetch; those whose address the running download leaves out go to exceptList.
    /// </summary>
    internal static List<DownObject> ExpList(List<DownObject> list, DownState state, Action<ProgressMsg> report, out List<DownObject> exceptList)
    {
        exceptList = list.Where(p => state.Exp.Contains(p.ObjectUrl ?? "")).ToList();
        return list.Except(exceptList).ToList();
    }

    /// <summary>
    /// Fetches the item through fun and saves it under filePath: a picture as its bytes, anything
    /// else as its (corrected) text in UTF-8. A failed fetch saves nothing.
    /// </summary>
    internal static void Download(this DownObject item, string filePath, Func<DownObject, Action<ProgressMsg>, IRestResponse> fun, Action<ProgressMsg> report)
    {
        var response = fun(item, report);
        if (!response.IsSuccessful)
        {
            item.ObjectUrl.Log(response.ErrorException);
            return;
        }

        var bytes = response.GetFileType() == FileTypeEnum.Image
            ? response.RawBytes
            : Encoding.UTF8.GetBytes(response.Content ?? "");
        var ext = Path.GetExtension(item.ObjectUrl.ToUri()?.AbsolutePath ?? "");
        item.FileName = item.ObjectUrl.ToMd5() + (ext.Length > 1 && ext.Skip(1).All(char.IsLetterOrDigit) ? ext : "");
        File.WriteAllBytes(filePath + item.FileName, bytes);
        item.FilePath = filePath;
    }

    /// <summary>
    /// The text of the saved file, empty where nothing was saved.
    /// </summary>
    internal static string ReadSheet(this DownObject item)
    {
        var file = item.FilePath + item.FileName;
        return item.FilePath != null && File.Exists(file) ? File.ReadAllText(file) : "";
    }

    #endregion

    #region 链接

    internal static bool IsEqual(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// The absolute http(s) address the text holds, or null.
    /// </summary>
    internal static Uri ToUri(this string url) =>
        Uri.TryCreate(url?.Trim(), UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
            ? uri
            : null;

    /// <summary>
    /// The href resolved against uri, empty where it cannot be.
    /// </summary>
    internal static string Resolve(this Uri uri, string href)
    {
        if (uri == null || string.IsNullOrWhiteSpace(href))
            return "";

        href = href.Trim();
        var abs = href.ToUri();
        if (abs != null)
            return abs.AbsoluteUri;

        // A relative href is made a relative Uri first: on Mono a bare "/path" would be read as a file.
        return Uri.TryCreate(href, UriKind.Relative, out var rel) && Uri.TryCreate(uri, rel, out var url)
            ? url.AbsoluteUri
            : "";
    }

    /// <summary>
    /// Un-escapes a link written inside script text, e.g. "\/img\/a.png" to "/img/a.png".
    /// </summary>
    internal static string Unescape(string link) => link?.Replace("\\/", "/");

    /// <summary>
    /// Whether the link is worth fetching: not blank, an anchor, or a data:, javascript:, about:,
    /// mailto: or tel: link.
    /// </summary>
    internal static bool IsFetchable(this string link) =>
        !string.IsNullOrWhiteSpace(link) &&
        !new[] { "#", "data:", "javascript:", "about:", "mailto:", "tel:" }
            .Any(p => link.Trim().StartsWith(p, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// Strips the quotes around a value.
    /// </summary>
    internal static string TrimQuotes(this string value) => value?.Trim().Trim('"', '\'').Trim();

    #endregion
}
