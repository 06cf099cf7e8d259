/*
 * Logger that writes each message to standard output, after the local time in full date-time form
 * and a tab.
 */
using System;
using Renrano.Utility.Extension;


namespace Renrano.Utility.Debug
{
	public class ConsoleLogger : Logger
	{
        #region コンストラクタ

        // ロガーのインスタンス生成
		public ConsoleLogger()
		{
		}
		#endregion
		
		
		#region 公開メソッド
		
        // コンソールに出力する。
		public override void Out( string message )
		{
			try
			{
				// Any exception from formatting or the console is swallowed, so Out never throws
				// into its caller.
				Console.WriteLine( "{0:F}	{1}".F( DateTime.Now, message ) );
			}
			catch
			{
			}
		}
        #endregion
	}
}
