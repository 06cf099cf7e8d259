/*
 * Describes a failed qfile part upload to CCM and drives the dialogs that report it or let the
 * user continue. When the thrower leaves OverWriteErrors null, ShowMessage reports only
 * ErrorMessage and StatusCode. Otherwise OverWriteErrors holds OverWriteError subclasses for
 * entries that exist under a different name, are under review, or have a duplicate name.
 * OverWriteErrorObjects filters the entries by subclass, and each Select… or Show… method reads
 * one kind; the duplicate-name dialog also rewrites LocalName on the shared error objects.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;

using QMessage = System.LM.Message;
using QString = System.LM.String;

using EditType = Renrano.Type.EditType;

namespace Renrano.Utility
{
	/// <summary>
	/// CCM上の部品アップロードのQFileで発生する例外。
	/// </summary>
	public class CcmUploadQfileException : RenranoException
	{
		#region 定数

		#region enum

		/// <summary>
		/// CCM上の部品アップロードでの、オブジェクトが既に存在している場合に送られるエラーのオブジェクトの種類
		/// </summary>
		public class OverWriteError
		{
			public string Qid;
			public int CcmID;
			public ObjectType Type;
			public enum ObjectType
			{
				Part,
				Symbol,
				Footprint
			}

			public OverWriteError(string qid, int ccmid, ObjectType type)
			{
				this.Qid = qid;
				this.CcmID = ccmid;
				this.Type = type;
			}

			/// <summary>
			/// Maps the object kind to the editor's EditType: Part becomes Library, while Symbol
			/// and Footprint map to their namesakes. A value outside the enum calls Setting.Break
			/// and returns NoneEdit.
			/// </summary>
			public static EditType GetEditType(ObjectType type)
			{
				switch (type)
				{
					case ObjectType.Part:
						return EditType.Library;
					case ObjectType.Symbol:
						return EditType.Symbol;
					case ObjectType.Footprint:
						return EditType.FootPrint;
					default:
						Setting.Break();
						return EditType.NoneEdit;
				}
			}
		}

		/// <summary>
		/// CCM上の部品アップロードでの、オブジェクトが既に存在している場合に送られるエラーのオブジェクト (名前が違う時)
		/// </summary>
		public class OverWriteErrorForDifferentName : OverWriteError
		{
			public string LocalName;
			public string CcmName;

			public OverWriteErrorForDifferentName(string qid, int ccmid, string local_name, string ccm_name, OverWriteError.ObjectType type) : base(qid, ccmid, type)
			{
				LocalName = local_name;
				CcmName = ccm_name;
			}
		}

		/// <summary>
		/// CCM上の部品アップロードでの、オブジェクトが既に存在している場合に送られるエラーのオブジェクト (承認待ちのものに重複しているとき)
		/// </summary>
		public class OverWriteErrorForUnderReview : OverWriteError
		{
			public string Name;
			public int? RequestId;

			public OverWriteErrorForUnderReview(string qid, int ccmid, string name, int? request_id, OverWriteError.ObjectType type) : base(qid, ccmid, type)
			{
				Name = name;
				RequestId = request_id;
			}
		}

		/// <summary>
		/// CCM上の部品アップロードでの、オブジェクトが既に存在している場合に送られるエラーのオブジェクト (名前が重複しているとき)
		/// </summary>
		public class OverWriteErrorDuplicateName : OverWriteError
		{
			public string LocalName;
			public string CcmName;

			public OverWriteErrorDuplicateName(string qid, int ccmid, string local_name, string ccm_name, OverWriteError.ObjectType type) : base(qid, ccmid, type)
			{
				LocalName = local_name;
				CcmName = ccm_name;
			}
		}

		/// <summary>
		/// CCM上の部品アップロードで送られるエラーのオブジェクトの集まり
		/// </summary>
		public class OverWriteErrorObjects : IEnumerable<OverWriteError>
		{
			/// <summary>
			/// The field is public and reassignable; the constructor starts it as an empty array so
			/// the filters and enumerator work before anything is assigned. Length treats null as
			/// zero, but the filters and the enumerator need a non-null array.
			/// </summary>
			public OverWriteError[] Objects;

			public OverWriteErrorObjects()
			{
				Objects = new OverWriteError[0];
			}

			/// <summary>
			/// Each filter uses an as cast and drops the nulls. The three subclasses derive only
			/// from OverWriteError, so an entry appears in at most one filter and a plain
			/// OverWriteError appears in none. The result is lazy: every Any, Count or foreach
			/// scans Objects again.
			/// </summary>
			public IEnumerable<OverWriteErrorForDifferentName> GetRenamedErrors()
			{
				return Objects.Select(a => a as OverWriteErrorForDifferentName).Where(a => a != null);
			}

			public IEnumerable<OverWriteErrorForUnderReview> GetUnderReviewErrors()
			{
				return Objects.Select(a => a as OverWriteErrorForUnderReview).Where(a => a != null);
			}

			public IEnumerable<OverWriteErrorDuplicateName> GetDuplicateNameErrors()
			{
				return Objects.Select(a => a as OverWriteErrorDuplicateName).Where(a => a != null);
			}

			/// <summary>
			/// OverWriteErrorsのObjectの長さを返す
			/// </summary>
			/// <returns>Length</returns>
			public int Length()
			{
				return (this.Objects?.Length ?? 0);
			}

			public IEnumerator<OverWriteError> GetEnumerator()
			{
				return Objects.Select(a => a).GetEnumerator();
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return this.GetEnumerator();
			}
		}

		#endregion

		#endregion

		#region フィールド

		public string ErrorMessage;

		public string StatusCode
		{
			get;
			set;
		}

		/// <summary>
		/// Null sends ShowMessage to ShowApiAlgorithm; the Select… and Show… methods below
		/// dereference this field and need it set.
		/// </summary>
		public OverWriteErrorObjects OverWriteErrors;
		#endregion

		#region ctor

		public CcmUploadQfileException(){}

		public CcmUploadQfileException(string message) : base(message){}

		public CcmUploadQfileException(string message, System.Exception innerException) : base(message, innerException){}

		#endregion

		#region メソッド

		public void ShowMessage()
		{
			if(this.OverWriteErrors != null)
			{
				ShowAlgorithm();
				return;
			}

			ShowApiAlgorithm();
			return;
		}

		public bool SelectContinueMessageForConflictQID()
		{
			// Returns false without a dialog only when the collection is empty; if it holds
			// entries but none of the renamed kind, the dialog still opens with no rows.
			if(this.OverWriteErrors.Length() == 0)
			{
				return false;
			}

			var message_dialog = CreateDialogForConflictQIDWhenError();
			foreach(var error in this.OverWriteErrors.GetRenamedErrors())
			{
				message_dialog.AddMessage(new[] { error.CcmID.ToString(), error.CcmName, error.LocalName });
			}

			// Only a true result from ShowDialog counts as continuing, so false and null both
			// return false.
			if(message_dialog.ShowDialog() == true)
			{
				return true;
			}
			return false;
		}

		public bool SelectContinueMessageForDuplicateName()
		{
			if(this.OverWriteErrors.Length() == 0)
			{
				return false;
			}

			// CreateDialogForDuplicateName uses the first duplicate-name entry to decide whether
			// the CCM name column is dropped, and returns that flag with the dialog; the tuple is
			// unpacked so that ResetMessages can capture both.
			var dialog = CreateDialogForDuplicateName();

			bool disable_name;
			MessageListDialog dialog2;
			(disable_name, dialog2) = dialog;
			// ToArray fixes the set of rows once, but the array holds the same error objects as
			// OverWriteErrors, so a rename made through a row changes the entry for later readers
			// of the collection.
			var duplicate_name_errors = this.OverWriteErrors.GetDuplicateNameErrors().ToArray();

			// Clears and rebuilds every row, and is called again from the rename callback so that
			// each edit redraws the list. Each row holds the type label, the CCM name unless
			// disable_name is set, the local name and a rename link: four cells, or three,
			// matching the columns.
			void ResetMessages()
			{
				dialog2.ResetMessage();

				foreach (var error in duplicate_name_errors)
				{
					var type = Renrano_.Message(QString.Str_Library);
					switch (error.Type)
					{
						case OverWriteError.ObjectType.Symbol:
							type = Renrano_.Message(QString.Str_Symbol);
							break;
						case OverWriteError.ObjectType.Footprint:
							type = Renrano_.Message(QString.Str_FootPrint);
							break;
					}

					var messages = new List<MessageListDialog.MessageContent>
					{
						new MessageListDialog.MessageContent(type)
					};
					if (!disable_name) messages.Add(new MessageListDialog.MessageContent(error.CcmName));
					messages.Add(new MessageListDialog.MessageContent(error.LocalName));
					messages.Add(new MessageListDialog.MessageContent(Renrano_.Message(QString.Str_Rename), () =>
					{
						// The prompt shows the current LocalName; unless ShowDialog returns true,
						// nothing changes and the rows are not rebuilt.
						using var input_dialog = new InputDialog(Renrano_.Message(QMessage.Mes_CCM_RenameOldName).F(error.LocalName), Renrano_.Message(QString.Str_Rename), true);

						if (input_dialog.ShowDialog() == true)
						{
							error.LocalName = input_dialog.Text;
							ResetMessages();
						}
					}));
					dialog2.AddMessage(messages.ToArray());
				}
			}

			ResetMessages();

			if (dialog2.ShowDialog() == true)
			{
				return true;
			}
			return false;

		}

		public bool ShowUnderReviewMessage()
		{
			// Unlike the two Select methods, this checks only its own kind, so it returns false
			// when no under-review entries exist even if other kinds do.
			var under_review_errors = this.OverWriteErrors.GetUnderReviewErrors().ToArray();
			if(!under_review_errors.Any())
			{
				return false;
			}

			var dialog = new ExtUnderReviewMessageDialog(Renrano_.Message(QMessage.Mes_CcmFailUploadFailOverWriteUnderReview2), MessageDialog.CaptionType.Error, under_review_errors);
			dialog.ShowDialog();

			return dialog.IsRetried;
		}

		private void ShowAlgorithm()
		{
			// Renamed and duplicate-name entries are reported one after the other, so a mix of
			// both yields two dialogs; under-review entries are not shown here. Example: one
			// renamed entry gives a single MessageDialog with its CcmID and both names; three give
			// a list with three rows of CcmID, CcmName and LocalName.
			var renamed_errors = this.OverWriteErrors.GetRenamedErrors();
			var duplicate_name_errors = this.OverWriteErrors.GetDuplicateNameErrors();

			if (renamed_errors.Any())
			{
				var error_count_for_rename = renamed_errors.Count();
				if (error_count_for_rename == 1)
				{
					var first_error = renamed_errors.FirstOrDefault();
					MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailUploadFailOverWrite1).F(first_error.CcmID, Renrano_.Message(QString.Str_Ccm2NameInCcm), first_error.CcmName, Renrano_.Message(QString.Str_Ccm2NameInLocal), first_error.LocalName), MessageDialog.CaptionType.Error);
				}
				else
				{
					var message_dialog = CreateDialogForConflictQID();
					foreach (var error in renamed_errors)
					{
						message_dialog.AddMessage(new[] { error.CcmID.ToString(), error.CcmName, error.LocalName });
					}
					message_dialog.ShowDialog();
				}
			}

			if (duplicate_name_errors.Any())
			{
				var error_count_for_rename = duplicate_name_errors.Count();

				if (error_count_for_rename == 1)
				{
					var first_error = duplicate_name_errors.FirstOrDefault();
					MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailUploadFailDuplicateName3).F(first_error.CcmID, Renrano_.Message(QString.Str_Ccm2NameInCcm), first_error.CcmName, Renrano_.Message(QString.Str_Ccm2NameInLocal), first_error.LocalName), MessageDialog.CaptionType.Error);
				}
				else
				{
					var message_dialog = CreateDialogForDuplicateNameWhenConflict();
					foreach (var error in duplicate_name_errors)
					{
						message_dialog.AddMessage(new[] { error.CcmID.ToString(), error.CcmName, error.LocalName });
					}
					message_dialog.ShowDialog();
				}
			}
		}

		/// <summary>
		/// The three builders differ only in their buttons and top message: the OK set for plain
		/// reporting and the Continuous set where the caller asks whether to go on. Each adds a QID
		/// column of width 100 and two name columns of width 200.
		/// </summary>
		private MessageListDialog CreateDialogForConflictQID()
		{
			var message_dialog = new MessageListDialog(MessageListDialog.ButtonType.OK, Renrano.Type.MessageCaptionType.Error)
			{
				TopMessage = Renrano_.Message(QMessage.Mes_CcmFailUploadFailOverWrite2)
			};
			message_dialog.ResetColumns();
			message_dialog.AddColumn("QID", 100);
			message_dialog.AddColumn(Renrano_.Message(QString.Str_Ccm2NameInCcm), 200);
			message_dialog.AddColumn(Renrano_.Message(QString.Str_Ccm2NameInLocal), 200);

			return message_dialog;
		}

		private MessageListDialog CreateDialogForConflictQIDWhenError()
		{
			var message_dialog = new MessageListDialog(MessageListDialog.ButtonType.Continuous, Renrano.Type.MessageCaptionType.Error)
			{
				TopMessage = Renrano_.Message(QMessage.Mes_CcmFailUploadFailOverWrite3)
			};
			message_dialog.ResetColumns();
			message_dialog.AddColumn("QID", 100);
			message_dialog.AddColumn(Renrano_.Message(QString.Str_Ccm2NameInCcm), 200);
			message_dialog.AddColumn(Renrano_.Message(QString.Str_Ccm2NameInLocal), 200);

			return message_dialog;
		}

		private MessageListDialog CreateDialogForDuplicateNameWhenConflict()
		{
			var message_dialog = new MessageListDialog(MessageListDialog.ButtonType.OK, Renrano.Type.MessageCaptionType.Error)
			{
				TopMessage = Renrano_.Message(QMessage.Mes_CcmFailUploadFailDuplicateName3)
			};
			message_dialog.ResetColumns();
			message_dialog.AddColumn("QID", 100);
			message_dialog.AddColumn(Renrano_.Message(QString.Str_Ccm2NameInCcm), 200);
			message_dialog.AddColumn(Renrano_.Message(QString.Str_Ccm2NameInLocal), 200);

			return message_dialog;
		}

		private (bool, MessageListDialog) CreateDialogForDuplicateName()
		{
			var first_error = this.OverWriteErrors.GetDuplicateNameErrors().FirstOrDefault();

			// Only the first duplicate-name entry decides the layout for all rows. With no entries
			// first_error is null and the flag is false; an empty CcmName sets the flag to true,
			// which swaps the top message and drops the CCM name column.
			var has_no_ccm_name = first_error?.CcmName.IsEmpty() ?? false;

			var message_dialog = new MessageListDialog(MessageListDialog.ButtonType.Continuous, Renrano.Type.MessageCaptionType.Error)
			{
				TopMessage = Renrano_.Message(QMessage.Mes_CcmFailUploadFailDuplicateName1)
			};
			
			if(has_no_ccm_name)
			{
				message_dialog.TopMessage = Renrano_.Message(QMessage.Mes_CcmFailUploadFailDuplicateName2);
			}

			message_dialog.ResetColumns();

			message_dialog.AddColumn(Renrano_.Message(QString.Str_ID), 100);
			if(has_no_ccm_name)
			{
				message_dialog.AddColumn(Renrano_.Message(QString.Str_Ccm2NameInLocal), 150);
			}
			else
			{
				message_dialog.AddColumn(Renrano_.Message(QString.Str_Ccm2NameInCcm), 150);
				message_dialog.AddColumn(Renrano_.Message(QString.Str_Ccm2NameInLocal), 150);
			}
			message_dialog.AddHyperLinkColumns(Renrano_.Message(QString.Str_Rename), 100);

			return (has_no_ccm_name, message_dialog);
		}


		/// <summary>
		/// The branches run in order, so a field counts as missing only where IsEmpty holds for it.
		/// Example: StatusCode "500" with an empty ErrorMessage shows Mes_CcmFailRequest2 with
		/// "500"; with both fields set, Mes_CcmFailRequest3 is shown with both.
		/// </summary>
		private void ShowApiAlgorithm()
		{
			if (this.ErrorMessage.IsEmpty() && this.StatusCode.IsEmpty())
			{
				MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailRequest1), MessageDialog.CaptionType.Error);
			}
			else if (this.ErrorMessage.IsEmpty())
			{
				MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailRequest2).F(this.StatusCode), MessageDialog.CaptionType.Error);
			}
			else if (this.StatusCode.IsEmpty())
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
