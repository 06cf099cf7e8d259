/*
 * Opens an external comparison tool on two strings, two files or two directories. The tool's path
 * is read once from the current user's registry and cached. Every public method returns without
 * doing anything when no path was found. Strings are first written as UTF-8 to new temporary
 * files, and the tool is started without waiting for it to finish.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using Renrano.Utility.Extension;


namespace Renrano.Utility.Debug
{
    public partial class Diff
    {
		/// <summary>
		/// Path of the tool. It stays null when the registry value could not be read.
		/// </summary>
		private static string _diffcmd;
		private static bool _diffcmdLoaded;


		#region 非公開メソッド

		// Diffコマンドのパスをレジストリから取得。
		private static bool LoadDiffCommand()
        {
			// The flag is set before the read, so a missing key or value is not retried on later
			// calls, and the tool stays unavailable for the rest of the process.
			if ( !_diffcmdLoaded )
			{
				_diffcmdLoaded = true;

				try
				{
					var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( @"SOFTWARE\zaldarel ships\Diff" );
					// If the key is absent, OpenSubKey returns null and this call throws. The
					// catch leaves _diffcmd null, and the method returns false.
					var obj = key.GetValue( "Path" );
					key.Close();
					_diffcmd = obj.ToStringOrEmpty();
				}
                catch
                {
                }
			}

            return !string.IsNullOrEmpty( _diffcmd );
        }
		#endregion
		

		#region 公開メソッド

        // 文字列と文字列を比較する。
        // .tmpファイルを作った後、Mergeコマンドを起動する。
		public static void String2String( string s1, string s2, string title1 = null, string title2 = null )
        {
			if ( !LoadDiffCommand() )
            {
				return;
			}

			// GetTempFileName creates an empty file with a unique name, which WriteAllText then
			// overwrites.
			var file1 = Path.GetTempFileName();
			var file2 = Path.GetTempFileName();

			File.WriteAllText( file1, s1, Encoding.UTF8 );
			File.WriteAllText( file2, s2, Encoding.UTF8 );

			// 行数
            var lines = "";
			// Both paths are quoted. The line argument is passed empty, and the titles default to
			// "NEW" for the first text and "OLD" for the second.
			Process.Start( _diffcmd, "\"{0}\" \"{1}\" /line:{2} /title1:{3} /title2:{4}".F( file1, file2, lines, title1 ?? "NEW", title2 ?? "OLD" ) );
        }
        #endregion
		

		#region 公開メソッド
		
        // ディレクトリとディレクトリを比較する。
		public static void Dir2Dir( string file1, string file2 )
        {
			if ( !LoadDiffCommand() )
            {
				return;
			}
            var f1 = file1;
            var f2 = file2;
            // 行数
			var lines = "";
			// The /d switch is the only difference from File2File and is used for comparing two
			// directories.
			Process.Start( _diffcmd, "\"{0}\" \"{1}\" /line:{2} /d".F( f1, f2, lines ) );
        }
        #endregion
		

		#region 公開メソッド

        // ファイルとファイルを比較する。
		public static void File2File( string file1, string file2 )
        {
			if ( !LoadDiffCommand() )
            {
				return;
			}
			var f1 = file1;
            var f2 = file2;
			// 行数
			var lines = "";
			Process.Start( _diffcmd, "\"{0}\" \"{1}\" /line:{2}".F( f1, f2, lines ) );
        }
        #endregion


		#region 公開メソッド

        // 文字列とファイルを比較する。
        // .tmpファイルを作った後、Mergeコマンドを起動する。
		public static void String2File( string s1, string file )
        {
			if ( !LoadDiffCommand() )
            {
				return;
			}

			var file1 = Path.GetTempFileName();
            var file2 = file;

			// Only the string side goes to a temporary file; the given file is passed unchanged as
			// the second argument.
			File.WriteAllText( file1, s1, Encoding.UTF8 );

			// 行数
            var lines = "";
			Process.Start( _diffcmd, "\"{0}\" \"{1}\" /line:{2}".F( file1, file2, lines ) );
        }


        //「(1) ファイルと(2) 文字列」
        public static void File2String( string file, string s2 )
        {
            if (!LoadDiffCommand())
            {
                return;
            }

            var file1 = file;
            var file2 = Path.GetTempFileName();

            // Mirror of String2File: here the temporary file holds the second argument and comes
            // second on the command line.
            File.WriteAllText(file2, s2, Encoding.UTF8);

            // 行数
            var lines = "";
            Process.Start(_diffcmd, "\"{0}\" \"{1}\" /line:{2}".F(file1, file2, lines));
		}
		#endregion
		
	}
}
