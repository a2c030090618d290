using System;
using Tool.Models;

namespace Tool.MainForm
{
    /// <summary>
    /// A settings page: InitData shows an Ssm, SetValue writes the page back into one.
    /// </summary>
    interface IUc
    {
        string Name { get; set; }

        Action<IUc, Ssm, bool> InitData { get; set; }

        Func<IUc, Ssm, PageResult> SetValue { get; set; }
    }
}
