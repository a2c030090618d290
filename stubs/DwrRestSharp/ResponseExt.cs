// Stand-in for the maker's DwrRestSharp library (not served by any registry): only the members the
// project calls, written from their callers.
using System;
using System.Linq;
using RestSharp;

namespace DwrRestSharp
{
    public enum FileTypeEnum
    {
        Other,
        Image
    }

    public class ResponseEncoding
    {
        /// <summary>The charset the response names, empty where it names none.</summary>
        public string ByteEncoding { get; set; }
    }

    public static class ResponseExt
    {
        /// <summary>The kind of file, from the response's content type.</summary>
        public static FileTypeEnum GetFileType(this IRestResponse response) =>
            (response.ContentType ?? "").Trim().StartsWith("image/", StringComparison.OrdinalIgnoreCase)
                ? FileTypeEnum.Image
                : FileTypeEnum.Other;

        /// <summary>The charset named in the response's content type, e.g. "gbk" of "text/css; charset=gbk".</summary>
        public static ResponseEncoding GetResponseEncoding(this IRestResponse response)
        {
            var charset = (response.ContentType ?? "").Split(';')
                .Select(p => p.Trim())
                .FirstOrDefault(p => p.StartsWith("charset=", StringComparison.OrdinalIgnoreCase));

            return new ResponseEncoding { ByteEncoding = charset?.Substring(8).Trim('"', '\'', ' ') ?? "" };
        }
    }
}
