/*
 * Supplies the schematic editor's command objects through the ISchematicCommands interface, one
 * property per command, and builds each one lazily before keeping it. Every getter follows the
 * same three steps: it tests its own backing field for null, constructs the matching concrete
 * command with this class's commandManager when the field is empty, and returns the field. The
 * field therefore decides both identity and lifetime: from the first successful read on, every
 * caller of that property gets the same object for as long as the field is not set back to null.
 * No getter reads another property or another command's field, so the properties can be read in
 * any order. Reading one property never builds a command for any other.
 */
using Renrano.Interface.Command;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        /// <summary>
        /// 選択されたオブジェクトの上下ミラー処理(オートフィットオン)
        /// </summary>
        ISchematicMirrorSelectedObjectsVerticalCommand ISchematicCommands.MirrorSelectedObjectsVertical
        {
            // Explicit interface implementation, so this and every accessor below is reachable
            // only through an ISchematicCommands reference, never through a SchematicCommands
            // variable.
            get
            {
                // The command is built on first access and cached in its field, so every later
                // call returns the same instance and any state it holds carries over between uses.
                if (mirrorSelectedObjectsVerticalCommand == null)
                {
                    // The command captures the commandManager value current at first access; if
                    // commandManager is replaced later, this cached command keeps the old one.
                    mirrorSelectedObjectsVerticalCommand = new MirrorSelectedObjectsVerticalCommand(commandManager);
                }
                // Never null after the branch above, because a new instance is assigned whenever
                // the field is still null.
                return mirrorSelectedObjectsVerticalCommand;
            }
        }
        /// <summary>
        /// 選択されたオブジェクトの上下ミラー処理
        /// </summary>
        ISchematicMirrorSelectedObjectsVerticalAutoFitOffCommand ISchematicCommands.MirrorSelectedObjectsVerticalAutoFitOff
        {
            // Reading this property leaves MirrorSelectedObjectsVertical untouched, and the
            // reverse is also true. The auto-fit mode is fixed by which concrete class is built,
            // since the constructor receives only commandManager and no mode argument.
            get
            {
                // The AutoFitOff variant is a separate instance in its own field from
                // MirrorSelectedObjectsVertical, so the two never share state.
                if (mirrorSelectedObjectsVerticalAutoFitOffCommand == null)
                {
                    // Created with the same commandManager as the auto-fit variant, so both act
                    // through one manager.
                    mirrorSelectedObjectsVerticalAutoFitOffCommand = new MirrorSelectedObjectsVerticalAutoFitOffCommand(commandManager);
                }
                // Two reads in a row return the same object. For example, the first read finds the
                // field null, builds instance A and returns A; the second read finds A in the
                // field, skips construction and returns A again, so both references are equal.
                return mirrorSelectedObjectsVerticalAutoFitOffCommand;
            }
        }
        /// <summary>
        /// カレントオブジェクトの上下ミラー処理
        /// </summary>
        ISchematicMirrorVerticalObjectCommand ISchematicCommands.MirrorVerticalObject
        {
            // All three mirror accessors pass only commandManager. Whatever separates mirroring
            // the current object from mirroring the selection therefore cannot come from an
            // argument here and must sit in the concrete class.
            get
            {
                // If the MirrorVerticalObjectCommand constructor throws, the assignment below
                // never runs and the field stays null. The exception reaches the caller, and the
                // next read of this property tries construction again.
                if (mirrorVerticalObjectCommand == null)
                {
                    // Applies to the current object, unlike the selected-objects mirror commands
                    // above, and is cached independently of them.
                    mirrorVerticalObjectCommand = new MirrorVerticalObjectCommand(commandManager);
                }
                return mirrorVerticalObjectCommand;
            }
        }
        /// <summary>
        /// マウスが移動したときに呼ばれる
        /// </summary>
        ISchematicMouseMoveCommand ISchematicCommands.MouseMove
        {
            // This getter can be read on every pointer move. After the first read it costs one
            // null test and one field load, and it allocates nothing.
            get
            {
                if (mouseMoveCommand == null)
                {
                    // Mouse-move is requested per event, so after the first call this accessor
                    // only returns the cached instance instead of building a new command.
                    mouseMoveCommand = new MouseMoveCommand(commandManager);
                }
                // A caller may keep this reference between events or read the property again each
                // time. Both give the same object, because the field is written only while it is
                // null.
                return mouseMoveCommand;
            }
        }
        /// <summary>
        /// マウスのホイールの回転に対して呼ばれる
        /// </summary>
        ISchematicMouseWheelCommand ISchematicCommands.MouseWheel
        {
            // MouseWheel has its own field apart from MouseMove. A wheel event that arrives before
            // any mouse move builds only MouseWheelCommand, and the mouse-move field stays null
            // until MouseMove is read.
            get
            {
                if (mouseWheelCommand == null)
                {
                    // Same first-access caching as MouseMove, so every wheel event reaches one
                    // shared command.
                    mouseWheelCommand = new MouseWheelCommand(commandManager);
                }
                // The wheel command returned here is the one built on the first read, so any state
                // it keeps from one wheel event is still present at the next.
                return mouseWheelCommand;
            }
        }
        /// <summary>
        /// マウスカーソルを下へ移動
        /// </summary>
        ISchematicMoveMouseBottomCommand ISchematicCommands.MoveMouseBottom
        {
            // The four MoveMouse properties differ only in their field and class names. A new
            // direction would need its own interface member, its own field and a copy of this
            // null-test, build and return body.
            get
            {
                if (moveMouseBottomCommand == null)
                {
                    // The four cursor-move accessors each cache their own instance; bottom, left,
                    // right and top never share a command object.
                    moveMouseBottomCommand = new MoveMouseBottomCommand(commandManager);
                }
                // The first read of MoveMouseBottom fixes which object every later read returns.
                // Reading MoveMouseTop afterwards builds a second, unrelated object in
                // moveMouseTopCommand.
                return moveMouseBottomCommand;
            }
        }
        /// <summary>
        /// マウスカーソルを左へ移動
        /// </summary>
        ISchematicMoveMouseLeftCommand ISchematicCommands.MoveMouseLeft
        {
            // MoveMouseLeft is built the first time this getter runs, not when SchematicCommands
            // is created, so a session that never moves the cursor left never constructs
            // MoveMouseLeftCommand.
            get
            {
                if (moveMouseLeftCommand == null)
                {
                    moveMouseLeftCommand = new MoveMouseLeftCommand(commandManager);
                }
                // The field is returned as ISchematicMoveMouseLeftCommand. Callers see only that
                // interface's members, even though the stored object is the concrete
                // MoveMouseLeftCommand.
                return moveMouseLeftCommand;
            }
        }
        /// <summary>
        /// マウスカーソルを右へ移動
        /// </summary>
        ISchematicMoveMouseRightCommand ISchematicCommands.MoveMouseRight
        {
            // Same lazy pattern as MoveMouseLeft, but with a separate field, so the right and left
            // cursor moves keep apart whatever state their commands hold.
            get
            {
                if (moveMouseRightCommand == null)
                {
                    moveMouseRightCommand = new MoveMouseRightCommand(commandManager);
                }
                return moveMouseRightCommand;
            }
        }
        /// <summary>
        /// マウスカーソルを上へ移動
        /// </summary>
        ISchematicMoveMouseTopCommand ISchematicCommands.MoveMouseTop
        {
            // The last of the four directional cursor commands. It is built on first read with
            // commandManager exactly as the other three are.
            get
            {
                if (moveMouseTopCommand == null)
                {
                    moveMouseTopCommand = new MoveMouseTopCommand(commandManager);
                }
                return moveMouseTopCommand;
            }
        }
        /// <summary>
        /// オブジェクトを移動
        /// </summary>
        ISchematicMoveObjectCommand ISchematicCommands.MoveObject
        {
            // MoveObject is cached in moveObjectCommand. Reading MoveSelectedObjects or
            // RelativeMove first neither fills nor checks this field.
            get
            {
                if (moveObjectCommand == null)
                {
                    // MoveObject, MoveObjectToGroup, MoveSelectedObjects and RelativeMove each
                    // keep their own field and instance.
                    moveObjectCommand = new MoveObjectCommand(commandManager);
                }
                // Every caller that moves an object through this property reaches one
                // MoveObjectCommand. State it keeps after one move is still present when the next
                // caller reads the property.
                return moveObjectCommand;
            }
        }
        /// <summary>
        /// オブジェクトをグループに移動
        /// </summary>
        ISchematicMoveObjectToGroupCommand ISchematicCommands.MoveObjectToGroup
        {
            // MoveObjectToGroup is built on its first read and stored in moveObjectToGroupCommand.
            // Until then the field is null and no MoveObjectToGroupCommand exists for this
            // SchematicCommands.
            get
            {
                if (moveObjectToGroupCommand == null)
                {
                    moveObjectToGroupCommand = new MoveObjectToGroupCommand(commandManager);
                }
                return moveObjectToGroupCommand;
            }
        }
        /// <summary>
        /// PCBライブラリーを移動
        /// </summary>
        ISchematicMovePCBLibraryCommand ISchematicCommands.MovePCBLibrary
        {
            // MovePCBLibrary follows the same single-construction rule. The field is assigned once
            // while it is null, and later reads return that assignment.
            get
            {
                if (movePCBLibraryCommand == null)
                {
                    // Created with the same commandManager as the other commands.
                    movePCBLibraryCommand = new MovePCBLibraryCommand(commandManager);
                }
                // The value returned here is whatever the first successful read stored. A failed
                // constructor call leaves nothing cached, so the caller gets an exception rather
                // than null.
                return movePCBLibraryCommand;
            }
        }
        /// <summary>
        /// 選択されたオブジェクを移動
        /// </summary>
        ISchematicMoveSelectedObjectsCommand ISchematicCommands.MoveSelectedObjects
        {
            // MoveSelectedObjects owns its field, so creating it does not create
            // MoveObjectCommand. The reverse also holds, even though both moves go through the
            // same commandManager.
            get
            {
                if (moveSelectedObjectsCommand == null)
                {
                    moveSelectedObjectsCommand = new MoveSelectedObjectsCommand(commandManager);
                }
                return moveSelectedObjectsCommand;
            }
        }
        /// <summary>
        /// ネットインスペクター
        /// </summary>
        ISchematicNetInspectorCommand ISchematicCommands.NetInspector
        {
            // NetInspector is built only when its property is first read. Opening other commands
            // first costs nothing here, and this field stays null until then.
            get
            {
                if (netInspectorCommand == null)
                {
                    // Built only when first requested.
                    netInspectorCommand = new NetInspectorCommand(commandManager);
                }
                // Later reads hand back the same inspector command, so it carries whatever state
                // it kept between openings.
                return netInspectorCommand;
            }
        }
        /// <summary>
        /// ノート配置コマンド
        /// </summary>
        ISchematicNoteCommand ISchematicCommands.Note
        {
            // The Note placement command is built on first read and reused after that. Each read
            // after the first returns the stored field unchanged.
            get
            {
                if (noteCommand == null)
                {
                    noteCommand = new NoteCommand(commandManager);
                }
                return noteCommand;
            }
        }
        /// <summary>
        /// オンラインBOM
        /// </summary>
        ISchematicOnlineBomCommand ISchematicCommands.OnlineBom
        {
            // OnlineBom is constructed with commandManager like every command in this class, and
            // it is built once per SchematicCommands unless its field is cleared.
            get
            {
                if (onlineBomCommand == null)
                {
                    onlineBomCommand = new OnlineBomCommand(commandManager);
                }
                return onlineBomCommand;
            }
        }
        /// <summary>
        /// 信号線を最適化する
        /// </summary>
        ISchematicOptimizeSignalWireCommand ISchematicCommands.OptimizeSignalWire
        {
            // OptimizeSignalWire and ParallelSignalWire each keep their own field and instance,
            // although both act on signal wires.
            get
            {
                if (optimizeSignalWireCommand == null)
                {
                    optimizeSignalWireCommand = new OptimizeSignalWireCommand(commandManager);
                }
                return optimizeSignalWireCommand;
            }
        }
        /// <summary>
        /// パン
        /// </summary>
        ISchematicPanCommand ISchematicCommands.Pan
        {
            // The null test is the only guard before construction, so the Pan command is built
            // once and shared by every pan request that follows.
            get
            {
                if (panCommand == null)
                {
                    // Pan and PanWide are cached in separate fields, so each keeps its own
                    // instance.
                    panCommand = new PanCommand(commandManager);
                }
                return panCommand;
            }
        }
        /// <summary>
        /// 広域パン
        /// </summary>
        ISchematicPanWideCommand ISchematicCommands.PanWide
        {
            // PanWide has a field apart from Pan, so reading one never builds the other. Each
            // keeps its own instance and state.
            get
            {
                if (panWideCommand == null)
                {
                    panWideCommand = new PanWideCommand(commandManager);
                }
                return panWideCommand;
            }
        }
        /// <summary>
        /// 信号パラレル線
        /// </summary>
        ISchematicParallelSignalWireCommand ISchematicCommands.ParallelSignalWire
        {
            // ParallelSignalWire is built on first read and then returned unchanged. Reading
            // OptimizeSignalWire does not fill this field.
            get
            {
                if (parallelSignalWireCommand == null)
                {
                    parallelSignalWireCommand = new ParallelSignalWireCommand(commandManager);
                }
                return parallelSignalWireCommand;
            }
        }
        /// <summary>
        /// クリップボードから貼り付け
        /// </summary>
        ISchematicPasteCommand ISchematicCommands.Paste
        {
            // The paste command is shared by all callers of this property. State it keeps after
            // one paste is still present at the next.
            get
            {
                if (pasteCommand == null)
                {
                    // One shared paste command is built on first request and reused for every
                    // paste afterwards.
                    pasteCommand = new PasteCommand(commandManager);
                }
                return pasteCommand;
            }
        }
        /// <summary>
        /// PCBイメージコマンド
        /// </summary>
        ISchematicPCBImageCommand ISchematicCommands.PCBImage
        {
            // PCBImage is built with commandManager on first read. RefreshPcbImage and
            // RefreshSelectedPcbImage build their own objects and do not reuse this one.
            get
            {
                if (pcbImageCommand == null)
                {
                    pcbImageCommand = new PCBImageCommand(commandManager);
                }
                return pcbImageCommand;
            }
        }
        /// <summary>
        /// ピン配置コマンド
        /// </summary>
        ISchematicPinCommand ISchematicCommands.Pin
        {
            // Pin placement is cached in pinCommand. Reading PortPin or PowerPin later builds
            // separate objects in portPinCommand and powerPinCommand.
            get
            {
                if (pinCommand == null)
                {
                    // Pin, PortPin and PowerPin placement each have their own cached command.
                    pinCommand = new PinCommand(commandManager);
                }
                return pinCommand;
            }
        }
        /// <summary>
        /// ピンリストコマンド
        /// </summary>
        ISchematicPinListCommand ISchematicCommands.PinList
        {
            // PinList is built on first read and kept in pinListCommand. It is not the Pin
            // placement command, and the two are never the same object.
            get
            {
                if (pinListCommand == null)
                {
                    pinListCommand = new PinListCommand(commandManager);
                }
                return pinListCommand;
            }
        }
        /// <summary>
        /// 多角形を配置
        /// </summary>
        ISchematicPolygonCommand ISchematicCommands.Polygon
        {
            // The polygon placement command is built once and reused. A second read returns the
            // instance from the first.
            get
            {
                if (polygonCommand == null)
                {
                    polygonCommand = new PolygonCommand(commandManager);
                }
                return polygonCommand;
            }
        }
        /// <summary>
        /// ポートピン配置コマンド
        /// </summary>
        ISchematicPortPinCommand ISchematicCommands.PortPin
        {
            // PortPin is built the first time this getter runs while portPinCommand is null, and
            // every read after that returns it.
            get
            {
                if (portPinCommand == null)
                {
                    portPinCommand = new PortPinCommand(commandManager);
                }
                return portPinCommand;
            }
        }
        /// <summary>
        /// 電源ピン配置コマンド
        /// </summary>
        ISchematicPowerPinCommand ISchematicCommands.PowerPin
        {
            // PowerPin keeps its own instance, apart from Pin and PortPin, so the three
            // pin-placement commands never share state.
            get
            {
                if (powerPinCommand == null)
                {
                    powerPinCommand = new PowerPinCommand(commandManager);
                }
                return powerPinCommand;
            }
        }
        /// <summary>
        /// 印刷
        /// </summary>
        ISchematicPrintCommand ISchematicCommands.Print
        {
            // The print command is not built until Print is first read. A session that never
            // prints never constructs PrintCommand.
            get
            {
                if (printCommand == null)
                {
                    // Cached like the others, so every print request returns this one instance.
                    printCommand = new PrintCommand(commandManager);
                }
                return printCommand;
            }
        }
        /// <summary>
        /// プロジェクトの設定
        /// </summary>
        ISchematicProjectSettingCommand ISchematicCommands.ProjectSetting
        {
            // ProjectSetting follows the same lazy pattern. The settings command is built once
            // with commandManager and reused by every caller.
            get
            {
                if (projectSettingCommand == null)
                {
                    projectSettingCommand = new ProjectSettingCommand(commandManager);
                }
                return projectSettingCommand;
            }
        }
        /// <summary>
        /// 配置終了
        /// </summary>
        ISchematicPushBackCommand ISchematicCommands.PushBack
        {
            // PushBack is stored in pushBackCommand on the first read. Later reads skip
            // construction and return that stored instance.
            get
            {
                if (pushBackCommand == null)
                {
                    // Built on first request and reused afterwards.
                    pushBackCommand = new PushBackCommand(commandManager);
                }
                return pushBackCommand;
            }
        }
        /// <summary>
        /// Unlike the other accessors this one has no doc summary, and its backing field is named
        /// miscCommand rather than after the property.
        /// </summary>
        ISchematicrCommand ISchematicCommands.r
        {
            // Same null test, build and return shape as every other getter here. It depends on
            // nothing else in this class except commandManager.
            get
            {
                // Tests miscCommand, the field this accessor alone uses; adding another accessor
                // that writes miscCommand would make the two share one instance.
                if (miscCommand == null)
                {
                    // Stored in miscCommand and returned as ISchematicrCommand on every later
                    // call.
                    miscCommand = new rCommand(commandManager);
                }
                // The property is typed ISchematicrCommand, so the field's type must convert
                // implicitly to that interface for this return to compile.
                return miscCommand;
            }
        }
        /// <summary>
        /// ラジオボタン配置コマンド
        /// </summary>
        ISchematicRadioButtonCommand ISchematicCommands.RadioButton
        {
            // RadioButton placement is built on first read and cached. Reading other placement
            // properties such as Note or Polygon leaves this field untouched.
            get
            {
                if (radioButtonCommand == null)
                {
                    radioButtonCommand = new RadioButtonCommand(commandManager);
                }
                return radioButtonCommand;
            }
        }
        /// <summary>
        /// 図面の描画順序の再計算
        /// </summary>
        ISchematicReCalcDrawingOrderCommand ISchematicCommands.ReCalcDrawingOrder
        {
            // ReCalcDrawingOrder is built once. Every later request to recalculate the drawing
            // order goes through the instance stored here.
            get
            {
                if (reCalcDrawingOrderCommand == null)
                {
                    // Cached on first request like every other command here.
                    reCalcDrawingOrderCommand = new ReCalcDrawingOrderCommand(commandManager);
                }
                return reCalcDrawingOrderCommand;
            }
        }
        /// <summary>
        /// 四角形を配置
        /// </summary>
        ISchematicRectangleCommand ISchematicCommands.Rectangle
        {
            // Rectangle placement is cached like Polygon, in its own field, so the two shape
            // commands never share an object.
            get
            {
                if (rectangleCommand == null)
                {
                    rectangleCommand = new RectangleCommand(commandManager);
                }
                return rectangleCommand;
            }
        }
        /// <summary>
        /// やり直し
        /// </summary>
        ISchematicRedoCommand ISchematicCommands.Redo
        {
            // Redo is constructed with commandManager on first read. Every later read gets that
            // object, so all redo requests made through this property reach one command.
            get
            {
                if (redoCommand == null)
                {
                    // Redo is created on demand and kept; no matching undo accessor is in this
                    // class.
                    redoCommand = new RedoCommand(commandManager);
                }
                return redoCommand;
            }
        }
        /// <summary>
        /// 図面を再表示
        /// </summary>
        ISchematicRefreshCommand ISchematicCommands.Refresh
        {
            // Refresh is built once and returned on every later read. It has no tie to the PCB
            // image refresh fields below.
            get
            {
                if (refreshCommand == null)
                {
                    // Refresh and RefreshPcbImage are separate instances, so refreshing the
                    // drawing and the PCB image never share a command.
                    refreshCommand = new RefreshCommand(commandManager);
                }
                return refreshCommand;
            }
        }
        /// <summary>
        /// PCBイメージを更新
        /// </summary>
        ISchematicRefreshPcbImageCommand ISchematicCommands.RefreshPcbImage
        {
            // RefreshPcbImage is cached in refreshPcbImageCommand and built only while that field
            // is null.
            get
            {
                if (refreshPcbImageCommand == null)
                {
                    refreshPcbImageCommand = new RefreshPcbImageCommand(commandManager);
                }
                return refreshPcbImageCommand;
            }
        }
        /// <summary>
        /// 選択されたPCBイメージの更新
        /// </summary>
        ISchematicRefreshSelectedPcbImageCommand ISchematicCommands.RefreshSelectedPcbImage
        {
            // RefreshSelectedPcbImage has a field apart from RefreshPcbImage. Reading either one
            // first leaves the other field null.
            get
            {
                if (refreshSelectedPcbImageCommand == null)
                {
                    // Separate from RefreshPcbImage even though both refresh PCB images; one acts
                    // on the selection only.
                    refreshSelectedPcbImageCommand = new RefreshSelectedPcbImageCommand(commandManager);
                }
                return refreshSelectedPcbImageCommand;
            }
        }
        /// <summary>
        /// 相対移動
        /// </summary>
        ISchematicRelativeMoveCommand ISchematicCommands.RelativeMove
        {
            // RelativeMove is built on its first read and kept. MoveObject and MoveSelectedObjects
            // keep instances of their own.
            get
            {
                if (relativeMoveCommand == null)
                {
                    relativeMoveCommand = new RelativeMoveCommand(commandManager);
                }
                return relativeMoveCommand;
            }
        }
        /// <summary>
        /// シンボル更新
        /// </summary>
        ISchematicReloadDeviceBlockCommand ISchematicCommands.ReloadDeviceBlock
        {
            // ReloadDeviceBlock is built once with commandManager. Later reads return that
            // instance, and reading ReloadLibrary never creates it.
            get
            {
                if (reloadDeviceBlockCommand == null)
                {
                    // ReloadDeviceBlock, ReloadLibrary and ReloadSelectedDeviceBlock each cache
                    // their own instance.
                    reloadDeviceBlockCommand = new ReloadDeviceBlockCommand(commandManager);
                }
                return reloadDeviceBlockCommand;
            }
        }
        /// <summary>
        /// ライブラリ更新
        /// </summary>
        ISchematicReloadLibraryCommand ISchematicCommands.ReloadLibrary
        {
            // ReloadLibrary is cached in reloadLibraryCommand. The first read builds
            // ReloadLibraryCommand, and every read after that returns the same object.
            get
            {
                if (reloadLibraryCommand == null)
                {
                    reloadLibraryCommand = new ReloadLibraryCommand(commandManager);
                }
                return reloadLibraryCommand;
            }
        }
        /// <summary>
        /// 選択されたシンボル更新
        /// </summary>
        ISchematicReloadSelectedDeviceBlockCommand ISchematicCommands.ReloadSelectedDeviceBlock
        {
            // ReloadSelectedDeviceBlock is a separate object from ReloadDeviceBlock and is built
            // only when this property is first read.
            get
            {
                if (reloadSelectedDeviceBlockCommand == null)
                {
                    reloadSelectedDeviceBlockCommand = new ReloadSelectedDeviceBlockCommand(commandManager);
                }
                return reloadSelectedDeviceBlockCommand;
            }
        }
        /// <summary>
        /// アサインされたフットプリントを削除する
        /// </summary>
        ISchematicRemoveAssignedFootPrintCommand ISchematicCommands.RemoveAssignedFootPrint
        {
            // RemoveAssignedFootPrint is built on demand, and its instance is not shared with
            // SetActiveFootPrintToLibrary.
            get
            {
                if (removeAssignedFootPrintCommand == null)
                {
                    removeAssignedFootPrintCommand = new RemoveAssignedFootPrintCommand(commandManager);
                }
                return removeAssignedFootPrintCommand;
            }
        }
        /// <summary>
        /// ライブラリを削除する
        /// </summary>
        ISchematicRemoveLibraryCommand ISchematicCommands.RemoveLibrary
        {
            // RemoveLibrary is cached in removeLibraryCommand. Reading it first and then
            // RemoveLibraryHasPin builds two separate objects in two fields.
            get
            {
                if (removeLibraryCommand == null)
                {
                    // Each RemoveLibrary variant (attribute, gate, pin, symbol group) has its own
                    // field, so creating one never creates the others.
                    removeLibraryCommand = new RemoveLibraryCommand(commandManager);
                }
                return removeLibraryCommand;
            }
        }
        /// <summary>
        /// アトリビュートを持つライブラリを削除する
        /// </summary>
        ISchematicRemoveLibraryHasAttributeCommand ISchematicCommands.RemoveLibraryHasAttribute
        {
            // The attribute variant of library removal is created on first read and returned
            // unchanged after that.
            get
            {
                if (removeLibraryHasAttributeCommand == null)
                {
                    removeLibraryHasAttributeCommand = new RemoveLibraryHasAttributeCommand(commandManager);
                }
                return removeLibraryHasAttributeCommand;
            }
        }
        /// <summary>
        /// ゲートを持つライブラリの削除
        /// </summary>
        ISchematicRemoveLibraryHasGateCommand ISchematicCommands.RemoveLibraryHasGate
        {
            // The gate variant has its own field, so building it does not depend on any other
            // RemoveLibrary property having been read.
            get
            {
                if (removeLibraryHasGateCommand == null)
                {
                    removeLibraryHasGateCommand = new RemoveLibraryHasGateCommand(commandManager);
                }
                return removeLibraryHasGateCommand;
            }
        }
        /// <summary>
        /// ピンを持つライブラリの削除
        /// </summary>
        ISchematicRemoveLibraryHasPinCommand ISchematicCommands.RemoveLibraryHasPin
        {
            // The pin variant follows the same single-construction rule as the other RemoveLibrary
            // properties.
            get
            {
                if (removeLibraryHasPinCommand == null)
                {
                    removeLibraryHasPinCommand = new RemoveLibraryHasPinCommand(commandManager);
                }
                return removeLibraryHasPinCommand;
            }
        }
        /// <summary>
        /// シンボルグループを持つライブラリの削除
        /// </summary>
        ISchematicRemoveLibraryHasSymbolGroupCommand ISchematicCommands.RemoveLibraryHasSymbolGroup
        {
            // The symbol-group variant is the last RemoveLibrary property. It too is built once
            // with commandManager and then reused.
            get
            {
                if (removeLibraryHasSymbolGroupCommand == null)
                {
                    removeLibraryHasSymbolGroupCommand = new RemoveLibraryHasSymbolGroupCommand(commandManager);
                }
                return removeLibraryHasSymbolGroupCommand;
            }
        }
        /// <summary>
        /// ネット名を削除
        /// </summary>
        ISchematicRemoveNetNameCommand ISchematicCommands.RemoveNetName
        {
            // RemoveNetName is cached in removeNetNameCommand and is separate from both
            // ResetNetName commands.
            get
            {
                if (removeNetNameCommand == null)
                {
                    removeNetNameCommand = new RemoveNetNameCommand(commandManager);
                }
                return removeNetNameCommand;
            }
        }
        /// <summary>
        /// 指定アトリビュートを持つシンボルの削除
        /// </summary>
        ISchematicRemoveSymbolHasAttributeCommand ISchematicCommands.RemoveSymbolHasAttribute
        {
            // RemoveSymbolHasAttribute is built on first read. It is a symbol-level removal held
            // apart from RemoveLibraryHasAttribute.
            get
            {
                if (removeSymbolHasAttributeCommand == null)
                {
                    removeSymbolHasAttributeCommand = new RemoveSymbolHasAttributeCommand(commandManager);
                }
                return removeSymbolHasAttributeCommand;
            }
        }
        /// <summary>
        /// オブジェクトの置換
        /// </summary>
        ISchematicReplaceCommand ISchematicCommands.Replace
        {
            // Replace is created lazily, and later reads return that same object for every replace
            // request.
            get
            {
                if (replaceCommand == null)
                {
                    // Replace and the ReplaceSelected commands below are all distinct cached
                    // instances.
                    replaceCommand = new ReplaceCommand(commandManager);
                }
                return replaceCommand;
            }
        }
        /// <summary>
        /// CCMライブラリの差し替え
        /// </summary>
        ISchematicReplaceCCMAlternativeLibraryCommand ISchematicCommands.ReplaceCCMAlternativeLibrary
        {
            // ReplaceCCMAlternativeLibrary is cached in its own field, so reading it never builds
            // ReplaceSelectedLibrarys or any other replace command.
            get
            {
                if (replaceCCMAlternativeLibraryCommand == null)
                {
                    // Built on first request with the shared commandManager.
                    replaceCCMAlternativeLibraryCommand = new ReplaceCCMAlternativeLibraryCommand(commandManager);
                }
                return replaceCCMAlternativeLibraryCommand;
            }
        }
        /// <summary>
        /// 選択されたライブラリを置換
        /// </summary>
        ISchematicReplaceSelectedLibrarysCommand ISchematicCommands.ReplaceSelectedLibrarys
        {
            // ReplaceSelectedLibrarys is built on first read. The property name is spelled as it
            // stands and matches both the field and the class.
            get
            {
                if (replaceSelectedLibrarysCommand == null)
                {
                    replaceSelectedLibrarysCommand = new ReplaceSelectedLibrarysCommand(commandManager);
                }
                return replaceSelectedLibrarysCommand;
            }
        }
        /// <summary>
        /// 選択されたピンを置換
        /// </summary>
        ISchematicReplaceSelectedPinsCommand ISchematicCommands.ReplaceSelectedPins
        {
            // ReplaceSelectedPins is built once. Repeated reads return that instance, not a fresh
            // one.
            get
            {
                if (replaceSelectedPinsCommand == null)
                {
                    replaceSelectedPinsCommand = new ReplaceSelectedPinsCommand(commandManager);
                }
                return replaceSelectedPinsCommand;
            }
        }
        /// <summary>
        /// 選択されたポートを置換
        /// </summary>
        ISchematicReplaceSelectedPortsCommand ISchematicCommands.ReplaceSelectedPorts
        {
            // ReplaceSelectedPorts keeps its own instance, built only while
            // replaceSelectedPortsCommand is null.
            get
            {
                if (replaceSelectedPortsCommand == null)
                {
                    replaceSelectedPortsCommand = new ReplaceSelectedPortsCommand(commandManager);
                }
                return replaceSelectedPortsCommand;
            }
        }
        /// <summary>
        /// 選択された電源ピンを置換
        /// </summary>
        ISchematicReplaceSelectedPowerPinCommand ISchematicCommands.ReplaceSelectedPowerPin
        {
            // ReplaceSelectedPowerPin follows the same pattern. It is constructed with
            // commandManager on first read and reused after that.
            get
            {
                if (replaceSelectedPowerPinCommand == null)
                {
                    replaceSelectedPowerPinCommand = new ReplaceSelectedPowerPinCommand(commandManager);
                }
                return replaceSelectedPowerPinCommand;
            }
        }
        /// <summary>
        /// 選択されたシンボルを置換
        /// </summary>
        ISchematicReplaceSelectedSymbolsCommand ISchematicCommands.ReplaceSelectedSymbols
        {
            // ReplaceSelectedSymbols is cached separately from ReplaceSymbolToGate, although both
            // replace symbols.
            get
            {
                if (replaceSelectedSymbolsCommand == null)
                {
                    replaceSelectedSymbolsCommand = new ReplaceSelectedSymbolsCommand(commandManager);
                }
                return replaceSelectedSymbolsCommand;
            }
        }
        /// <summary>
        /// シンボルをゲートに置き換える
        /// </summary>
        ISchematicReplaceSymbolToGateCommand ISchematicCommands.ReplaceSymbolToGate
        {
            // ReplaceSymbolToGate is built on its first read, and every later read returns that
            // stored object.
            get
            {
                if (replaceSymbolToGateCommand == null)
                {
                    replaceSymbolToGateCommand = new ReplaceSymbolToGateCommand(commandManager);
                }
                return replaceSymbolToGateCommand;
            }
        }
        /// <summary>
        /// ネット名のリセット
        /// </summary>
        ISchematicResetNetNameCommand ISchematicCommands.ResetNetName
        {
            // ResetNetName is built with commandManager on first read and kept in
            // resetNetNameCommand.
            get
            {
                if (resetNetNameCommand == null)
                {
                    // ResetNetName and ResetNetNameWithLabel are cached separately.
                    resetNetNameCommand = new ResetNetNameCommand(commandManager);
                }
                return resetNetNameCommand;
            }
        }
        /// <summary>
        /// ラベル付きネット名のリセット
        /// </summary>
        ISchematicResetNetNameWithLabelCommand ISchematicCommands.ResetNetNameWithLabel
        {
            // The with-label variant is a second, independent instance. Reading it leaves
            // resetNetNameCommand null if ResetNetName has not been read.
            get
            {
                if (resetNetNameWithLabelCommand == null)
                {
                    resetNetNameWithLabelCommand = new ResetNetNameWithLabelCommand(commandManager);
                }
                return resetNetNameWithLabelCommand;
            }
        }
        /// <summary>
        /// オブジェクトのリサイズ
        /// </summary>
        ISchematicResizeCommand ISchematicCommands.Resize
        {
            // Resize is built once and shared by every resize request made through this property.
            get
            {
                if (resizeCommand == null)
                {
                    // Object resize and sheet resize (ResizeSchematic) use different commands and
                    // fields.
                    resizeCommand = new ResizeCommand(commandManager);
                }
                return resizeCommand;
            }
        }
        /// <summary>
        /// 回路図シートのリサイズ
        /// </summary>
        ISchematicResizeSchematicCommand ISchematicCommands.ResizeSchematic
        {
            // ResizeSchematic is built on first read. Its field is separate from resizeCommand, so
            // each holds its own object.
            get
            {
                if (resizeSchematicCommand == null)
                {
                    resizeSchematicCommand = new ResizeSchematicCommand(commandManager);
                }
                return resizeSchematicCommand;
            }
        }
        /// <summary>
        /// 選択されたテキストオブジェクトの文字を再入力する
        /// </summary>
        ISchematicRetypeTextCommand ISchematicCommands.RetypeText
        {
            // RetypeText is created lazily and cached, and later reads return the same command.
            get
            {
                if (retypeTextCommand == null)
                {
                    retypeTextCommand = new RetypeTextCommand(commandManager);
                }
                return retypeTextCommand;
            }
        }
        /// <summary>
        /// リビジョンインスペクター
        /// </summary>
        ISchematicRevisionInspectorCommand ISchematicCommands.RevisionInspector
        {
            // RevisionInspector is constructed only when first read. It is a separate object from
            // NetInspector.
            get
            {
                if (revisionInspectorCommand == null)
                {
                    revisionInspectorCommand = new RevisionInspectorCommand(commandManager);
                }
                return revisionInspectorCommand;
            }
        }
        /// <summary>
        /// 右マウスが押されたときに呼ばれる
        /// </summary>
        ISchematicRightMouseDownCommand ISchematicCommands.RightMouseDown
        {
            // RightMouseDown and RightMouseUp are two fields and two objects. A button-down event
            // and its matching button-up event therefore reach different commands.
            get
            {
                if (rightMouseDownCommand == null)
                {
                    rightMouseDownCommand = new RightMouseDownCommand(commandManager);
                }
                return rightMouseDownCommand;
            }
        }
        /// <summary>
        /// 右マウスが離されたときに呼ばれる
        /// </summary>
        ISchematicRightMouseUpCommand ISchematicCommands.RightMouseUp
        {
            // RightMouseUp is built on the first button-up read and returned unchanged on every
            // later one.
            get
            {
                if (rightMouseUpCommand == null)
                {
                    rightMouseUpCommand = new RightMouseUpCommand(commandManager);
                }
                return rightMouseUpCommand;
            }
        }
        /// <summary>
        /// 左回転(オートフィットオン)
        /// </summary>
        ISchematicRotateCreatingObjectsCommand ISchematicCommands.RotateCreatingObjects
        {
            // Direction, auto-fit and individual rotation are not passed in; each is chosen by
            // which property is read, because every constructor here takes only commandManager.
            get
            {
                if (rotateCreatingObjectsCommand == null)
                {
                    // The rotate accessors come in combinations of direction, auto-fit and
                    // individual rotation; each combination has its own field, so turning one on
                    // never touches the others.
                    rotateCreatingObjectsCommand = new RotateCreatingObjectsCommand(commandManager);
                }
                return rotateCreatingObjectsCommand;
            }
        }
        /// <summary>
        /// 左回転
        /// </summary>
        ISchematicRotateCreatingObjectsAutoFitOffCommand ISchematicCommands.RotateCreatingObjectsAutoFitOff
        {
            // Counter-clockwise rotation with auto-fit off. Its instance is built on first read
            // and kept in rotateCreatingObjectsAutoFitOffCommand.
            get
            {
                if (rotateCreatingObjectsAutoFitOffCommand == null)
                {
                    // The AutoFitOff counterpart of RotateCreatingObjects, held in a separate
                    // field from it.
                    rotateCreatingObjectsAutoFitOffCommand = new RotateCreatingObjectsAutoFitOffCommand(commandManager);
                }
                return rotateCreatingObjectsAutoFitOffCommand;
            }
        }
        /// <summary>
        /// 個別左回転
        /// </summary>
        ISchematicRotateCreatingObjectsAutoFitOffIndividuallyCommand ISchematicCommands.RotateCreatingObjectsAutoFitOffIndividually
        {
            // This adds individual rotation to the auto-fit-off counter-clockwise case and is
            // still a separate field from the two properties above.
            get
            {
                if (rotateCreatingObjectsAutoFitOffIndividuallyCommand == null)
                {
                    rotateCreatingObjectsAutoFitOffIndividuallyCommand = new RotateCreatingObjectsAutoFitOffIndividuallyCommand(commandManager);
                }
                return rotateCreatingObjectsAutoFitOffIndividuallyCommand;
            }
        }
        /// <summary>
        /// 右回転(オートフィットオン)
        /// </summary>
        ISchematicRotateCreatingObjectsClockwiseCommand ISchematicCommands.RotateCreatingObjectsClockwise
        {
            // Reading the clockwise property never builds any counter-clockwise command, because
            // each getter touches only its own field.
            get
            {
                if (rotateCreatingObjectsClockwiseCommand == null)
                {
                    // Clockwise rotation with auto-fit on, distinct from the counter-clockwise
                    // commands above.
                    rotateCreatingObjectsClockwiseCommand = new RotateCreatingObjectsClockwiseCommand(commandManager);
                }
                return rotateCreatingObjectsClockwiseCommand;
            }
        }
        /// <summary>
        /// 右回転
        /// </summary>
        ISchematicRotateCreatingObjectsClockwiseAutoFitOffCommand ISchematicCommands.RotateCreatingObjectsClockwiseAutoFitOff
        {
            // Clockwise with auto-fit off. The first read fills
            // rotateCreatingObjectsClockwiseAutoFitOffCommand, and later reads return it.
            get
            {
                if (rotateCreatingObjectsClockwiseAutoFitOffCommand == null)
                {
                    rotateCreatingObjectsClockwiseAutoFitOffCommand = new RotateCreatingObjectsClockwiseAutoFitOffCommand(commandManager);
                }
                return rotateCreatingObjectsClockwiseAutoFitOffCommand;
            }
        }
        /// <summary>
        /// 個別右回転
        /// </summary>
        ISchematicRotateCreatingObjectsClockwiseAutoFitOffIndividuallyCommand ISchematicCommands.RotateCreatingObjectsClockwiseAutoFitOffIndividually
        {
            // Clockwise, auto-fit off and individual rotation together. It is built once and
            // reused.
            get
            {
                if (rotateCreatingObjectsClockwiseAutoFitOffIndividuallyCommand == null)
                {
                    rotateCreatingObjectsClockwiseAutoFitOffIndividuallyCommand = new RotateCreatingObjectsClockwiseAutoFitOffIndividuallyCommand(commandManager);
                }
                return rotateCreatingObjectsClockwiseAutoFitOffIndividuallyCommand;
            }
        }
        /// <summary>
        /// 個別右回転(オートフィットオン)
        /// </summary>
        ISchematicRotateCreatingObjectsClockwiseIndividuallyCommand ISchematicCommands.RotateCreatingObjectsClockwiseIndividually
        {
            // Clockwise individual rotation with auto-fit on, cached apart from the auto-fit-off
            // individual variant.
            get
            {
                if (rotateCreatingObjectsClockwiseIndividuallyCommand == null)
                {
                    rotateCreatingObjectsClockwiseIndividuallyCommand = new RotateCreatingObjectsClockwiseIndividuallyCommand(commandManager);
                }
                return rotateCreatingObjectsClockwiseIndividuallyCommand;
            }
        }
        /// <summary>
        /// 個別左回転(オートフィットオン)
        /// </summary>
        ISchematicRotateCreatingObjectsIndividuallyCommand ISchematicCommands.RotateCreatingObjectsIndividually
        {
            // The eighth creating-objects rotate property. Counter-clockwise individual rotation
            // with auto-fit on, built lazily like the other seven.
            get
            {
                if (rotateCreatingObjectsIndividuallyCommand == null)
                {
                    rotateCreatingObjectsIndividuallyCommand = new RotateCreatingObjectsIndividuallyCommand(commandManager);
                }
                return rotateCreatingObjectsIndividuallyCommand;
            }
        }
        /// <summary>
        /// オブジェクトを回転
        /// </summary>
        ISchematicRotateObjectCommand ISchematicCommands.RotateObject
        {
            // RotateObject is built on first read and returned unchanged after that, so one object
            // serves every single-object rotation.
            get
            {
                if (rotateObjectCommand == null)
                {
                    // Rotates a single object and is cached apart from the creating-objects and
                    // selected-objects rotate families.
                    rotateObjectCommand = new RotateObjectCommand(commandManager);
                }
                return rotateObjectCommand;
            }
        }
        /// <summary>
        /// 選択されたオブジェクトを左回転(オートフィットオン)
        /// </summary>
        ISchematicRotateSelectedObjectsCommand ISchematicCommands.RotateSelectedObjects
        {
            // The selected-objects family starts here with counter-clockwise rotation and auto-fit
            // on. Its field is separate from rotateCreatingObjectsCommand.
            get
            {
                if (rotateSelectedObjectsCommand == null)
                {
                    // Selected-objects rotation mirrors the creating-objects family: another eight
                    // accessors, each with its own field.
                    rotateSelectedObjectsCommand = new RotateSelectedObjectsCommand(commandManager);
                }
                return rotateSelectedObjectsCommand;
            }
        }
        /// <summary>
        /// 選択されたオブジェクトを左回転
        /// </summary>
        ISchematicRotateSelectedObjectsAutoFitOffCommand ISchematicCommands.RotateSelectedObjectsAutoFitOff
        {
            // The auto-fit-off counterpart for the selection, kept in its own field and built only
            // on demand.
            get
            {
                if (rotateSelectedObjectsAutoFitOffCommand == null)
                {
                    rotateSelectedObjectsAutoFitOffCommand = new RotateSelectedObjectsAutoFitOffCommand(commandManager);
                }
                return rotateSelectedObjectsAutoFitOffCommand;
            }
        }
        /// <summary>
        /// 選択されたオブジェクトを個別左回転
        /// </summary>
        ISchematicRotateSelectedObjectsAutoFitOffIndividuallyCommand ISchematicCommands.RotateSelectedObjectsAutoFitOffIndividually
        {
            // Counter-clockwise individual rotation of the selection with auto-fit off. It is
            // constructed once with commandManager.
            get
            {
                if (rotateSelectedObjectsAutoFitOffIndividuallyCommand == null)
                {
                    rotateSelectedObjectsAutoFitOffIndividuallyCommand = new RotateSelectedObjectsAutoFitOffIndividuallyCommand(commandManager);
                }
                return rotateSelectedObjectsAutoFitOffIndividuallyCommand;
            }
        }
        /// <summary>
        /// 選択されたオブジェクトを右回転(オートフィットオン)
        /// </summary>
        ISchematicRotateSelectedObjectsClockwiseCommand ISchematicCommands.RotateSelectedObjectsClockwise
        {
            // Clockwise rotation of the selection with auto-fit on. It is built on first read and
            // reused.
            get
            {
                if (rotateSelectedObjectsClockwiseCommand == null)
                {
                    rotateSelectedObjectsClockwiseCommand = new RotateSelectedObjectsClockwiseCommand(commandManager);
                }
                return rotateSelectedObjectsClockwiseCommand;
            }
        }
        /// <summary>
        /// 選択されたオブジェクトを右回転
        /// </summary>
        ISchematicRotateSelectedObjectsClockwiseAutoFitOffCommand ISchematicCommands.RotateSelectedObjectsClockwiseAutoFitOff
        {
            // Clockwise with auto-fit off for the selection, cached independently of the other
            // seven selected-objects properties.
            get
            {
                if (rotateSelectedObjectsClockwiseAutoFitOffCommand == null)
                {
                    rotateSelectedObjectsClockwiseAutoFitOffCommand = new RotateSelectedObjectsClockwiseAutoFitOffCommand(commandManager);
                }
                return rotateSelectedObjectsClockwiseAutoFitOffCommand;
            }
        }
        /// <summary>
        /// 選択されたオブジェクトを個別右回転
        /// </summary>
        ISchematicRotateSelectedObjectsClockwiseAutoFitOffIndividuallyCommand ISchematicCommands.RotateSelectedObjectsClockwiseAutoFitOffIndividually
        {
            // Clockwise individual rotation of the selection with auto-fit off. The first read
            // fills its field.
            get
            {
                if (rotateSelectedObjectsClockwiseAutoFitOffIndividuallyCommand == null)
                {
                    rotateSelectedObjectsClockwiseAutoFitOffIndividuallyCommand = new RotateSelectedObjectsClockwiseAutoFitOffIndividuallyCommand(commandManager);
                }
                return rotateSelectedObjectsClockwiseAutoFitOffIndividuallyCommand;
            }
        }
        /// <summary>
        /// 選択されたオブジェクトを個別右回転(オートフィットオン)
        /// </summary>
        ISchematicRotateSelectedObjectsClockwiseIndividuallyCommand ISchematicCommands.RotateSelectedObjectsClockwiseIndividually
        {
            // Clockwise individual rotation of the selection with auto-fit on, kept apart from the
            // auto-fit-off variant above.
            get
            {
                if (rotateSelectedObjectsClockwiseIndividuallyCommand == null)
                {
                    rotateSelectedObjectsClockwiseIndividuallyCommand = new RotateSelectedObjectsClockwiseIndividuallyCommand(commandManager);
                }
                return rotateSelectedObjectsClockwiseIndividuallyCommand;
            }
        }
        /// <summary>
        /// 選択されたオブジェクトを個別左回転(オートフィットオン)
        /// </summary>
        ISchematicRotateSelectedObjectsIndividuallyCommand ISchematicCommands.RotateSelectedObjectsIndividually
        {
            // The eighth selected-objects rotate property. Counter-clockwise individual rotation
            // with auto-fit on, built lazily like the rest.
            get
            {
                if (rotateSelectedObjectsIndividuallyCommand == null)
                {
                    rotateSelectedObjectsIndividuallyCommand = new RotateSelectedObjectsIndividuallyCommand(commandManager);
                }
                return rotateSelectedObjectsIndividuallyCommand;
            }
        }
        /// <summary>
        /// ルールチェック
        /// </summary>
        ISchematicRuleCheckCommand ISchematicCommands.RuleCheck
        {
            // RuleCheck is built when first read. Later reads return the same command, so the
            // rule-check state it holds carries over between runs.
            get
            {
                if (ruleCheckCommand == null)
                {
                    ruleCheckCommand = new RuleCheckCommand(commandManager);
                }
                return ruleCheckCommand;
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        ISchematicSaveCommand ISchematicCommands.Save
        {
            // Save is constructed on first read. SaveAs and SaveBMP each build their own object
            // when read.
            get
            {
                if (saveCommand == null)
                {
                    // Save and SaveAs are separate instances in separate fields.
                    saveCommand = new SaveCommand(commandManager);
                }
                return saveCommand;
            }
        }
        /// <summary>
        /// 名前をつけて保存
        /// </summary>
        ISchematicSaveAsCommand ISchematicCommands.SaveAs
        {
            // SaveAs is cached in saveAsCommand and shares no instance with Save.
            get
            {
                if (saveAsCommand == null)
                {
                    saveAsCommand = new SaveAsCommand(commandManager);
                }
                return saveAsCommand;
            }
        }
        /// <summary>
        /// BMPコマンド
        /// </summary>
        ISchematicSaveBMPCommand ISchematicCommands.SaveBMP
        {
            get
            {
                // The field is spelled saveBmpCommand while the class is SaveBMPCommand; renaming
                // one without the other will not compile.
                if (saveBmpCommand == null)
                {
                    saveBmpCommand = new SaveBMPCommand(commandManager);
                }
                return saveBmpCommand;
            }
        }
        /// <summary>
        /// 検索
        /// </summary>
        ISchematicSearchCommand ISchematicCommands.Search
        {
            // Search is built once with commandManager and then returned for every search request.
            get
            {
                if (searchCommand == null)
                {
                    searchCommand = new SearchCommand(commandManager);
                }
                return searchCommand;
            }
        }
        /// <summary>
        /// 選択
        /// </summary>
        ISchematicSelectCommand ISchematicCommands.Select
        {
            // Select is cached in selectCommand. Reading SelectObject builds a different object in
            // selectObjectCommand.
            get
            {
                if (selectCommand == null)
                {
                    // Select, SelectObject and the SelectSame and SelectCycle variants each cache
                    // their own command.
                    selectCommand = new SelectCommand(commandManager);
                }
                return selectCommand;
            }
        }
        /// <summary>
        /// すべてのオブジェクトを選択
        /// </summary>
        ISchematicSelectAllObjectsCommand ISchematicCommands.SelectAllObjects
        {
            // SelectAllObjects is built on first read and reused after that.
            get
            {
                if (selectAllObjectsCommand == null)
                {
                    selectAllObjectsCommand = new SelectAllObjectsCommand(commandManager);
                }
                return selectAllObjectsCommand;
            }
        }
        /// <summary>
        /// 同ネットオブジェクトを選択
        /// </summary>
        ISchematicSelectAllSameNetObjectCommand ISchematicCommands.SelectAllSameNetObject
        {
            // SelectAllSameNetObject is built lazily in its own field. It is separate from
            // SelectSamePin and SelectSameLibrary.
            get
            {
                if (selectAllSameNetObjectCommand == null)
                {
                    selectAllSameNetObjectCommand = new SelectAllSameNetObjectCommand(commandManager);
                }
                return selectAllSameNetObjectCommand;
            }
        }
        /// <summary>
        /// オブジェクトを順に選択
        /// </summary>
        ISchematicSelectCycleCommand ISchematicCommands.SelectCycle
        {
            // SelectCycle keeps one instance, so any position it tracks between steps stays with
            // that object across reads.
            get
            {
                if (selectCycleCommand == null)
                {
                    selectCycleCommand = new SelectCycleCommand(commandManager);
                }
                return selectCycleCommand;
            }
        }
        /// <summary>
        /// オブジェクトを逆順に選択
        /// </summary>
        ISchematicSelectInverseCycleCommand ISchematicCommands.SelectInverseCycle
        {
            get
            {
                if (selectInverseCycleCommand == null)
                {
                    // Reverse-order cycling is its own instance, separate from SelectCycle.
                    selectInverseCycleCommand = new SelectInverseCycleCommand(commandManager);
                }
                return selectInverseCycleCommand;
            }
        }
        /// <summary>
        /// オブジェクトを選択
        /// </summary>
        ISchematicSelectObjectCommand ISchematicCommands.SelectObject
        {
            // SelectObject is built on first read and returned unchanged afterwards.
            get
            {
                if (selectObjectCommand == null)
                {
                    selectObjectCommand = new SelectObjectCommand(commandManager);
                }
                return selectObjectCommand;
            }
        }
        /// <summary>
        /// 同アトリビュートを含むオブジェクトを選択
        /// </summary>
        ISchematicSelectSameAttributeCommand ISchematicCommands.SelectSameAttribute
        {
            // SelectSameAttribute is cached separately from the other SelectSame properties.
            get
            {
                if (selectSameAttributeCommand == null)
                {
                    selectSameAttributeCommand = new SelectSameAttributeCommand(commandManager);
                }
                return selectSameAttributeCommand;
            }
        }
        /// <summary>
        /// 同ライブラリを選択
        /// </summary>
        ISchematicSelectSameLibraryCommand ISchematicCommands.SelectSameLibrary
        {
            // SelectSameLibrary is built only while its field is null.
            get
            {
                if (selectSameLibraryCommand == null)
                {
                    selectSameLibraryCommand = new SelectSameLibraryCommand(commandManager);
                }
                return selectSameLibraryCommand;
            }
        }
        /// <summary>
        /// 同ピンを選択
        /// </summary>
        ISchematicSelectSamePinCommand ISchematicCommands.SelectSamePin
        {
            // SelectSamePin follows the same once-only construction.
            get
            {
                if (selectSamePinCommand == null)
                {
                    selectSamePinCommand = new SelectSamePinCommand(commandManager);
                }
                return selectSamePinCommand;
            }
        }
        /// <summary>
        /// 分散したオブジェクトを選択
        /// </summary>
        ISchematicSelectSpreadObjectsCommand ISchematicCommands.SelectSpreadObjects
        {
            // SelectSpreadObjects is created on first read and reused by every later caller.
            get
            {
                if (selectSpreadObjectsCommand == null)
                {
                    selectSpreadObjectsCommand = new SelectSpreadObjectsCommand(commandManager);
                }
                return selectSpreadObjectsCommand;
            }
        }
        /// <summary>
        /// アクティブなフットプリントをライブラリに設定
        /// </summary>
        ISchematicSetActiveFootPrintToLibraryCommand ISchematicCommands.SetActiveFootPrintToLibrary
        {
            get
            {
                if (setActiveFootPrintToLibraryCommand == null)
                {
                    // Built on first request with the shared commandManager.
                    setActiveFootPrintToLibraryCommand = new SetActiveFootPrintToLibraryCommand(commandManager);
                }
                return setActiveFootPrintToLibraryCommand;
            }
        }
        /// <summary>
        /// アクティブなゲートをライブラリに設定
        /// </summary>
        ISchematicSetActiveGateIndexToLibraryCommand ISchematicCommands.SetActiveGateIndexToLibrary
        {
            // SetActiveGateIndexToLibrary has its own field, so reading
            // SetActiveFootPrintToLibrary never creates it.
            get
            {
                if (setActiveGateIndexToLibraryCommand == null)
                {
                    // Last accessor in this part of the partial class; other parts of
                    // SchematicCommands may declare the fields used here.
                    setActiveGateIndexToLibraryCommand = new SetActiveGateIndexToLibraryCommand(commandManager);
                }
                // As with every getter here, the object returned is the one stored by the first
                // read that finished without an exception.
                return setActiveGateIndexToLibraryCommand;
            }
        }
    }
}
