/*
 * Nested commands of PCBCommands that each change one property of the selected board objects
 * through an editing operation. Every Exucecute first returns UnOperated when
 * ApplicationRole.LimitState is ViewerLimit or higher. Otherwise it fetches an operation once from
 * the edit-type settings for the manager's EditType, using a string-table key, and caches it in a
 * field. It then passes that operation the manager's Library and CurrentMode. Several commands
 * then build a command text from string-table pieces and the argument and enter it into the
 * library's Catetaker, always after the apply call. Each GetCommandString builds a similar text
 * but passes the arguments through CommandAnalyzer.Escape.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Data.Memento;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// 基板のコマンドを実行します。
    /// </summary>
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        #region ObjetcsAttribute

        /// <summary>
        /// 選択オブジェクトの属性を設定します。
        /// </summary>
        public partial class SetSelectedObjectsAttributeCommand : IPCBSetSelectedObjectsAttributeCommand
        {
            /// <summary>
            /// 選択オブジェクトの属性を変更します。
            /// </summary>
            /// <param name="attribute">属性名</param>
            public CommandResponse Exucecute(string attribute)
            {
                // Enum comparison uses the underlying values, so ViewerLimit and every state
                // declared with a higher value block the edit. In that case nothing is applied or
                // entered, and UnOperated goes back to the caller.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                // The operation is fetched on first use only and then reused. A later change of
                // commandManager.EditType does not replace an attributeEditor that is already
                // cached.
                if (attributeEditor == null)
                {
                    // Looks up the settings for the current edit type and activates the mode named
                    // by a string-table entry. If that mode is not a SetAttributeOperation, the as
                    // cast leaves attributeEditor null and the apply call below throws
                    // NullReferenceException.
                    attributeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetActivateMode(StringTable.GetString(18874)) as SetAttributeOperation;
                }
                // Applies the attribute to the library within the current mode before anything is
                // entered, so the Catetaker entry always follows a finished apply call.
                attributeEditor.ApplyAttribute(commandManager.Library, attribute, commandManager.CurrentMode);
                // The raw attribute text sits between two string-table pieces without escaping: an
                // attribute A gives piece1 + A + piece2. This text is entered with
                // CommandEntryType.Default, while the other commands here that make entries use
                // SetObjectsFromParent.
                string command = StringTable.GetString(18846) + attribute + StringTable.GetString(18928);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.Default);
                // Calls After on the mode nested inside the manager's CurrentMode, only once the
                // change has been applied and entered. Among the commands shown, only this one
                // makes that call.
                commandManager.CurrentMode.CurrentMode.After();
                // Operated is returned whenever the limit check passed; nothing returned by the
                // apply call is examined.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 属性変更のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(string attribute)
            {
                // Builds the scripted form of the command. The attribute goes through
                // CommandAnalyzer.Escape and is wrapped in two string-table pieces; nothing is
                // applied or entered here.
                return StringTable.GetString(18941) + CommandAnalyzer.Escape(attribute) + StringTable.GetString(18896);
            }
        }

        /// <summary>
        /// 選択オブジェクトの円寸法タイプを設定します。
        /// </summary>
        public class SetSelectedObjectsCircleDimensionTypeCommand : IPCBSetSelectedObjectsCircleDimensionTypeCommand
        {
            /// <summary>
            /// Parent manager that supplies EditType, Library and CurrentMode each time the command
            /// runs.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> circleDimensionTypeModeIds;
            /// <summary>
            /// Cached operation; it stays null until the first Exucecute fetches it and is then
            /// reused for the life of this command object.
            /// </summary>
            private SetCircleDimensionTypeOperation circleDimensionTypeEditor;

            /// <summary>
            /// SetSelectedObjectsCircleDimensionTypeCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsCircleDimensionTypeCommand(PCBCommandManager parent)
            {
                // Only the manager is kept. The editor is resolved lazily, so construction never
                // touches the edit-type settings.
                commandManager = parent;
                circleDimensionTypeModeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// 選択オブジェクトの円寸法タイプを変更します。
            /// </summary>
            /// <param name="circleDimensionType">円寸法タイプ</param>
            public CommandResponse Exucecute(CircleDimensionType circleDimensionType)
            {
                // Same guard as the attribute command: at ViewerLimit or above, neither the
                // library nor the Catetaker is changed.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                // Fetched once per command object; later calls reuse the same operation even if
                // the manager's EditType has changed since.
                if (circleDimensionTypeEditor == null)
                {
                    // Activates the circle-dimension mode by its string-table key. A mode of
                    // another type makes the as cast yield null, and the apply call then throws
                    // NullReferenceException.
                    circleDimensionTypeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetActivateMode(StringTable.GetString(18910)) as SetCircleDimensionTypeOperation;
                }
                // The enum value is handed to the operation unchanged, together with the library
                // and current mode.
                circleDimensionTypeEditor.ApplyCircleDimensionType(commandManager.Library, circleDimensionType, commandManager.CurrentMode);
                // Concatenating an enum with strings inserts its member name through ToString, so
                // a member named M gives piece1 + M + piece2. That text is entered with
                // SetObjectsFromParent.
                string command = StringTable.GetString(18744) + circleDimensionType + StringTable.GetString(18689);
                ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.SetObjectsFromParent);

                // Operated is returned after both the apply call and the entry have run.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 円寸法タイプ変更のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(CircleDimensionType circleDimensionType)
            {
                // Here Escape receives the enum itself, whereas the text entered by Exucecute uses
                // the plain ToString form.
                return StringTable.GetString(18703) + CommandAnalyzer.Escape(circleDimensionType) + StringTable.GetString(18792);
            }
        }

        /// <summary>
        /// 選択オブジェクトのパッドスタックに円形ドリルを設定します。
        /// </summary>
        public class SetSelectedObjectsCircleDrillToPadStackCommand : IPCBSetSelectedObjectsCircleDrillToPadStackCommand
        {
            /// <summary>
            /// Parent manager read for EditType, Library and CurrentMode by both Exucecute
            /// overloads.
            /// </summary>
            private PCBCommandManager circleDrillCommandManager;
            private List<int> circleDrillModeIds;
            /// <summary>
            /// Shared by both Exucecute overloads. Whichever overload runs first decides which
            /// activated mode is cached, and the other overload reuses that same instance.
            /// </summary>
            private CircleDrillToPadStackCommand padStackDrillEditor;

            /// <summary>
            /// SetSelectedObjectsCircleDrillToPadStackCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsCircleDrillToPadStackCommand(PCBCommandManager parent)
            {
                // Stores only the manager; padStackDrillEditor stays null until one of the
                // Exucecute overloads needs it.
                circleDrillCommandManager = parent;
                circleDrillModeIds = new List<int>() { 4, 0 };
            }

            /// <summary>
            /// 選択オブジェクトのパッドスタックに円形ドリルを設定します。
            /// </summary>
            public CommandResponse Exucecute(long diameter, long plusTolrerance, long minusTolrerance, bool isPlated)
            {
                // Viewer-limit guard for the four-argument overload; when it fails, no drill
                // values reach the library.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (padStackDrillEditor == null)
                {
                    // The four-argument overload names its own string-table key, but the key only
                    // matters while padStackDrillEditor is still null.
                    padStackDrillEditor = AbstractDetailCommandMode.GetEditTypeSettings()[circleDrillCommandManager.EditType].GetActivateMode(StringTable.GetString(18774)) as CircleDrillToPadStackCommand;
                }
                // Diameter, both tolerances and the plating flag are passed on as given, with the
                // library and current mode. This overload makes no Catetaker entry itself.
                padStackDrillEditor.ApplyCircleDrillToPadStack(circleDrillCommandManager.Library, diameter, plusTolrerance, minusTolrerance, isPlated, circleDrillCommandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 円形ドリル設定のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(long diameter, long plusTolrerance, long minusTolrerance, bool isPlated)
            {
                // All four values go through one Escape call and are wrapped in two string-table
                // pieces, so the order diameter, plus, minus, plating is kept.
                return StringTable.GetString(18622) + CommandAnalyzer.Escape(diameter, plusTolrerance, minusTolrerance, isPlated) + StringTable.GetString(18565);
            }

            /// <summary>
            /// Overload without arguments that applies a shared drill to the pad stacks. It uses
            /// the same limit guard and the same cached field as the four-argument overload.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // Same viewer-limit guard; UnOperated is returned before any lookup or apply call.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                // The field is shared, so if the four-argument overload ran first, this check is
                // false and its cached operation is reused here.
                if (padStackDrillEditor == null)
                {
                    // This overload activates the mode named by a different string-table key from
                    // the four-argument one. An incompatible mode type makes the cast yield null.
                    padStackDrillEditor = AbstractDetailCommandMode.GetEditTypeSettings()[circleDrillCommandManager.EditType].GetActivateMode(StringTable.GetString(18563)) as CircleDrillToPadStackCommand;
                }
                // Works only from the library and current mode; no drill sizes are passed in this
                // path.
                padStackDrillEditor.ApplySharedDrillToPadStacks(circleDrillCommandManager.Library, circleDrillCommandManager.CurrentMode);
                // Returns Operated without making any Catetaker entry in this overload.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Returns one fixed string-table entry, because the parameterless command has no
            /// arguments to escape.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(18667);
            }
        }

        /// <summary>
        /// 選択オブジェクトのパッドスタックに円形パッドを設定します。
        /// </summary>
        public class SetSelectedObjectsCirclePadToPadStackCommand : IPCBSetSelectedObjectsCirclePadToPadStackCommand
        {
            /// <summary>
            /// Parent manager read for EditType, Library and CurrentMode when the pad is applied.
            /// </summary>
            private PCBCommandManager circlePadCommandManager;
            private List<int> circlePadModeIds;
            /// <summary>
            /// Cached circle-pad operation; null until first use, then kept for the life of this
            /// object.
            /// </summary>
            private CirclePadToPadStackCommand circlePadStackEditor;

            /// <summary>
            /// SetSelectedObjectsCirclePadToPadStackCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsCirclePadToPadStackCommand(PCBCommandManager parent)
            {
                // Stores the manager only; the operation is resolved on the first Exucecute.
                circlePadCommandManager = parent;
                circlePadModeIds = new List<int>() { 5 };
            }

            /// <summary>
            /// 選択オブジェクトのパッドスタックに円形パッドを設定します。
            /// </summary>
            public CommandResponse Exucecute(int layerNo, string layerType, long diameter, long offsetX, long offsetY)
            {
                // At ViewerLimit or above, no pad values reach the library and nothing is entered.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (circlePadStackEditor == null)
                {
                    // Activates the circle-pad mode by its string-table key. If the mode is not a
                    // CirclePadToPadStackCommand, the field stays null and the apply call throws
                    // NullReferenceException.
                    circlePadStackEditor = AbstractDetailCommandMode.GetEditTypeSettings()[circlePadCommandManager.EditType].GetActivateMode(StringTable.GetString(18481)) as CirclePadToPadStackCommand;
                }
                // All five values are forwarded unchanged, in parameter order, with the current
                // mode.
                circlePadStackEditor.ApplyCirclePadToPadStack(circlePadCommandManager.Library, layerNo, layerType, diameter, offsetX, offsetY, circlePadCommandManager.CurrentMode);
                // The entry text is built by plain concatenation. For example, layerNo 2,
                // layerType T, diameter 100, offsetX 5 and offsetY -5 give
                // p1+2+p2+T+p3+100+p4+5+p4+-5+p5, where the same piece p4 appears before offsetX
                // and before offsetY. Numbers are written with ToString.
                string command = StringTable.GetString(18459) + layerNo + StringTable.GetString(18532) + layerType + StringTable.GetString(18529) + diameter + StringTable.GetString(18542) + offsetX + StringTable.GetString(18542) + offsetY + StringTable.GetString(18540);
                ((IPCBDataCoreInfo)circlePadCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.SetObjectsFromParent);

                // Operated follows both the apply call and the SetObjectsFromParent entry.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 円形パッド設定のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(int layerNo, string layerType, long diameter, long offsetX, long offsetY)
            {
                // The five arguments pass through one Escape call, unlike the unescaped
                // concatenation used for the entry in Exucecute.
                return StringTable.GetString(18538) + CommandAnalyzer.Escape(layerNo, layerType, diameter, offsetX, offsetY) + StringTable.GetString(19379);
            }
        }

        /// <summary>
        /// 選択オブジェクトの部品配置制限を設定します。
        /// </summary>
        public class SetSelectedObjectsComponentRestrictionCommand : IPCBSetSelectedObjectsComponentRestrictionCommand
        {
            /// <summary>
            /// Parent manager that supplies the edit type, library and current mode.
            /// </summary>
            private PCBCommandManager componentRestrictionCommandManager;
            private List<int> componentRestrictionModeIds;
            /// <summary>
            /// Cached restriction operation, created lazily on the first Exucecute.
            /// </summary>
            private ComponentRestrictionCommand componentRestrictionEditor;

            /// <summary>
            /// SetSelectedObjectsComponentRestrictionCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsComponentRestrictionCommand(PCBCommandManager parent)
            {
                // Keeps the parent only; no settings lookup happens during construction.
                componentRestrictionCommandManager = parent;
                componentRestrictionModeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// 選択オブジェクトの部品配置制限を変更します。
            /// </summary>
            public CommandResponse Exucecute(bool componentRestriction)
            {
                // At ViewerLimit or above, the restriction flag is ignored and UnOperated is
                // returned.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (componentRestrictionEditor == null)
                {
                    // Activates the component-restriction mode by its string-table key; another
                    // mode type leaves the field null.
                    componentRestrictionEditor = AbstractDetailCommandMode.GetEditTypeSettings()[componentRestrictionCommandManager.EditType].GetActivateMode(StringTable.GetString(19377)) as ComponentRestrictionCommand;
                }
                // Passes the boolean flag as given, with the library and current mode.
                componentRestrictionEditor.ApplyComponentRestriction(componentRestrictionCommandManager.Library, componentRestriction, componentRestrictionCommandManager.CurrentMode);

                // No Catetaker entry is made by this command itself; Operated is returned right
                // after the apply call.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 部品配置制限変更のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(bool componentRestriction)
            {
                // Escape receives the boolean, and the result is wrapped in two string-table
                // pieces.
                return StringTable.GetString(19354) + CommandAnalyzer.Escape(componentRestriction) + StringTable.GetString(19426);
            }
        }

        /// <summary>
        /// 選択オブジェクトの銅箔割り当てパッドを設定します。
        /// </summary>
        public class SetSelectedObjectsCopperAssingPadCommand : IPCBSetSelectedObjectsCopperAssingPadCommand
        {
            /// <summary>
            /// Parent manager read each time the pad assignment is applied.
            /// </summary>
            private PCBCommandManager copperAssignPadCommandManager;
            /// <summary>
            /// List fixed at construction.
            /// </summary>
            private List<int> copperAssignPadModeIds;
            /// <summary>
            /// Cached copper-assignment operation, fetched on first use and reused afterwards.
            /// </summary>
            private CopperAssignPadCommand copperAssignPadEditor;

            /// <summary>
            /// SetSelectedObjectsCopperAssingPadCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsCopperAssingPadCommand(PCBCommandManager parent)
            {
                // Stores the manager; the operation is left unresolved until Exucecute.
                copperAssignPadCommandManager = parent;
                copperAssignPadModeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// 選択オブジェクトの銅箔割り当てパッドを変更します。
            /// </summary>
            /// <param name="PadNo">パッド番号</param>
            public CommandResponse Exucecute(string PadNo)
            {
                // At ViewerLimit or above, PadNo is ignored and UnOperated is returned.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (copperAssignPadEditor == null)
                {
                    // Activates the copper-assign mode by its string-table key; an incompatible
                    // mode type makes the cast yield null.
                    copperAssignPadEditor = AbstractDetailCommandMode.GetEditTypeSettings()[copperAssignPadCommandManager.EditType].GetActivateMode(StringTable.GetString(19424)) as CopperAssignPadCommand;
                }
                // PadNo is forwarded as the raw string, without escaping, together with the
                // library and current mode.
                copperAssignPadEditor.ApplyCopperAssignPad(copperAssignPadCommandManager.Library, PadNo, copperAssignPadCommandManager.CurrentMode);

                // Operated is returned right after the apply call; this command makes no Catetaker
                // entry itself.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 銅箔割り当てパッド変更のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(string PadNo)
            {
                // The pad number goes through Escape here, so the scripted form differs from the
                // raw value that Exucecute forwards.
                return StringTable.GetString(19406) + CommandAnalyzer.Escape(PadNo) + StringTable.GetString(19243);
            }
        }

        /// <summary>
        /// 選択オブジェクトのパッドスタックの銅箔接続設定を変更します。
        /// </summary>
        public class SetSelectedObjectsCopperConnectSettingOfPadStackCommand : IPCBSetSelectedObjectsCopperConnectSettingOfPadStackCommand
        {
            /// <summary>
            /// Parent manager that supplies EditType, Library and CurrentMode.
            /// </summary>
            private PCBCommandManager copperConnectCommandManager;
            private List<int> copperConnectModeIds;
            /// <summary>
            /// Cached connect-setting operation; null until the first Exucecute.
            /// </summary>
            private CopperConnectSettingCommand copperConnectSettingEditor;

            /// <summary>
            /// SetSelectedObjectsCopperConnectSettingOfPadStackCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsCopperConnectSettingOfPadStackCommand(PCBCommandManager parent)
            {
                // Keeps the parent only; the operation is resolved lazily.
                copperConnectCommandManager = parent;
                copperConnectModeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// 選択オブジェクトのパッドスタックの銅箔接続設定を変更します。
            /// </summary>
            public CommandResponse Exucecute(bool IsCopperConnectSetting)
            {
                // At ViewerLimit or above, the setting flag is not applied.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (copperConnectSettingEditor == null)
                {
                    // Activates the copper-connect mode by its string-table key; another mode type
                    // leaves the field null.
                    copperConnectSettingEditor = AbstractDetailCommandMode.GetEditTypeSettings()[copperConnectCommandManager.EditType].GetActivateMode(StringTable.GetString(19241)) as CopperConnectSettingCommand;
                }
                // The flag goes to the operation unchanged, with the library and current mode.
                copperConnectSettingEditor.ApplyCopperConnectSetting(copperConnectCommandManager.Library, IsCopperConnectSetting, copperConnectCommandManager.CurrentMode);

                // Operated follows the apply call; no Catetaker entry is made here.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 銅箔接続設定変更のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(bool IsCopperConnectSetting)
            {
                // The boolean passes through Escape between two string-table pieces.
                return StringTable.GetString(19320) + CommandAnalyzer.Escape(IsCopperConnectSetting) + StringTable.GetString(19126);
            }
        }

        /// <summary>
        /// 選択オブジェクトの説明を設定します。
        /// </summary>
        public class SetSelectedObjectsDescriptionCommand : IPCBSetSelectedObjectsDescriptionCommand
        {
            /// <summary>
            /// Parent manager read on each description change.
            /// </summary>
            private PCBCommandManager descriptionCommandManager;
            private List<int> descriptionModeIds;
            /// <summary>
            /// Cached description operation, fetched on first use.
            /// </summary>
            private DescriptionCommand2 descriptionEditor;

            /// <summary>
            /// SetSelectedObjectsDescriptionCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsDescriptionCommand(PCBCommandManager parent)
            {
                // Stores the manager; no lookup happens until Exucecute runs.
                descriptionCommandManager = parent;
                descriptionModeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// 選択オブジェクトの説明を変更します。
            /// </summary>
            /// <param name="description">説明</param>
            public CommandResponse Exucecute(string description)
            {
                // At ViewerLimit or above, the description text is not applied.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (descriptionEditor == null)
                {
                    // Activates the description mode by its string-table key; the cast yields null
                    // for any other mode type.
                    descriptionEditor = AbstractDetailCommandMode.GetEditTypeSettings()[descriptionCommandManager.EditType].GetActivateMode(StringTable.GetString(19124)) as DescriptionCommand2;
                }
                // The description string is forwarded as given.
                descriptionEditor.ApplyDescription(descriptionCommandManager.Library, description, descriptionCommandManager.CurrentMode);

                // Returns Operated after the apply call, with no Catetaker entry from this
                // command.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 説明変更のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(string description)
            {
                // Escapes the description before wrapping it, so any characters that
                // CommandAnalyzer treats specially are handled in the scripted form.
                return StringTable.GetString(19094) + CommandAnalyzer.Escape(description) + StringTable.GetString(19191);
            }
        }

        /// <summary>
        /// 選択オブジェクトの寸法矢印の配置を設定します。
        /// </summary>
        public class SetSelectedObjectsDimensionArrowAlignCommand : IPCBSetSelectedObjectsDimensionArrowAlignCommand
        {
            /// <summary>
            /// Parent manager that supplies the edit type, library and current mode.
            /// </summary>
            private PCBCommandManager arrowAlignCommandManager;
            private List<int> arrowAlignModeIds;
            /// <summary>
            /// Cached arrow-alignment operation; null until first use.
            /// </summary>
            private DimensionArrowAlignCommand2 dimensionArrowAlignEditor;

            /// <summary>
            /// SetSelectedObjectsDimensionArrowAlignCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsDimensionArrowAlignCommand(PCBCommandManager parent)
            {
                // Keeps the parent only; the editor is resolved on the first Exucecute.
                arrowAlignCommandManager = parent;
                arrowAlignModeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// 選択オブジェクトの寸法矢印の配置を変更します。
            /// </summary>
            public CommandResponse Exucecute(DimensionArrowAlignType dimensionArrowAlignType)
            {
                // At ViewerLimit or above, neither the alignment nor the entry is applied.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (dimensionArrowAlignEditor == null)
                {
                    // Activates the arrow-alignment mode by its string-table key; another mode
                    // type leaves the field null.
                    dimensionArrowAlignEditor = AbstractDetailCommandMode.GetEditTypeSettings()[arrowAlignCommandManager.EditType].GetActivateMode(StringTable.GetString(19189)) as DimensionArrowAlignCommand2;
                }
                // Applies the alignment before the entry is built, so the entry always follows a
                // completed apply call.
                dimensionArrowAlignEditor.ApplyDimensionArrowAlign(arrowAlignCommandManager.Library, dimensionArrowAlignType, arrowAlignCommandManager.CurrentMode);
                // The enum's ToString name sits between two string-table pieces, and the text is
                // entered with SetObjectsFromParent.
                string command = StringTable.GetString(19167) + dimensionArrowAlignType + StringTable.GetString(19000);
                ((IPCBDataCoreInfo)arrowAlignCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.SetObjectsFromParent);

                // Operated is returned after both steps.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 寸法矢印の配置変更のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(DimensionArrowAlignType dimensionArrowAlignType)
            {
                // Escape receives the enum rather than its ToString name.
                return StringTable.GetString(18982) + CommandAnalyzer.Escape(dimensionArrowAlignType) + StringTable.GetString(18959);
            }
        }

        /// <summary>
        /// 選択オブジェクトの寸法矢印の種類を設定します。
        /// </summary>
        public class SetSelectedObjectsDimensionArrowTypeCommand : IPCBSetSelectedObjectsDimensionArrowTypeCommand
        {
            /// <summary>
            /// Parent manager read on each arrow-type change.
            /// </summary>
            private PCBCommandManager arrowTypeCommandManager;
            private List<int> arrowTypeModeIds;
            /// <summary>
            /// Cached arrow-type operation; null until the first Exucecute.
            /// </summary>
            private DimensionArrowTypeCommand dimensionArrowTypeEditor;

            /// <summary>
            /// SetSelectedObjectsDimensionArrowTypeCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsDimensionArrowTypeCommand(PCBCommandManager parent)
            {
                // Stores the manager only.
                arrowTypeCommandManager = parent;
                arrowTypeModeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// 選択オブジェクトの寸法矢印の種類を変更します。
            /// </summary>
            public CommandResponse Exucecute(DimensionArrowType dimensionArrowType)
            {
                // At ViewerLimit or above, nothing is applied or entered.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (dimensionArrowTypeEditor == null)
                {
                    // Activates the arrow-type mode by its string-table key; an incompatible mode
                    // type makes the cast yield null.
                    dimensionArrowTypeEditor = AbstractDetailCommandMode.GetEditTypeSettings()[arrowTypeCommandManager.EditType].GetActivateMode(StringTable.GetString(18957)) as DimensionArrowTypeCommand;
                }
                // Applies the arrow type first; the entry below is built only after this call
                // returns.
                dimensionArrowTypeEditor.ApplyDimensionArrowType(arrowTypeCommandManager.Library, dimensionArrowType, arrowTypeCommandManager.CurrentMode);
                // The entry text is the enum member name wrapped in two string-table pieces,
                // entered with SetObjectsFromParent.
                string command = StringTable.GetString(19048) + dimensionArrowType + StringTable.GetString(46514);
                ((IPCBDataCoreInfo)arrowTypeCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.SetObjectsFromParent);

                // Operated follows both the apply call and the entry.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 寸法矢印の種類変更のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(DimensionArrowType dimensionArrowType)
            {
                // Escape handles the enum for the scripted form, separately from the text entered
                // by Exucecute.
                return StringTable.GetString(46512) + CommandAnalyzer.Escape(dimensionArrowType) + StringTable.GetString(46490);
            }
        }

        /// <summary>
        /// 選択オブジェクトの寸法テキストの配置を設定します。
        /// </summary>
        public class SetSelectedObjectsDimensionTextAlignCommand : IPCBSetSelectedObjectsDimensionTextAlignCommand
        {
            /// <summary>
            /// Parent manager that supplies EditType, Library and CurrentMode.
            /// </summary>
            private PCBCommandManager textAlignCommandManager;
            private List<int> textAlignModeIds;
            /// <summary>
            /// Cached text-alignment operation, fetched lazily.
            /// </summary>
            private DimensionTextAlignCommand2 dimensionTextAlignEditor;

            /// <summary>
            /// SetSelectedObjectsDimensionTextAlignCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsDimensionTextAlignCommand(PCBCommandManager parent)
            {
                // Keeps the parent only; no lookup happens at construction.
                textAlignCommandManager = parent;
                textAlignModeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// 選択オブジェクトの寸法テキストの配置を変更します。
            /// </summary>
            public CommandResponse Exucecute(DimensionTextAlignType dimensionTextAlignType)
            {
                // At ViewerLimit or above, the alignment value is not applied.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (dimensionTextAlignEditor == null)
                {
                    // Activates the text-alignment mode by its string-table key; another mode type
                    // leaves the field null.
                    dimensionTextAlignEditor = AbstractDetailCommandMode.GetEditTypeSettings()[textAlignCommandManager.EditType].GetActivateMode(StringTable.GetString(46488)) as DimensionTextAlignCommand2;
                }
                // The enum value is applied to the library in the current mode before anything is
                // entered.
                dimensionTextAlignEditor.ApplyDimensionTextAlign(textAlignCommandManager.Library, dimensionTextAlignType, textAlignCommandManager.CurrentMode);
                // Builds the entry from the enum's ToString name and enters it with
                // SetObjectsFromParent.
                string command = StringTable.GetString(46563) + dimensionTextAlignType + StringTable.GetString(46541);
                ((IPCBDataCoreInfo)textAlignCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.SetObjectsFromParent);

                // Operated is returned once both steps have run.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 寸法テキストの配置変更のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(DimensionTextAlignType dimensionTextAlignType)
            {
                // The scripted form escapes the enum and wraps it in two string-table pieces.
                return StringTable.GetString(46539) + CommandAnalyzer.Escape(dimensionTextAlignType) + StringTable.GetString(46357);
            }
        }

        /// <summary>
        /// 選択オブジェクトの寸法テキストの角度を設定します。
        /// </summary>
        public class SetSelectedObjectsDimensionTextAngleCommand : IPCBSetSelectedObjectsDimensionTextAngleCommand
        {
            /// <summary>
            /// Parent manager read on each text-angle change.
            /// </summary>
            private PCBCommandManager textAngleCommandManager;
            private List<int> textAngleModeIds;
            /// <summary>
            /// Cached text-angle operation; null until the first Exucecute.
            /// </summary>
            private DimensionTextAngleCommand2 dimensionTextAngleEditor;

            /// <summary>
            /// SetSelectedObjectsDimensionTextAngleCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsDimensionTextAngleCommand(PCBCommandManager parent)
            {
                // Stores the manager only; the editor is resolved later.
                textAngleCommandManager = parent;
                textAngleModeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// 選択オブジェクトの寸法テキストの角度を変更します。
            /// </summary>
            public CommandResponse Exucecute(DimensionTextAngleType dimensionTextAngleType)
            {
                // At ViewerLimit or above, the angle type is not applied.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (dimensionTextAngleEditor == null)
                {
                    // Activates the text-angle mode by its string-table key; the cast yields null
                    // for any other mode type.
                    dimensionTextAngleEditor = AbstractDetailCommandMode.GetEditTypeSettings()[textAngleCommandManager.EditType].GetActivateMode(StringTable.GetString(46355)) as DimensionTextAngleCommand2;
                }
                // Applies the angle type first, so the entry below always reflects a finished
                // apply call.
                dimensionTextAngleEditor.ApplyDimensionTextAngle(textAngleCommandManager.Library, dimensionTextAngleType, textAngleCommandManager.CurrentMode);
                // The enum member name is placed between two string-table pieces and entered with
                // SetObjectsFromParent.
                string command = StringTable.GetString(46462) + dimensionTextAngleType + StringTable.GetString(46424);
                ((IPCBDataCoreInfo)textAngleCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.SetObjectsFromParent);

                // Operated follows the apply call and the entry.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 寸法テキストの角度変更のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(DimensionTextAngleType dimensionTextAngleType)
            {
                // Escape receives the enum for the scripted form.
                return StringTable.GetString(46406) + CommandAnalyzer.Escape(dimensionTextAngleType) + StringTable.GetString(46240);
            }
        }

        /// <summary>
        /// 選択オブジェクトの寸法のゼロサプレスを設定します。
        /// </summary>
        public class SetSelectedObjectsDimensionZeroSuppressionCommand : IPCBSetSelectedObjectsDimensionZeroSuppressionCommand
        {
            /// <summary>
            /// Parent manager that supplies the edit type, library and current mode.
            /// </summary>
            private PCBCommandManager zeroSuppressionCommandManager;
            private List<int> zeroSuppressionModeIds;
            /// <summary>
            /// Cached zero-suppression operation, fetched on first use.
            /// </summary>
            private DimensionZeroSuppressionCommand2 dimensionZeroSuppressionEditor;

            /// <summary>
            /// SetSelectedObjectsDimensionZeroSuppressionCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsDimensionZeroSuppressionCommand(PCBCommandManager parent)
            {
                // Keeps the parent only; no settings lookup happens here.
                zeroSuppressionCommandManager = parent;
                zeroSuppressionModeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// 選択オブジェクトの寸法のゼロサプレスを変更します。
            /// </summary>
            public CommandResponse Exucecute(DimensionZeroSuppressionType zeroSuppression)
            {
                // At ViewerLimit or above, the suppression type is not applied.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (dimensionZeroSuppressionEditor == null)
                {
                    // Activates the zero-suppression mode by its string-table key; another mode
                    // type leaves the field null.
                    dimensionZeroSuppressionEditor = AbstractDetailCommandMode.GetEditTypeSettings()[zeroSuppressionCommandManager.EditType].GetActivateMode(StringTable.GetString(46254)) as DimensionZeroSuppressionCommand2;
                }
                // Passes the suppression type unchanged with the library and current mode.
                dimensionZeroSuppressionEditor.ApplyDimensionZeroSuppression(zeroSuppressionCommandManager.Library, zeroSuppression, zeroSuppressionCommandManager.CurrentMode);

                // Operated is returned right after the apply call; this command makes no Catetaker
                // entry itself.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// ゼロサプレス変更のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(DimensionZeroSuppressionType zeroSuppression)
            {
                // The suppression type is escaped and wrapped in two string-table pieces.
                return StringTable.GetString(46323) + CommandAnalyzer.Escape(zeroSuppression) + StringTable.GetString(46279);
            }
        }

        /// <summary>
        /// 選択オブジェクトの表示桁数を設定します。
        /// </summary>
        public class SetSelectedObjectsDisplayDigitCommand : IPCBSetSelectedObjectsDisplayDigitCommand
        {
            /// <summary>
            /// Parent manager read on each digit change.
            /// </summary>
            private PCBCommandManager displayDigitCommandManager;
            private List<int> displayDigitModeIds;
            /// <summary>
            /// Cached display-digit operation; null until first use.
            /// </summary>
            private DisplayDigitCommand2 displayDigitEditor;

            /// <summary>
            /// SetSelectedObjectsDisplayDigitCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsDisplayDigitCommand(PCBCommandManager parent)
            {
                // Stores the manager; the editor is resolved on the first Exucecute.
                displayDigitCommandManager = parent;
                displayDigitModeIds = new List<int>() { 1 };
            }

            /// <summary>
            /// 選択オブジェクトの表示桁数を変更します。
            /// </summary>
            /// <param name="displayDigit">表示桁数</param>
            public CommandResponse Exucecute(int displayDigit)
            {
                // At ViewerLimit or above, the digit count is not applied.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (displayDigitEditor == null)
                {
                    // Activates the display-digit mode by its string-table key; an incompatible
                    // mode type makes the cast yield null.
                    displayDigitEditor = AbstractDetailCommandMode.GetEditTypeSettings()[displayDigitCommandManager.EditType].GetActivateMode(StringTable.GetString(46277)) as DisplayDigitCommand2;
                }
                // The integer goes to the operation as given; no range check is made in this
                // method.
                displayDigitEditor.ApplyDigit(displayDigitCommandManager.Library, displayDigit, displayDigitCommandManager.CurrentMode);
                // The integer is written with ToString, so displayDigit 3 gives piece1 + 3 +
                // piece2. The text is entered with SetObjectsFromParent.
                string command = StringTable.GetString(46118) + displayDigit + StringTable.GetString(46086);
                ((IPCBDataCoreInfo)displayDigitCommandManager.Library).Catetaker.EntryCommand(command, CommandEntryType.SetObjectsFromParent);

                // Operated follows the apply call and the entry.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// 表示桁数変更のコマンド文字列を返します。
            /// </summary>
            /// <returns></returns>
            public string GetCommandString(int displayDigit)
            {
                // Escape receives the integer for the scripted form.
                return StringTable.GetString(46084) + CommandAnalyzer.Escape(displayDigit) + StringTable.GetString(46180);
            }
        }

        /// <summary>
        /// 選択オブジェクトの表示単位を設定します。
        /// </summary>
        public partial class SetSelectedObjectsDisplayUnitCommand : IPCBSetSelectedObjectsDisplayUnitCommand
        {
            /// <summary>
            /// Parent manager that supplies the edit type, library and current mode to this
            /// command.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> displayUnitModeIds;
            /// <summary>
            /// Display-unit operation held by this command; the constructor leaves it null.
            /// </summary>
            private DisplayUnitCommand displayUnitEditor;

            /// <summary>
            /// SetSelectedObjectsDisplayUnitCommandクラスの新しいインスタンスを初期化します。
            /// </summary>
            /// <param name="parent"></param>
            public SetSelectedObjectsDisplayUnitCommand(PCBCommandManager parent)
            {
                // Stores only the manager; displayUnitEditor is not set during construction.
                commandManager = parent;
                displayUnitModeIds = new List<int>() { 1 };
            }
        }
        #endregion
    }
}
