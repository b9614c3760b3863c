using System;
using System.Windows.Forms;

namespace QuickLookWindows
{
    /// <summary>
    /// Plays the caller's part: puts the first argument on the clipboard as text, then reads it back.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            ClipboardHelper.SetClipboardContent(args.Length > 0 ? new DataObject(DataFormats.UnicodeText, args[0]) : new DataObject());
            Console.WriteLine(ClipboardHelper.ContainsText());
            Console.WriteLine(ClipboardHelper.GetClipboardContent()?.GetData(DataFormats.UnicodeText));
        }
    }
}
