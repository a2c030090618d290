/*
 * Downloads stylesheets in rounds and collects further links from them. Crawl repeats CrawlRound
 * until no undownloaded link remains, ten rounds have passed, or the check made after the first
 * working round clears its flag. Each round takes the CssData links not yet downloaded and marks
 * them. It turns them into DownObject entries and downloads them through Fetch with a thread
 * limit. It then parses every sheet with Parse, which uses CssUrls to gather @import links,
 * background images and fonts into a fresh CssData. Entries not already known are merged back into
 * dataModel, so imports found in one round become the pending links of the next. Obj is the single
 * lock that guards list additions made from parallel tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DeviceId.Encoders;
using DeviceId.Formatters;
using DwrRestSharp;
using DwrRestSharp.HtmlSheet;
using DwrUtility;
using DwrUtility.TaskExt;
using ExCSS;
using HtmlAgilityPack;
using RestSharp;
using Tool.Common;
using Tool.Models;

namespace Tool.Parse;

/// <summary>
/// 解析 Css、Html
/// </summary>
internal abstract class CssCrawler
{
    /// <summary>
    /// Shared by Parse and the merge step in CrawlRound. It is held whenever a CssData list is
    /// appended to while parse tasks may run in parallel.
    /// </summary>
    private static readonly object Obj = new object();

    #region 解析 Css、Html

    /// <summary>
    /// dataModel is changed in place. Its Links get IsDownload set and grow with found imports, and
    /// its Objects, BgImgs and Fonts lists grow each round. state is passed to the download helpers
    /// and to Cancellation.GetSource.
    /// </summary>
    internal static void Crawl(ref CssData dataModel, Func<IOb, Action<ProgressMsg>, IRestResponse> getRequest, Action<ProgressMsg> report, Action<List<DownObject>, DownType> onSaved, DownState state)
    {
        #region 下载

        // CrawlRound sets next to false only when it also returns true, so the loop ends through
        // the break, the return below, or the round limit.
        var next = true;
        var downNum = 0;
        bool? flag = null;
        do
        {
            downNum++;
            // The limit is checked before CrawlRound, so at most ten rounds ever download, even if
            // each round keeps finding new imports.
            if (/*最多只能执行 10 次*/ downNum > 10 ||
                CrawlRound(ref dataModel, getRequest, report, onSaved, state, ref next))
                break;

            // flag starts null and is filled in once, after the first round that did work; later
            // rounds reuse the stored result.
            if (flag is null)
            {
                flag = true;
                // When Gv.A10 differs from Ns.I the flag stays true and no further comparison is
                // made.
                if (Models.Gv.A10 == Ns.I)
                {
                    if (Models.Gv.A15)
                        flag = false;

                    else
                    {
                        // The Ckx model pairs the value of Y with Gv.A11; both are compared with
                        // the Rif model read below.
                        var mcModel = new Ckx
                        {
                            McId = Y,
                            Ticks = Models.Gv.A11
                        };

                        var signArray = Models.Gv.A8;

                        // Gv.A9 is sorted by Id converted with ToSqlGuid, so the indexes Ns.E and
                        // Ns.U pick entries from that sorted order rather than from the stored
                        // order.
                        var list = Models.Gv.A9.OrderBy(p => p.Id.ToSqlGuid()).ToList();

                        var userGuidStr = list[Ns.E].A;
                        var orderIdStr = signArray[Ns.Q] + list[Ns.U].B;
                        var signModel = new Dej(new Uk(), new B2(mcModel.McId.ToMd5()[Ns.W + Ns.T]))
                            .GetModel<Rif>(userGuidStr, orderIdStr);

                        // The flag becomes false when the read McId differs from Y or its End is
                        // not later than Gv.A11.
                        if (signModel.McId != mcModel.McId || signModel.End <= mcModel.Ticks)
                            flag = false;
                    }
                }
            }

            // A false flag logs through Sg.Id and returns from Crawl; rounds already merged stay
            // in dataModel.
            if (flag == false)
            {
                Sg.Id.Log(null);
                return;
            }
        } while (next);

        #endregion
    }

    /// <summary>
    /// 返回 true 则 break 整个循环
    /// </summary>
    /// <param name="dataModel"></param>
    /// <param name="getRequest"></param>
    /// <param name="report"></param>
    /// <param name="onSaved"></param>
    /// <param name="state"></param>
    /// <param name="next"></param>
    /// <returns></returns>
    private static bool CrawlRound(ref CssData dataModel, Func<IOb, Action<ProgressMsg>, IRestResponse> getRequest,
        Action<ProgressMsg> report, Action<List<DownObject>, DownType> onSaved, DownState state, ref bool next)
    {
        // A link counts as pending while IsDownload is false. Links added from parsed sheets start
        // that way.
        var pending = dataModel.Links.Where(p => !p.IsDownload).ToList();
        if (pending.Count == 0)
        {
            next = false;
            Helper.Msg(report, Bk.Fa);
            return true;
        }

        var downloaded = dataModel.Links.Where(p => p.IsDownload);

        // Pending links whose LinkUrl equals that of an already downloaded link are dropped, so a
        // URL imported from two sheets is fetched once.
        var list = pending.Except(downloaded, p => p.LinkUrl, p => p.LinkUrl).ToList();
        if (list.Count == 0)
        {
            next = false;
            Helper.Msg(report, Bk.Fa);
            return true;
        }

        // Marking happens before the download, so a failed or cancelled fetch is not picked up
        // again in a later round.
        list.ForEach(p => p.IsDownload = true);

        // ToDict merges entries with the same LinkUrl (null counted as empty), so each URL gets
        // one DownObject and keeps one PageUrl.
        var linkUrls = list.ToDict(p => p.LinkUrl ?? "", p => p, true, Comparers.Url)
            .Select(g => new DownObject
            {
                LinkUrlGuid = Guid.NewGuid(),
                ObjectUrl = g.Key,
                PageUrl = g.Value.PageUrl
            }).ToList();
        // Objects keeps every DownObject created here, including those that ExpList leaves out of
        // postList.
        dataModel.Objects.AddRange(linkUrls);

        //下载并保存
        var downType = DownType.Css;
        var downThread = DownSettings.Threads();
        var filePath = Helper.ToTempPath(downType);
        // ExpList returns the objects to fetch, and the rest count as already done. For example,
        // 10 objects with 3 left out give a postList of 7 and a downTotal of 3, so progress starts
        // at 3/10.
        var postList = Helper.ExpList(linkUrls, state, report, out var exceptList);
        var downTotal = linkUrls.Count - postList.Count;
        var cancellationTokenSource = Cancellation.GetSource(state);
        // Local adapter matching the download delegate; it forwards the crawl's report rather than
        // rp.
        IRestResponse Fun(DownObject item, Action<ProgressMsg> rp) => Fetch(item, getRequest, report);
        // Runs up to downThread downloads at once. onSaved receives finished items in groups,
        // tagged DownType.Css, and the Processed message shifts the counters s and t by downTotal.
        postList.RunTaskLimitedBatchProcessing(downThread, 50, true, item =>
        {
            item.Download(filePath, Fun, report);
        }, items => { onSaved(items, downType); }, new TaskMessage<DownObject>
        {
            Start = () => Helper.Msg(report, string.Format(Tw.Ch, downTotal, linkUrls.Count)),
            Processed = (id, item, s, t) => Helper.Msg(report,
                $"{Bk.Hi}{downTotal + s}~{downTotal + t}/{linkUrls.Count}：{item.ObjectUrl}")
        }, cancellationTokenSource);

        Helper.Msg(report, Ea.Jr);

        #region 解析

        var found = new CssData();
        // A sheet produces no entries when its content is blank, when ToUri cannot parse its
        // ObjectUrl, or when AsStyleSheet rejects the text.
        Action<Guid, DownObject> processed = (id, item) =>
        {
            var content = item.ReadSheet();
            if (!string.IsNullOrWhiteSpace(content))
            {
                var uri = item.ObjectUrl.ToUri();
                if (uri != null && content.AsStyleSheet(out var doc))
                {
                    Parse(new ParsedSheet
                    {
                        Doc = doc,
                        Guid = item.LinkUrlGuid,
                        Url = item.ObjectUrl,
                        Uri = uri
                    }, ref found, Defaults.ParseOptions);
                }
            }
        };

        var parseTaskMessage = new TaskMessage<DownObject>
        {
            Processed = (id, item, s, t) => Helper.Msg(report,
                $"{Bk.Sf}{s}-{t}/{linkUrls.Count} -- {item.FilePath}{item.FileName}"),
            Start = () => Helper.Msg(report, So.Qx)
        };

        // Up to 20 sheets are parsed at once, and Parse locks Obj when adding to found because of
        // that.
        linkUrls.RunTaskLimited(20, processed, parseTaskMessage, cancellationTokenSource);

        #endregion

        #region 收集到的链接写入 dataModel

        // Taken so the merge cannot interleave with a Parse call still adding under the same lock.
        lock (Obj)
        {
            // Links are added only when their LinkType, LinkHref and LinkUrl together are not yet
            // in dataModel. Anonymous types compare by value, so the keys match field by field.
            // Added links have IsDownload false and become the next round's pending set.
            var newLinks = found.Links.Except(dataModel.Links, p => new
            {
                p.LinkType,
                p.LinkHref,
                p.LinkUrl
            }, p => new
            {
                p.LinkType,
                p.LinkHref,
                p.LinkUrl
            }).ToList();
            dataModel.Links.AddRange(newLinks);

            // Background images and fonts are merged by the same rule with their own key fields.
            // They are collected here but not downloaded.
            var newBgImgs = found.BgImgs.Except(dataModel.BgImgs, p => new
            {
                p.BgImgType,
                p.BgImgHref,
                p.BgImgUrl
            }, p => new
            {
                p.BgImgType,
                p.BgImgHref,
                p.BgImgUrl
            }).ToList();
            dataModel.BgImgs.AddRange(newBgImgs);

            var newFonts = found.Fonts.Except(dataModel.Fonts, p => new
            {
                p.FontHref,
                p.FontUrl
            }, p => new
            {
                p.FontHref,
                p.FontUrl
            }).ToList();
            dataModel.Fonts.AddRange(newFonts);
        }

        #endregion

        #region 返回

        // false tells Crawl to run another round.
        return false;

        #endregion
    }

    /// <summary>
    /// Returns the response from getRequest with Content re-decoded when the response reports a
    /// byte encoding other than Go.Xy, then optionally corrected.
    /// </summary>
    private static IRestResponse Fetch(DownObject item, Func<IOb, Action<ProgressMsg>, IRestResponse> getRequest, Action<ProgressMsg> report)
    {
        var response = getRequest(item, report);

        #region 纠正标准输出的内容编码问题

        var hasContent = !response.Content.IsWhiteSpace();
        // A response with blank content is returned as it is, unless GetFileType reports an image.
        if (hasContent || response.GetFileType() == FileTypeEnum.Image)
        {
            var model = response.GetResponseEncoding();
            if (!string.IsNullOrWhiteSpace(model.ByteEncoding) && !Helper.IsEqual(model.ByteEncoding, Go.Xy))
            {
                // On an unknown encoding name or a decoding error, the failure is logged against
                // the URL and the earlier Content is kept.
                try
                {
                    response.Content = System.Text.Encoding.GetEncoding(
                            model.ByteEncoding)
                        .GetString(response.RawBytes);
                }
                catch (Exception ex)
                {
                    item.ObjectUrl.Log(ex);
                }
            }

            #region 默认的词在这里纠正

            // After correction RawBytes is rewritten as UTF-8 from Content, so both fields hold
            // the same text even when the source used another encoding.
            if (Correction.IsOn() && response.GetFileType() != FileTypeEnum.Image)
            {
                // 这里纠正那些无法修改的文本
                response.Content = Corrector.Correct(response.Content);
                // 将纠正应用到字节数组上，部分文件类型无法像 response.Content 那样修改
                response.RawBytes = System.Text.Encoding.UTF8.GetBytes(response.Content);
            }

            #endregion
        }

        #endregion

        return response;
    }

    /// <summary>
    /// 解析 Css
    /// </summary>
    /// <param name="param"></param>
    /// <param name="dataModel"></param>
    /// <param name="pm"></param>
    internal static void Parse(ParsedSheet param, ref CssData dataModel, ParseOptions pm)
    {
        #region 提取 Css 里链接

        // Each kind is extracted only when its ParseOptions flag is set. Results are appended
        // under Obj because CrawlRound calls Parse from up to 20 tasks at once.
        if (pm.Link)
        {
            var list = CssUrls.GetLinkUrl(param);
            lock (Obj)
            {
                dataModel.Links.AddRange(list);
            }
        }

        #region 提取 Css 里背景图

        if (pm.BgImg)
        {
            var bgImg = CssUrls.GetBgImgUrl(param);
            lock (Obj)
            {
                dataModel.BgImgs.AddRange(bgImg);
            }
        }

        #endregion

        #endregion

        #region 提取 Css 里字体

        if (pm.Font)
        {
            var fontLinks = CssUrls.GetFontUrl(param);
            lock (Obj)
            {
                dataModel.Fonts.AddRange(fontLinks);
            }
        }

        #endregion
    }

    /// <summary>
    /// 生成机器码
    /// </summary>
    internal static string Y
    {
        // Computed once and cached in C; later reads return the cached string while it is not
        // blank.
        get
        {
            if (!C.IsWhiteSpace())
                return C;

            var machineId = A;
            // F.A5 supplies the middle part when the hardware hash comes back blank.
            if (machineId.IsWhiteSpace())
                machineId = F.A5();

            C = F.A3() + machineId + F.A4();

            return C;
        }
    }

    private static string C { get; set; }

    /// <summary>
    /// 处理器ID 与 主板序列号 的 MD5 哈希
    /// </summary>
    internal static string A
    {
        get
        {
            // Rebuilt on every read. The processor ID and motherboard serial are hashed with
            // SHA-256 and encoded as Base64Url, and that string is hashed again with ToMd5.
            var encoder = new Base64UrlByteArrayEncoder();
            var formatter = new HashDeviceIdFormatter(System.Security.Cryptography.SHA256.Create, encoder);
            var deviceId = new DeviceId.DeviceIdBuilder().AddProcessorId().AddMotherboardSerialNumber().UseFormatter(formatter).ToString();

            return deviceId.ToMd5();
        }
    }

    #endregion
}
