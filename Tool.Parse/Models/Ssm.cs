/*
 * Holds what the five settings pages load through InitData and write back through SetValue,
 * grouped below by page; a new instance carries the defaults. The tests show what the pages do on
 * the way back. Text is trimmed. The Kls tag list is lower-cased with repeats dropped. Bad input
 * returns a message code and the box it belongs to.
 */
using System.Collections.Generic;

namespace Tool.Models;

/// <summary>
/// 设置: what the five settings pages show and write back, with its defaults.
/// </summary>
public class Ssm
{
    #region 首页TKD (Tdk)

    public bool E20 { get; set; }
    public string E21 { get; set; } = "";
    public string E22 { get; set; } = "";
    public string E23 { get; set; } = "";
    public bool E24 { get; set; }

    #endregion

    #region 多域独立设置 (Btd)

    public bool E25 { get; set; }
    public List<Tkm> E26 { get; set; } = [];
    public bool E27 { get; set; }
    public bool E28 { get; set; }

    #endregion

    #region 标签添加属性 (Kls)

    public bool R1 { get; set; }
    public string R2 { get; set; } = "";
    public bool R3 { get; set; }
    public bool R4 { get; set; }
    /// <summary>
    /// Start and end of the Kls range. The page accepts each bound only from 1 to 50 and refuses an
    /// end below the start, so the defaults 4 and 8 pass.
    /// </summary>
    public int R5 { get; set; } = 4;
    public int R6 { get; set; } = 8;
    public bool R10 { get; set; }
    public bool R11 { get; set; }
    public bool R12 { get; set; }
    public bool R13 { get; set; }

    #endregion

    #region 格式化、压缩 (Scf)

    public bool W1 { get; set; }
    public int W2 { get; set; } = 1;
    public bool W3 { get; set; }
    public int W4 { get; set; } = 1;
    public string W5 { get; set; } = "";
    public bool W6 { get; set; }
    public int W7 { get; set; } = 1;
    public string W8 { get; set; } = "";
    public bool W9 { get; set; }
    public bool W10 { get; set; }
    public bool W11 { get; set; }

    #endregion

    #region 拒绝状态码 (Ssc)

    /// <summary>
    /// Codes joined by "|" in ascending order. When the Ssc box holds no usable code, the page
    /// writes back this default.
    /// </summary>
    public string V1 { get; set; } = "404|500";

    #endregion
}
