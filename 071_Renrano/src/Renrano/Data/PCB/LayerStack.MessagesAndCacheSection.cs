/*
 * Defines two messenger message types for layer-stack changes, and a disposable section that fills
 * the parent stack's layer caches while it lives. It also adds layer enumerators for the view
 * builder and an upgrade routine run when linked file data is loaded. The section's constructor
 * snapshots the visible layers and maps each shared number to that layer's sub-layers keyed by
 * name; Dispose clears those fields and the flag. The enumerators pair each chosen layer with a
 * sort key looked up in _sort_key_dic. The converter applies every upgrade step the source model
 * needs, then sends one visibility message if any step ran.
 */
namespace Renrano.Data.PCB {
    using System;
    using System.Xml.Serialization;
    using Renrano.Data;
    using System.Linq;
    using System.Collections.Generic;
    using ProtoBuf;
    using Renrano.Data.Interface;
    using Renrano.Utility.Wpf;
    
    
	public partial class LayerStack : SerializableObject, ILayerTreeInfoProvider {
		public class LayerStackVisibleChangedMessage : Renrano.Utility.Wpf.MessageBase {
			public LayerStackVisibleChangedMessage(object sender, object target) : base(sender, target) { }
		}

		public class LayerStackInstanceChangedMessage : Renrano.Utility.Wpf.MessageBase {
			public LayerStackInstanceChangedMessage(object sender, object target) : base(sender, target) { }
		}


		/// <summary>
		/// Meant for a using block: the caches only exist between construction and Dispose, and
		/// Dispose clears them unconditionally, so an inner section ending also ends an outer one.
		/// </summary>
		public class CacheSection : IDisposable {
			LayerStack _parent;
			public CacheSection(LayerStack parent) {
				_parent = parent;
				_parent._cachedVisibleLayers = _parent.GetVisibleLayers();
				_parent._cachedLayers = new Dictionary<int, Dictionary<string, AbstractLayer>>();
				var otherLayer = _parent.otherLayerField;
				// The other layer's entries go under its own SharedNo; a physical layer with the
				// same SharedNo later replaces this dictionary, and repeated SharedName values
				// keep the last item.
				var otherLayers = _parent._cachedLayers[otherLayer.SharedNo] = new Dictionary<string, AbstractLayer>();
				foreach(EditableLayer item in otherLayer.Layers) {
					otherLayers[item.SharedName] = (AbstractLayer)item;
				}
				foreach(var physicalLayer in _parent.physicalLayersField) {
					// Physical layers with null SharedLayers get no entry in the cache.
					if(physicalLayer.SharedLayers != null) {
						var sharedLayers = _parent._cachedLayers[physicalLayer.SharedNo] = new Dictionary<string, AbstractLayer>();
						foreach(EditableLayer item in physicalLayer.SharedLayers) {
							sharedLayers[item.SharedName] = (AbstractLayer)item;
						}
					}
				}
				// The flag is set only after both caches are fully built.
				_parent._cachedFlg = true;
			}
			public void Dispose() {
				_parent._cachedVisibleLayers = null;
				_parent._cachedLayers = null;
				_parent._cachedFlg = false;
			}
		}


        private partial class LayerViewBuilder {
            #region LayerInfos.Value
			public IEnumerable<(int, LayerStackLayer)> GetSharedLayers() {
				foreach(var layer in _layer_stack.ElectricalPhysicalLayers) {
					foreach(var sharedLayer in layer.SharedLayers.Where(FilterSharedLayer)) {
						// Yields only system layers that are not pad layers; everything else is
						// skipped.
						if(AbstractLayer.IsPadLayerType(sharedLayer.SharedName) || !AbstractLayer.IsSystemLayerType(sharedLayer.SharedName)) {
							continue;
						}
						yield return (_sort_key_dic[LayerStack.LayerViewBuilder.LayerKey.Create(sharedLayer)], new LayerStackLayer(layer.SharedNo, sharedLayer.SharedName, _layer_stack));
					}
				}
			}

