/*
 * Carries a failure from the CCM rename API and turns it into an error dialog. Callers fill
 * ErrorMessage, StatusCode and IsDuplicateNameError before calling ShowMessage, which checks them
 * in a fixed order.
 */
using System;

using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;

using QMessage = System.LM.Message;
using QString = System.LM.String;

namespace Renrano.Utility
{
	/// <summary>
	/// CCMの名前変更APIで発生する例外。
	/// </summary>
	public class CcmRenameException : RenranoException
	{
		#region フィールド

		public string ErrorMessage;

		public string StatusCode { get; set; }

		public bool IsDuplicateNameError { get; set; }

		#endregion

		#region ctor
		public CcmRenameException(){}

		public CcmRenameException(string message) : base(message) { }

		public CcmRenameException(string message, System.Exception innerException) : base(message, innerException) { }
		#endregion

		#region メソッド

		public void ShowMessage()
		{
			// A present ErrorMessage takes precedence over everything else: the dialog shows
			// Mes_CcmFailRequest3 with StatusCode and ErrorMessage passed to F, and
			// IsDuplicateNameError is not consulted.
			if(this.ErrorMessage.IsPresent())
			{
				if (this.ErrorMessage == "Upload failed. No item has the same ID as the qfile you upload. Please change the id of qfile")
				{
					MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailRequest3).F(this.StatusCode, this.ErrorMessage), MessageDialog.CaptionType.Error);
				}
				else
				{
					MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailRequest3).F(this.StatusCode, this.ErrorMessage), MessageDialog.CaptionType.Error);
				}
				return;
			}

			// Reached only when IsPresent is false for ErrorMessage; the duplicate-name flag then
			// gives a fixed message without any status code.
			if (this.IsDuplicateNameError)
			{
				MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailUploadFailDuplicateName3), MessageDialog.CaptionType.Error);
				return;
			}

			// Example: StatusCode "404" with an ErrorMessage for which IsEmpty holds gives
			// Mes_CcmFailRequest2 with "404"; with neither field set, the generic
			// Mes_CcmFailRequest1 is shown.
			if (this.ErrorMessage.IsEmpty() && this.StatusCode.IsEmpty())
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

		}
		#endregion
	}
}
