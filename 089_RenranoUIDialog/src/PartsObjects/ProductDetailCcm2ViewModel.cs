/*
 * Backs the product detail view for a CCM2 product. It takes the product id and exposes the id, a
 * lock message and an error message as observable properties that go through the base Set helper.
 * When the id is empty, the constructor sets the select-a-product message as the error and leaves
 * ObjectID at its empty-string default.
 */
using System;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// 製品詳細のViewModel
    /// </summary>
	public class ProductDetailCcm2ViewModel : ObservableObject, IDisposable
	{
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">製品のCCM2ID</param>
		public ProductDetailCcm2ViewModel(string id)
		{
			// Returning early leaves ObjectID empty, so an empty id comes together with the error
			// message. LockingMessage stays null in both branches.
			if (id.IsEmpty())
			{
				ErrorMessage = System.Renrano_.Message(LM.Message.PartsLibraryCcm2SelectProductMessage);
				return;
			}

			// The id goes through the property setter, so a change notification is raised for it.
			ObjectID = id;
		}

		#region プロパティ

		public const string ObjectIDPropertyName = "ObjectID";

		/// <summary>
		/// オブジェクトのID
		/// </summary>
		public string ObjectID
		{
            get
			{
				return _ObjectID;
			}

			set
			{
                Set(ObjectIDPropertyName, ref _ObjectID, value);
			}
		}
		/// <summary>
		/// Starts empty rather than null, so the view has a string to show before any id is set.
		/// </summary>
		private string _ObjectID = string.Empty;

		public const string LockingMessagePropertyName = "LockingMessage";

		/// <summary>
		/// ロックしているユーザが存在する場合、そのユーザとロック日時の情報
		/// ロックされていない場合はnull
		/// </summary>
		public string LockingMessage
		{
			get
			{
				return _LockingMessage;
			}

			set
			{
				Set(LockingMessagePropertyName, ref _LockingMessage, value);
			}
		}
		private string _LockingMessage;

		public const string ErrorMessagePropertyName = "ErrorMessage";

		/// <summary>
		/// エラー時に表示するメッセージ
		/// エラーがなければnull
		/// </summary>
		public string ErrorMessage
		{
			get
			{
				return _ErrorMessage;
			}

			set
			{
				Set(ErrorMessagePropertyName, ref _ErrorMessage, value);
			}
		}
		private string _ErrorMessage;

		#endregion

		#region メソッド

		/// <summary>
		/// リソース開放
		/// </summary>
		public void Dispose()
		{ }
		#endregion
	}
}
