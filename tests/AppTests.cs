/*
 * Runs the entry point with scripted standard input and one argument, then checks the clipboard
 * file list.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace File2Clip.Tests
{
    public class AppTests
    {
        [Fact]
        public void PutsInputNamesThenArgumentsOnClipboard()
        {
            string dir = Directory.GetCurrentDirectory();
            string rooted = Path.Combine(Path.GetTempPath(), "b.txt");
            // The blank line ends input, so skipped.txt must not appear.
            Console.SetIn(new StringReader("a.txt\n" + rooted + "\n\nskipped.txt\n"));
            typeof(App).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "c.txt" } });
            // Relative names gain the current directory; the rooted path stays as given.
            Assert.Equal(new[] { Path.Combine(dir, "a.txt"), rooted, Path.Combine(dir, "c.txt") },
                Clipboard.GetFileDropList().Cast<string>());
        }
    }
}
