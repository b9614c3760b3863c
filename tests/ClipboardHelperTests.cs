/*
 * Checks a round trip through the shared system clipboard: each test first writes its own
 * DataObject with SetClipboardContent, then reads the result back with GetClipboardContent or
 * ContainsText.
 */
using System.Windows.Forms;
using Xunit;

namespace QuickLookWindows
{
    /// <summary>
    /// One class, so that the tests never use the one clipboard at the same time.
    /// </summary>
    public class ClipboardHelperTests
    {
        [Fact]
        public void WrittenTextIsReadBack()
        {
            ClipboardHelper.SetClipboardContent(new DataObject(DataFormats.UnicodeText, "Zweites Stück"));
            // The expected string holds a non-ASCII letter and is read back in the same
            // UnicodeText format it was written in.
            Assert.Equal("Zweites Stück", ClipboardHelper.GetClipboardContent().GetData(DataFormats.UnicodeText));
        }

        [Fact]
        public void ContainsTextAfterText()
        {
            ClipboardHelper.SetClipboardContent(new DataObject(DataFormats.UnicodeText, "first item"));
            Assert.True(ClipboardHelper.ContainsText());
        }

        [Fact]
        public void ObjectWithNoFormatsLeavesNoText()
        {
            // Writing text first means the false result shows that the empty object replaced it,
            // not just that the clipboard started empty.
            ClipboardHelper.SetClipboardContent(new DataObject(DataFormats.UnicodeText, "first item"));
            ClipboardHelper.SetClipboardContent(new DataObject());
            Assert.False(ClipboardHelper.ContainsText());
        }
    }
}
