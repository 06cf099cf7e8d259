/*
 * Carries a failure from the CCM request-management APIs; ShowMessage chooses one of three error
 * messages according to which of ErrorMessage and StatusCode are filled.
 */
using System;

using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;

using QMessage = System.LM.Message;
using QString = System.LM.String;

namespace Renrano.Utility
{
	/// <summary>
	/// CCMの申請管理関係のAPIで発生する例外。
	/// </summary>
	public class CcmRequestException : RenranoException
	{
		#region フィールド

		public string ErrorMessage;

		public string StatusCode { get; set; }

		#endregion

		#region ctor
		public CcmRequestException(){}

		public CcmRequestException(string message) : base(message) { }

		public CcmRequestException(string message, System.Exception innerException) : base(message, innerException) { }
		#endregion

		#region メソッド

		public void ShowMessage()
		{
			// The checks run in order, so the combined Mes_CcmFailRequest3 form is used only when
			// IsEmpty is false for both fields. Example: ErrorMessage "timeout" with an empty
			// StatusCode reaches the third branch and shows Mes_CcmFailRequest2 with "timeout";
			// the same message with StatusCode "500" shows Mes_CcmFailRequest3 with "500" and
			// "timeout".
			if(this.ErrorMessage.IsEmpty() && this.StatusCode.IsEmpty())
			{
				MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailRequest1), MessageDialog.CaptionType.Error);
			}
			else if(this.ErrorMessage.IsEmpty())
			{
				MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailRequest2).F(this.StatusCode), MessageDialog.CaptionType.Error);
			}
			else if(this.StatusCode.IsEmpty())
			{
				MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailRequest2).F(this.ErrorMessage), MessageDialog.CaptionType.Error);
			}
			else if (this.ErrorMessage == "No Qfile has the same ID as the target(s) you loaded. Please load targets that have the same ID as qfile")
			{
				MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailRequest3).F(this.StatusCode, this.ErrorMessage), MessageDialog.CaptionType.Error);
			}
			else
			{
				MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailRequest3).F(this.StatusCode, this.ErrorMessage), MessageDialog.CaptionType.Error);
			}

		}
		#endregion
	}
}
