/*
 * Converts between the library-editing view model and the `Data.Library` records it saves and
 * loads, and keeps its attribute and pin-assignment views in step with the edit tree.
 * `SerializeLibrary` walks `Tree`, `Pins` and the attribute properties into a new `Data.Library`,
 * then hands it through the spice, variation and footprint serializers in turn.
 * `DeserializeLibrary` goes the other way into a fresh instance. The pin collection handler keeps
 * every symbol group's `PinAssigns` list index-aligned with `Pins`, which `_set_pin_assigns`
 * depends on when saving. `SetPropertiesRelatedToUnderReview` derives the `IsEditable`,
 * `IsCancelable` and approved-request state from the part's review status on the server.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Soap.CCM;
using Renrano.Soap.CCM.PartExtension;
using Renrano.Type;
using static Renrano.Utility.Debug.Logger;
using static Renrano.Data.IO.Parts;
using static Renrano.Utility.Extension.String_;
using Renrano.Utility.Extension;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
    {
        /// <summary>
        ///     <see cref="SelectedTreeItem"/>が更新された時に実行するメソッド。
        /// </summary>
        private void _refresh_symbol_attributes()
        {
            // A null selection returns before the list is cleared, so the previous attributes stay
            // shown; every later early return happens after the clear and leaves the list empty.
            if (SelectedTreeItem == null) return;
            var symbolAttributes = SymbolAttributes;
            symbolAttributes.Clear();
            // Stays empty when a group or library case finds no gate or footprint path; the Zeus
            // library branch returns on empty, while the other cases go on to load attributes for
            // the empty QID.
            var qId = string.Empty;
            switch (SelectedTreeItem)
            {
                case LibraryHasSymbolGroup group:
                    // For a symbol group, attributes come from the gate picked by
                    // `_get_editable_gate`, so the same gate the editor works on drives the list.
                    var item = _get_editable_gate(group);
                    if (item == null) return;
                    switch (item)
                    {
                        case LibraryHasGate gate:
                            qId = gate.SymbolPath.PathToQID();
                            break;
                        case LibraryHasGateBundle gateBundle:
                            qId = gateBundle.SymbolPath.PathToQID();
                            break;
                    }

                    break;
                case LibraryHasGate gate:
                    qId = gate.SymbolPath.PathToQID();
                    break;
                case LibraryHasGateBundle gateBundle:
                    qId = gateBundle.SymbolPath.PathToQID();
                    break;
                case LibraryHasFootPrint selectedFootPrint:
                    qId = selectedFootPrint.FootPrintPath.PathToQID();
                    break;
                case LibraryHasIPCFootPrint ipcFootPrint:
                    qId = ipcFootPrint.FootPrintPath.PathToQID();
                    break;
                case LibraryHasFootprintGroup footPrintGroup:
                {
                    // Keeps only the plain footprints of the group; IPC footprints and other item
                    // kinds map to null and are filtered out.
                    var footPrints = footPrintGroup
                        .Items
                        .Select(item_fp =>
                        {
                            if (item_fp is LibraryHasFootPrint) return item_fp as LibraryHasFootPrint;
                            return null;
                        })
                        .Where(item_fp => item_fp != null);
                    // The active footprint wins, otherwise the first one; an empty group ends the
                    // refresh with the list left empty.
                    var activeFp = footPrints.FirstOrDefault(item_fp => item_fp.ActiveFootPrint) ??
                                   footPrints.FirstOrDefault();
                    if (activeFp == null) return;
                    qId = activeFp.FootPrintPath.PathToQID();
                    break;
                }
                case Library library:
                {
                    if (IsZeus)
                    {
                        // In Zeus mode a library with a symbol group takes its QID from that
                        // group's editable gate, and only a library without one falls back to
                        // footprints.
                        var symbolGroup = library.Items.FirstOrDefault(item => item is LibraryHasSymbolGroup);

                        if (!(symbolGroup is null))
                        {
                            var editableGate = _get_editable_gate(symbolGroup as LibraryHasSymbolGroup);
                            switch (editableGate)
                            {
                                case LibraryHasGate gate:
                                    qId = gate.SymbolPath.PathToQID();
                                    break;
                                case LibraryHasGateBundle gateBundle:
                                    qId = gateBundle.SymbolPath.PathToQID();
                                    break;
                            }
                        }
                        else
                        {
                            var footPrinGroup = library
                                .Items
                                .Where(item => item is LibraryHasFootprintGroup);

                            // Scans footprint groups in order and stops at the first group that
                            // yields a footprint, skipping empty groups with `continue`.
                            foreach (var footPrintGroup_ in footPrinGroup)
                            {
                                var footPrints = footPrintGroup_
                                    .Items
                                    .Select(item_fp =>
                                    {
                                        if (item_fp is LibraryHasFootPrint) return item_fp as LibraryHasFootPrint;
                                        return null;
                                    })
                                    .Where(item_fp => item_fp != null);
                                var activeFp = footPrints.FirstOrDefault(item_fp => item_fp.ActiveFootPrint) ??
                                               footPrints.FirstOrDefault();

                                if (activeFp == null) continue;
                                qId = activeFp.FootPrintPath.PathToQID();
                                break;
                            }
                        }

                        if (qId.IsEmpty()) return;
                    }
                    else
                    {
                        // Outside Zeus mode the QID comes from `ArgSymbol` and is null when it or
                        // its path is missing.
                        qId = ArgSymbol?.Path?.PathToQID();
                    }

                    break;
                }
            }

            // Ordering is by system flag first and by view name second, with ordinal comparison so
            // the order does not depend on culture.
            var attributes = GetAttributesFromQID(qId)
                .OfType<IDisplayableAttribute>()
                .Select(
                    attribute => attribute as LibraryHasAttribute)
                .OrderBy(attr => attr.IsSystemAttribute) // 非システム属性を先頭に
                .ThenBy(attr => attr.GetViewName(), StringComparer.Ordinal)
                .ToList();

            // Attributes that exist at the null QID are treated as system-wide; each matching
            // attribute gets `VisibleIsEnable` turned off so its visibility cannot be toggled from
            // here.
            var system_attributes = GetAttributesFromQID(null)
                .Select(attribute => attribute.Name);
            foreach (var attribute in attributes)
            {
                attribute.VisibleIsEnable = !system_attributes.Contains(attribute.Name);
            }

            symbolAttributes.AddRange(attributes);
        }

        /// <summary>
        ///     編集可能なゲートを取得。
        /// </summary>
        private static TreeViewItemModel _get_editable_gate(LibraryHasSymbolGroup symbol_group)
        {
            // Picks the item marked editable, else the first plain gate, else the first gate
            // bundle; returns null for a null group or when none of these is present.
            return symbol_group?.Items.FirstOrDefault(gate_item => gate_item.IsEditable) ??
                   symbol_group?.Items.FirstOrDefault(gate_item => gate_item is LibraryHasGate) ??
                   symbol_group?.Items.FirstOrDefault(gate_item => gate_item is LibraryHasGateBundle);
        }

        /// <summary>
        /// Rebuilds `SortedAttributes` from the null-QID attribute set, letting
        /// `displayAttributeProvider` choose the visible ones according to whether this is a UCR or
        /// CCM component.
        /// </summary>
        private void _refresh_sorted_attributes()
        {
            var attributes = SortedAttributes;
            attributes.Clear();
            var spAttrs = GetAttributesFromQID(null).OfType<IDisplayableAttribute>().ToList();
            var shattrs = displayAttributeProvider.GetVisibleAttributes(spAttrs, IsUcrOrCcmComponent)
                .Select(attribute => attribute as LibraryHasAttribute).ToList();
            attributes.AddRange(shattrs);
        }

        /// <summary>
        ///     非表示属性を追加
        /// </summary>
        private static IEnumerable<string> _get_additional_hide_attributes(bool is_sch)
        {
            // `ToList` makes a new list, so removing a name below never alters the shared
            // `SpecialInputAttributeNames`.
            var ret = LibraryAttributeSetting.SpecialInputAttributeNames.ToList();
            if (is_sch)
            {
                // For schematics the placement side is taken out of the hidden set and therefore
                // stays visible.
                ret.Remove(DefinitionedAttribute.PlacementSide.ToString());
            }

            return ret;
        }

        /// <summary>
        /// Mirrors changes of `Pins` into each symbol group's `PinAssigns`, because serialization
        /// pairs `Pins[i]` with `PinAssigns[i]` by position.
        /// </summary>
        private void _pins_collection_changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                {
                    if (e.NewItems == null) break;
                    var index = e.NewStartingIndex;
                    foreach (var pin in e.NewItems.OfType<LibraryHasPin>())
                    {
                        // New pins are parented to this view model and removed pins are detached
                        // below.
                        pin.SetParent(this);
                    }

                    foreach (var group in Tree.Items.OfType<LibraryHasSymbolGroup>())
                    {
                        // One empty assignment is inserted per group at the pin's starting index;
                        // adding a pin at index 3 puts a blank assignment at index 3 of every
                        // group, shifting the later ones.
                        group.PinAssigns.Insert(index, new LibraryHasPinAssign());
                    }

                    break;
                }
                case NotifyCollectionChangedAction.Remove:
                {
                    if (e.OldItems == null) break;
                    foreach (var pin in e.OldItems.OfType<LibraryHasPin>())
                    {
                        pin.SetParent(null);
                    }

                    foreach (var group in Tree.Items.OfType<LibraryHasSymbolGroup>())
                    {
                        group.PinAssigns.RemoveAt(e.OldStartingIndex);
                    }

                    break;
                }
                case NotifyCollectionChangedAction.Reset:
                {
                    // A reset clears the assignments of every group; Replace and Move leave
                    // `PinAssigns` as they are.
                    foreach (var group in Tree.Items.OfType<LibraryHasSymbolGroup>())
                    {
                        group.PinAssigns.Clear();
                    }

                    break;
                }
                case NotifyCollectionChangedAction.Replace:
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
            }
        }

        /// <summary>
        ///     ライブラリのシリアライズ。
        /// </summary>
        public Data.Library SerializeLibrary(bool use_scratch = false)
        {
            // `use_scratch` skips the header work below: the library name and directory are only
            // written to the web header when it is false.
            var newLib = new Data.Library
            {
                Path = Tree.LibraryPath,
                Name = Tree.LibraryName,
                InstanceID = Tree.InstanceID,
                ActiveSymbolGroupInstanceID = Tree.ActiveSymbolGroupInstanceID
            };
            if (!use_scratch)
            {
                var libraryHeader = newLib.Header as Data.Web.Library;
                if (libraryHeader == null)
                {
                    Utility.Debug.Setting.Break();
                }

                libraryHeader.Name = newLib.Name;
                if (Tree.Directory != null)
                {
                    // The directory is resolved on the spatial of the library's own path, and a
                    // failed lookup leaves the header's directory unchanged.
                    var header = Header.Create(newLib.Path);
                    if (header != null)
                    {
                        var dir = Data.IO.Parts.At(new Header_directories(header.Spatial, Tree.Directory.ID, null)) as Data.Web.Directory;
                        if (dir != null)
                        {
                            libraryHeader.Directory = dir;
                        }
                    }
                }
            }

            //Pinの書き出し。
            foreach (var pin in Pins)
            {
                // 非使用端子の場合はSwapを空にしています。
                var swap = pin.PinSwap;
                // Unused pins are written with a null swap value so they never take part in pin
                // swapping.
                if (pin.PinElec == ElectricType.NotUsePin.ToString())
                {
                    swap = null;
                }

                var fixedPinNumbers = AbstractPin.JoinPinNumbers(pin.MultiPinNos);

                newLib.Pins.Add(new Data.LibraryHasPin
                {
                    PinName = pin.PinName,
                    PinNumber = fixedPinNumbers,
                    Swap = swap,
                    Visible = pin.PinVisible,
                    ElectricType = pin.PinElec,
                    Connect = pin.PinConnect,
                    Remarks = pin.PinRemarks,
                    AllowableVoltage = pin.PinAllowableVoltage,
                    SpiceOrder = new Renrano.Data.SpicePinOrder { Value = pin.PinSpiceOrder },
                });
            }

            //属性の書き出し。
            var refAttr = Attribute_Reference;
            // The five fixed attributes are stored with a null QID, so they apply to the library
            // as a whole rather than to one symbol or footprint.
            refAttr.CopyTo(newLib.GetLibraryHasAttributeOrCreate(refAttr.Name, null));
            var isMecAttr = Attribute_IsMechanismElement;
            isMecAttr.CopyTo(newLib.GetLibraryHasAttributeOrCreate(isMecAttr.Name, null));
            var isNomAttr = Attribute_IsNoMount;
            isNomAttr.CopyTo(newLib.GetLibraryHasAttributeOrCreate(isNomAttr.Name, null));
            var isUraAttr = Attribute_IsUnAnnotateReference;
            isUraAttr.CopyTo(newLib.GetLibraryHasAttributeOrCreate(isUraAttr.Name, null));
            var isHginAttr = Attribute_IsHiddenGateNumber;
            isHginAttr.CopyTo(newLib.GetLibraryHasAttributeOrCreate(isHginAttr.Name, null));

            foreach (var libraryHasAttribute in Attributes)
            {
                // Other attributes are keyed by name and QID together, so one name may be stored
                // once per QID.
                libraryHasAttribute.CopyTo(newLib.GetLibraryHasAttributeOrCreate(libraryHasAttribute.Name,
                    libraryHasAttribute.QID));
            }

            var libraryHeader_ = newLib.Header as Data.Web.Library;

            // 最大高さ制限
            libraryHeader_.MaxHeightTop = new Data.Web.ComponentHeight(MaxHeightTop.IsEnable, MaxHeightTop.Height);
            libraryHeader_.MaxHeightBottom = new Data.Web.ComponentHeight(MaxHeightBottom.IsEnable, MaxHeightBottom.Height);

            //シンボルグループの書き出し。
            foreach (var group in Tree.Items.OfType<LibraryHasSymbolGroup>())
            {
                // Groups without an ID get one here, and the new ID is written back into the
                // view-model group as well as the output.
                if (group.InstanceID.IsEmpty())
                {
                    group.InstanceID = AbstractHeader.GenerateNewId();
                }

                var newGroup = _get_new_symbol_group(group);
                newLib.SymbolGroups.Add(newGroup);

                // Must follow `_get_new_symbol_group`, which sizes the new group's `PinAssigns` to
                // one entry per pin.
                _set_pin_assigns(group, newGroup);
            }

            // Each remaining section serializer takes the library and returns the one passed to
            // the next, so their order decides what each sees.
            newLib = _serialize_spice_in_library(newLib);
            newLib = _serialize_variation_in_library(newLib);
            newLib = _serialize_footprints_in_library(newLib);

            return newLib;
        }

        /// <summary>
        ///     シンボルグループからデータクラスに書き出すデータを生成
        /// </summary>
        private Data.LibraryHasSymbolGroup _get_new_symbol_group(LibraryHasSymbolGroup group)
        {
            // A gate-bundle group is written twice over: each bundle lists its gates by ID and
            // number, and each of those gates is also added flat to `Gates` with the bundle's
            // symbol path and name, so pin assignments can find them by gate number.
            if (group is LibraryHasGateBundleSymbolGroup gateBundleSymbolGroup)
            {
                var newGroup = new Data.LibraryHasGateBundleSymbolGroup
                {
                    InstanceID = gateBundleSymbolGroup.InstanceID
                };
                // One empty assignment per pin, filled later by `_set_pin_assigns` at the same
                // index.
                foreach (var pin in Pins)
                {
                    newGroup.PinAssigns.Add(new Data.LibraryHasPinAssign());
                }

                foreach (var gateBundle in group.Items.OfType<LibraryHasGateBundle>())
                {
                    var newGateBundle = new Data.LibraryHasGateBundle
                    {
                        SymbolPath = gateBundle.SymbolPath,
                        SymbolName = gateBundle.SymbolName
                    };
                    foreach (var gate in gateBundle.Gates)
                    {
                        newGateBundle.Gates.Add(new Data.GateBundleHasGateInfo
                        {
                            GateID = gate.InstanceID,
                            GateNumber = gate.GateNumber,
                        });
                        newGroup.Gates.Add(new Data.LibraryHasGate
                        {
                            InstanceID = gate.InstanceID,
                            GateNumber = gate.GateNumber,
                            SymbolPath = gateBundle.SymbolPath,
                            SymbolName = gateBundle.SymbolName
                        });
                    }

                    newGroup.GateBundles.Add(newGateBundle);
                }

                return newGroup;
            }

            var newSymbolGroup = new Data.LibraryHasSymbolGroup { InstanceID = group.InstanceID };
            foreach (var pin in Pins)
            {
                newSymbolGroup.PinAssigns.Add(new Data.LibraryHasPinAssign());
            }

            //ゲートの書き出し。
            foreach (var gate in group.Items.OfType<LibraryHasGate>())
            {
                // Only a null gate ID is replaced; unlike the group check above, an empty string
                // is kept.
                gate.InstanceID ??= AbstractHeader.GenerateNewId();
                var newGate = new Data.LibraryHasGate
                {
                    InstanceID = gate.InstanceID,
                    GateNumber = gate.GateNumber,
                    SymbolPath = gate.SymbolPath,
                    SymbolName = gate.SymbolNameView
                };
                newSymbolGroup.Gates.Add(newGate);
            }

            return newSymbolGroup;
        }

        /// <summary>
        ///     ピン配置をセットする。
        /// </summary>
        private void _set_pin_assigns(LibraryHasSymbolGroup group, Data.LibraryHasSymbolGroup new_group)
        {
            // The view model's assignments must match `Pins` one to one; on a mismatch the debug
            // break fires and the group is saved with every assignment left empty.
            var PinsCount = Pins.Count;
            var PinAssignsCount = group.PinAssigns.Count;

            if (PinsCount != PinAssignsCount) { Utility.Debug.Setting.Break(); return; }

            for (int i = 0; i < group.PinAssigns.Count; i++)
            {
                var pin = Pins[i];
                var pin_assign = group.PinAssigns[i];
                var new_pin_assign = new_group.PinAssigns[i];

                // Unused pins keep their empty assignment entry so that later indices still line
                // up with `Pins`.
                if (pin.PinElec != ElectricType.NotUsePin.ToString())//使用端子の書き出し。
                {
                    // Each pair maps a gate number (`Type1`) to a pin number (`Type2`); for pair
                    // (1, "5") the gate numbered 1 in the new group is looked up and an assignment
                    // with its instance ID and pin "5" is added.
                    foreach (var gate_with_pin in group.PinAssigns[i].GetGateNumberAndPinNumbers())
                    {
                        // When no gate in the new group has that number, the assignment is still
                        // written with a null gate ID.
                        var gate = new_group.GetLibraryHasGate(gate_with_pin.Type1);
                        new_pin_assign.GateAssigns.Add(new Data.LibraryHasGateAssign
                        {
                            GateInstanceID = gate?.InstanceID,
                            PinNumber = gate_with_pin.Type2
                        });
                    }
                }
            }
        }

        /// <summary>
        ///     初期化用ライブラリ取得。
        /// </summary>
        /// <param name="container">初期化用データ</param>
        /// <returns>生成したビューモデル</returns>
        public static EditLibraryViewModel DeserializeLibrary(InitializeContainer container)
        {
            var result = new EditLibraryViewModel();

            DebugLog.Out("DeserializeLibrary内のloadFromIOメソッドへ");

            // `_deserialize_library` fills the freshly built instance from the container before it
            // is returned.
            _deserialize_library(result, container);

            DebugLog.Out("loadFromIOメソッドResult!! ");

            return result;
        }

        /// <summary>
        ///     既存のアトリビュートを新アトリビューとして取り込みます。
        ///     ライブラリ新規作成の際は既存のアトリビュートを確認・編集して
        ///     非表示アトリビュートを保った状態で新規ライブラリを作成する処理の中で使用。
        /// </summary>
        /// <param name="other"></param>
        public void ImportAttribute(EditLibraryViewModel other)
        {
            // The list contents are replaced in place rather than the collection swapped, so
            // bindings to `Attributes` keep working.
            var attributes = Attributes;
            attributes.Clear();
            foreach (var otherAttribute in other.Attributes)
            {
                attributes.Add(otherAttribute);
            }

            // 参照プロパティ差し替え
            Attribute_IsNoMount = other.Attribute_IsNoMount;
            Attribute_IsMechanismElement = other.Attribute_IsMechanismElement;
            Attribute_IsUnAnnotateReference = other.Attribute_IsUnAnnotateReference;
            Attribute_IsHiddenGateNumber = other.Attribute_IsHiddenGateNumber;
            Attribute_Reference = other.Attribute_Reference;

            // The height limits are copied value by value into this instance's own objects, unlike
            // the attributes above.
            MaxHeightTop.IsEnable = other.MaxHeightTop.IsEnable;
            MaxHeightTop.Height = other.MaxHeightTop.Height;
            MaxHeightBottom.IsEnable = other.MaxHeightBottom.IsEnable;
            MaxHeightBottom.Height = other.MaxHeightBottom.Height;
            IsUcrOrCcmComponent = other.IsUcrOrCcmComponent;

            CcmId = other.CcmId;
        }

        private bool _get_under_review(Data.Library library)
        {
            // The lookup uses the library header's ID; any result that is not a `Ccm2PartLatest`
            // counts as not under review.
            Ccm2PartLatest part = API.AtLatestObject(library.Header.ID, false) as Ccm2PartLatest;

            if (part is null) return false;

            return part.IsApprove();
        }

        /// <summary>
        /// 編集可能か等のプロパティをセットする
        /// </summary>
        public void SetPropertiesRelatedToUnderReview(Data.Library lib)
        {
            // Defaults are set before the checks so that every early return leaves the library
            // editable, not cancelable and with no requests.
            IsEditable = true;
            IsCancelable = false;
            ApprovedRequestsOfUnderReview = Array.Empty<Ccm2ApprovedRequest>();

            if (!Renrano.Data.IO.Parts.UseCcm2IO) return;

            // ライブラリ以外は検知しない
            if (lib.Path.PathToPath().ToSpatials() != Header.Spatials.Library) return;

            var id = Header.Path2ID(lib.Path);
            Ccm2PartLatest part = null;
            if (id != null)
                part = API.AtLatestObject(id, false) as Ccm2PartLatest;

            // When editing under review is allowed, or the library is not under review, the
            // defaults stand.
            if (Data.IO.PartsCcm2IO.AllowEditingObjectsUnderReview() || !_get_under_review(lib)) return;

            // Only Zeus mode locks editing for a library under review; the cancel state below is
            // filled in either way.
            if (IsZeus)
            {
                IsEditable = false;
            }

            // Asks the server whether the approved requests for this one object can be cancelled,
            // passing empty arrays for the other two ID lists.
            Ccm2CheckCanceleableApprovedReqeust checkCanceleableApprovedReqeust =
                API.ConfirmCancelableApprovedRequest(new[] { part.ObjectID.Value }, new int[0], new int[0]);

            IsCancelable = checkCanceleableApprovedReqeust.IsCancelableAllObject();

            // The requests found are kept as (object, request ID) pairs so they can be shown or
            // cancelled later.
            ApprovedRequestsOfUnderReview = checkCanceleableApprovedReqeust.GetObjectsForCheckCancelableApprovedRequset().Select(req => new Ccm2ApprovedRequest(req.Object, req.ApprovedRequestId)).ToArray();
        }
    }
}
