/*
 * Collects paths from standard input and the arguments, echoes each one, makes it absolute and
 * puts them on the clipboard as a file drop list.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;

namespace File2Clip
{
    public class App
    {
        /// <summary>
        /// Clipboard access requires a single-threaded apartment thread.
        /// </summary>
        [System.STAThread]
        static void Main(string[] args)
        {
            List<string> list = new List<string>();
            string inputLine;
            // Reading stops at an empty line or at end of input, where ReadLine returns null.
            while (!string.IsNullOrEmpty(inputLine = System.Console.ReadLine()))
            {
                list.Add(inputLine);
            }

            foreach (string arg in args)
            {
                list.Add(arg);
            }

            {
                StringCollection files = new StringCollection();
                foreach (string str in list)
                {
                    System.Console.Write(str);
                    // A relative "a.txt" run from /work becomes /work/a.txt.
                    files.Add(Path.IsPathRooted(str) ? str : Path.Combine(Directory.GetCurrentDirectory(), str));
                }
                // With no paths, the clipboard is left untouched.
                if (files.Count > 0)
                {
                    Clipboard.SetFileDropList(files);
                }
            }
        }
    }
}
