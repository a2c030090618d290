using System.Drawing;

namespace Tool.MainForm.Properties
{
    /// <summary>
    /// The program's pictures, embedded beside this file.
    /// </summary>
    static class Resources
    {
        /// <summary>
        /// The question mark of Btd's help. The art is missing: yiwen.png is a blank placeholder.
        /// </summary>
        internal static Image yiwen =>
            new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Tool.MainForm.Properties.yiwen.png"));
    }
}
