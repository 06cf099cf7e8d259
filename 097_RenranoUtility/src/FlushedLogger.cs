/*
 * Logger that truncates its file when built. On each Out call it opens the file, appends one
 * timestamped line and closes it, so every message is on disk when Out returns. A lock serializes
 * writes from several threads on the same instance.
 */
using System;
using System.IO;
using System.Text;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;


namespace Renrano.Utility.Debug
{
	public class FlushedLogger : Logger
	{
        #region コンストラクタ

		public FlushedLogger( string path )
		{
			// All failures are swallowed. If the directory step throws, LogPath stays empty and
			// Out writes nothing.
			try
			{
				ApplicationPath.CreateSafeDirectory( Path.GetDirectoryName( path ) );

				lock( thisLock )
				{
					LogPath = path;
					File.WriteAllText( path, string.Empty );
				}
			}
			catch
			{
			}
		}
		#endregion


		#region 公開メソッド

		// データをファイルの末尾に付け足す
		public override void Out( string message )
		{
			try
			{
				lock ( thisLock )
				{
                    if ( !string.IsNullOrEmpty( LogPath ) )
					{
                        // フラッシュ後はファイルがないので、書き込み失敗する。
                        if ( !File.Exists( LogPath ) )
                        {
                            // A file removed after construction is not recreated; messages are
                            // dropped until a file exists at LogPath again.
                            return;
                        }

						using ( var stream = new StreamWriter( LogPath, true, Encoding.UTF8 ) )
						{
							// The verbatim format holds a tab between the full date-time and the
							// message.
							stream.WriteLine( @"{0:F}	{1}", DateTime.Now, message );
						}
					}
				}
			}
			catch
			{
			}
        }
        #endregion


		#region フィールド

		protected object thisLock = new object();
		public string LogPath = string.Empty;
		#endregion
	}
}
