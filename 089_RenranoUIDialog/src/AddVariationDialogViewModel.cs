/*
 * Collects a root name and optional batch settings, then turns them into a set of variation names
 * when OK runs. The inputs are kept in a cache entry keyed by the type's full name. The
 * constructor restores the cached inputs through LoadUI. OkCommand saves them again, builds the
 * names into _Names and then sends an OK message through the messenger, after which callers read
 * the result with GetVariationNames. Changing Suffix resets StartCharacter to the first value of
 * that mode.
 */
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// バリエーション名追加ダイアログの ViewModel
	/// </summary>
	public class AddVariationDialogViewModel : ObservableObject
	{
		#region Name の定義
		/// <summary>
		/// Name プロパティの名前
		/// </summary>
		public const string NamePropertyName = "Name";

		/// <summary>
		/// Also gates OkCommand: OK is enabled only while Name.IsPresent() holds for this value.
		/// </summary>
		private string _Name;
		/// <summary>
		/// 追加するバリエーション名のルート名
		/// </summary>
		public string Name
		{
			get { return _Name; }
			set { Set(NamePropertyName, ref _Name, value); }
		}
		#endregion Name の定義

		#region IsBatchOperation の定義
		/// <summary>
		/// IsBatchOperation プロパティの名前
		/// </summary>
		public const string IsBatchOperationPropertyName = "IsBatchOperation";

		private bool _IsBatchOperation = false;
		/// <summary>
		/// 一括登録の有無のフラグ
		/// true...一括登録する
		/// false...一括登録しない
		/// </summary>
		public bool IsBatchOperation
		{
			get { return _IsBatchOperation; }
			set { Set(IsBatchOperationPropertyName, ref _IsBatchOperation, value); }
		}
		#endregion IsBatchOperation の定義

		#region NumOfAdds の定義
		/// <summary>
		/// NumOfAdds プロパティの名前
		/// </summary>
		public const string NumOfAddsPropertyName = "NumOfAdds";

		private int _NumOfAdds = 2;
		/// <summary>
		/// 一括登録時の登録数
		/// </summary>
		public int NumOfAdds
		{
			get { return _NumOfAdds; }
			set { Set(NumOfAddsPropertyName, ref _NumOfAdds, value); }
		}
		#endregion NumOfAdds の定義

		#region Suffix の定義
		/// <summary>
		/// Suffix プロパティの名前
		/// </summary>
		public const string SuffixPropertyName = "Suffix";

		private SuffixMode _Suffix = SuffixMode.Number;
		/// <summary>
		/// サフィックスの方法
		/// </summary>
		public SuffixMode Suffix
		{
			get { return _Suffix; }
			set { Set(SuffixPropertyName, ref _Suffix, value); }
		}

		/// <summary>
		/// サフィックスの方法
		/// </summary>
		public enum SuffixMode
		{
			/// <summary>
			/// 数字
			/// </summary>
			Number,
			/// <summary>
			/// アルファベット
			/// </summary>
			Alphabet,
		}
		#endregion Suffix の定義

		#region StartCharacter の定義
		/// <summary>
		/// StartCharacter プロパティの名前
		/// </summary>
		public const string StartCharacterPropertyName = "StartCharacter";

		/// <summary>
		/// The default "1" matches the default Number suffix; RaisePropertyChanged switches it to
		/// "A" when Suffix becomes Alphabet.
		/// </summary>
		private string _StartCharacter = "1";
		/// <summary>
		/// スタート文字
		/// </summary>
		public string StartCharacter
		{
			get { return _StartCharacter; }
			set { Set(StartCharacterPropertyName, ref _StartCharacter, value); }
		}
		#endregion StartCharacter の定義

		#region OkCommand の定義
		private RelayCommand _OkCommand;
		/// <summary>
		/// OKボタンコマンド
		/// </summary>
		public RelayCommand OkCommand
		{
			get { return _OkCommand ?? (_OkCommand = new RelayCommand(() =>
				{
					// Inputs are saved before the names are built, so the cache keeps what was
					// entered even if name generation throws after this point.
					SaveUI();
					_create_variation_names();
					// The message is sent only after _Names has been filled, so a listener
					// reacting to OK can already read GetVariationNames.
					messenger.Send(new MessageBase(this, MessageNames.OK));
				}, () => Name.IsPresent())); }
		}
		#endregion OkCommand の定義

		#region CancelCommand の定義
		private RelayCommand _CancelCommand;
		/// <summary>
		/// キャンセルボタンコマンド
		/// </summary>
		public RelayCommand CancelCommand
		{
			get { return _CancelCommand ?? (_CancelCommand = new RelayCommand(() =>
				{
					// Cancel only notifies the view; _Names and the cache are left untouched.
					messenger.Send(new MessageBase(this, MessageNames.Cancel));
				}, () => true)); }	// Cancelは常に有効
		}
		#endregion CancelCommand の定義

		/// <summary>
		/// The HashSet drops duplicates, so a generated name equal to one already added is stored
		/// once.
		/// </summary>
		HashSet<string> _Names = new HashSet<string>();	// 生成したバリエーション名
		Messenger messenger = null;							// Viewとのやり取りを行うメッセンジャー

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="messenger">Viewとのやり取りを行うメッセンジャー</param>
		public AddVariationDialogViewModel(Messenger messenger)
		{
			this.messenger = messenger;
			LoadUI();
		}

		////////////////////////////////////////////////////////////////////////////////////
		///
		/// Public Methods
		///
		////////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// 生成したバリエーション名を取得
		/// </summary>
		/// <returns>生成したバリエーション名</returns>
		public IEnumerable<string> GetVariationNames()
		{
			// Returns the live set rather than a copy; it stays empty until OkCommand has run.
			return _Names;
		}

		////////////////////////////////////////////////////////////////////////////////////
		///
		/// Protected Methods
		///
		////////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// プロパティの変更を通知
		/// </summary>
		/// <param name="property_name">プロパティ名</param>
		protected override void RaisePropertyChanged(string property_name)
		{
			base.RaisePropertyChanged(property_name);

			// The assignment below raises its own StartCharacter notification; switching Suffix to
			// Alphabet yields "A", and switching back to Number yields "1".
			if (property_name == SuffixPropertyName)
			{
				StartCharacter = Suffix == SuffixMode.Number ? "1" : "A";
			}
		}

		////////////////////////////////////////////////////////////////////////////////////
		///
		/// Private Methods
		///
		////////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// バリエーション名作成
		/// </summary>
		private void _create_variation_names()
		{
			if (IsBatchOperation)
			{
				// Example: Name " Part " with StartCharacter "1" gives "Part1" as the first name;
				// each loop pass passes the previous name to the increment helper and adds the
				// result.
				string name = this.Name.Trim() + this.StartCharacter;
				_Names.Add(name);
				switch (this.Suffix)
				{
				case SuffixMode.Number:
					{
						// Starts at 1 because the first name is already added, so NumOfAdds 3 adds
						// two more names, and NumOfAdds 1 or less adds only the first name.
						for (int i = 1; i < this.NumOfAdds; i++)
						{
							name = Renrano.Utility.Math.PinIncrementStringNumber(name, 1);
							_Names.Add(name);
						}
					}
					break;
				case SuffixMode.Alphabet:
					{
						for (int i = 1; i < this.NumOfAdds; i++)
						{
							name = Renrano.Utility.Math.PinIncrementStringAlphabet(name, 1);
							_Names.Add(name);
						}
					}
					break;
				}
			}
			else
			{
				// Outside batch mode, StartCharacter, Suffix and NumOfAdds are ignored and only
				// the trimmed root name is added.
				_Names.Add(Name.Trim());
			}
		}

		/// <summary>
		/// UI用Cacheのタグを取得
		/// </summary>
		protected string UiTag
		{
			// The full type name keys the cache entry, so a derived class stores its state under
			// its own key.
			get => GetType().FullName;
		}

		/// <summary>
		/// UI状態をCacheに保存する
		/// </summary>
		public void SaveUI()
		{
			Cache metadata = Cache.Load(UiTag);

			metadata.SetMetaValue("Name", Name);
			metadata.SetMetaValue("IsBatchOperation", IsBatchOperation.ToString());
			metadata.SetMetaValue("NumOfAdds", NumOfAdds.ToString());
			metadata.SetMetaValue("Suffix", Suffix.ToString());
			metadata.SetMetaValue("StartCharacter", StartCharacter);
			// The bool, int and enum values are stored through ToString and read back in LoadUI
			// via OrDefault.
			metadata.Save();
		}

		/// <summary>
		/// UI状態をCacheから復元する
		/// </summary>
		public void LoadUI()
		{

			Cache metadata = Cache.Load(UiTag);
			if (metadata != null)
			{
				// An exception stops restoring at that property: earlier assignments stay, later
				// properties keep their current values, and the error is swallowed.
				try
				{
					// Each property falls back to its current value via OrDefault. Suffix is
					// assigned before StartCharacter, so the cached StartCharacter replaces any
					// reset that the Suffix assignment triggers.
					Name = metadata.GetMetaValue("Name").OrDefault(Name);
					IsBatchOperation = metadata.GetMetaValue("IsBatchOperation").OrDefault(IsBatchOperation);
					NumOfAdds = metadata.GetMetaValue("NumOfAdds").OrDefault(NumOfAdds);
					Suffix = metadata.GetMetaValue("Suffix").OrDefault(Suffix);
					StartCharacter = metadata.GetMetaValue("StartCharacter").OrDefault(StartCharacter);
				}
				catch
				{ }
			}
		}
	}
}
