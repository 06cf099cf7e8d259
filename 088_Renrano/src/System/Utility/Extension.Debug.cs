/*
 * Debugging helpers that hand data to outside programs. The diff methods get a diff tool's path
 * from find_sgdiff, which reads the default value of the current user's SOFTWARE\sgdiff registry
 * key and keeps the outcome in static fields; when no path was found they return silently.
 * Otherwise each writes any in-memory input to a temp file, starts the tool with the left and
 * right paths, waits for it to exit, then deletes only the temp files it created. OpenFile starts
 * a file, or content first written to a temp file, and waits for the started program.
 */
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace System.Utility
{
    public class Debug
    {
        #region sgdiff部分
        /// <summary>
        /// Path of the diff tool; stays null when the registry lookup failed.
        /// </summary>
        static string sgdiff;
        static bool sgdiffFlag;
        static bool file_init_flag;
        static bool find_sgdiff()
        {
            if (!sgdiffFlag)
            {
                // The flag is set before the lookup, so a failed lookup is never retried and later
                // calls reuse the first outcome.
                sgdiffFlag = true;
                try
                {
                    // OpenSubKey returns null for a missing key, so the next line then throws and
                    // the catch leaves sgdiff null.
                    var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\sgdiff\");
                    object value = key.GetValue(@"");
                    key.Close();
                    sgdiff = value.toStringOrEmpty();
                }
                catch
                {
                }
            }
            return sgdiff != null;
        }

        #endregion

        public static void @break()
        {
            // Outside a debugger this does nothing, so calls can stay in normal runs.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                System.Diagnostics.Debugger.Break();
            }
        }
        public static void log(string message)
        {
        }

        /// <summary>
        ///     文字を比較します
        /// </summary>
        /// <param name="s1"></param>
        /// <param name="s2"></param>
        public static void OpenDiff_String2String(string s1, string s2)
        {
            if (!find_sgdiff()) return;

            string file1 = System.IO.Path.GetTempFileName();
            string file2 = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file1, s1, System.Text.Encoding.UTF8);
            System.IO.File.WriteAllText(file2, s2, System.Text.Encoding.UTF8);

            string ft = "";
            // WaitForExit blocks the caller until the diff tool closes, which keeps the temp files
            // on disk while they are shown.
            System.Diagnostics.Process.Start(sgdiff, $"{file1} {file2} {ft}").WaitForExit();

            System.IO.File.Delete(file1);
            System.IO.File.Delete(file2);
        }
        /// <summary>
        ///     バイト列を比較します
        /// </summary>
        /// <param name="s1"></param>
        /// <param name="s2"></param>
        public static void OpenDiff_Byte2Byte(byte[] s1, byte[] s2)
        {
            if (!find_sgdiff()) return;

            string file1 = System.IO.Path.GetTempFileName();
            string file2 = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllBytes(file1, s1);
            System.IO.File.WriteAllBytes(file2, s2);

            string ft = "";
            System.Diagnostics.Process.Start(sgdiff, $"{file1} {file2} {ft}").WaitForExit();

            System.IO.File.Delete(file1);
            System.IO.File.Delete(file2);
        }
        /// <summary>
        ///     ファイルを比較します
        /// </summary>
        /// <param name="file1"></param>
        /// <param name="file2"></param>
        public static void OpenDiff_File2File(string file1, string file2)
        {
            if (!find_sgdiff()) return;

            string ft = "";
            // Both files belong to the caller and are left in place.
            System.Diagnostics.Process.Start(sgdiff, $"{file1} {file2} {ft}").WaitForExit();
        }
        /// <summary>
        ///     文字とファイルを比較します
        /// </summary>
        /// <param name="s1"></param>
        /// <param name="file"></param>
        public static void OpenDiff_String2File(string s1, string file)
        {
            if (!find_sgdiff()) return;

            string file1 = System.IO.Path.GetTempFileName();
            string file2 = file;
            System.IO.File.WriteAllText(file1, s1, System.Text.Encoding.UTF8);

            string ft = "";
            System.Diagnostics.Process.Start(sgdiff, $"{file1} {file2} {ft}").WaitForExit();

            System.IO.File.Delete(file1);
        }
        /// <summary>
        ///     文字とファイルを比較します
        /// </summary>
        /// <param name="file"></param>
        /// <param name="s2"></param>
        public static void OpenDiff_File2String(string file, string s2)
        {
            if (!find_sgdiff()) return;

            string file1 = file;
            string file2 = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file2, s2, System.Text.Encoding.UTF8);

            string ft = "";
            System.Diagnostics.Process.Start(sgdiff, $"{file1} {file2} {ft}").WaitForExit();

            System.IO.File.Delete(file2);
        }

        /// <summary>
        ///     初期化
        /// </summary>
        public static void File_init()
        {
            // A second call returns at once; the method only sets this flag.
            if (file_init_flag) return;
            file_init_flag = true;
        }

        /// <summary>
        ///     ファイルを開きます
        /// </summary>
        /// <param name="file"></param>
        public static void OpenFile(System.IO.FileInfo file)
        {
            // Process.Start can return null when no new process is started, and then there is
            // nothing to wait for.
            System.Diagnostics.Process.Start(file.FullName)?.WaitForExit();
        }

        public static void OpenFile(string content, string file_name = null)
        {
            var tmp = System.IO.Path.GetTempFileName();

            System.IO.File.WriteAllText(tmp, content, Encoding.UTF8);
            // GetTempFileName has already created an empty .tmp file; renaming it with a .txt
            // suffix lets the shell choose a program by extension.
            System.IO.File.Move(tmp, tmp + ".txt");
            System.Diagnostics.Process.Start(tmp + ".txt")?.WaitForExit();
            System.IO.File.Delete(tmp + ".txt");
        }
        public static void OpenFile(byte[] bytes, string file_name = null)
        {
            var tmp = System.IO.Path.GetTempFileName();

            System.IO.File.WriteAllBytes(tmp, bytes);
            // The .xml suffix makes the bytes open with whatever program handles that extension.
            System.IO.File.Move(tmp, tmp + ".xml");
            System.Diagnostics.Process.Start(tmp + ".xml")?.WaitForExit();
            System.IO.File.Delete(tmp + ".xml");
        }
    }
}
