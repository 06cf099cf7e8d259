/*
 * Abstract logger with two shared instances. The static constructor makes Default a
 * NoneFlushedLogger writing log.txt at the path from ApplicationPath, and DebugLog a NullLogger.
 * Subclasses supply only Out(string); the formatting helpers build a string and pass it there.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;


namespace Renrano.Utility.Debug
{
	public abstract class Logger : IDisposable
	{
        #region 公開フィールド

        public static Logger Default;
		public static Logger DebugLog;
		#endregion
		
		#region 静的コンストラクタ

		static Logger()
		{
			// Runs once, on first use of the Logger type, so the log file is opened before either
			// static field can be read.
			var path = ApplicationPath.GetProcessCurrentPath( "log.txt" );

			Default  = new NoneFlushedLogger( path );
			Default.Out( "start RenranoNetEdit.exe. (Log={0})".F( path ) );

			// DebugLog discards messages until other code replaces it with another Logger.
			DebugLog = new NullLogger();

			ApplicationFinalizer.Touch<Logger>(Default);
		}
		#endregion


		#region 公開メソッド

		// 関数の出入口を出力する。
		// 仕様） 
		//     各処理信頼度がすげー低いので下手に呪術的な引数推測をやらない。

		// 使用法：   Logger.Default.TraceFunctionEntry();
		public void TraceFunctionEntry()
		{
			// Frame 1 is the method that called this one, so the call must sit directly inside the
			// traced method.
			var method = new StackFrame( 1 ).GetMethod();                              // これからEntryするメソッド
			Out( "[in ] " + method.ReflectedType.FullName + "." + method.Name + "()" );                     // 出力する
		}


        // 使用法：   Logger.Default.TraceFunctionExit();
		public void TraceFunctionExit()
		{
			var method = new StackFrame( 1 ).GetMethod();                              // これからExitするメソッド
			Out( "[out] " + method.ReflectedType.FullName + "." + method.Name + "()" );                     // 出力する
		}


		// IDisposableインターフェイスの実装
		public virtual void Dispose()
		{
		}


		public virtual void Flush()
		{
		}


		/// <summary>
		/// A call with only a string binds to the abstract Out(string), not to this overload, so
		/// braces in a lone message are not formatted. A format error, such as "{1}" with one
		/// argument, is swallowed and nothing is written.
		/// </summary>
		public void Out( string format, params object[] objs )
		{
			try
			{
				var message = string.Format( format, objs );
				Out( message );
			}
			catch
			{
			}
		}


		/// <summary>
		/// Formats like Out does, then puts the title and a colon before the message.
		/// </summary>
		public void OutWithTitle( string title, string format, params Object[] objs )
        {
			try
			{
				var message = string.Format( format, objs );
				Out( "{0}:{1}".F( title, message ) );
			}
			catch
			{
			}
        }


		/// <summary>
		/// Joins title and message with a colon, so "Load" and "done" give "Load:done".
		/// </summary>
		public void OutWithTitle( string title, string message )
		{
			try
			{
				Out( "{0}:{1}".F( title, message ) );
			}
			catch
			{
			}
		}
        #endregion


        #region 抽象メソッド

		// 継承先で実装するメソッド
        public abstract void Out( string message );
        #endregion
	}
}
