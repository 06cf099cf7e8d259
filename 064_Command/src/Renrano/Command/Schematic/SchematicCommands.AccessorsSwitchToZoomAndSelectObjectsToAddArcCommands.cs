/*
 * Hands out schematic command objects and defines several of them. Each explicit
 * ISchematicCommands property builds its command on first read, caches it in a field and gives it
 * the shared commandManager. Later reads return that same instance. The nested classes follow one
 * of two paths. Some box their arguments and forward a key from StringTable through
 * SchematicCommandManager.Send. The rest act only while ApplicationRole.LimitState is below
 * ViewerLimit: they fetch a detail command by key from the command set for the manager's EditType
 * and call it with the manager's Library and CurrentMode. The two WithID arc commands first write
 * a text record of their arguments to the library's Catetaker, then call After on the current
 * mode.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic
{
    using _c = CommandResponse;
    using Data.Interface;
    using Utility.Const;
    using Entry = Data.Memento.CommandEntryType;

    /// <summary> 命令発効クラス </summary>
    public partial class SchematicCommands
        : ISchematicCommands
        , ISchematicCommandsExpansion
    {
        /// <summary> 整列切り替え </summary>
        ISchematicSwitchAlignCommand ISchematicCommands.SwitchAlign
        { get => switchAlignCommand ?? (switchAlignCommand = new SwitchAlignCommand(commandManager)); }
        
        /// <summary> グループスナップ作成モードを切り替える </summary>
        ISchematicSwitchCreatingGroupSnapPointCommand ISchematicCommands.SwitchCreatingGroupSnapPoint
        { get => switchCreatingGroupSnapPointCommand ?? (switchCreatingGroupSnapPointCommand = new SwitchCreatingGroupSnapPointCommand(commandManager)); }

        /// <summary> ゲートシンボル作成モードを切り替える </summary>
        ISchematicSwitchCreatingLibraryGateCommand ISchematicCommands.SwitchCreatingLibraryGate
        { get => switchCreatingLibraryGateCommand ?? (switchCreatingLibraryGateCommand = new SwitchCreatingLibraryGateCommand(commandManager)); }

        /// <summary> 一括シンボル作成モードを切り替える </summary>
        ISchematicSwitchCreatingLibrarySymbolGroupCommand ISchematicCommands.SwitchCreatingLibrarySymbolGroup
        { get => switchCreatingLibrarySymbolGroupCommand ?? (switchCreatingLibrarySymbolGroupCommand = new SwitchCreatingLibrarySymbolGroupCommand(commandManager)); }

        /// <summary> 時計回りにシンボルを作成するモードを切替 </summary>
        ISchematicSwitchCreatingObjectsIsClockwiseCommand ISchematicCommands.SwitchCreatingObjectsIsClockwise
        { get => switchCreatingObjectsIsClockwiseCommand ?? (switchCreatingObjectsIsClockwiseCommand = new SwitchCreatingObjectsIsClockwiseCommand(commandManager)); }

        /// <summary> ネットの太太表示モードを切り替える </summary>
        ISchematicSwitchDoBoldDirectedNetCommand ISchematicCommands.SwitchDoBoldDirectedNet
        { get => switchDoBoldDirectedNetCommand ?? (switchDoBoldDirectedNetCommand = new SwitchDoBoldDirectedNetCommand(commandManager)); }

        /// <summary> 筆記体切り替え </summary>
        ISchematicSwitchItalicCommand ISchematicCommands.SwitchItalic
        { get => switchItalicCommand ?? (switchItalicCommand = new SwitchItalicCommand(commandManager)); }

        /// <summary> 中抜けしている線を表示するモードを切替 </summary>
        ISchematicSwitchLineBrokenTypeCommand ISchematicCommands.SwitchLineBrokenType
        { get => switchLineBrokenTypeCommand ?? (switchLineBrokenTypeCommand = new SwitchLineBrokenTypeCommand(commandManager)); }

        /// <summary> 線種切替 </summary>
        ISchematicSwitchLineTypeCommand ISchematicCommands.SwitchLineType
        { get => switchLineTypeCommand ?? (switchLineTypeCommand = new SwitchLineTypeCommand(commandManager)); }

        /// <summary> 選択のフィルタの有効無効切替 </summary>
        ISchematicSwitchObjectFilterEnableCommand ISchematicCommands.SwitchObjectFilterEnable
        { get => switchObjectFilterEnableCommand ?? (switchObjectFilterEnableCommand = new SwitchObjectFilterEnableCommand(commandManager)); }

        /// <summary> オブジェクトの吸着を切り替える </summary>
        ISchematicSwitchObjectSnapEnableCommand ISchematicCommands.SwitchObjectSnapEnable
        { get => switchObjectSnapEnableCommand ?? (switchObjectSnapEnableCommand = new SwitchObjectSnapEnableCommand(commandManager)); }

        /// <summary> シンボルのオルタネートで切り替え表示するモードを切替 </summary>
        ISchematicSwitchSymbolAlternateCommand ISchematicCommands.SwitchSymbolAlternate
        { get => switchSymbolAlternateCommand ?? (switchSymbolAlternateCommand = new SwitchSymbolAlternateCommand(commandManager)); }

        /// <summary> 方向性のある部品のバルーンを表示するモードを切替 </summary>
        ISchematicSwitchVisibleBalloonOnDirectedComponentCommand ISchematicCommands.SwitchVisibleBalloonOnDirectedComponent
        { get => switchVisibleBalloonOnDirectedComponentCommand ?? (switchVisibleBalloonOnDirectedComponentCommand = new SwitchVisibleBalloonOnDirectedComponentCommand(commandManager)); }

        /// <summary> ラベルを表示するモードを切替 </summary>
        ISchematicSwitchVisibleLabelCommand ISchematicCommands.SwitchVisibleLabel
        { get => switchVisibleLabelCommand ?? (switchVisibleLabelCommand = new SwitchVisibleLabelCommand(commandManager)); }

        /// <summary> ノーマウントマークの表示を切り替える </summary>
        ISchematicSwitchVisibleNoMountMarkCommand ISchematicCommands.SwitchVisibleNoMountMark
        { get => switchVisibleNoMountMarkCommand ?? (switchVisibleNoMountMarkCommand = new SwitchVisibleNoMountMarkCommand(commandManager)); }

        /// <summary> 部品端子のピン先を表示するモードを切替 </summary>
        ISchematicSwitchVisiblePinPointCommand ISchematicCommands.SwitchVisiblePinPoint
        { get => switchVisiblePinPointCommand ?? (switchVisiblePinPointCommand = new SwitchVisiblePinPointCommand(commandManager)); }

        /// <summary> バリエーションマークの表示を切り替える </summary>
        ISchematicSwitchVisibleVariationMarkCommand ISchematicCommands.SwitchVisibleVariationMark
        { get => switchVisibleVariationMarkCommand ?? (switchVisibleVariationMarkCommand = new SwitchVisibleVariationMarkCommand(commandManager)); }

        /// <summary> シンボル選択 </summary>
        ISchematicSymbolCommand ISchematicCommands.Symbol
        { get => symbolCommand ?? (symbolCommand = new SymbolCommand(commandManager)); }

        /// <summary> システム設定 </summary>
        ISchematicSystemSettingCommand ISchematicCommands.SystemSetting
        { get => systemSettingCommand ?? (systemSettingCommand = new SystemSettingCommand(commandManager)); }

        /// <summary> テキスト操作 </summary>
        ISchematicTextCommand ISchematicCommands.Text
        { get => textCommand ?? (textCommand = new TextCommand(commandManager)); }

        /// <summary> タッチ </summary>
        ISchematicTouchCommand ISchematicCommands.Touch
        { get => touchCommand ?? (touchCommand = new TouchCommand(commandManager)); }

        /// <summary> PCB方向の伝達 </summary>
        ISchematicTransfarPCBDirectionCommand ISchematicCommands.TransfarPCBDirection
        { get => transfarPCBDirectionCommand ?? (transfarPCBDirectionCommand = new TransfarPCBDirectionCommand(commandManager)); }

        /// <summary> 三角形ポリゴン操作 </summary>
        ISchematicTrianglePolygonCommand ISchematicCommands.TrianglePolygon
        { get => trianglePolygonCommand ?? (trianglePolygonCommand = new TrianglePolygonCommand(commandManager)); }

        /// <summary> 元に戻す </summary>
        ISchematicUndoCommand ISchematicCommands.Undo
        { get => undoCommand ?? (undoCommand = new UndoCommand(commandManager)); }

        /// <summary> Ccm2のアラートを更新通知 </summary>
        ISchematicUpdateCcm2AlertsCommand ISchematicCommands.UpdateCcm2Alerts
        { get => updateCcm2AlertsCommand ?? (updateCcm2AlertsCommand = new UpdateCcm2AlertsCommand(commandManager)); }

        /// <summary> Ccm2のステータスを更新通知 </summary>
        ISchematicUpdateCcm2StatusCommand ISchematicCommands.UpdateCcm2Status
        { get => updateCcm2StatusCommand ?? (updateCcm2StatusCommand = new UpdateCcm2StatusCommand(commandManager)); }

        /// <summary> デバイス端子を更新する </summary>
        ISchematicUpdateDevicePortCommand ISchematicCommands.UpdateDevicePort
        { get => updateDevicePortCommand ?? (updateDevicePortCommand = new UpdateDevicePortCommand(commandManager)); }

        /// <summary> デバイス端子を割り当てた状態で更新する </summary>
        ISchematicUpdateDevicePortWithIDCommand ISchematicCommands.UpdateDevicePortWithID
        { get => updateDevicePortWithIDCommand ?? (updateDevicePortWithIDCommand = new UpdateDevicePortWithIDCommand(commandManager)); }

        /// <summary> デバイス端子アドレスを更新 </summary>
        ISchematicUpdatePortAddressCommand ISchematicCommands.UpdatePortAddress
        { get => updatePortAddressCommand ?? (updatePortAddressCommand = new UpdatePortAddressCommand(commandManager)); }

        /// <summary> 選択されたデバイス端子の切替 </summary>
        ISchematicUpdateSelectedDevicePortCommand ISchematicCommands.UpdateSelectedDevicePort
        { get => updateSelectedDevicePortCommand ?? (updateSelectedDevicePortCommand = new UpdateSelectedDevicePortCommand(commandManager)); }

        /// <summary> Cbm2のBom作成ファイルを送信 </summary>
        ISchematicUploadCbm2BomCommand ISchematicCommands.UploadCbm2Bom
        { get => uploadCbm2BomCommand ?? (uploadCbm2BomCommand = new UploadCbm2BomCommand(commandManager)); }

        /// <summary> 拡大 </summary>
        ISchematicZoomInCommand ISchematicCommands.ZoomIn
        { get => zoomInCommand ?? (zoomInCommand = new ZoomInCommand(commandManager)); }

        /// <summary> 縮小</summary>
        ISchematicZoomOutCommand ISchematicCommands.ZoomOut
        { get => zoomOutCommand ?? (zoomOutCommand = new ZoomOutCommand(commandManager)); }

        #region Command

        /// <summary> 指定したオブジェクトを選択するコマンドの発効 </summary>
        public class SelectObjectsCommand : ISchematicSelectObjectsCommand
        {
            /// <summary>
            /// Every Send goes through the manager given by the owner, so this command works on
            /// whatever document and state that manager holds.
            /// </summary>
            private SchematicCommandManager selectObjectsManager;
            /// <summary>
            /// The manager is stored as given and is not checked. A null would only show up as an
            /// exception on the first Exucecute.
            /// </summary>
            public SelectObjectsCommand(SchematicCommandManager parent) { selectObjectsManager = parent; }
            /// <summary>
            /// With no ids, params supplies an empty array, so an empty list is sent rather than
            /// nothing. The response from Send is returned unchanged.
            /// </summary>
            public CommandResponse Exucecute(params int[] ids)
            {
                // Send takes object values, so each int is boxed into a new list; ids {5, 8}
                // become object[] {5, 8}.
                List<object> _ids = new List<object>();
                // The loop keeps the caller's order, so the receiving command sees the ids in that
                // same order.
                foreach (var item in ids) { _ids.Add(item); }
                // The script key comes from the string table; the boxed ids follow it as the only
                // other argument.
                return selectObjectsManager.Send(StringTable.Get(10203), _ids.ToArray());
            }
            public string GetCommandString(params int[] ids)
            {
                throw new System.Exception();
            }
        }

        /// <summary> 指定したオブジェクトを削除するコマンドの発効 </summary>
        public class DeleteObjectsCommand : ISchematicDeleteObjectsCommand
        {
            /// <summary>
            /// The manager passed in by the owner; both overloads send through it.
            /// </summary>
            private SchematicCommandManager deleteObjectsManager;
            /// <summary>
            /// The constructor only stores the manager; no command is sent until an Exucecute call.
            /// </summary>
            public DeleteObjectsCommand(SchematicCommandManager parent) { deleteObjectsManager = parent; }
            /// <summary>
            /// This overload always sends false for isCheckObject. Its script key is another id of
            /// the table than the overload that takes isCheckObject; both name the same command.
            /// </summary>
            public CommandResponse Exucecute(bool doDeleteAfterInterpolationNets, params int[] ids)
            {
                // The ids are boxed in the same way as in SelectObjectsCommand, and their order is
                // kept.
                List<object> _ids = new List<object>();
                // An empty ids array yields an empty object array, which is still sent.
                foreach (var item in ids) { _ids.Add(item); }
                // The false fills the isCheckObject slot, so the argument order matches the other
                // overload: delete flag, check flag, ids.
                return deleteObjectsManager.Send(StringTable.Get(9769), doDeleteAfterInterpolationNets, false, _ids.ToArray());
            }
            /// <summary>
            /// The caller chooses isCheckObject. For example, (true, true, 3, 4) sends the key,
            /// then true, true and {3, 4}.
            /// </summary>
            public CommandResponse Exucecute(bool doDeleteAfterInterpolationNets, bool isCheckObject, params int[] ids)
            {
                // The ids are boxed again here because this overload does not call the other one.
                List<object> _ids = new List<object>();
                foreach (var item in ids) { _ids.Add(item); }
                // Same argument layout as the two-flag call above, but under the other table key.
                return deleteObjectsManager.Send(StringTable.Get(9791), doDeleteAfterInterpolationNets, isCheckObject, _ids.ToArray());
            }
            public string GetCommandString(bool doDeleteAfterInterpolationNets, params int[] ids)
            {
                throw new System.Exception();
            }
        }

        /// <summary> ネットの代行ネームの追加 </summary>
        public class AddNetNamesCommand : ISchematicAddNetNamesCommand
        {
            /// <summary>
            /// The manager that receives the net-name command.
            /// </summary>
            private SchematicCommandManager addNetNamesManager;
            /// <summary>
            /// Only the manager is stored; nothing is sent here.
            /// </summary>
            public AddNetNamesCommand(SchematicCommandManager parent) { addNetNamesManager = parent; }
            /// <summary>
            /// The target id goes first, then the names. A call with only an id sends an empty name
            /// array.
            /// </summary>
            public CommandResponse Exucecute(int id, params string[] netNames)
            {
                // Each name goes into an object list so it can be passed to Send next to the int
                // id.
                List<object> _netNames = new List<object>();
                // The names keep their order; duplicates are passed through as they are.
                foreach (var item in netNames) { _netNames.Add(item); }
                // The response from Send is returned to the caller without being checked.
                return addNetNamesManager.Send(StringTable.Get(9741), id, _netNames.ToArray());
            }
            public string GetCommandString(int id, params string[] netNames)
            {
                throw new System.Exception();
            }
        }

        /// <summary> Spiceアトリビュートの宣言 </summary>
        public class SetSpiceAttributesCommand : ISchematicSetSpiceAttributesCommand
        {
            /// <summary>
            /// The manager that receives the attribute command.
            /// </summary>
            private SchematicCommandManager setSpiceAttributesManager;
            /// <summary>
            /// Only the manager is stored here.
            /// </summary>
            public SetSpiceAttributesCommand(SchematicCommandManager parent) { setSpiceAttributesManager = parent; }
            /// <summary>
            /// The counts are passed apart from the arrays, and the code never compares them with
            /// the array lengths.
            /// </summary>
            public CommandResponse Exucecute(string lib_instance_id, int keys_count, string[] keys, int values_count, string[] values)
            {
                // LINQ ToList<object> copies the strings into a List<object>, and a null keys
                // array throws ArgumentNullException here. Unlike the other Send callers, these go
                // out as lists, not arrays.
                List<object> _keys = keys.ToList<object>();
                // The values are converted the same way as the keys; a null values array throws
                // before anything is sent.
                List<object> _values = values.ToList<object>();
                // The arguments follow the parameter order: instance id, key count, keys, value
                // count, values.
                return setSpiceAttributesManager.Send(StringTable.Get(9745), lib_instance_id, keys_count, _keys, values_count, _values);
            }
            /// <summary>
            /// Builds the same call as text instead of sending it.
            /// </summary>
            public string GetCommandString(string lib_instance_id, int keys_count, string[] keys, int values_count, string[] values)
            {
                // The same list conversion as Exucecute, so Escape receives the same shapes that
                // Send would.
                List<object> _keys = keys.ToList<object>();
                // The values list is built the same way, keeping the argument shapes the same for
                // Escape.
                List<object> _values = values.ToList<object>();
                // The result is a table prefix, then the escaped arguments in parameter order,
                // then a table suffix.
                return StringTable.Get(9826) + CommandAnalyzer.Escape(lib_instance_id, keys_count, _keys, values_count, _values) + StringTable.Get(9854);
            }
        }
        
        /// <summary>
        /// Passes x and y to CenterView on the detail command found under a table key for the
        /// current EditType.
        /// </summary>
        public class aCommand : Renrano.Interface.Command.ISchematicaCommand
        {
            /// <summary>
            /// The manager whose EditType, Library and CurrentMode pick and drive the detail
            /// command.
            /// </summary>
            private SchematicCommandManager positionManager;
            private List<int> requiredStates;
            /// <summary>
            /// The constructor stores the manager and sets the list of states.
            /// </summary>
            public aCommand(SchematicCommandManager parent)
            {
                // The manager is used on every call to find the command set and supply Library and
                // CurrentMode.
                positionManager = parent;
                // Each detail-mode class in this region keeps a one-element list; this one holds
                // 2.
                this.requiredStates = new List<int>() { 2 };
            }

            /// <summary>
            /// The long coordinates go unchanged to CenterView, after Library and before
            /// CurrentMode.
            /// </summary>
            public CommandResponse Exucecute(long x, long y)
            {
                // Work is done only when LimitState is below ViewerLimit. At ViewerLimit, nothing
                // runs and UnOperated is returned.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[positionManager.EditType].GetCommand(StringTable.Get(9848)) as global::CenterViewCommand).CenterView(positionManager.Library, x, y, positionManager.CurrentMode);
                    // If the command found is not a CenterViewCommand, the as cast yields null and
                    // the call throws before this return.
                    return CommandResponse.Operated;
                }
                // _c is an alias for CommandResponse, so this value has the same type as Operated.
                return _c.UnOperated;
            }
            /// <summary>
            /// Builds the command text and needs no limit check.
            /// </summary>
            public string GetCommandString(long x, long y)
            {
                // The text is a table prefix, then the escaped x and y, then a table suffix.
                return StringTable.Get(9850) + CommandAnalyzer.Escape(x, y) + StringTable.Get(9799);
            }
        }

        /// <summary>
        /// Looks up the add-alternate detail command for the current edit type and calls it with
        /// the gate index. It only does so below the viewer limit.
        /// </summary>
        public class AddAlternateToEditingLibraryCommand : ISchematicAddAlternateToEditingLibraryCommand
        {
            /// <summary>
            /// The manager whose EditType selects the command set.
            /// </summary>
            private SchematicCommandManager addAlternateManager;
            /// <summary>
            /// A one-element list set in the constructor.
            /// </summary>
            private List<int> requiredStates;
            /// <summary>
            /// The constructor stores the manager and sets the list of states.
            /// </summary>
            public AddAlternateToEditingLibraryCommand(SchematicCommandManager parent)
            {
                // The manager is kept for use when Exucecute runs.
                addAlternateManager = parent;
                // This class's list holds 1.
                this.requiredStates = new List<int>() { 1 };
            }

            /// <summary>
            /// The gate index goes to the detail command between Library and CurrentMode.
            /// </summary>
            public CommandResponse Exucecute(int gateIndex)
            {
                // Same editing gate as the other detail commands. At ViewerLimit, UnOperated is
                // returned and the gate index is ignored.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[addAlternateManager.EditType].GetCommand(StringTable.Get(9793)) as global::AddAlternateCommand).ThrowNotSupported(addAlternateManager.Library, gateIndex, addAlternateManager.CurrentMode);
                    // Operated is returned only after the detail call returns without throwing.
                    return CommandResponse.Operated;
                }
                // Returned at ViewerLimit, when no detail command was looked up.
                return _c.UnOperated;
            }
            /// <summary>
            /// Builds the text form; it has no limit check, unlike Exucecute.
            /// </summary>
            public string GetCommandString(int gateIndex)
            {
                // The text is a prefix, the escaped gate index, then a suffix, all table strings.
                return StringTable.Get(9892) + CommandAnalyzer.Escape(gateIndex) + StringTable.Get(9914);
            }
        }

        public class AddArcCommand : ISchematicAddArcCommand
        {
            /// <summary>
            /// The manager whose EditType, Library and CurrentMode are used to add the arc.
            /// </summary>
            private SchematicCommandManager addArcManager;
            /// <summary>
            /// A one-element list set in the constructor.
            /// </summary>
            private List<int> requiredStates;
            /// <summary>
            /// The constructor stores the manager and sets the list of states.
            /// </summary>
            public AddArcCommand(SchematicCommandManager parent)
            {
                // The manager is kept for Exucecute.
                addArcManager = parent;
                // This class's list holds 12.
                this.requiredStates = new List<int>() { 12 };
            }

            /// <summary>
            /// All twelve geometry and style arguments are passed in the same order to
            /// AddArcWithUniqueId, and none are checked here; for example, a zero radius or equal
            /// angles reach the detail command as they are.
            /// </summary>
            public CommandResponse Exucecute(Renrano.Type.CircleType circleType, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise)
            {
                // Nothing is added at or above ViewerLimit.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[addArcManager.EditType].GetCommand(StringTable.Get(9860)) as global::Renrano.Command.Schematic.Operation.AddArcCommand).AddArcWithUniqueId(addArcManager.Library, circleType, lineType, filledType, lineColor, filledColor, thickness, startAngle, endAngle, pointX, pointY, r, isClockwise, addArcManager.CurrentMode);
                    // Reached only after AddArcWithUniqueId returns.
                    return CommandResponse.Operated;
                }
                // The UnOperated path skips the command-set lookup entirely.
                return _c.UnOperated;
            }
            /// <summary>
            /// Mirrors the Exucecute parameters, so the text holds the same twelve values.
            /// </summary>
            public string GetCommandString(Renrano.Type.CircleType circleType, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise)
            {
                // Escape receives the arguments in parameter order, between a prefix and a suffix
                // from the table.
                return StringTable.Get(9869) + CommandAnalyzer.Escape(circleType, lineType, filledType, lineColor, filledColor, thickness, startAngle, endAngle, pointX, pointY, r, isClockwise) + StringTable.Get(9877);
            }
        }

        /// <summary>
        /// Like AddArcCommand, but the arc goes into a group, and the group id is passed first.
        /// </summary>
        public class AddArcToGroupCommand : ISchematicAddArcToGroupCommand
        {
            /// <summary>
            /// The manager that drives the group arc creation.
            /// </summary>
            private SchematicCommandManager addArcToGroupManager;
            /// <summary>
            /// A one-element list set in the constructor.
            /// </summary>
            private List<int> requiredStates;
            /// <summary>
            /// The constructor stores the manager and sets the list of states.
            /// </summary>
            public AddArcToGroupCommand(SchematicCommandManager parent)
            {
                // The manager is kept for Exucecute.
                addArcToGroupManager = parent;
                // This class's list holds 13, the same value as AddArcWithIDCommand.
                this.requiredStates = new List<int>() { 13 };
            }

            /// <summary>
            /// groupId comes right after Library in the call to CreateArcInGroup, followed by the
            /// arc arguments.
            /// </summary>
            public CommandResponse Exucecute(int groupId, Renrano.Type.CircleType circleType, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise)
            {
                // Below the viewer limit the arc is created in the group. At it, UnOperated is
                // returned and groupId is not used.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[addArcToGroupManager.EditType].GetCommand(StringTable.Get(9879)) as global::ArcGroupCommand).CreateArcInGroup(addArcToGroupManager.Library, groupId, circleType, lineType, filledType, lineColor, filledColor, thickness, startAngle, endAngle, pointX, pointY, r, isClockwise, addArcToGroupManager.CurrentMode);
                    // Operated means CreateArcInGroup returned; it does not check the result.
                    return CommandResponse.Operated;
                }
                // Returned at ViewerLimit, when nothing was created.
                return _c.UnOperated;
            }
            /// <summary>
            /// The text form has groupId first, as in Exucecute.
            /// </summary>
            public string GetCommandString(int groupId, Renrano.Type.CircleType circleType, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise)
            {
                // The prefix and suffix are table strings; Escape formats the thirteen values
                // between them.
                return StringTable.Get(9957) + CommandAnalyzer.Escape(groupId, circleType, lineType, filledType, lineColor, filledColor, thickness, startAngle, endAngle, pointX, pointY, r, isClockwise) + StringTable.Get(9962);
            }
        }

        /// <summary>
        /// Records the command as text in the library's Catetaker, creates the arc with the
        /// caller's id in a group, and then calls After on the mode.
        /// </summary>
        public class AddArcToGroupWithIDCommand : ISchematicAddArcToGroupWithIDCommand
        {
            /// <summary>
            /// The manager that gives the Library used both for the record and for creating the
            /// arc.
            /// </summary>
            private SchematicCommandManager addArcToGroupWithIdManager;
            /// <summary>
            /// A one-element list set in the constructor.
            /// </summary>
            private List<int> requiredStates;
            /// <summary>
            /// The constructor stores the manager and sets the list of states.
            /// </summary>
            public AddArcToGroupWithIDCommand(SchematicCommandManager parent)
            {
                // The manager is kept for Exucecute.
                addArcToGroupWithIdManager = parent;
                // This class's list holds 14.
                this.requiredStates = new List<int>() { 14 };
            }

            /// <summary>
            /// The caller supplies both the object id and the group id; both are written into the
            /// record before the arc is created.
            /// </summary>
            public CommandResponse Exucecute(int id, int groupId, Renrano.Type.CircleType circleType, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise)
            {
                // At or above ViewerLimit, no record is written and After is not called.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // A single separator from the table goes between every pair of fields.
                    string separator = StringTable.Get(9923);
                    // Fields are joined by plain concatenation: enums add their ToString text and
                    // bools add True or False. With separator S, id 7 and group 2, the text starts
                    // with prefix + "7" + S + "2" + S.
                    string commandText = StringTable.Get(9972) + id + separator + groupId + separator + circleType + separator + lineType + separator + filledType
                        + separator + lineColor + separator + filledColor + separator + thickness + separator + startAngle + separator + endAngle
                        + separator + pointX + separator + pointY + separator + r + separator + isClockwise + StringTable.Get(9933);
                    ((IDataCoreInfo)addArcToGroupWithIdManager.Library).Catetaker.EntryCommand(commandText, Entry.Command);
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[addArcToGroupWithIdManager.EditType].GetCommand(StringTable.Get(9935)) as global::ArcCommand).CreateArc(addArcToGroupWithIdManager.Library, id, groupId, circleType, lineType, filledType, lineColor, filledColor, thickness, startAngle, endAngle, pointX, pointY, r, isClockwise, addArcToGroupWithIdManager.CurrentMode);
                    // After runs only on the Operated path, once the record is written and
                    // CreateArc has returned.
                    addArcToGroupWithIdManager.CurrentMode.CurrentMode.After();
                    // Operated is returned only after the record, the creation and After have all
                    // completed.
                    return CommandResponse.Operated;
                }
                // UnOperated leaves the Catetaker and the mode untouched.
                return _c.UnOperated;
            }
            /// <summary>
            /// This text comes from CommandAnalyzer.Escape with other table keys, not from the
            /// concatenation used for the record.
            /// </summary>
            public string GetCommandString(int id, int groupId, Renrano.Type.CircleType circleType, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise)
            {
                // The argument order matches Exucecute: id, groupId, then the arc values.
                return StringTable.Get(9947) + CommandAnalyzer.Escape(id, groupId, circleType, lineType, filledType, lineColor, filledColor, thickness, startAngle, endAngle, pointX, pointY, r, isClockwise) + StringTable.Get(9526);
            }
        }

        public partial class AddArcWithIDCommand : ISchematicAddArcWithIDCommand
        {
            /// <summary>
            /// The manager that gives the Library for the record and the arc data.
            /// </summary>
            private SchematicCommandManager addArcWithIdManager;
            /// <summary>
            /// A one-element list set in the constructor.
            /// </summary>
            private List<int> requiredStates;
            /// <summary>
            /// The constructor stores the manager and sets the list of states.
            /// </summary>
            public AddArcWithIDCommand(SchematicCommandManager parent)
            {
                // The manager is kept for Exucecute.
                addArcWithIdManager = parent;
                // This class's list holds 13.
                this.requiredStates = new List<int>() { 13 };
            }

            /// <summary>
            /// Same flow as AddArcToGroupWithIDCommand, without a group id.
            /// </summary>
            public CommandResponse Exucecute(int id, Renrano.Type.CircleType circleType, Renrano.Type.LineType lineType, Renrano.Type.FilledType filledType, uint lineColor, uint filledColor, long thickness, long startAngle, long endAngle, long pointX, long pointY, long r, bool isClockwise)
            {
                // Below ViewerLimit: record, create, then After; otherwise none of these happen.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The separator comes from a different table key than the one in the group
                    // variant.
                    string separator = StringTable.Get(9478);
                    // Concatenation order is prefix, id, the arc fields in parameter order, then
                    // suffix; enums and bools add their ToString text.
                    string commandText = StringTable.Get(9520) + id + separator + circleType + separator + lineType + separator + filledType
                        + separator + lineColor + separator + filledColor + separator + thickness + separator + startAngle + separator + endAngle
                        + separator + pointX + separator + pointY + separator + r + separator + isClockwise + StringTable.Get(9472);
                    ((IDataCoreInfo)addArcWithIdManager.Library).Catetaker.EntryCommand(commandText, Entry.Command);
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[addArcWithIdManager.EditType].GetCommand(StringTable.Get(9474)) as global::Renrano.Command.Schematic.Command.CreateArcCommand).AddArcData(addArcWithIdManager.Library, id, circleType, lineType, filledType, lineColor, filledColor, thickness, startAngle, endAngle, pointX, pointY, r, isClockwise, addArcWithIdManager.CurrentMode);
                    // Called only after AddArcData returns, so the mode step follows both the
                    // record and the new data.
                    addArcWithIdManager.CurrentMode.CurrentMode.After();
                    // Operated is returned after all three steps have completed.
                    return CommandResponse.Operated;
                }
                // Returned at ViewerLimit; no text is recorded and no arc data is added.
                return _c.UnOperated;
            }
        }

        #endregion
    }
}
