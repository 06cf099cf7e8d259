/*
 * Logger that keeps one append-mode writer open on its file, so lines wait in the writer's buffer
 * until Flush or Dispose. All access goes through thisLock. An IOException while writing replaces
 * the writer, and after Dispose, Out writes nothing.
 */
using System;
using System.IO;
using System.Text;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;


namespace Renrano.Utility.Debug
{
	public class NoneFlushedLogger : Logger
	{
        #region コンストラクタ

		// Flushedから継承したら、
		// 複数スレッドからの同時書き込みに失敗するので、ロックをアクセスに挿入する。
		public NoneFlushedLogger( string path )
		{
			ApplicationPath.CreateSafeDirectory( Path.GetDirectoryName( path ) );

			LogPath = path;
			// CreateState opens the writer in append mode, so text from earlier runs is kept,
			// unlike FlushedLogger, which truncates its file.
			CreateState();
		}
		#endregion


		#region 公開メソッド

		// IDisposableインターフェイスの実装
        public override void Dispose()
		{
			try
			{
                lock ( thisLock )
                {
					// Flush and SafeDispose run while thisLock is held; Flush takes it again,
					// which works because the lock is reentrant.
					Flush();
					_logState.SafeDispose( false );
					_logState = null;
				}
			}
			catch
			{
			}
		}


		public override void Flush()
		{
            lock ( thisLock )
            {
                if ( _logState == null )
				{
                    return;
				}
                _logState.Flush();
            }
		}


		// データをファイルの末尾に付け足す。
        public override void Out( string message )
		{
			try
			{
				lock ( thisLock )
				{
					// The null check keeps Out silent after Dispose or after a failed CreateState.
					// The separator here is a space, not a tab.
					_logState?.WriteLine( @"{0:F} {1}", DateTime.Now, message );
				}
			}
            // PCをシャットダウンも同然のことしても飛ばないように例外処理を仕込んでおけ。
			catch(IOException)
            {
				// 再生成を試みる。
                CreateState();
			}
            catch
            {
            }
        }
		#endregion


		#region 非公有メソッド

		private void CreateState()
		{
			try
			{
                lock ( thisLock )
                {
					// The old writer is closed first, since a second writer on the same file would
					// fail to open while the first still holds it.
					_logState.SafeDispose( false );
					// Cleared before the new writer is built, so a failure to open leaves null
					// rather than a disposed writer.
					_logState = null;
					_logState = new StreamWriter(LogPath, true, Encoding.UTF8);
				}
			}
			catch
			{
	            // ここには来ないだろう。
			}
        }
        #endregion
        #region フィールド

		protected object thisLock = new object();
		public string LogPath = string.Empty;
        private StreamWriter _logState;
        #endregion
	}
}
