/*
 * Decides, from the current selection and editor state, whether schematic (SCH) and PCB commands
 * are enabled or visible. Most classes derive from AllObserveCommandAttribute and override
 * _get_is_enable_sch and _get_is_enable_pcb, reading SelectedSCHObjects, SelectedPCBObjects,
 * _sch_preview and _pcb_preview. Several classes override IntervalCallback, call the inherited
 * _is_visible_enabled, and then may narrow IsEnabled further.
 * SwitchSymbolAlternateCommandAttribute instead puts its decision in the visibility predicates and
 * keeps both enable predicates true. UseStandaloneLicenseObserveCommandAttribute sits outside this
 * scheme: it derives from CommandAttribute and only checks a license object.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Header = Renrano.Data.IO.Parts.Header;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using System;
using System.Linq;
using System.Windows;

namespace Renrano.UI
{
    /// <summary>
    /// Enabled when at least one object of a spreadable kind is selected: wires, arcs, lines or
    /// buses in the schematic, and routes, pads, vias, symbols, arcs or lines on the PCB. An empty
    /// selection yields false on both sides.
    /// </summary>
    public class SelectSpreadTargetObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectSpreadTargetObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        protected override bool _get_is_enable_sch() => SelectedSCHObjects.SignalWireIDs.Any() || SelectedSCHObjects.ArcIDs.Any()
                                                        || SelectedSCHObjects.LineIDs.Any() || SelectedSCHObjects.BusIDs.Any();

        protected override bool _get_is_enable_pcb() => SelectedPCBObjects.RouteIDs.Any() || SelectedPCBObjects.ArcRouteIDs.Any() || SelectedPCBObjects.PolyRouteIDs.Any()
                                                        || SelectedPCBObjects.PadStackIDs.Any() || SelectedPCBObjects.ViaStackIDs.Any() || SelectedPCBObjects.SymbolIDs.Any() 
                                                        || SelectedPCBObjects.ArcIDs.Any() || SelectedPCBObjects.LineIDs.Any();
    }

    /// <summary>
    /// Enabled for line and arc selections; on the PCB side, shapes that belong to a footprint
    /// block the command.
    /// </summary>
    public class SelectLineArcTargetObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectLineArcTargetObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        protected override bool _get_is_enable_sch() => SelectedSCHObjects.ArcIDs.Any() || SelectedSCHObjects.LineIDs.Any();

        protected override bool _get_is_enable_pcb()
        {
            // Concat is lazy, so the combined sequence is enumerated twice, once by Any and once
            // by the loop. Both passes read the same LineIDs and ArcIDs.
            var selectedShapeIDs = SelectedPCBObjects.LineIDs.Concat(SelectedPCBObjects.ArcIDs);
            // With no lines or arcs selected the command stays off, so an empty selection cannot
            // pass the loop below vacuously.
            if (!selectedShapeIDs.Any())
            {
                return false;
            }

            foreach (var id in selectedShapeIDs)
            {
                // A single footprint-owned line or arc disables the whole command, even if the
                // other selected shapes are free-standing.
                if (SelectedPCBObjects[id].ParentData is FootPrint)
                {
                    return false;
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Like the line/arc check, but also covers circles and rectangles. For two specific commands
    /// it also requires every shape to sit on a layer that the target area type accepts.
    /// </summary>
    public class SelectShapeTargetObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectShapeTargetObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        protected override bool _get_is_enable_sch() => SelectedSCHObjects.ArcIDs.Any() || SelectedSCHObjects.LineIDs.Any();

        protected override bool _get_is_enable_pcb()
        {
            var selectedShapeIDs
                = SelectedPCBObjects.LineIDs.Concat(SelectedPCBObjects.ArcIDs)
                    .Concat(SelectedPCBObjects.CircleIDs).Concat(SelectedPCBObjects.RectangleIDs);
            // Returning false here keeps an empty selection from reaching the final true.
            if (!selectedShapeIDs.Any())
            {
                return false;
            }

            foreach (var id in selectedShapeIDs)
            {
                var data = SelectedPCBObjects[id];

                // footPrint 上のShape
                if (data.ParentData is FootPrint)
                {
                    return false;
                }

                // コンポーネント配置制限領域図形（配置可能レイヤのみ）
                if (Identify == CommandIdentify.PCBAddNoParaCreateComponentRestrictedArea)
                {
                    // continue moves to the next shape. Because Identify can match only one of the
                    // two constants, the height-limit test below never runs for the same shape.
                    if (ComponentRestrictedArea.IsPlaceableLayer(data.SharedLayer)) continue;
                    return false;
                }

                if (Identify == CommandIdentify.PCBAddNoParaCreateHeightLimitArea)
                {
                    // One shape on a layer that HeightLimitArea rejects disables the command for
                    // the whole selection.
                    if (HeightLimitArea.IsPlaceableLayer(data.SharedLayer)) continue;
                    return false;
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Has no schematic counterpart. On the PCB it needs at least one selected copper that is not
    /// static.
    /// </summary>
    public class SelectDynamicCopperTargetObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectDynamicCopperTargetObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        protected override bool _get_is_enable_sch()
        {
            return false;
        }

        protected override bool _get_is_enable_pcb()
        {
            var selectedCopperIDs = SelectedPCBObjects.CopperIDs;
            if (!selectedCopperIDs.Any())
            {
                return false;
            }

            // ダイナミック銅箔が選択されているかを判定
            foreach (var id in selectedCopperIDs)
            {
                // Returns on the first non-static copper. If every selected copper is static, the
                // loop finishes and the method yields false.
                if (SelectedPCBObjects[id].SharedIsStatic == false)
                {
                    return true;
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Enabled for closed-area selections. In the schematic that means polygons, rectangles or
    /// circles. On the PCB it covers polygons, coppers, cutouts, restricted, design-rule and
    /// assembly areas, none of which may belong to a footprint.
    /// </summary>
    public class SelectVoidObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectVoidObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        protected override bool _get_is_enable_sch()
            => SelectedSCHObjects.PolygonIDs.Any() || SelectedSCHObjects.RectangleIDs.Any() || SelectedSCHObjects.CircleIDs.Any();

        protected override bool _get_is_enable_pcb()
        {
            // Six selection groups are chained lazily. Any and the loop below each walk them from
            // the start.
            var shapeIDs
                = SelectedPCBObjects.PolygonIDs.Concat(SelectedPCBObjects.CopperIDs)
                    .Concat(SelectedPCBObjects.CutoutIDs).Concat(SelectedPCBObjects.AllTypeRestrictedAreaIDs)
                    .Concat(SelectedPCBObjects.DesignRuleAreaIDs).Concat(SelectedPCBObjects.AssemblyAreaIDs);

            if (!shapeIDs.Any())
            {
                return false;
            }

            // Any area owned by a footprint disables the command, whatever else is selected.
            foreach (var id in shapeIDs)
            {
                var data = SelectedPCBObjects[id];
                if (data.ParentData is FootPrint)
                {
                    return false;
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Needs either two or more open shapes, or at least one closed rectangle-type shape.
    /// </summary>
    public class SelectSplitTargetObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectSplitTargetObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        protected override bool _get_is_enable_sch()
        {
            // Lines, circles and arcs are summed together. Example: one line plus one arc gives 2
            // and enables; a lone line gives 1 and, without a rectangle or polygon, disables. One
            // rectangle alone enables.
            var _quad = 2 <= SelectedSCHObjects.LineValues.Count()
                        + SelectedSCHObjects.CircleValues.Count()
                        + SelectedSCHObjects.ArcValues.Count()
                || 0 != SelectedSCHObjects.RectangleIDs.Count()
                      + SelectedSCHObjects.PolygonIDs.Count();

            return _quad;
        }

        protected override bool _get_is_enable_pcb()
        {
            // On the PCB, route shapes count toward the two-shape threshold. Only rectangles
            // qualify alone, and polygons are not considered here.
            var _quad = 2 <= SelectedPCBObjects.LineIDs.Count
                        + SelectedPCBObjects.CircleIDs.Count
                        + SelectedPCBObjects.ArcIDs.Count
                        + SelectedPCBObjects.RouteShapeIDs.Count()
                || 0 != SelectedPCBObjects.RectangleIDs.Count;
            return _quad;
        }
    }

    /// <summary>
    /// Schematic side is always off. On the PCB, any selected line, arc, rectangle, circle,
    /// straight route or arc route enables it.
    /// </summary>
    public class SelectCorrectTargetObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectCorrectTargetObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        protected override bool _get_is_enable_sch() => false;

        protected override bool _get_is_enable_pcb()
            => SelectedPCBObjects.LineIDs.Any() || SelectedPCBObjects.ArcIDs.Any()
                                                   || SelectedPCBObjects.RectangleIDs.Any() || SelectedPCBObjects.CircleIDs.Any()
                                                   || SelectedPCBObjects.RouteIDs.Any() || SelectedPCBObjects.ArcRouteIDs.Any();
    }

    /// <summary>
    /// Enabled only when the editor's selection is empty. Two commands, identified by their
    /// resource string, are further gated on undo/redo history.
    /// </summary>
    public class NoneSelectObserveCommandAttribute : AllObserveCommandAttribute
    {
        public NoneSelectObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        /// <summary>
        /// Keys.Count of zero means no selected object of any kind.
        /// </summary>
        protected override bool _get_is_enable_sch() => SelectedSCHObjects.Keys.Count == 0;

        protected override bool _get_is_enable_pcb() => SelectedPCBObjects.Keys.Count == 0;

        public override void IntervalCallback(object sender, EventArgs e)
        {
            // The inherited visibility/enable pass runs first, and the history checks below only
            // refine its result.
            _is_visible_enabled();
            // Refinement happens only when already enabled, so these checks can switch the command
            // off but never turn a disabled one on.
            if(IsEnabled)
            {
                var command = Command;
                // Command text is compared against two resource strings. The first gates on undo
                // availability, the second on redo; any other command keeps the inherited result.
                if (command == ResourceStrings.GetResourceString(1687))
                {
                    IsEnabled = _get_is_enable_undo();
                }
                else if (command == ResourceStrings.GetResourceString(1676))
                {
                    IsEnabled = _get_is_enable_redo();
                }
            }
        }

        /// <summary>
        /// A schematic preview, when present, decides the result alone and the PCB branch is never
        /// reached. The empty if-block lets control fall through to the PCB check only when there
        /// is no schematic preview.
        /// </summary>
        protected bool _get_is_enable_redo()
        {
            // スキーマ
            if (_sch_preview == null) { }
            else
            {
                // 回路図
                if (_sch_preview.LibraryManager != null)
                {
                    // プロジェクトに属するとき
                    if (_sch_preview.LibraryManager.ParentProject != null)
                    {
                        // A library inside a project can redo if either its own caretaker or the
                        // project's caretaker can.
                        return _sch_preview.LibraryManager.Catetaker.CanRedo
                               || _sch_preview.LibraryManager.ParentProject.Catetaker.CanRedo;
                    }

                    return _sch_preview.LibraryManager.Catetaker.CanRedo;
                }
                else
                {
                    return false;
                }
            }

            // pcb
            {
                // フットプリントエディタ
                if (_pcb_preview != null)
                {
                    // 履歴
                    if (_pcb_preview.LibraryManager == null)
                    {
                        return false;
                    }
                    else
                    {
                        // The PCB side uses the library manager's History rather than a caretaker.
                        return _pcb_preview.LibraryManager.History.CanRedo;
                    }
                }
            }

            // Reached only when neither preview exists.
            return false;
        }

        /// <summary>
        /// Mirrors _get_is_enable_redo with CanUndo. The schematic preview takes priority, and a
        /// project-owned library also consults the project caretaker.
        /// </summary>
        protected bool _get_is_enable_undo()
        {
            // スキーマ
            if(_sch_preview == null) { }
            else
            {
                // 回路図
                if (_sch_preview.LibraryManager != null)
                {
                    // プロジェクトに属するとき
                    if(_sch_preview.LibraryManager.ParentProject != null)
                    {
                        // Either history level having an undoable step is enough.
                        return _sch_preview.LibraryManager.Catetaker.CanUndo
                               || _sch_preview.LibraryManager.ParentProject.Catetaker.CanUndo;
                    }

                    return _sch_preview.LibraryManager.Catetaker.CanUndo;
                }
                else
                {
                    return false;
                }
            }

            // pcb
            {
                // フットプリントエディタ
                if(_pcb_preview != null)
                {
                    // 履歴
                    if (_pcb_preview.LibraryManager == null)
                    {
                        return false;
                    }
                    else
                    {
                        return _pcb_preview.LibraryManager.History.CanUndo;
                    }
                }
            }

            return false;
        }
    }

    // ライブラリシンボル選択中判定イベント
    public class LibraryOrSymbolSelectObserveCommandAttribute : AllObserveCommandAttribute
    {
        public LibraryOrSymbolSelectObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        /// <summary>
        /// True when any symbol or any library object is selected.
        /// </summary>
        protected override bool _get_is_enable_sch()
        {
            return SelectedSCHObjects.SymbolValues.Any() || SelectedSCHObjects.LibraryValues.Any();
        }

        protected override bool _get_is_enable_pcb()
        {
            // The PCB side counts only selected symbol IDs.
            return SelectedPCBObjects.SymbolIDs.Any();
        }
    }

    // ピン選択中判定イベント
    public class SelectPinObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectPinObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        /// <summary>
        /// FirstOrDefault stops at the first match, so this is an existence test for at least one
        /// selected Pin. Never enabled on the PCB.
        /// </summary>
        protected override bool _get_is_enable_sch() => SelectedSCHObjects.GetObjects<Pin>().FirstOrDefault() != null;

        protected override bool _get_is_enable_pcb() => false;
    }

    // ポート選択中判定イベント
    public class SelectPortObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectPortObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        /// <summary>
        /// Existence test for a selected PortPin; PCB is always off.
        /// </summary>
        protected override bool _get_is_enable_sch() => SelectedSCHObjects.GetObjects<PortPin>().FirstOrDefault() != null;

        protected override bool _get_is_enable_pcb() => false;
    }

    // パワーピン選択中判定イベント
    public class SelectPowerPinObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectPowerPinObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        /// <summary>
        /// Existence test for a selected PowerPin; PCB is always off.
        /// </summary>
        protected override bool _get_is_enable_sch() => SelectedSCHObjects.GetObjects<PowerPin>().FirstOrDefault() != null;

        protected override bool _get_is_enable_pcb() => false;
    }

    // シンボル選択中判定イベント
    public class SelectSymbolObserveCommandAttribute : AllObserveCommandAttribute
    {
        public SelectSymbolObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        /// <summary>
        /// Enabled if at least one selected symbol has no ParentLibrary. Symbols that all have a
        /// parent library, or an empty selection, give false.
        /// </summary>
        protected override bool _get_is_enable_sch()
        {
            foreach(var id in SelectedSCHObjects.SymbolIDs)
            {
                var symbol = SelectedSCHObjects[id] as Symbol;
                if(symbol.ParentLibrary == null)
                {
                    return true;
                }
            }

            return false;
        }

        protected override bool _get_is_enable_pcb() => false;
    }

    /// <summary>
    /// Gated by visibility rather than enablement: both enable predicates return true, so whether
    /// the alternate-switch command appears decides whether it is usable.
    /// </summary>
    public class SwitchSymbolAlternateCommandAttribute : AllObserveCommandAttribute
    {
        public SwitchSymbolAlternateCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        protected override bool _get_is_visible_sch()
        {
            if (_sch_preview == null)
            {
                return false;
            }

            //　編集・実行化判定
            if ((BigInteger.Zero == (EditType.Allow & _sch_preview.CommandManager.EditType.ToBit()))
                || (BigInteger.Zero == (DetailCmdExecuteType.Allow & _sch_preview.CommandManager.CurrentType.ToBit())))
            {
                return false;
            }

            var manager = _sch_preview.LibraryManager;
            if (manager == null)
            {
                return false;
            }

            var tempData = manager.TempDataManager;
            if (tempData == null)
            {
                return false;
            }

            var symbol = tempData.Objects.GetObjects<Symbol>().FirstOrDefault();
            var symbol_count = tempData.Objects.SymbolIDs.Count;

            var has_library_count = tempData.ProjectHasLibraries.Count;
            // Project libraries are added to both sides of the comparison below, so they cancel
            // out. The test reduces to "every temp object is a symbol, and there is exactly one".
            var all_count = tempData.Objects.Objects.Count + has_library_count;

            // 一時データに単一シンボル
            if (!((symbol != null) && (all_count == symbol_count + has_library_count) && (symbol_count == 1)))
            {
                symbol = tempData.SelectedObjects.GetObjects<Symbol>().FirstOrDefault();
                symbol_count = tempData.SelectedObjects.SymbolIDs.Count();

                // 選択中に単一シンボル
                if ((symbol == null) || (symbol_count != 1))
                {
                    // The fallback also needs exactly one selected symbol. Zero or several hide
                    // the command.
                    return false;
                }
            }

            // Visible when at least one alternate path resolves, via Header.Path2ID, to an ID
            // other than the symbol's own. No alternates, or only self-references, give false.
            foreach (var data in symbol.GetAlternateSymbolPaths())
            {
                var id = Header.Path2ID(data.Type1);
                if (id == symbol.Header.ID) continue;

                // 操作可能
                return true;
            }

            return false;
        }

        /// <summary>
        /// Resolves a single footprint, first from the temp objects and then from the selection,
        /// and shows the command only if it can switch its active footprint.
        /// </summary>
        protected override bool _get_is_visible_pcb()
        {
            if (_pcb_preview != null)
            {
                //　編集・実行化判定
                if ((BigInteger.Zero == (EditType.Allow & _pcb_preview.CommandManager.EditType.ToBit()))
                    || (BigInteger.Zero == (DetailCmdExecuteType.Allow & _pcb_preview.CommandManager.CurrentType.ToBit())))
                {
                    return false;
                }

                var manager = _pcb_preview.LibraryManager;
                if (manager == null)
                {
                    return false;
                }

                FootPrint footPrint = null;
                // A single symbol among the temp objects takes precedence over whatever is
                // selected.
                if (1 == manager.TempDataManager.Objects.SymbolIDs.Count())
                {
                    footPrint = manager.TempDataManager.Objects[manager.TempDataManager.Objects.SymbolIDs.First()] as FootPrint;
                }
                else if(1 == manager.TempDataManager.SelectedObjects.SymbolIDs.Count)
                {
                    footPrint = manager.TempDataManager.SelectedObjects[manager.TempDataManager.SelectedObjects.SymbolIDs.First()] as FootPrint;
                }
                else
                {
                    // 操作可否
                    return false;
                }

                // The as cast yields null when the single symbol is not a FootPrint, which hides
                // the command.
                if (footPrint == null) return false;

                if (footPrint.IsSwitchableActiveFootprint())
                {
                    // 操作可能
                    return true;
                }
            
            }

            return false;
        }

        /// <summary>
        /// Always true; the visibility predicates carry the real check.
        /// </summary>
        protected override bool _get_is_enable_sch()
        {
            return true;
        }

        protected override bool _get_is_enable_pcb()
        {
            return true;
        }
    }

    public class UndoObserveCommandAttribute : AllObserveCommandAttribute
    {
        public UndoObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        /// <summary>
        /// Replaces the inherited callback with only _is_visible_enabled, so undo availability
        /// comes solely from the predicates below.
        /// </summary>
        public override void IntervalCallback(object sender, EventArgs e)
        {
            _is_visible_enabled();
        }

        // 回路図：スキーマ上
        protected override bool _get_is_enable_sch()
        {
            if(_sch_preview == null)
            {
                return false;
            }
            // スキーマ上
            if (_sch_preview.LibraryManager == null)
            {
                return false;
            }
            // プロジェクト上
            if (_sch_preview.LibraryManager.ParentProject != null)
            {
                if (_sch_preview.LibraryManager.Catetaker.CanUndo)
                {
                    return true;
                }
                return _sch_preview.LibraryManager.ParentProject.Catetaker.CanUndo;
            }
            return _sch_preview.LibraryManager.Catetaker.CanUndo;
        }

        // 基板：編集不可メソッド
        protected override bool _get_is_enable_pcb()
        {
            if (_pcb_preview == null)
            {
                return false;
            }

            var dataManager = _pcb_preview.LibraryManager;
            if (dataManager == null)
            {
                return false;
            }

            // Board editor undo depends solely on the library manager's History.
            return dataManager.History.CanUndo;
        }
    }

    // Redo操作可能時に有効
    public class RedoObserveCommandAttribute : AllObserveCommandAttribute
    {
        public RedoObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        /// <summary>
        /// Same callback shape as undo: only the inherited visibility/enable pass runs.
        /// </summary>
        public override void IntervalCallback(object sender, EventArgs e)
        {
            _is_visible_enabled();
        }

        // 回路図：スキーマ上
        protected override bool _get_is_enable_sch()
        {
            if(_sch_preview == null)
            {
                return false;
            }
            // スキーマ上
            if (_sch_preview.LibraryManager == null)
            {
                return false;
            }
            // プロジェクト上
            if (_sch_preview.LibraryManager.ParentProject != null)
            {
                if(_sch_preview.LibraryManager.Catetaker.CanRedo)
                {
                    return true;
                }
               return _sch_preview.LibraryManager.ParentProject.Catetaker.CanRedo;
            }
            return _sch_preview.LibraryManager.Catetaker.CanRedo;
        }

        // 基板：編集不可メソッド
        protected override bool _get_is_enable_pcb()
        {
            if (_pcb_preview == null)
            {
                return false;
            }

            var dataManager = _pcb_preview.LibraryManager;
            if (dataManager == null)
            {
                return false;
            }

            // Board editor redo depends solely on the library manager's History.
            return dataManager.History.CanRedo;
        }
    }

    // スタンドアローンライセンス利用 判定イベント
    public class UseStandaloneLicenseObserveCommandAttribute : CommandAttribute
    {
        public UseStandaloneLicenseObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        public override void IntervalCallback(object sender, EventArgs e)
        {
            // Re-evaluated on each interval tick: enabled whenever Data.Web.Rest.QLic is non-null,
            // disabled otherwise.
            IsEnabled = Data.Web.Rest.QLic != null;
        }
    }

    // 貼り付け可能判定イベント
    public class PasteObserveCommandAttribute : AllObserveCommandAttribute
    {
        /// <summary>
        /// Each editor checks its own clipboard, so schematic and PCB paste availability are
        /// independent.
        /// </summary>
        public PasteObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame)
        {
        }

        protected override bool _get_is_enable_sch() => SCHClipboard.Exists();

        protected override bool _get_is_enable_pcb() => PCBClipboard.Exists();
    }
}
