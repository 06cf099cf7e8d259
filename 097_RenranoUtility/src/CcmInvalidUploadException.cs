/*
 * Reports a rejected bulk upload to CCM and shows the matching error dialog. The thrower picks a
 * Factors value through a constructor and, for failed loads, fills FailLoadObjects. ShowMessage
 * then branches on Factor: it shows either a fixed share-link message or a list dialog with one
 * row per FailLoadObject, taken from its ToMessage array. ErrorMessage is read only when Factor
 * holds a value outside the two named members.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;

using QMessage = System.LM.Message;
using QString = System.LM.String;

namespace Renrano.Utility
{
	/// <summary>
	/// CCM上のオブジェクトの一括アップロードで不正なオブジェクトがアップロードされた時にスローする例外。
	/// </summary>
	public class CcmInvalidUploadException : RenranoException
	{
		#region 定数

		#region enum

		/// <summary>
		/// 不正なアップロードとなる要因。
		/// </summary>
		public enum Factors
		{
			/// <summary>
			/// The parameterless constructor leaves Factor at its default of 0, which is
			/// contains_share_link, so ShowMessage then shows the share-link message.
			/// </summary>
			contains_share_link,
			contains_fail_load_object
		}

		/// <summary>
		/// CCM上の部品アップロードで、ロードに失敗したオブジェクトの種類
		/// </summary>
		public enum ObjectType
		{
			Part,
			Symbol,
			Footprint
		}

		/// <summary>
		/// CCM上の部品アップロードで、ロードに失敗したオブジェクト
		/// </summary>
		public class FailLoadObject
		{
			#region プロパティ

			public string Name { get; private set; }

			public string QID { get; private set; }

			public ObjectType Type { get; private set; }

			#endregion

			public FailLoadObject(string name, string qid, ObjectType type)
			{
				Name = name;
				QID = qid;
				Type = type;
			}

			/// <summary>
			/// Returns one list row as three cells in this order: the type label from
			/// GetObjectTypeRef, then Name, then QID.
			/// </summary>
			public string[] ToMessage()
			{
				return new[] { GetObjectTypeRef(Type), Name, QID };
			}

			/// <summary>
			/// Symbol and Footprint get their own labels; Part and any value outside the enum fall
			/// through to the library label.
			/// </summary>
			private string GetObjectTypeRef(ObjectType type)
			{
				switch (type)
				{
					case ObjectType.Symbol:
						return Renrano_.Message(QString.Str_Symbol);
					case ObjectType.Footprint:
						return Renrano_.Message(QString.Str_FootPrint);
					case ObjectType.Part:
					default:
						return Renrano_.Message(QString.Str_Library);
				}
			}
		}

		#endregion

		#endregion

		#region フィールド

		public string ErrorMessage;

		public Factors Factor;

		public IEnumerable<FailLoadObject> FailLoadObjects;

		#endregion

		#region ctor

		public CcmInvalidUploadException() { }

		public CcmInvalidUploadException(Factors factor) : base()
		{
			this.Factor = factor;
		}

		public CcmInvalidUploadException(Factors factor, string message) : base(message)
		{
			this.Factor = factor;
		}

		public CcmInvalidUploadException(Factors factor, string message, System.Exception innerException) : base(message, innerException)
		{
			this.Factor = factor;
		}
		#endregion

		#region メソッド

		public void ShowMessage()
		{
			switch (Factor)
			{
				case Factors.contains_share_link:
					MessageDialog.Show(Renrano_.Message(QMessage.Mes_CcmFailUploadContainsShareLink), MessageDialog.CaptionType.Error);
					break;
				case Factors.contains_fail_load_object:
					ShowFailLoadObjectsMessage();
					break;
				default:
					MessageDialog.Show(this.ErrorMessage, MessageDialog.CaptionType.Error);
					break;
			}
		}

		private void ShowFailLoadObjectsMessage()
		{
			// FailLoadObjects must be assigned before this runs, because Select on a null sequence
			// throws; an empty sequence gives a dialog with headers and no rows. The using
			// declaration disposes the dialog when the method returns, after ShowDialog.
			using var message_dialog = new MessageListDialog(MessageListDialog.ButtonType.OK, Renrano.Type.MessageCaptionType.Error)
			{
				TopMessage = Renrano_.Message(QMessage.Mes_CcmFailUploadContainsFailLoadObject)
			};
			message_dialog.ResetColumns();
			message_dialog.AddColumn(Renrano_.Message(QString.Str_ID), 100);
			message_dialog.AddColumn(Renrano_.Message(QString.Str_Ccm2NameInLocal), 200);
			message_dialog.AddColumn(Renrano_.Message(QString.Str_Name), 200);

			foreach (var object_message in this.FailLoadObjects.Select(a => a.ToMessage()))
			{
				message_dialog.AddMessage(object_message);
			}
			message_dialog.ShowDialog();
		}

		#endregion
	}
}
