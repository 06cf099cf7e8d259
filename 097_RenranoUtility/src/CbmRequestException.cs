/*
 * Defines the exceptions for request, upload, download, lock, file-analysis, authentication,
 * transaction and application-lock failures, each derived from QuadceptException. Most of the
 * request and upload types carry ErrorMessage and StatusCode values and a ShowMessage method.
 * ShowMessage fills a localized template from Renrano_.Message and shows it through MessageDialog.
 * No constructor shows anything, so whoever catches the exception must set any missing fields and
 * then call ShowMessage. CpmUploadConflictException shows a Yes/No list and returns the answer.
 * The other types only hold data (lock owner, timestamps, analysis kind, lock type and arguments)
 * for the catcher to read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using static System.Renrano_;

namespace Renrano.Utility
{
	public class CbmRequestException : QuadceptException
	{
		/// <summary>
		/// None of this class's constructors set ErrorMessage or StatusCode, and ShowMessage never
		/// reads them. A message passed in only reaches the base exception's Message.
		/// </summary>
		public string ErrorMessage = null;
		public string StatusCode { get; set; }

		public CbmRequestException()
		{
		}

		public CbmRequestException(string message)
			: base(message)
		{
		}

		public CbmRequestException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Always shows the same localized failure text, whatever the fields or Message hold.
		/// </summary>
		public void ShowMessage()
		{
			MessageDialog.Show(
				Renrano_.Message((LM.Message.Mes_CbmFailRequest)),
				MessageDialog.CaptionType.Error);
		}
	}

	public class CpmRequestException : QuadceptException
	{
		/// <summary>
		/// No constructor here sets ErrorMessage or StatusCode, so they must be assigned before
		/// ShowMessage. ShowMessage picks its template by which of the two are empty.
		/// </summary>
		public string ErrorMessage = null;
		public string StatusCode { get; set; }

		public CpmRequestException()
		{
		}

		public CpmRequestException(string message)
			: base(message)
		{
		}

		public CpmRequestException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		public void ShowMessage()
		{
			// Trace of the branches: with both empty, the first template is shown with no
			// arguments. With only StatusCode "404", the second template is filled with "404".
			// With only ErrorMessage set, the same second template gets the error text. With both
			// set, the third template gets the status first and then the error.
			if (ErrorMessage.IsEmpty() && StatusCode.IsEmpty())
				MessageDialog.Show(Renrano_.Message(LM.Message.Mes_CpmFailRequest1), MessageDialog.CaptionType.Error);
			else if (ErrorMessage.IsEmpty())
				MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.Mes_CpmFailRequest2), StatusCode), MessageDialog.CaptionType.Error);
			else if (StatusCode.IsEmpty())
				MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.Mes_CpmFailRequest2), ErrorMessage), MessageDialog.CaptionType.Error);
			else if (ErrorMessage == "Internal Server Error")
			{
				//[168] ステータスコード：500、サーバ上でエラーが発生しています
				MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.Mes_CpmFailRequest3), StatusCode, ErrorMessage), MessageDialog.CaptionType.Error);
			}
			else
				MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.Mes_CpmFailRequest3), StatusCode, ErrorMessage), MessageDialog.CaptionType.Error);
		}
	}

	public class CpmUploadConflictException : QuadceptException
	{
        /// <summary>
        /// An array taken once in the constructor, so the dialog later lists exactly the entries
        /// given at throw time.
        /// </summary>
        private (string LocalFileName, DateTime LocalTimeStamp, string RemoteFileName, DateTime RemoteTimeStamp)[] _ConflictFiles;

        /// <summary>
        /// ToArray throws ArgumentNullException when conflict_files is null, so a sequence is
        /// required, although an empty one yields a dialog with no rows.
        /// </summary>
        public CpmUploadConflictException(IEnumerable<(string LocalFileName, DateTime LocalTimeStamp, string RemoteFileName, DateTime RemoteTimeStamp)> conflict_files)
        {
            _ConflictFiles = conflict_files.ToArray();
        }

        /// <summary>
        /// Returns true only when ShowDialog yields true. A null result becomes false through
        /// GetValueOrDefault. The using block disposes the dialog on both paths.
        /// </summary>
        public bool ShowMessage()
        {
            using (var messageDialog = new MessageListDialog(MessageListDialog.ButtonType.YesNo, Renrano.Type.MessageCaptionType.Question))
            {
                messageDialog.TopMessage = Renrano_.Message((LM.Message.Mes_Confirm_ConflictSave));
                messageDialog.ResetColumns();
                // The file-name column is 200 wide and the two time columns are 150 each. The ??
                // "" guards the first header against a null lookup; for the other two, "PC" + null
                // already gives "PC".
                messageDialog.AddColumn(Renrano_.Message((LM.String.Str_FileName)) ?? "", 200);
                messageDialog.AddColumn("PC" + Renrano_.Message((LM.String.Str_ModifiedAt)), 150);
                messageDialog.AddColumn("WC" + Renrano_.Message((LM.String.Str_ModifiedAt)), 150);

                // The remote file name is discarded; each row pairs the local name with both
                // timestamps, formatted by DateTime.ToString in the current culture.
                foreach ((string localFileName, DateTime localTimeStamp, _, DateTime remoteTimeStamp) in _ConflictFiles)
                {
                    messageDialog.AddMessage(localFileName, localTimeStamp.ToString(), remoteTimeStamp.ToString());
                }
                if (messageDialog.ShowDialog().GetValueOrDefault())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

	public class CpmUploadDuplicateNameErrorException : QuadceptException
	{
		public string ErrorMessage = null;
		public string StatusCode { get; set; }

		/// <summary>
		/// The message goes into ErrorMessage, not the base Message. ShowMessage ignores it and
		/// shows a fixed warning with only an OK button.
		/// </summary>
		public CpmUploadDuplicateNameErrorException(string message)
		{
			this.ErrorMessage = message;
		}

		public CpmUploadDuplicateNameErrorException()
		{
		}

		public void ShowMessage()
		{
			MessageDialog.Show(Renrano_.Message(LM.Message.Mes_SameNameInFolder),
			                   MessageDialog.CaptionType.Warning,
			                   MessageBoxButton.OK);
		}
	}

	public class CpmUploadErrorException : QuadceptException
	{
		public string ErrorMessage = null;
		public string StatusCode { get; set; }

		public CpmUploadErrorException(string message)
		{
			this.ErrorMessage = message;
		}

		public CpmUploadErrorException()
		{
		}

		public void ShowMessage()
		{
			// StatusCode fills the first template slot and ErrorMessage the second. StatusCode is
			// null unless it was assigned after construction.
			MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.Mes_CpmFailUpload), StatusCode, ErrorMessage), MessageDialog.CaptionType.Error);
		}
	}

	public class CpmDownloadErrorException : QuadceptException
	{
		public string ErrorMessage = null;
		public string StatusCode { get; set; }

		public CpmDownloadErrorException(string message)
		{
			this.ErrorMessage = message;
		}

		public CpmDownloadErrorException()
		{
		}

		public void ShowMessage()
		{
			// Same argument order as the upload failure: status first, then error text.
			MessageDialog.Show(String_.F(Renrano_.Message(LM.Message.Mes_CpmFailDownload), StatusCode, ErrorMessage), MessageDialog.CaptionType.Error);
		}
	}

	public class CpmUploadFailedByLockingException : QuadceptException
	{
		public string LockUser { get; set; }
		public DateTime? LockedAt { get; set; }

		public CpmUploadFailedByLockingException(string lock_user, DateTime? locked_at)
		{
			LockUser = lock_user;
			LockedAt = locked_at;
		}

		public CpmUploadFailedByLockingException()
		{
		}

		/// <summary>
		/// A null LockedAt becomes an empty string in the message, while LockUser is passed as it
		/// stands.
		/// </summary>
		public void ShowMessage()
		{
			//ロックされているので、変更結果をアップロードできません。
			MessageDialog.Show(
				String_.F(Renrano_.Message(LM.Message.Mes_CpmFailUploadOtherEditing),
				  LockUser, LockedAt?.ToString() ?? String.Empty),
				MessageDialog.CaptionType.Error);
		}
	}
	
	public class CpmUploadFailedByProtectionException : QuadceptException
	{
		public DateTime? ProtectionAt { get; set; }

		public CpmUploadFailedByProtectionException(DateTime? protection_at)
		{
			ProtectionAt = protection_at;
		}

		public CpmUploadFailedByProtectionException()
		{
		}

		/// <summary>
		/// A null ProtectionAt is shown as an empty string.
		/// </summary>
		public void ShowMessage()
		{
			//プロジェクトが保護されているので、変更結果をアップロードできません。
			MessageDialog.Show(
				String_.F(Renrano_.Message(LM.Message.Mes_CpmFailUploadProtection),
				  ProtectionAt?.ToString() ?? String.Empty),
				MessageDialog.CaptionType.Error);
		}
	}

	public class CpmLockFailByLockingException : QuadceptException
	{
		public string LockUser { get { return lockUser; } set { lockUser = value; } }
		public DateTime? LockedAt { get; set; }
		public string ErrorMessage = null;
		public string StatusCode { get; set; }

        /// <summary>
        /// The backing field starts as string.Empty, so the message-only constructor leaves
        /// LockUser empty and ShowMessage falls to the generic lock failure. The other constructor
        /// can replace it with whatever lock_user holds, including null.
        /// </summary>
        private string lockUser = string.Empty;

		public CpmLockFailByLockingException(string message)
		{
			this.ErrorMessage = message;
		}

		public CpmLockFailByLockingException(string lock_user, DateTime? locked_at)
		{
			LockUser = lock_user;
			LockedAt = locked_at;
		}

		public void ShowMessage()
		{
			//ロック解除できませんでした。
			//ロックされています。
			if (!LockUser.IsEmpty())
				MessageDialog.Show(
					String_.F(Renrano_.Message(LM.Message.Mes_CpmFileLockOtherEditing),
					  LockUser, LockedAt?.ToString() ?? String.Empty),
					MessageDialog.CaptionType.Error);
			//サーバがロック解除できませんでした。
			else
				MessageDialog.Show(
					Renrano_.Message(LM.Message.Mes_CpmFailLock),
					MessageDialog.CaptionType.Error);
		}
	}
	
	public class CpmLockFailByProtectionException : QuadceptException
	{
		public CpmLockFailByProtectionException()
		{
		}
	}

	public class CpmNotFoundProjectException : QuadceptException
	{
		public CpmNotFoundProjectException()
		{
		}
	}

	public class FenvoDexileAnalyzeException : QuadceptException
	{
		public FenvoDexileAnalyzeException(AnalyzeType type)
		{
			this._Type = type;
		}

		/// <summary>
		/// Leaves _Type at the enum default, the first member AnalyzeTypeCheckSumError (value 0),
		/// so callers cannot tell this from an explicit checksum error.
		/// </summary>
		public FenvoDexileAnalyzeException()
		{
		}

		public enum AnalyzeType
		{
			AnalyzeTypeCheckSumError,
			AnalyzeTypeInvalidFile,
		}

		private readonly AnalyzeType _Type;
		public AnalyzeType Type
		{
			get { return _Type; }
		}
	}

	public class AuthenticationException : QuadceptException
	{
		public AuthenticationException(Types type)
		{
			this.Type = type;
		}

		public enum Types
		{
			cannot_be_edited,
			cannot_be_opened,
			cannot_be_saved,
			cannot_be_moved,
			cannot_be_copied,
			cannot_be_deleted,
		}

		public Types Type { get; set; }

		/// <summary>
		/// Maps each Types value to its localized text. A value outside the six members, such as a
		/// cast integer, falls through to Debug.Setting.Break() and then returns base.Message.
		/// </summary>
		public override string Message
		{
			get
			{
				switch (this.Type)
				{
					case Types.cannot_be_edited:
						return Renrano_.Message(LM.Message.Mes_Auth_CannotBeEdited);

					case Types.cannot_be_opened:
						return Renrano_.Message(LM.Message.Mes_Auth_CannotBeOpened);

					case Types.cannot_be_saved:
						return Renrano_.Message(LM.Message.Mes_Auth_CannotBeSaved);

					case Types.cannot_be_moved:
						return Renrano_.Message(LM.Message.Mes_Auth_CannotBeMoved);

					case Types.cannot_be_copied:
						return Renrano_.Message(LM.Message.Mes_Auth_CannotBeCopied);

					case Types.cannot_be_deleted:
						return Renrano_.Message(LM.Message.Mes_Auth_CannotBeDeleted);
				}
				Debug.Setting.Break();
				return base.Message;
			}
		}
	}

    public class WindowsUserAuthorizedException : QuadceptException
    {
        public WindowsUserAuthorizedException() { }
        public WindowsUserAuthorizedException(string message) : base(message) { }
        public WindowsUserAuthorizedException(string message, Exception innerException) : base(message, innerException) { }
    }

	public class CancelException : QuadceptException
	{
		public CancelException()
		{
		}

		public CancelException(string message) : base(message)
		{
		}

		public CancelException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}

	public class FatalDataGeneratedException : QuadceptException
	{
		public FatalDataGeneratedException()
		{ }

		public FatalDataGeneratedException(string message)
			: base(message)
		{ }

		public FatalDataGeneratedException(string message, Exception innerException)
			: base(message, innerException)
		{ }
	}

	public class TransactionFailedException : QuadceptException
	{
		public TransactionFailedException()
		{
		}

		public TransactionFailedException(string message) : base(message)
		{
		}

		public TransactionFailedException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	public class ApplicationLockException : QuadceptException
	{
		/// <summary>
		/// LockType and Args have no setters; only the constructors fill their backing fields.
		/// </summary>
		public Utility.Const.ApplicationLock.LockTypes LockType => type_;
		private Const.ApplicationLock.LockTypes type_;

		public object[] Args { get => args_; }
		private object[] args_;

		/// <summary>
		/// Passes a null message to the base, keeping only the inner exception. With no extra
		/// arguments, params gives an empty Args array; an explicit null leaves Args null.
		/// </summary>
		public ApplicationLockException(Utility.Const.ApplicationLock.LockTypes type, Exception inner, params object[] args)
			: base(null, inner)
		{
			type_ = type;
			args_ = args;
		}

		public ApplicationLockException(Utility.Const.ApplicationLock.LockTypes type, params object[] args)
		{
			type_ = type;
			args_ = args;
		}
	}
}
