/*
 * Builds the list of layers offered by the layer type dialog from a layer stack. The constructor
 * fills LayerTypes once by enumerating _to_layer_types. That method takes the stack's full layer
 * view and drops layers whose view name matches an excluded entry. It keeps only the layers passed
 * by both a layer number filter and a layer type filter built from the flag arguments. The Ok and
 * Cancel commands have no handlers here, and the owning window subscribes to them. The property
 * and both commands go into _cd, so Dispose releases them together.
 */
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.QFileCreator;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.Utility;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Renrano.UI.Dialog
{
	public class SelectLayerTypeDialogViewModel : IDisposable
	{
		#region フィールド

		readonly Reactive.Bindings.ReactiveProperty<Reactive.Bindings.ReactiveCollection<SettingLayerDef>> _layer_types;
		readonly Reactive.Bindings.ReactiveCommand _cmdOk, _cmdCancel;

		protected readonly CompositeDisposable _cd = new CompositeDisposable();

		#endregion フィールド

		#region モデルへのアクセッサ

		public Reactive.Bindings.ReactiveProperty<Reactive.Bindings.ReactiveCollection<SettingLayerDef>> LayerTypes
		{
			get { return _layer_types; }
		}

		public Reactive.Bindings.ReactiveCommand OkCommand
		{
			get { return _cmdOk; }
		}

		public Reactive.Bindings.ReactiveCommand CancelCommand
		{
			get { return _cmdCancel; }
		}

		#endregion モデルへのアクセッサ

		#region 初期化

		public SelectLayerTypeDialogViewModel(LayerStack layer_setting, IEnumerable<SettingLayerDef> excludes, SelectLayerType_FilterLayer fil_layer, SelectLayerType_FilterLayerType fil_type)
		{
			_layer_types = new ReactiveProperty<ReactiveCollection<SettingLayerDef>>(new ReactiveCollection<SettingLayerDef>()).AddTo(_cd);
			// _to_layer_types is a lazy iterator, so all filtering runs here, while AddRange
			// enumerates it.
			Renrano.Utility.Extension.ICollection_.AddRange(this._layer_types.Value, this._to_layer_types(layer_setting, excludes, fil_layer, fil_type));

			_cmdOk = new ReactiveCommand().AddTo(_cd);
			_cmdCancel = new ReactiveCommand().AddTo(_cd);
		}

		private IEnumerable<SettingLayerDef> _to_layer_types(LayerStack layer_setting, IEnumerable<SettingLayerDef> excludes, SelectLayerType_FilterLayer fil_layer, SelectLayerType_FilterLayerType fil_type)
		{
			// Exclusion compares view names only, so an excluded entry removes every layer with
			// that view name, whatever its number or type.
			HashSet<String> except = excludes.Select(def => def.ViewName.Value).ToHashSet();

			// Inner electric layers are split in the view only when Include_Electric_Innner is
			// set.
			var opt = new LayerStack.GetLayerViewArg()
			{
				IsAllLayer = true,
				IsContainsOther = true,
				IsContainsDrill = true,
				IsSplitElectricInner = fil_type.HasFlag(SelectLayerType_FilterLayerType.Include_Electric_Innner),
			};
			IEnumerable<LayerStackLayer> layers = layer_setting.GetLayerView(opt).Where(l => !except.Contains(l.ViewName));

			var fil_number = new LayerFilter(fil_layer);
			var fil_type_ = new LayerTypeFilter(fil_type);
			foreach (var layer in layers)
			{
				// A layer is kept only when both filters permit it.
				if (!fil_number.IsPermit(layer.LayerNumber) || !fil_type_.IsPermit(layer.LayerType)) continue;
				yield return new SettingLayerDef(layer.LayerNumber, layer.LayerType, layer.InnerType, layer.ViewName);
			}
		}

		/// <summary>
		/// Disposes the ReactiveProperty and both commands through _cd.
		/// </summary>
		public void Dispose() => _cd.SafeDispose();

		#region LayerNumberカスタムフィルター

		/// <summary>
		/// Maps layer numbers to permission flags. Index 0 holds the rows of the other layer (outline,
		/// keep-outs, ...), 1 is the top, 255 is the bottom and 2 to 254 are inner layers. For example,
		/// Include_Top | Include_Inner permits 1 through 254.
		/// </summary>
		private class LayerFilter
		{
			bool _is_all;
			/// <summary>
			/// One slot per layer number from 0 to 255, so a number above 255 makes IsPermit's
			/// array read throw IndexOutOfRangeException.
			/// </summary>
			bool[] _vals = new bool[256];

			/// <summary>
			/// Each flag switches on its own slots independently, and with no flag set every layer
			/// number is rejected.
			/// </summary>
			public LayerFilter(SelectLayerType_FilterLayer fil_layer_number)
			{
				if (this._is_filter(fil_layer_number, SelectLayerType_FilterLayer.Include_Top))
				{
					this._vals[1] = true;
				}
				if (this._is_filter(fil_layer_number, SelectLayerType_FilterLayer.Include_Bottom))
				{
					this._vals[255] = true;
				}
				if (this._is_filter(fil_layer_number, SelectLayerType_FilterLayer.Include_Other))
				{
					this._vals[0] = true;
				}
				if (this._is_filter(fil_layer_number, SelectLayerType_FilterLayer.Include_Inner))
				{
					for (var i = 2; i <= 254; i++)
					{
						this._vals[i] = true;
					}
				}
				if (this._is_filter(fil_layer_number, SelectLayerType_FilterLayer.Include_System))
				{
					// Include_System governs only layers numbered -1, which lie outside the physical
					// stack.
					this._is_all = true;
				}
			}


			internal Boolean IsPermit(Int32 layer_number)
			{
				// A number of -1 passes only with Include_System, and any other negative number never
				// passes.
				if (layer_number == -1) return this._is_all;
				if (layer_number < 0) return false;
				return this._vals[layer_number];
			}

			private Boolean _is_filter(SelectLayerType_FilterLayer src, SelectLayerType_FilterLayer dst)
			{
				// True when the two flag values share any bit.
				return (src & dst) != 0;
			}
		}

		#endregion LayerNumberカスタムフィルター

		#region LayerTypeカスタムフィルター

		private class LayerTypeFilter
		{
			bool _enable_user_define_layer_type;
			/// <summary>
			/// Starts as every system layer type, and each requested flag removes its types, so
			/// what remains are the system types to reject.
			/// </summary>
			readonly HashSet<String> _accept = AbstractLayer.SystemLayerTypes.ToHashSet();
			/// <summary>
			/// Keeps the full system list unchanged, so any type outside it counts as user-defined.
			/// </summary>
			readonly HashSet<String> _user_defines = AbstractLayer.SystemLayerTypes.ToHashSet();

			public LayerTypeFilter(SelectLayerType_FilterLayerType fil_layer_type)
			{
				if (this._is_filter(fil_layer_type, SelectLayerType_FilterLayerType.DielectricLayer))
				{	// 誘電体層
					this._accept.Remove(LayerType.DIELECTRIC);
				}
				if (this._is_filter(fil_layer_type, SelectLayerType_FilterLayerType.Include_Electric))
				{	// シグナル層
					this._accept.Remove(LayerType.SIGNAL);
				}
				if (this._is_filter(fil_layer_type, SelectLayerType_FilterLayerType.MixedPlaneLayer))
				{
					this._accept.Remove(LayerType.MIXED);
				}
				if (this._is_filter(fil_layer_type, SelectLayerType_FilterLayerType.GroundLayer))
				{	// Ｇ層
					this._accept.Remove(LayerType.GND);
				}
				if (this._is_filter(fil_layer_type, SelectLayerType_FilterLayerType.PowerSupplyLayer))
				{	// Ｐ層
					this._accept.Remove(LayerType.POWER);
				}
				if (this._is_filter(fil_layer_type, SelectLayerType_FilterLayerType.ComponentLayer))
				{	// 部品層
					// ComponentLayer removes four types at once, so all four pass together.
					this._accept.Remove(LayerType.COMPONENT);
					this._accept.Remove(LayerType.PARTS);
					this._accept.Remove(LayerType.COPMARK);
					this._accept.Remove(LayerType.COPMARK1);
				}
				if (this._is_filter(fil_layer_type, SelectLayerType_FilterLayerType.Include_Silk))
				{	// シルク
					this._accept.Remove(LayerType.SILK);
				}
				if (this._is_filter(fil_layer_type, SelectLayerType_FilterLayerType.Include_Regist))
				{	// ソルダレジスト
					this._accept.Remove(LayerType.SOLDRESIST);
				}
				if (this._is_filter(fil_layer_type, SelectLayerType_FilterLayerType.ComponentStartLayer))
				{	// 部品始
					this._accept.Remove(LayerType.COMPONENT_START);
				}
				if (this._is_filter(fil_layer_type, SelectLayerType_FilterLayerType.ComponentEndLayer))
				{	// 部品終
					this._accept.Remove(LayerType.COMPONENT_END);
				}
				if (this._is_filter(fil_layer_type, SelectLayerType_FilterLayerType.Include_Paste))
				{	// 印刷
					this._accept.Remove(LayerType.PASTE);
				}
				if (this._is_filter(fil_layer_type, SelectLayerType_FilterLayerType.Include_UserDefine))
				{	// ユーザー定義レイヤー
					this._enable_user_define_layer_type = true;
				}
			}

			internal Boolean IsPermit(String layer_type)
			{
				var is_accept = this._accept.Contains(layer_type);

				// A system type still in _accept was not requested. For example, with Include_Silk
				// | Include_Regist, a SILK layer passes, a SIGNAL layer is rejected here, and a
				// user-defined type is rejected below unless Include_UserDefine is also set.
				if (is_accept) return false;
				// A type outside the system list is user-defined and passes only with
				// Include_UserDefine.
				if (!this._enable_user_define_layer_type && this._is_user_define_layer_type(layer_type)) return false;
				// Reached by requested system types and, when Include_UserDefine is set, by
				// user-defined types. For example, with Include_Electric alone only electric layers pass.
				return true;
			}

			private Boolean _is_filter(SelectLayerType_FilterLayerType src, SelectLayerType_FilterLayerType dst)
			{
				return (src & dst) != 0;
			}

			/// <summary>
			/// True for any string outside the system list, whatever flags were given.
			/// </summary>
			private Boolean _is_user_define_layer_type(String layer_type)
			{
				return !this._user_defines.Contains(layer_type);
			}
		}

		#endregion LayerTypeカスタムフィルター

		#endregion 初期化
	}
}
