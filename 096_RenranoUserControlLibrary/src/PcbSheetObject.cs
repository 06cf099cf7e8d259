/*
 * Builds per-layer lists of preview objects from a PCB data core, for the import preview and for
 * diff capture. Callers first choose source layers with SetSourceLayers. Each
 * GetDiffCaptureObjects overload then walks those layers and collects each layer's objects, adding
 * filtered pads and, for the cutout inner type, taper objects. It clones them and stamps every
 * clone with one destination layer. Objects are always read from the core given to the
 * constructor. A core passed to GetDiffCaptureObjects only becomes, through _core_condition, the
 * owning core of cloned parents, with the constructor's preview core as the fallback.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Polygon = Renrano.Data.PCB.Polygon;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// PcbImportウィンドウにて使用するプレビュー用のPCBデータCoreです。
    /// </summary>
    public class PcbSheetObject : IPcbGetableDiffCaptureObjects
    {
        /// <summary>
        /// Holds a temporarily swapped core while a CreateSection_Change block is open. _clone
        /// reads State and falls back to _preview_core when it is null.
        /// </summary>
        StateCondition<IPCBDataCoreInfo> _core_condition = new StateCondition<IPCBDataCoreInfo>();

        /// <summary>
        /// Destination used when no layer is given, so GetPreviewObjects and the parameterless
        /// overload put every object on layer 1.
        /// </summary>
        protected static ArgLayer _default_dest_layer = new (1, "Top Copper");

        #region Properties

        /// <summary>
        /// PcbImportウィンドウ上のプレビュー表示で使用するPCBファイルレイヤー変換機能
        /// </summary>
        protected ImportFileLayerOption _import_file_layer_option;

        /// <summary>
        /// プレビューに含めるレイヤーリスト
        /// </summary>
        protected ILayerWithInnerType[] _source_layers;

        /// <summary>
        /// プレビューの表示で対象となるPCBファイルデータ
        /// </summary>
        protected IPCBDataCore _pcb;

        /// <summary>
        /// プレビューに反映させるため、ファイルパーサーにより解析したデータ
        /// </summary>
        protected IPCBDataCoreInfo _preview_core;

        #endregion

        #region Functions

        /// <summary>
        /// PcbImportウィンドウのプレビューに使用するPcbSheetObjectを初期化します。
        /// </summary>
        /// <param name="pcb">PCBファイルデータのDataCore</param>
        /// <param name="preview_core">PCBファイルデータのDataCore</param>
        /// <param name="import_file_layer_option">PCBファイルの読み込みレイヤー設定</param>
        public PcbSheetObject(
                    IPCBDataCore pcb,
                    IPCBDataCoreInfo preview_core,
                    ImportFileLayerOption import_file_layer_option
                )
        {
            _import_file_layer_option = import_file_layer_option;
            _pcb = pcb;
            _preview_core = preview_core;
            // Starts empty, so every capture method yields nothing until SetSourceLayers is
            // called.
            _source_layers = new ILayerWithInnerType[]{};
        }

        /// <summary>
        /// PCBプレビュー用ファイルのクローンを作成して返す
        /// </summary>
        /// <returns></returns>
        internal virtual PcbSheetObject GetClone()
        {
            var ret = new PcbSheetObject(_pcb, _preview_core, _import_file_layer_option);
            // The array reference is shared. SetSourceLayers replaces the array rather than
            // filling it, so a later call on either object leaves the other unchanged.
            ret._source_layers = _source_layers;

            return ret;
        }

        /// <summary>
        /// ターゲットプレビューの検証を行い、検出された不正がある場合はfalseを返す。
        /// </summary>
        /// <returns></returns>
        public bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// DiffCapture用のオブジェクトリストを取得します。
        /// アーキテクチャ修正途中の暫定メソッドです。
        /// </summary>
        /// <returns></returns>
        public IEnumerable<AbstractData> GetDiffCaptureObjects()
        {
            return _get_diff_capture_objects();
        }

        /// <summary>
        /// 初期化時のPCBデータと異なるPCBデータを参照しインスタンスとの差分を取得する
        /// </summary>
        /// <param name="preview_pcb"></param>
        /// <returns></returns>
        public IEnumerable<AbstractData> GetDiffCaptureObjects(IPCBDataCoreInfo preview_pcb)
        {
            return _get_diff_capture_objects(preview_pcb);
        }

        protected virtual IEnumerable<AbstractData> _get_diff_capture_objects()
        {
            // Each source layer is fetched and stamped with _default_dest_layer, and the objects
            // of all layers are concatenated in source-layer order.
            return _source_layers.SelectMany(l => this.GetDiffCaptureObjects(l, _default_dest_layer));
        }

        protected virtual IEnumerable<AbstractData> _get_diff_capture_objects(IPCBDataCoreInfo preview_pcb)
        {
            // The swapped core applies only inside this using block, so the lazy result from the
            // inner call is materialized here, before the block ends, to see preview_pcb.
            using (_core_condition.CreateSection_Change(preview_pcb))
            {
                return _get_diff_capture_objects().ToArray();
            }
        }

        /// <summary>
        /// 影レイヤー作成画面のプレビューの生成に使用するためPublicに変更
        /// </summary>
        /// <param name="source_layer"></param>
        /// <param name="dest_layer"></param>
        /// <returns></returns>
        public IEnumerable<AbstractData> GetDiffCaptureObjects(ILayerWithInnerType source_layer, ILayer dest_layer)
        {
            // The base _get_objects returns an array of fresh clones, so the layer assignments
            // below stay on the returned items and never touch the objects inside _pcb.
            var ret = _get_objects(source_layer);
            foreach (var item in ret)
            {
                item.SharedLayer = dest_layer.Layer;
                item.SharedLayerType = dest_layer.LayerType;
            }
            return ret;
        }

        /// <summary>
        /// レイヤーから対応するデータオブジェクトを取得する関数
        /// </summary>
        /// <param name="source_layer"></param>
        /// <returns></returns>
        protected virtual IEnumerable<AbstractData> _get_objects(ILayerWithInnerType source_layer)
        {
            return _get_objects(_pcb, source_layer);
        }

        protected virtual IEnumerable<AbstractData> _get_objects(IPCBDataCore pcb, ILayerWithInnerType source_layer)
        {
            // Looks up objects by layer number and then by layer type string. A missing entry at
            // either level yields an empty sequence instead of null.
            var ret = pcb.DataManager.Objects.LayerObjects.At(source_layer.Layer)?.At(source_layer.LayerType)
                        ?? new List<AbstractData>().AsEnumerable();

            // For every layer except 1 and 255, the stored pads are dropped and replaced by the
            // pad set computed below.
            if (source_layer.Layer != 1 && source_layer.Layer != 255)
            {
                ret = ret.Where(obj => !(obj is AbstractPad)).ToArray();

                // Pads are only added when the requested layer type is the pad-stack inner type;
                // otherwise this yields nothing and the layer ends up with no pads.
                var pads = pcb.DataManager.Objects.Pads
                    .Concat(
                        pcb.DataManager.Objects.Pads
                        .Where(pad => pad.ParentData != null)
                        .SelectMany(pad => pad.ParentData.SharedInnerObjects.Pads)
                    )
                    .Where(pad => (pad.Layer != 1 && pad.Layer != 255) && (source_layer.LayerType == PCBItemType.PadStack.ToInnerLayerType().ToString()))
                    .ToHashSet()
                    .Where(
                        pad =>
                        {
                            // 対象の導体レイヤーに接続されているか
                            // スルーホールのTop,Bottomの値が導体レイヤー数が変化するごとに変わり、SurfaceMountのTop,Bottomは値が変わらない
                            // スルーホールの場合Top,Bottomが導体レイヤー数に応じて変化するため、Top,Bottomを条件に含める
                            // ただし、1つ上、1つ下のレイヤーの導体とのクリアランス修正を行うため、接続しているレイヤーの条件は変えない
                            return pad.IsConnected(source_layer.Layer) || pad.IsTopBottomLayer(source_layer.Layer);
                        }
                    );
                // ToHashSet above drops pads reached both directly and through a parent's
                // SharedInnerObjects, so each pad is added once.
                ret = ret.Concat(pads.ToArray()).ToArray();
            }
            
            // Only the cutout (plane) inner type also pulls in taper objects stored for that layer, all
            // names flattened together.
            if (source_layer.LayerType == PCBItemType.Cutout.ToInnerLayerType().ToString())
            {
                // Taper objects are grouped by layer and then by name. A layer with no entry
                // contributes nothing.
                var internal_datas = (pcb.DataManager.TaperObjects.Objects.At(source_layer.Layer) ?? new Dictionary<string, IList<AbstractData>>())
                                        .Values.SelectMany(l=>l);
                
                ret = ret.Concat(internal_datas);
            
                // When electric inner types are split, only objects whose item type (the parent's,
                // for pads) maps to the requested InnerType are kept. This filter also applies to
                // the ordinary objects and pads gathered above.
                if (_import_file_layer_option.IsSplitElectricInner)
                {
                    ret = ret.Where(obj =>
                    {
                        return _fill_electric_inner_type(obj, source_layer);
                    });                    
                }
            }

            // Every object, taper objects included, goes through _clone, so pads come back as
            // clearance polygons and other objects as copies.
            return ret.ToArray().Select(
                (obj) =>
                {
                    return _clone(obj);
                }
            ).ToArray();
        }

        public IEnumerable<AbstractData> GetPreviewObjects()
        {
            // Same result as the parameterless GetDiffCaptureObjects: all source layers moved onto
            // _default_dest_layer.
            return GetDiffCaptureObjects();
        }

        public IEnumerable<AbstractData> GetDiffCaptureObjects(ILayer dest_layer)
        {
            return _get_diff_capture_objects(dest_layer);
        }

        protected virtual IEnumerable<AbstractData> _get_diff_capture_objects(ILayer dest_layer)
        {            
            // Unlike the parameterless overload, this materializes at once, so the returned array
            // stays fixed even if SetSourceLayers is called afterwards.
            return _source_layers.SelectMany(l => this.GetDiffCaptureObjects(l, dest_layer)).ToArray();            
        }

        /// <param name="layers">プレビューに含めるレイヤーリスト</param>
        public void SetSourceLayers(IEnumerable<ILayerWithInnerType> layers)
        {
            // Copied into a new array, so later changes to the caller's collection do not affect
            // the preview.
            _source_layers = layers.ToArray();
        }

        /// <summary>
        /// PCB編集画面のEleCloseTypeを出力対象にするか
        /// 電源かグラウンドか未設定に応じて絞り込む
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="source_layer"></param>
        /// <returns></returns>
        protected bool _fill_electric_inner_type(AbstractData obj, ILayerWithInnerType source_layer)
        {
             // Pads are judged by their parent's item type and other objects by their own. The
             // comparison is on the string form of the inner layer type.
             if (obj is AbstractPad)
            {
                return obj.ParentData.ItemType.ToInnerLayerType().ToString() == source_layer.InnerType;
            }
             else
            {
                return obj.ItemType.ToInnerLayerType().ToString() == source_layer.InnerType;
            }            
        }

        protected AbstractData _clone(AbstractData source)
        {
            // パッドはクリアランスベクターをClearanceのPolygonに差し替え
            // ELE_CLOSEのインボリュートを直線に置き換えるなど補正がかかるので注意
            if (source is AbstractPad s_pad)
            {
                var clearance_vector = s_pad.GetClearanceVectors();
                // A pad becomes a plain polygon on the pad's own layer, outlined by its clearance
                // vectors. The pad object itself is not copied.
                return new Polygon(s_pad.Layer, s_pad.LayerType)
                {
                    PathVertexes = new(clearance_vector.ToPathVertex(true))
                };
            }

            var ret = source.Clone(true);
            if (source.ParentData != null)
            {
                // DynamicCopper parents are shared by reference. Any other parent is cloned and
                // pointed at the core active in _core_condition, or at _preview_core outside such
                // a section.
                if (source.ParentData is DynamicCopper)
                    ret.ParentData = source.ParentData;
                else
                {
                    ret.ParentData = source.ParentData.Clone(true);
                    if (_core_condition.State == null)
                        ret.ParentData.BelongDataCore = _preview_core;
                    else
                        ret.ParentData.BelongDataCore = _core_condition.State;
                }
            }

            return ret;
        }

        #endregion
    }
}
