/*
 * Logger whose Out discards every message; Logger.DebugLog starts as one.
 */
namespace Renrano.Utility.Debug
{
	public class NullLogger : Logger
	{
        #region コンストラクタ

		// ロガーのインスタンス生成
		public NullLogger()
		{
		}
		#endregion


		#region 公開メソッド

        // 何も出力しない。
		public override void Out( string message )
		{
		}
        #endregion
	}
}
