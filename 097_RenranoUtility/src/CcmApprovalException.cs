/*
 * Carries a failure from the CCM approval API, adding a numeric ErrorCode and a StatusCode string
 * to the base exception; it shows no dialog of its own.
 */
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;

using QMessage = System.LM.Message;
using QString = System.LM.String;

namespace Renrano.Utility
{
	/// <summary>
	/// CCMの承認APIで発生する例外。
	/// </summary>
	public class CcmApprovalException : RenranoException
	{
		#region フィールド

		public int ErrorCode;

		public string StatusCode { get; set; }

		#endregion

		#region ctor
		public CcmApprovalException(){}

		public CcmApprovalException(string message) : base(message) { }

		public CcmApprovalException(string message, System.Exception innerException) : base(message, innerException) { }
		#endregion
	}
}
