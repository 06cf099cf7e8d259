/*
 * Moves or duplicates the current selection onto another layer of the board. The constructor takes
 * one snapshot of the selection and rejects it as a whole (null) if any object has a blocked type,
 * is missing from the data manager, lies on a negative layer or, in copy mode, cannot be copied.
 * Excecute then either records a LayerMoveError, or runs the move or copy inside a multi-entry
 * command section and a geometry cache section. Every object goes through _attribute, which sets
 * the destination layer and turns text-type objects into a layer-specific object. Afterwards the
 * new objects that still exist are selected and the view is refreshed.
 */
namespace Renrano.Command.PCB.DetailCommand.LayerMove
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Renrano.Command.PCB.DetailCommand.DummyNet;
    using Renrano.Data.PCB;
    using Renrano.Interface.Command;
    using Renrano.Interface.Manager;
    using Renrano.Type;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Type;
    
    /// <summary>
    /// レイヤーコマンド
    /// </summary>
    public class LayerMoveCommand
    {
        #region property
        /// <summary>
        /// エラー
        /// </summary>
        public LayerMoveError Error;
        #endregion

        #region field
        /// <summary>
        /// 移動不可なオブジェクトタイプ
        /// </summary>
        private PCBItemType[] _greylisted_move_item_types = { PCBItemType.FootPrint, PCBItemType.Cutout, PCBItemType.Rat, PCBItemType.PadStack, PCBItemType.ViaStack, PCBItemType.Panel };

        /// <summary>
        /// 複製不可なオブジェクトタイプ
        /// </summary>
        private PCBItemType[] _greylisted_copy_item_types = { PCBItemType.ArcRoute, PCBItemType.PolyRoute, PCBItemType.Route, PCBItemType.ConnectionPoint, PCBItemType.DynamicCopper, PCBItemType.StaticCopper, PCBItemType.FillingShape, PCBItemType.ThermalLine, PCBItemType.AssemblyArea };

        /// <summary>
        /// 基板情報
        /// </summary>
        private IPCBDataCore _pcbdata;

        /// <summary>
        /// 複製するかどうか
        /// </summary>
        private bool _iscopy;

        /// <summary>
        /// 複製範囲がAttributeText,ShapeText内にあるか
        /// </summary>
        private bool _is_copyarea_in_objects;

        /// <summary>
        /// 移動先レイヤ
        /// </summary>
        private int _dstlayer;

        /// <summary>
        /// 移動先レイヤタイプ
        /// </summary>
        private string _dstlayertype;

        /// <summary>
        /// 値取得に不定な選択オブジェクトコレクション
        /// </summary>
        private IEnumerable<AbstractData> _unsafeselectedobjs;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="LayerMoveCommand" /> class.
        /// コンストラクタ
        /// </summary>
        /// <param name="window">基板</param>
        /// <param name="is_copy">is_copy</param>
        /// <param name="layer">layer</param>
        /// <param name="layer_type">layer_type</param>
        public LayerMoveCommand(IPCBDataCore window, bool is_copy, int layer, string layer_type)
        {
            _pcbdata = window;
            _iscopy = is_copy;
            // Field initializers have already filled the copy greylist, so isCopyArea can run
            // here. It needs only the current selection.
            _is_copyarea_in_objects = isCopyArea(window);
            _dstlayer = layer;
            _dstlayertype = layer_type;
            // The selection is read once, at construction. Excecute works on this snapshot, so
            // selection changes made in between are not seen.
            _unsafeselectedobjs = __getSelectedObjects();
        }
        #endregion

        #region method
        /// <summary>
        /// 実行
        /// </summary>
        public void Excecute()
        {
            // A null snapshot means the selection was rejected. The error lists only the blocked
            // move types found in the selection, so it is empty when the rejection came from a
            // missing ID, a negative layer or a non-copyable object. In that case nothing on the
            // board is changed.
            if (_unsafeselectedobjs == null)
            {
                this.Error = new LayerMoveError(_invalid_item_type());
                return;
            }

            LayerMoveResult movedresult = null;

            // Both sections wrap only the change to the board. The reselection and refresh in the
            // callback run after both sections are disposed.
            using (this._pcbdata.CreateSection_SheetMultiEntryCommand())
            {
                using (Data.PCB.AbstractVoid.GeometriesCaches.Instance.CreateSection_Cache())
                {
                    if (_iscopy)
                    {
                        movedresult = _Copy();
                    }
                    else
                    {
                        movedresult = _NoCopyMove();
                    }
                }
            }

            // movedresult is not null here, because both _Copy and _NoCopyMove return a new
            // LayerMoveResult.
            __callBackAfterLayerMoveCommandOrCopyCommand(movedresult);
        }

        /// <summary>
        /// 選択したオブジェクトコレクションを取得
        /// </summary>
        /// <returns>選択したオブジェクトコレクション</returns>
        private IEnumerable<AbstractData> __getSelectedObjects()
        {
            List<AbstractData> objs = new List<AbstractData>();
            bool IsSafeValue = true;

            int[] ids = this._pcbdata.TempDataManager.SelectedObjects.Keys.ToArray();
            // The checks stop at the first failing object, and a single failure discards the whole
            // list. The result is therefore either an entry for every selected ID or null.
            foreach (int id in ids)
            {
                PCBItemType type = this._pcbdata.TempDataManager.SelectedObjects[id].ItemType;
                // The type is read from the temporary selection entry, while the layer and copy
                // checks below use the object the data manager holds under the same ID.
                if (type.EqualsAny(this._greylisted_move_item_types))
                {
                    IsSafeValue = false;
                    break;
                }

                if (!(this._pcbdata.DataManager.Objects.AllObjectsContainsKey(id)))
                {
                    IsSafeValue = false;
                    break;
                }

                AbstractData obj = this._pcbdata.DataManager.Objects[id];
                if(obj.SharedLayer < 0)
                {
                    IsSafeValue = false;
                    break;
                }

                if (this._iscopy && !(CopySelectedObjectsCommand.IsCanCopy(this._pcbdata, obj)))
                {
                    IsSafeValue = false;
                    break;
                }

                if (this._iscopy)
                {
                    // Copy mode keeps the results of Clone(true), while move mode keeps the data
                    // manager's objects, which _get_moved_object later clones with Clone(false)
                    // before retargeting.
                    objs.Add((AbstractData)(obj.Clone(true)));
                }
                else
                {
                    objs.Add(obj);
                }
            }
            // An empty selection passes every check and yields an empty list, not null.
            return IsSafeValue ? objs : null;
        }

        /// <summary>
        /// move対象として禁止されているオブジェクトタイプを取得
        /// </summary>
        /// <returns>禁止されているオブジェクトタイプ</returns>
        private IEnumerable<PCBItemType> _invalid_item_type()
        {
            // The HashSet keeps each blocked type once, however many selected objects share it.
            HashSet<PCBItemType> hs = new HashSet<PCBItemType>();
            foreach (AbstractData ad in this._pcbdata.TempDataManager.SelectedObjects.Objects.ToArray())
            {
                if (ad.ItemType.EqualsAny(this._greylisted_move_item_types))
                {
                    hs.Add(ad.ItemType);
                }
            }
            return hs;
        }

        /// <summary>
        /// AttributeText, ShapeTextの重なりがある領域コピーかどうか
        /// </summary>
        /// <param name="p">基板</param>
        /// <returns>AttributeText, ShapeTextの重なりがある領域かどうか</returns>
        private bool isCopyArea(IPCBDataCore p)
        {
            AbstractData[] objs = p.TempDataManager.SelectedObjects.Objects.ToArray();
            foreach (AbstractData ad in objs)
            {
                PCBItemType type = ad.ItemType;
                // Returns false as soon as any selected object has a copy-greylisted type, and
                // true otherwise, including for an empty selection. _attribute uses this to decide
                // whether objects take the destination layer type or keep their own.
                if (type.EqualsAny(this._greylisted_copy_item_types))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 複製せず移動
        /// </summary>
        /// <returns>移動結果</returns>
        private LayerMoveResult _NoCopyMove()
        {
            // ネット判断上階層をまたぐ部分はダミー下でも移動できるように
            bool is_fixnet = this._pcbdata.Environment.IsFixNet;
            string dummynet_for_multiple_parents = OptimizeDummyNetCommand.GetNewDummyNet(this._pcbdata);
            IEnumerable<AbstractData> movedobjs;

            movedobjs = this._unsafeselectedobjs;

            // The dummy net is applied to the snapshot objects before _get_moved_object clones
            // them, so the clones are made after this call has run.
            OptimizeDummyNetCommand.SetDummyNetToFixedMoveObjects(is_fixnet, dummynet_for_multiple_parents, movedobjs);
            MovedObject[] movedobjarr = this._get_moved_object().ToArray();
            // The selection IDs from before the move are passed so that _move reselects only new
            // objects whose originals were selected.
            return this._move(movedobjarr, this._pcbdata.TempDataManager.SelectedIDs.ToList());
        }

        /// <summary>
        /// コピー
        /// </summary>
        /// <returns>コピー結果</returns>
        private LayerMoveResult _Copy()
        {
            PCBTempDataManager tmp_manager = this._pcbdata.TempDataManager;
            bool isClearSelectedIDs = true;
            {
                // Passing true also clears the selected IDs before the copies are built, so
                // SelectedIDs read below reflects the state after clearing.
                tmp_manager.Clear(isClearSelectedIDs);
                MovedObject[] movedobjarr = this._copied_object().ToArray();
                // Unlike the move path, the dummy net is applied to the already retargeted objects
                // returned by _attribute, not to the snapshot.
                OptimizeDummyNetCommand.SetDummyNetToFixedCopyObjects(this._pcbdata.Environment.IsFixNet, OptimizeDummyNetCommand.GetNewDummyNet(this._pcbdata), movedobjarr.Select(p => p.Object));
                return this._copy(movedobjarr, this._pcbdata.TempDataManager.SelectedIDs.ToList());
            }
        }

        /// <summary>
        /// 移動対象オブジェクト
        /// </summary>
        /// <returns>移動対象オブジェクト</returns>
        private IEnumerable<MovedObject> _get_moved_object()
        {
            List<MovedObject> objs = new List<MovedObject>();
            foreach (AbstractData data in this._unsafeselectedobjs)
            {
                // _attribute works on the result of Clone(false), not on the selected object
                // itself.
                AbstractData cdata = data.Clone(false);
                AbstractData o = this._attribute(cdata);

                // Connection points skip the null and layer checks below. They carry their
                // parent's ID, or -1 when they have no parent.
                if (data.ItemType == PCBItemType.ConnectionPoint)
                {
                    int ParentID = (data.ParentData != null) ? data.ParentData.ID : -1;
                    objs.Add(new MovedObject(ParentID, o));
                    continue;
                }

                // Other objects are dropped when _attribute rejects them, or when the layer
                // setting has no layer for their new layer number and layer type.
                if (o == null || this._pcbdata.Environment.LayerSetting.GetLayer(o.SharedLayer, o.SharedLayerType) == null)
                {
                    continue;
                }

                // Objects without a parent get ParentID -1.
                int id = (data.ParentData == null) ? -1 : data.ParentData.ID;
                objs.Add(new MovedObject(id, o));
            }
            return objs;
        }

        /// <summary>
        /// コピー時の対称オブジェクト
        /// </summary>
        /// <returns>コピー時の対称オブジェクト</returns>
        private IEnumerable<MovedObject> _copied_object()
        {
            List<MovedObject> objs = new List<MovedObject>();
            foreach (AbstractData data in this._unsafeselectedobjs)
            {
                // Copies are never attached to a parent, so ParentID is always -1 here; a null
                // from _attribute is dropped from the copy.
                AbstractData o = this._attribute(data);
                if (o == null)
                {
                    continue;
                }

                objs.Add(new MovedObject(-1, o));
            }
            return objs;
        }

        /// <summary>
        /// 処理
        /// </summary>
        /// <param name="p">移動オブジェクトコレクション</param>
        /// <param name="x">選択オブジェクトコレクション</param>
        /// <returns>移動結果</returns>
        private LayerMoveResult _move(IEnumerable<MovedObject> p, List<int> x)
        {
            List<int> sids = new List<int>();
            List<int> optimize_net_ids = new List<int>();
            // One call deletes the objects for all moved IDs before anything is re-added. The two
            // false flags are passed as they stand.
            CommandResponse cr = ((IPCBCommandsExpansion)this._pcbdata.CommandManager.Commands).DeleteObjects.Exucecute(false, false, p.Select(m => m.ID).ToArray());

            foreach (MovedObject moved_object in p)
            {
                // If an ID still exists after the delete call, no replacement is added for it.
                bool isObjectRemaining = this._pcbdata.DataManager.Objects.AllObjectsContainsKey(moved_object.ID);
                if (isObjectRemaining)
                {
                    continue;
                }

                // FixObject's -1 becomes null in _addmoved, and such objects are skipped: they are
                // neither optimized nor selected.
                int? movedid = this._addmoved(moved_object);
                if (!movedid.HasValue)
                {
                    continue;
                }

                // Dynamic copper IDs are collected so that OptimizeCopperObject runs once, after
                // the loop.
                if (moved_object.ItemType == PCBItemType.DynamicCopper)
                {
                    optimize_net_ids.Add(movedid.Value);
                }

                // An object is reselected only when its original ID was in the earlier selection
                // and the fixed object still exists.
                if (x.Contains(moved_object.ID) && this._pcbdata.DataManager.Objects.AllObjectsContainsKey(movedid.Value))
                {
                    sids.Add(movedid.Value);
                }

                if (moved_object.ItemType == PCBItemType.AttributeText)
                {
                    // Attribute text visibility is set explicitly on the fixed object, using the
                    // moved object's attribute visibility.
                    this._pcbdata.CommandManager.Commands.SetVisible.Exucecute(movedid.Value, moved_object.Object.GetAttributeVisible());
                }
            }

            // Optimization runs inside an old-net-merge section for this board. With no dynamic
            // copper moved, the ID list is empty.
            using (DummyNet.Section.CreateSectionOldNetMerge(this._pcbdata))
            {
                NetLogic.Instance.OptimizeCopperObject(this._pcbdata, optimize_net_ids);
            }

            return new LayerMoveResult(sids);
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <param name="p">複写オブジェクトコレクション</param>
        /// <param name="x">複写前の選択オブジェクトコレクション</param>
        /// <returns>複写結果</returns>
        private LayerMoveResult _copy(IEnumerable<MovedObject> p, List<int> x)
        {
            List<int> sids = new List<int>();
            List<int> optimize_net_ids = new List<int>();
            foreach (MovedObject moved_object in p)
            {
                if (moved_object.ItemType.Equals(PCBItemType.PadStack))
                {
                    AbstractData element = moved_object.Object;

                    // A pad stack is given the pin number returned by
                    // GetIncrementedUniqePadNumberCommand for its current pin number before it is
                    // fixed.
                    string new_pinno = GetIncrementedUniqePadNumberCommand.Instance.Execute(this._pcbdata, moved_object.Object.SharedPinNo, 1);
                    element.SharedPinNo = new_pinno;
                }

                int? movedid = this._addmoved(moved_object);
                if (!movedid.HasValue)
                {
                    continue;
                }

                if (moved_object.ItemType == PCBItemType.DynamicCopper)
                {
                    optimize_net_ids.Add(movedid.Value); // 対象は複製されたオブジェクト
                }

                // Unlike _move, every fixed copy that still exists is selected, whatever the
                // earlier selection was.
                bool isObjectDeleted = !(this._pcbdata.DataManager.Objects.AllObjectsContainsKey(movedid.Value));
                if (isObjectDeleted)
                {
                    continue;
                }

                sids.Add(movedid.Value);
            }
            using (DummyNet.Section.CreateSectionOldNetMerge(this._pcbdata))
            {
                NetLogic.Instance.OptimizeCopperObject(this._pcbdata, optimize_net_ids);
            }

            return new LayerMoveResult(sids);
        }

        /// <summary>
        /// 他オブジェクトに落とし込めるか、コマンドを使用して落とす
        /// </summary>
        /// <param name="p">MovedObject</param>
        /// <returns>落し込めたならオブジェクトidを返す</returns>
        private int? _addmoved(MovedObject p)
        {
            // ParentID is passed through unchanged, including -1 for objects without a parent.
            int MovedObjectId = FixTempObjectsCommand.Instance.FixObject(this._pcbdata, p.ParentID, p.Object);
            // Example: FixObject returning 42 yields 42, while returning -1 yields null, which
            // callers treat as not added.
            return MovedObjectId != -1 ? MovedObjectId : (int?)null;
        }

        /// <summary>
        /// 移動オブジェクトを選択状態へ変更させる
        /// </summary>
        /// <param name="p">移動結果</param>
        private void __callBackAfterLayerMoveCommandOrCopyCommand(LayerMoveResult p)
        {
            // Handles are added inside a lazy selection-changed section, and the refresh runs only
            // after that section is disposed.
            using (this._pcbdata.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
            {
                // IDs whose lookup returns null are skipped.
                foreach (AbstractData ad in p.SelectedIDs.Select(this.get_data).Where(d => d != null))
                {
                    this._pcbdata.TempDataManager.AddHandle(ad);
                }
            }
            this._pcbdata.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// 複写オブジェクト
        /// </summary>
        /// <param name="p">複写元のオブジェクト</param>
        /// <returns>複写オブジェクト</returns>
        private AbstractData _attribute(AbstractData p)
        {
            AbstractData attrrbuted_abstractdata = p;
            // The layer number is written onto p itself before any check, so the caller's object
            // carries the destination layer even when null is returned.
            attrrbuted_abstractdata.SharedLayer = this._dstlayer;

            // When no selected object has a copy-greylisted type, the destination layer type is
            // used; otherwise each object keeps its own layer type.
            string shared_layer_type = this._is_copyarea_in_objects ? this._dstlayertype : p.SharedLayerType;
            PCBItemType.BitType bit_type = p.ItemTypeBit;
            // This range test depends on the underlying BitType values: every value from
            // AttributeText to TextWithout, inclusive, counts as text, and so does Text.
            if (bit_type == PCBItemType.BitType.Text || (bit_type >= PCBItemType.BitType.AttributeText && bit_type <= PCBItemType.BitType.TextWithout))
            {
                // A text-type object is replaced by the new object from ConvertFromLayerType, and
                // the layer checks below are not applied to it.
                return AppropriateObjectCovertingCommand.ConvertFromLayerType(p as AbstractVoid, shared_layer_type);
            }
            // Object types that allow a layer type change take the chosen type. Other objects keep
            // their own type and get null when the layer setting has no destination layer for it,
            // except connection points, which are returned anyway.
            if (p.ItemType.IsChangeLayerTypeObject())
            {
                p.SharedLayerType = shared_layer_type;
            }
            else if (this._pcbdata.Environment.LayerSetting.GetLayer(this._dstlayer, p.SharedLayerType) == null)
            {
                if (p.ItemType != PCBItemType.ConnectionPoint)
                {
                    return null;
                }
            }

            return p;
        }

        /// <summary>
        /// idを渡し、データを返す
        /// </summary>
        /// <param name="p">数値</param>
        /// <returns>数値と対応するデータ</returns>
        private AbstractData get_data(int p)
        {
            // Indexes the data manager's objects directly with the given ID.
            return this._pcbdata.DataManager.Objects[p];
        }
        #endregion
    }
}
namespace Renrano.Command.PCB.DetailCommand.LayerMove
{
    using Renrano.Data.PCB;
    using Renrano.Type;

    /// <summary>
    /// 移動オブジェクト
    /// </summary>
    public class MovedObject
    {
        /// <summary>
        /// Pairs an object to be fixed with the parent ID it is fixed under.
        /// </summary>
        private readonly int _parentid;
        private readonly AbstractData _movedObject;

        public int ParentID
        {
            get
            {
                return this._parentid;
            }
        }

        public AbstractData Object
        {
            get
            {
                return this._movedObject;
            }
        }

        /// <summary>
        /// ID and ItemType are read from the wrapped object on each access, so they reflect any
        /// later change to it.
        /// </summary>
        public int ID => this.Object.ID;

        public PCBItemType ItemType
        {
            get
            {
                return this.Object.ItemType;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parent_id">親id</param>
        /// <param name="movedobject">移動対象オブジェクト</param>
        public MovedObject(int parent_id, AbstractData movedobject)
        {
            this._parentid = parent_id;
            this._movedObject = movedobject;
        }
    }
}
namespace Renrano.Command.PCB.DetailCommand.LayerMove
{
    using System.Collections.Generic;

    /// <summary>
    /// レイヤー移動結果
    /// </summary>
    public class LayerMoveResult
    {
        /// <summary>
        /// Keeps the given ID collection as passed; _move and _copy pass their lists of new object
        /// IDs.
        /// </summary>
        private readonly IEnumerable<int> _selected_objects;

        /// <summary>
        /// オブジェクトid
        /// </summary>
        public IEnumerable<int> SelectedIDs
        {
            get
            {
                return this._selected_objects;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="selected_ids">オブジェクトid</param>
        public LayerMoveResult(IEnumerable<int> selected_ids)
        {
            this._selected_objects = selected_ids;
        }
    }
}
namespace Renrano.Command.PCB.DetailCommand.LayerMove
{
    using System.Collections.Generic;
    using System.Text;
    using Renrano.Type;

    /// <summary>
    /// レイヤーエラー用クラス
    /// </summary>
    public class LayerMoveError
    {
        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public StringBuilder _item_type_message;

        /// <summary>
        /// エラー種類
        /// </summary>
        /// <param name="item_types">アイテムタイプコレクション</param>
        public LayerMoveError(IEnumerable<PCBItemType> item_types)
        {
            // The message has one line per item type, taken from ToDescription, so an empty type
            // collection gives an empty message.
            this._item_type_message = new StringBuilder();
            foreach (PCBItemType pit in item_types)
            {
                this._item_type_message.AppendLine(pit.ToDescription());
            }
        }

        /// <summary>
        /// エラーメッセージ連結
        /// </summary>
        /// <returns>エラーメッセージ</returns>
        public override string ToString()
        {
            return this._item_type_message.ToString();
        }
    }
}
namespace Renrano.Command.PCB.DetailCommand.LayerMove
{
    using System.Collections.Generic;
    using Renrano.Data.PCB;

    /// <summary>
    /// 基板内層レイヤー移動のレイヤーに応じたオブジェクト変換を行うコマンド
    /// </summary>
    public class AppropriateObjectCovertingCommand
    {
        /// <summary>
        /// レイヤーに合わせたオブジェクトに変換する
        /// </summary>
        /// <param name="baseObj">変換元オブジェクト</param>
        /// <param name="layerType">変換するレイヤータイプ</param>
        /// <returns>AbstractData</returns>
        public static AbstractData ConvertFromLayerType(AbstractVoid baseObj, string layerType)
        {
            // Layer types are matched by exact, case-sensitive string comparison. Any other value,
            // including null, gives a Polygon.
            var convertedObj = default(AbstractData);
            if (layerType == "KEEPOUT_R")
            {
                convertedObj = new RouteRestrictedArea();
            }
            else if (layerType == "KEEPOUT_P")
            {
                convertedObj = new ComponentRestrictedArea();
            }
            else if (layerType == "KEEPOUT_D")
            {
                convertedObj = new DrillRestrictedArea();
            }
            else if (layerType == "KEEPOUT_H")
            {
                convertedObj = new HeightLimitArea();
            }
            else if (layerType == "DESIGN_RULE")
            {
                convertedObj = new DesignRuleArea();
            }
            else
            {
                convertedObj = new Polygon();
            }

            convertedObj.CopyPropertyFrom(baseObj);
            convertedObj.SharedLayerType = layerType; // convertedObj.copypropertyfromで変更されないlayertypeを移動先レイヤーと合わせる（ないとintのsharedlayerはlayersetting情報があるのにstring型は0のままとなるバグ）
            return convertedObj;
        }
    }
}