			public IEnumerable<(int, LayerStackLayer)> GetOtherLayers() {
				foreach(var sharedLayer in _layer_stack.OtherLayer.SharedLayers.Where(FilterOtherLayer)) {
					// Other layers are always reported with shared number 0, not the other layer's
					// SharedNo.
					yield return (_sort_key_dic[LayerStack.LayerViewBuilder.LayerKey.Create(sharedLayer)], new LayerStackLayer(0, sharedLayer.SharedName, _layer_stack));
				}
			}

			public IEnumerable<(int, LayerStackLayer)> GetPadLayers() {
				foreach(var layer in _layer_stack.ElectricalPhysicalLayers) {
					foreach(var sharedLayer in layer.SharedLayers.Where(FilterLayer)) {
						if(!AbstractLayer.IsPadLayerType(sharedLayer.SharedName)) {
							continue;
						}
						// When splitting is requested, an electric layer yields one entry per
						// inner layer, each keyed by the layer plus that inner layer; otherwise it
						// yields a single entry.
						if(_arg.IsSplitElectricInner && sharedLayer is ElectricLayer electricLayer) {
							foreach(var innerLayer in electricLayer.InnerLayers) {
								yield return (_sort_key_dic[LayerStack.LayerViewBuilder.LayerKey.Create(sharedLayer, innerLayer)], new LayerStackLayer(layer.SharedNo, sharedLayer.SharedName, innerLayer.Name, _layer_stack));
							}
						} else {
							yield return (_sort_key_dic[LayerStack.LayerViewBuilder.LayerKey.Create(sharedLayer)], new LayerStackLayer(layer.SharedNo, sharedLayer.SharedName, _layer_stack));
						}
					}
				}
			}

			public IEnumerable<(int, LayerStackLayer)> GetElectricLayers() {
				foreach(var layer in _layer_stack.ElectricalPhysicalLayers) {
					foreach(var sharedLayer in layer.SharedLayers.Where(FilterElectricLayer)) {
						// The complement of the two pad and system filters: only ordinary layers
						// come through here.
						if(AbstractLayer.IsPadLayerType(sharedLayer.SharedName) || AbstractLayer.IsSystemLayerType(sharedLayer.SharedName)) {
							continue;
						}
						yield return (_sort_key_dic[LayerStack.LayerViewBuilder.LayerKey.Create(sharedLayer)], new LayerStackLayer(layer.SharedNo, sharedLayer.SharedName, _layer_stack));
					}
				}
			}
			#endregion
		}//LayerViewBuilder

		private static partial class LayerStackModelConverter {
			/// <summary>
			/// ファイル連携データ読込時に呼ばれます。
			/// レイヤー変換処理設定
			/// </summary>
			public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, LayerStack target) {
				bool isUpToDate = true;
				// Each check is independent, so an older file can go through several steps in the
				// order shown.
				if(Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Data.Web.ProjectNode.PanelFileIdentifier_Model.Value5, from_ver)) {
					target.AddNecessaryLayer();
					isUpToDate = false;
				}
				if(Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Data.Web.ProjectNode.PanelFileIdentifier_Model.Value10, from_ver)) {
					target.SpritRestricedLayer();
					isUpToDate = false;
				}
				if(Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Data.Web.ProjectNode.PanelFileIdentifier_Model.Value14, from_ver)) {
					// The mount-point layer gets the colour 0xffffffff and is hidden.
					target.MountPointLayer.Color = 0xffffffff;
					target.MountPointLayer.IsVisible = false;
					isUpToDate = false;
				}
				// Sent once, however many steps ran, because any of them may change what is
				// visible.
				if(!isUpToDate) {
					Messenger.Default.Send(new LayerStackVisibleChangedMessage(target, target));//レイヤー表示が変更されるかもしれないので。
				}
			}
		}
	}//LayerStack
}//namespace
