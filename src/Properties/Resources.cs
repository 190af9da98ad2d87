/*
 * Supplies the dialog's two icon bitmaps by reading PNGs embedded in the assembly.
 */
using System.Drawing;

namespace P2Editor.Properties
{
    /// <summary>
    /// ダイアログのアイコン。PNG は埋め込みリソースとして読む (中身は灰色一色のプレースホルダー)。
    /// </summary>
    internal class Resources
    {
        internal static Bitmap fileTransferModeIcon
        {
            get { return Load("fileTransferModeIcon.png"); }
        }

        internal static Bitmap illegalDeviceIcon
        {
            get { return Load("illegalDeviceIcon.png"); }
        }

        private static Bitmap Load(string name)
        {
            // The manifest name is the namespace prefix plus the file name. Every getter call
            // builds a new Bitmap, and the caller owns it.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("P2Editor.Properties." + name));
        }
    }
}
