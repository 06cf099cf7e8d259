/*
 * Marks a timed-out CCM sync; it carries no message or data.
 */
namespace Renrano.Utility
{
	/// <summary>
	/// CCMとの同期処理がタイムアウトした場合に発生する例外。
	/// </summary>
	public class CcmSyncTimeoutException : RenranoException
	{
		#region ctor
		public CcmSyncTimeoutException(){}
		#endregion
	}
}
