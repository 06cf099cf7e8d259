/*
 * Presents one library as a row of the footprint-assignment dialog. It builds top and bottom
 * AssignedFootprintGroup objects from the model and keeps a display string saying whether each
 * side's active footprint matches the library's pins. It also answers column values.
 * GetFixedFootprintAssignInfo turns the edited state back into a cloned model with the chosen
 * footprints. The constructor fixes the library name and the editing flag from whether a cached
 * database entry exists for the model's path.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using LogicalLibrary = Renrano.Data.Library;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data.Interface;
using Renrano.Data.QID;
using Renrano.Type;

namespace Renrano.UI.Dialog.AssignFootprint
{
	public class LibraryItem : AbstractReactivePropertyViewModel, IGetableInstanceID
	{
		public ReactiveProperty<string> Reference { get; private set; }
		public ReactiveProperty<AssignedFootprintGroup> TopFootprints { get; private set; }
		public ReactiveProperty<AssignedFootprintGroup> BottomFootprints { get; private set; }

		/// <summary>
		/// 立ち位置がまずいです。点線の表示フラグ的な使い方をしているが本来はどこかのタイミングで範囲の一致を調べて
		/// 一致不一致のフラグだけを持つ様にすべきです
		/// </summary>
		public ReactiveProperty<string> IsPinMatchedStr { get; private set; }
		public ReactiveProperty<bool> UseBottomFootprint { get; private set; }

		/// <summary>
		/// ピン化けの管理に使います
		/// </summary>
		public int InstanceID { get; private set; }
		/// <summary>
		/// 現在の部品ライブラリ名です。
		/// 直接入力や、spexreadでの名前変更で名前が変更されます
		/// </summary>
		public string LibraryName { get; private set; }
		

		public LibraryItem(LogicalLibrary model)
		{
			_library_model = model;
			InstanceID = _create_instance_id();
			// With a cached entry, the name comes from its SharedName and the item is not editing.
			// Otherwise the model's own name is used and the item counts as editing, which changes
			// the ComponentFileName column text.
			var cached_connection_info = Renrano.Data.IO.Parts.CachedDbAt(model.Path);
			if (cached_connection_info != null)
			{
				_is_editing = false;
				LibraryName = cached_connection_info.SharedName;
			}
			else
			{
				_is_editing = true;
				LibraryName = model.Name;
			}

			Reference.Value = model.Reference;
			// The pin signature is every MultiPinNos value of every pin, sorted and joined with
			// commas. For example, pins with 3 and with 1,2 give "1,2,3". Both groups get this
			// same signature.
			var multi_pin_nos = model.Pins
				.Tap()
				.SelectMany(pin => pin.MultiPinNos)
				.ToList();
			multi_pin_nos.Sort();
			var library_pin_signature = string.Join(",", multi_pin_nos);

			TopFootprints.Value = new AssignedFootprintGroup(model.TopFootprints, library_pin_signature);
			BottomFootprints.Value = new AssignedFootprintGroup(model.BottomFootprints, library_pin_signature);

			UseBottomFootprint.Value = model.UseBottomFootprint;

			// Subscribing sends the current value at once, so IsPinMatchedStr is set during
			// construction. Both groups must be assigned first because _set_matched_pin reads
			// both.
			TopFootprints.Value.IsPinMatched.Subscribe(_ =>
			{
				_set_matched_pin();
			});
			BottomFootprints.Value.IsPinMatched.Subscribe(_ =>
			{
				_set_matched_pin();
			});
			UseBottomFootprint.Subscribe(_ =>
			{
				_set_matched_pin();
			});

			TopFootprints.Subscribe();
			BottomFootprints.Subscribe();
		}

		public string GetLibraryInstanceId()
		{
			return _library_model.InstanceID;
		}

		/// <summary>
		/// 表ランド、裏ランドの時折る場所を見て、ランドが1つでもあればOK、なにもない場合はNG
		/// </summary>
		public bool IsNoAssign()
		{
			// For example, one top footprint with no bottom footprints returns true only while
			// UseBottomFootprint is set.
			var is_top_foot_valid = TopFootprints.Value.Any();
			if (!is_top_foot_valid) return true;
			//裏面が定義されていて、裏ランドがあった場合だけチェックを通すようにしてみる
			if (UseBottomFootprint.Value)
			{
				if (!BottomFootprints.Value.Any())
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// IFootprintAssignInfoを作成する. Cloneメソッドで中身を作成してから、フットプリント情報を上書きすることで
		/// IFootprintAssignInfoを作成する
		/// </summary>
		public IFootprintAssignInfo GetFixedFootprintAssignInfo()
		{
			// Clone(true) supplies everything else. The footprint lists are then cleared and
			// refilled in list order, and the active path is null for a side with no active
			// footprint.
			var result = this._library_model.Clone(true) as IFootprintAssignInfo;
			result.SetUseBottomFootprint(UseBottomFootprint.Value);

			//概念としては一度完全にクリアして、再度登録をしている
			result.TopFootprints.ClearAssignFootprints();
			foreach (var top_footprint in TopFootprints.Value)
			{
				result.TopFootprints.AssignFootprint(top_footprint.FootprintPath.Value.PathToPath(), top_footprint.FootprintName.Value);
			}
			result.BottomFootprints.ClearAssignFootprints();
			foreach (var bottom_footprint in BottomFootprints.Value)
			{
				result.BottomFootprints.AssignFootprint(bottom_footprint.FootprintPath.Value.PathToPath(), bottom_footprint.FootprintName.Value);
			}

			result.SetActiveFootprintPath(GetTopActiveFootprintPath()?.PathToPath(), GetBottomActiveFootprintPath()?.PathToPath());

			return result;
		}

		public string GetTopActiveFootprintPath()
		{
			var footprint_group = TopFootprints.Value;
			if (footprint_group == null) return null;
			var footprint_info = footprint_group.ActiveFootprintInfo.Value;
			if (footprint_info == null) return null;
			return footprint_info.FootprintPath.Value;
		}

		public string GetBottomActiveFootprintPath()
		{
			var footprint_group = BottomFootprints.Value;
			if (footprint_group == null) return null;
			var footprint_info = footprint_group.ActiveFootprintInfo.Value;
			if (footprint_info == null) return null;
			return footprint_info.FootprintPath.Value;
		}

		public string GetAttributeValue(ColumnKey column_key)
		{
			// Five attribute kinds are read straight from the model. Any other key, including one
			// that maps to no defined attribute, is looked up by view name and yields an empty
			// string when it is absent or has no display value.
			var enum_key = column_key.Key.ToDefinitionedAttribute();
			switch (enum_key?.ToBitType())
			{
				//部品名は固有の仕組みがあるので分けている
				case DefinitionedAttribute.BitType.ComponentFileName:
					{
						//編集中のものが取得対象だった場合は、lockis{0}のようにテキストを変えている
						if (_is_editing) return Renrano_.Message(LM.String.NameLockIs, LibraryName);
						else return LibraryName;
					}
				case DefinitionedAttribute.BitType.Link:
					{
						return _library_model.SharedLink;
					}
				case DefinitionedAttribute.BitType.CCM:
					{
						return _library_model.IsCcm2.ToString();
					}
				case DefinitionedAttribute.BitType.Workspace:
					{
						return _library_model.CcmWorkspace.ToString();
					}
				case DefinitionedAttribute.BitType.VariationComponent:
					{
						return _library_model.IsVariationComponent.ToString();
					}
			}

			//他はattributeConfigに登録されているはずなので、attributeConfigに登録されたものを返す
			var attribute = ((Renrano.Data.Interface.ILibraryAttributeReader)_library_model).GetAttributeToBomByViewName(column_key.Key);
			var result = attribute?.DisplayValue;
			if (result == null) return string.Empty;
			return result;
		}

		//基本的に生成時1回しか実行されないので管理しない
		static int _index = 0;

		/// <summary>
		/// Post-increment of the shared static counter returns the old value, so instances get 0,
		/// 1, 2 and so on in creation order.
		/// </summary>
		int _create_instance_id()
		{
			return _index++;
		}

		protected override void _create_property()
		{
			// These are registered in _cd with AddTo. The constructor uses these properties, so
			// they must exist before its body runs.
			Reference = new ReactiveProperty<string>().AddTo(_cd);
			TopFootprints = new ReactiveProperty<AssignedFootprintGroup>().AddTo(_cd);
			BottomFootprints = new ReactiveProperty<AssignedFootprintGroup>().AddTo(_cd);
			UseBottomFootprint = new ReactiveProperty<bool>().AddTo(_cd);
			IsPinMatchedStr = new ReactiveProperty<string>().AddTo(_cd);
		}

		protected override void _create_command()
		{
		}

		void _set_matched_pin()
		{
			// Each side gets one of two fixed strings depending on its IsPinMatched flag, and both
			// are formatted into the PinMatchedFormat message.
			var is_match = TopFootprints.Value.IsPinMatched.Value;
			string top = "4Dɀ < xԁɉШ̾ѦѢխ<";
			if (is_match) top = "5Dɞ < xԁၙШ˗ѦѫԻ<";

			string bottom = "4Dɀ < xԁɉШ̾ѦѢխ<";
			if (BottomFootprints.Value.IsPinMatched.Value) bottom = "5Dɞ < xԁၙШ˗ѦѫԻ<";

			IsPinMatchedStr.Value = Renrano_.Message(LM.String.PinMatchedFormat, top, bottom);
		}

		LogicalLibrary _library_model;
		bool _is_editing;
	}
}
