/*
 * Gives the command layer typed entry points for placing attribute text, circles, circle
 * dimensions, component restricted areas, connection points and copper planes. Each command class
 * holds the PCBCommandManager it was built with. On first use, it looks up its detail command mode
 * in the edit type settings for the manager's current edit type and caches it. An Exucecute call
 * does nothing and returns UnOperated unless the application role is below CommunityLimit;
 * otherwise it applies the shape through the cached mode. Several overloads also record an
 * equivalent command text with the library's Catetaker and then call After on the current mode,
 * while GetCommandString builds a command text from escaped arguments.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Interface.Command;
using Renrano.Data.Memento;

using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Interface;

namespace Renrano.Command.PCB
{
	/// <summary>
	/// PCBの命令のメソッドをまとめたクラス
	/// </summary>
	public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
	{
		#region 部品内容の編集

		public partial class AddAttributeTextCommand : IPCBAddAttributeTextCommand
		{
			/// <summary>
			/// Places attribute text on the target given by targetID through the cached
			/// AddAttributeTextCommand2, then writes a matching command entry and advances the
			/// current mode.
			/// </summary>
			public CommandResponse Exucecute(int targetID, string attribute, string content, string fontName, bool visible, long pointX, long pointY, long textSizeX, long textSizeY, long angle, long thickness, bool mirror, bool italic, TextType textType, long textPitch, Align align, int layer, string layerType, bool isReversal)
			{
				// Every Exucecute in these classes starts with this role check. At CommunityLimit
				// or above, nothing is looked up, applied or recorded, and UnOperated is returned.
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
				{
					// The mode is fetched only once per command object. Later calls reuse it even
					// if the manager's EditType has changed since.
					if (attributeTextMode == null)
					{
						// The as cast yields null when the entry found under this key is not an
						// AddAttributeTextCommand2, and the call below then throws a
						// NullReferenceException.
						attributeTextMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(12353)) as AddAttributeTextCommand2;
					}
					// Applies first, then records: the Catetaker entry that follows is written
					// only after ApplyAttributeText returns. It lists the arguments in call order,
					// each in its default string form between separator strings from the table, so
					// bools and enums appear by name.
					attributeTextMode.ApplyAttributeText(commandManager.Library, targetID, attribute, content, fontName, visible, pointX, pointY, textSizeX, textSizeY, angle, thickness, mirror, italic, textType, textPitch, align, layer, layerType, isReversal, commandManager.CurrentMode);
					((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(
										$"{StringTable.GetString(13232)}{targetID}" +
										$"{StringTable.GetString(13230)}{attribute}" +
										$"{StringTable.GetString(13227)}{content}" +
										$"{StringTable.GetString(13227)}{fontName}" +
										$"{StringTable.GetString(13207)}{visible}" +
										$"{StringTable.GetString(13204)}{pointX}" +
										$"{StringTable.GetString(13204)}{pointY}" +
										$"{StringTable.GetString(13204)}{textSizeX}" +
										$"{StringTable.GetString(13204)}{textSizeY}" +
										$"{StringTable.GetString(13204)}{angle}" +
										$"{StringTable.GetString(13204)}{thickness}" +
										$"{StringTable.GetString(13204)}{mirror}" +
										$"{StringTable.GetString(13204)}{italic}" +
										$"{StringTable.GetString(13204)}{textType}" +
										$"{StringTable.GetString(13204)}{textPitch}" +
										$"{StringTable.GetString(13204)}{align}" +
										$"{StringTable.GetString(13204)}{layer}" +
										$"{StringTable.GetString(13230)}{layerType}" +
										$"{StringTable.GetString(13207)}{isReversal}" +
										$"{StringTable.GetString(13202)}"
										, CommandEntryType.Command);
					// After is called on the mode held by the current mode manager, once the text
					// has been applied and recorded.
					commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			/// <summary>
			/// Builds the command text for the same arguments in the same order as Exucecute,
			/// wrapped between two table strings. Unlike the recorded entry, the values here pass
			/// through CommandAnalyzer.Escape.
			/// </summary>
			public string GetCommandString(int targetID, string attribute, string content, string fontName, bool visible, long pointX, long pointY, long textSizeX, long textSizeY, long angle, long thickness, bool mirror, bool italic, TextType textType, long textPitch, Align align, int layer, string layerType, bool isReversal)
			{
				return 
										$"{StringTable.GetString(13200)}" +
										$"{CommandAnalyzer.Escape(targetID, attribute, content, fontName, visible, pointX, pointY, textSizeX, textSizeY, angle, thickness, mirror, italic, textType,	 textPitch, align, layer, layerType, isReversal)}" +
										$"{StringTable.GetString(13198)}"
										;
			}
		}

		#endregion

		#region 通常の図形の描画

		/// <summary>
		/// Adds circles either freely or on a target given by targetID, sharing one cached
		/// AddCircleCommand2 between both overloads.
		/// </summary>
		public class AddCircleCommand : IPCBAddCircleCommand
		{
			/// <summary>
			/// Set once by the constructor; every call reads EditType, Library and CurrentMode
			/// through it.
			/// </summary>
			PCBCommandManager commandManager;
			List<int> commandIds = new List<int> { 7, 8 };
			/// <summary>
			/// Filled by whichever Exucecute overload runs first, using that overload's lookup key,
			/// and kept for the object's lifetime.
			/// </summary>
			AddCircleCommand2 detailMode;

			public AddCircleCommand(PCBCommandManager parent)
			{
				commandManager = parent;
			}

			/// <summary>
			/// Returns as soon as ApplyCircle is done; this overload writes no command entry and
			/// does not call After.
			/// </summary>
			public CommandResponse Exucecute(long pointX, long pointY, long radius, LineType lineType, long thickness, int layer, string layerType)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
				{
					if (detailMode == null)
					{
						// The key string here differs from the one the targetID overload uses, but
						// both fill the same field.
						detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(13196)) as AddCircleCommand2;
					}
					detailMode.ApplyCircle(commandManager.Library, pointX, pointY, radius, lineType, thickness, layer, layerType, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			/// <summary>
			/// Escapes the seven arguments in the order Exucecute takes them and wraps them in two
			/// table strings.
			/// </summary>
			public string GetCommandString(long pointX, long pointY, long radius, LineType lineType, long thickness, int layer, string layerType)
			{
				return $"{StringTable.GetString(13298)}" +
						$"{CommandAnalyzer.Escape(pointX, pointY, radius, lineType, thickness, layer, layerType)}" +
						$"{StringTable.GetString(13287)}";
			}

			/// <summary>
			/// Works like the free overload, but passes targetID first to ApplyCircle, then records
			/// a command entry and calls After on the current mode.
			/// </summary>
			public CommandResponse Exucecute(int targetID, long pointX, long pointY, long radius, LineType lineType, long thickness, int layer, string layerType)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
				{
					// If the other overload already ran, this lookup is skipped and the mode found
					// under the other key is used.
					if (detailMode == null)
					{
						detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(13285)) as AddCircleCommand2;
					}
					detailMode.ApplyCircle(commandManager.Library, targetID, pointX, pointY, radius, lineType, thickness, layer, layerType, commandManager.CurrentMode);
					((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(
										$"{StringTable.GetString(13291)}{targetID}" +
										$"{StringTable.GetString(13264)}{pointX}" +
										$"{StringTable.GetString(13264)}{pointY}" +
										$"{StringTable.GetString(13264)}{radius}" +
										$"{StringTable.GetString(13264)}{lineType}" +
										$"{StringTable.GetString(13264)}{thickness}" +
										$"{StringTable.GetString(13264)}{layer}" +
										$"{StringTable.GetString(13278)}{layerType}" +
										$"{StringTable.GetString(13275)}"
										, CommandEntryType.Command);
					commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			/// <summary>
			/// Has the same form as the free GetCommandString, with targetID escaped first; its
			/// wrapping strings are different table entries.
			/// </summary>
			public string GetCommandString(int targetID, long pointX, long pointY, long radius, LineType lineType, long thickness, int layer, string layerType)
			{
				return
										$"{StringTable.GetString(13272)}" +
										$"{CommandAnalyzer.Escape(targetID, pointX, pointY, radius, lineType, thickness, layer, layerType)}" +
										$"{StringTable.GetString(13261)}"
										;
			}
		}

        #endregion

        #region 寸法線の設置

        /// <summary>
        /// Adds a circle dimension attached to the instance targetInstanceId. It has a free form
        /// and a targetID form, which share one cached AddCircleDimensionCommand2.
        /// </summary>
        public class AddCircleDimensionCommand : IPCBAddCircleDimensionCommand
        {
            PCBCommandManager commandManager;
            List<int> commandIds = new List<int> { 25, 26 };
            AddCircleDimensionCommand2 detailMode;

            public AddCircleDimensionCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }
            /// <summary>
            /// Passes all dimension settings, the anchor point and layer, the circle dimension type
            /// and the target instance to ApplyCircleDimension in one call. Like the free circle
            /// overload, it records nothing and does not call After.
            /// </summary>
            public CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType,CircleDimensionType circleDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (detailMode == null)
                    {
                        detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(13259)) as AddCircleDimensionCommand2;
                    }
                    detailMode.ApplyCircleDimension(commandManager.Library, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, circleDimensionType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// The escaped list follows this method's own parameter order, which is also the order
            /// Exucecute passes to ApplyCircleDimension.
            /// </summary>
            public string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, CircleDimensionType circleDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                return $"{StringTable.GetString(13112)}" +
                        $"{CommandAnalyzer.Escape(fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, circleDimensionType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale)}" +
                        $"{StringTable.GetString(13076)}";
            }
            public CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, CircleDimensionType circleDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (detailMode == null)
                    {
                        // Whichever of the two overloads runs first decides, through its key,
                        // which mode both use from then on.
                        detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(13074)) as AddCircleDimensionCommand2;
                    }
                    // targetID goes first and the remaining arguments keep the free overload's
                    // order. The entry written next repeats them in that order with targetID at
                    // the head, each followed by a table separator.
                    detailMode.ApplyCircleDimension(commandManager.Library, targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, circleDimensionType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand($"{StringTable.GetString(13071)}{targetID}" +
                                                            $"{StringTable.GetString(13179)}{fontName}" +
                                                            $"{StringTable.GetString(13176)}{textSizeX}" +
                                                            $"{StringTable.GetString(13157)}{textSizeY}" +
                                                            $"{StringTable.GetString(13157)}{textPitch}" +
                                                            $"{StringTable.GetString(13157)}{displayDigit}" +
                                                            $"{StringTable.GetString(13157)}{displayUnit}" +
                                                            $"{StringTable.GetString(13179)}{header}" +
                                                            $"{StringTable.GetString(13155)}{ footer}" +
                                                            $"{StringTable.GetString(13176)}{textLineThickness}" +
                                                            $"{StringTable.GetString(13157)}{dimensionLineThickness}" +
                                                            $"{StringTable.GetString(13157)}{arrowSize}" +
                                                            $"{StringTable.GetString(13157)}{dimensionTextAngleType}" +
                                                            $"{StringTable.GetString(13157)}{dimensionTextAlignType}" +
                                                            $"{StringTable.GetString(13157)}{dimensionArrowType}" +
                                                            $"{StringTable.GetString(13157)}{dimensionArrowAlignType}" +
                                                            $"{StringTable.GetString(13157)}{pointX}" +
                                                            $"{StringTable.GetString(13157)}{pointY}" +
                                                            $"{StringTable.GetString(13157)}{layer}" +
                                                            $"{StringTable.GetString(13179)}{layerType}" +
                                                            $"{StringTable.GetString(13176)}{circleDimensionType}" +
                                                            $"{StringTable.GetString(13157)}{targetInstanceId}" +
                                                            $"{StringTable.GetString(13157)}{zeroSuppression}" +
                                                            $"{StringTable.GetString(13179)}{upper_tolerance}" +
                                                            $"{StringTable.GetString(13155)}{lower_tolerance}" +
                                                            $"{StringTable.GetString(13176)}{tolerance_text_scale}" +
                                                            $"{StringTable.GetString(13167)}"
                                                            , CommandEntryType.Command);
                    // After follows the recorded entry, as in the attribute text command.
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Escapes targetID followed by the 25 dimension arguments, between two table strings.
            /// </summary>
            public string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, CircleDimensionType circleDimensionType, int targetInstanceId, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
            {
                return
                        $"{StringTable.GetString(13165)}" +
                        $"{CommandAnalyzer.Escape(targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, circleDimensionType, targetInstanceId, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale)}" +
                        $"{StringTable.GetString(13145)}";
            }
        }

        #endregion

        #region 部品拘束エリアの描画

        /// <summary>
        /// Creates a component restricted area with a supplemental clearance on a layer. The free
        /// call goes through ExecuteComponentRestrictedArea and the targetID call through
        /// InsertComponentRestrictedArea, both on one cached detail mode.
        /// </summary>
        public class AddComponentRestrictedAreaCommand : IPCBAddComponentRestrictedAreaCommand
        {
            PCBCommandManager commandManager;
            List<int> commandIds = new List<int> { 2, 3 };
            /// <summary>
            /// The global:: prefix selects the top-level type of this name, because the nested
            /// class being declared here has the same name and would otherwise be found first.
            /// </summary>
            global::AddComponentRestrictedAreaCommand detailMode;

            public AddComponentRestrictedAreaCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Neither overload of this class records a command entry or calls After; both return
            /// Operated as soon as the detail mode returns.
            /// </summary>
            public CommandResponse Exucecute(long supplementalClearance, int layer)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (detailMode == null)
                    {
                        // Both overloads cast to the same type, so whichever key is used first
                        // supplies the shared mode.
                        detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(13127)) as global::AddComponentRestrictedAreaCommand;
                    }
                    detailMode.ExecuteComponentRestrictedArea(commandManager.Library, supplementalClearance, layer, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Escapes the clearance and layer between two table strings; the targetID overload
            /// below puts targetID first and uses other table strings.
            /// </summary>
            public string GetCommandString(long supplementalClearance, int layer)
            {
                return $"{StringTable.GetString(12988)}" +
                        $"{CommandAnalyzer.Escape(supplementalClearance, layer)}" +
                        $"{StringTable.GetString(12944)}";
            }

            public CommandResponse Exucecute(int targetID, long supplementalClearance, int layer)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (detailMode == null)
                    {
                        detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(12958)) as global::AddComponentRestrictedAreaCommand;
                    }
                    // The targetID overload calls a different method on the same cached mode than
                    // the free overload does.
                    detailMode.InsertComponentRestrictedArea(commandManager.Library, targetID, supplementalClearance, layer, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(int targetID, long supplementalClearance, int layer)
            {
                return $"{StringTable.GetString(13043)}" +
                        $"{CommandAnalyzer.Escape(targetID, supplementalClearance, layer)}" +
                        $"{StringTable.GetString(13015)}"
                        ;
            }
        }

        #endregion

        #region 接続点の作成

        /// <summary>
        /// Adds a connection point at a point on a layer; it has a single overload and no target
        /// form.
        /// </summary>
        public class AddConnectionPointCommand : IPCBAddConnectionPointCommand
        {
            PCBCommandManager commandManager;
            List<int> commandIds = new List<int> { 3 };
            ConnectionPointCommand2 detailMode;

            public AddConnectionPointCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(long pointX, long pointY, int layer)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (detailMode == null)
                    {
                        // As elsewhere, an entry under this key that is not a
                        // ConnectionPointCommand2 leaves detailMode null, and the next line then
                        // throws.
                        detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(13013)) as ConnectionPointCommand2;
                    }
                    // After applying, it records an entry built by plain concatenation: a table
                    // string, pointX, a separator, pointY, the same separator, layer and a closing
                    // string. Then After advances the current mode.
                    detailMode.AddConnectionPoint(commandManager.Library, pointX, pointY, layer, commandManager.CurrentMode);
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(StringTable.GetString(12994) + pointX + StringTable.GetString(12862) + pointY + StringTable.GetString(12862) + layer + StringTable.GetString(12860),CommandEntryType.Command);
                    commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(long pointX, long pointY, int layer)
            {
                // Gives the command text for the same three values, escaped and wrapped in two
                // other table strings.
                return StringTable.GetString(12858) + CommandAnalyzer.Escape(pointX, pointY, layer) + StringTable.GetString(12822);
            }
        }

        #endregion

        #region プレーンの描画

        public partial class AddCopperCommand : IPCBAddCopperCommand
        {
            PCBCommandManager commandManager;
            List<int> commandIds = new List<int> { 17, 18 };
            /// <summary>
            /// A cached AddCopperCommand2, fetched on the first Exucecute call that passes the role
            /// check.
            /// </summary>
            AddCopperCommand2 copperCommand;

            public AddCopperCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Passes the net name, line thicknesses, clearance, fill, grid and pattern settings,
            /// layer and assigned pad to ExecuteCopperAdd in the order received, followed by the
            /// current mode manager. Nothing is recorded here and After is not called.
            /// </summary>
            public CommandResponse Exucecute(string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, bool useMesh, PlaneFilledType planeFilledType, PlaneGridType planeGridType, long gridPitch, PlanePatternType planePatternType, long pattermDiameter, bool isHoundstoothCheckPattern, long patternPitch, long patternOffsetX, long patternOffsetY, int layer, string assignPad)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (copperCommand == null)
                    {
                        copperCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(12820)) as AddCopperCommand2;
                    }
                    copperCommand.ExecuteCopperAdd(commandManager.Library, netName, outlineThickness, innerlineThickness, supplementalClearance, fillingIsFixed,
                        useMesh, planeFilledType, planeGridType, gridPitch, planePatternType, pattermDiameter, isHoundstoothCheckPattern, patternPitch, patternOffsetX, patternOffsetY, layer, assignPad, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Escapes the seventeen arguments in Exucecute's order; the two wrapping strings come
            /// from the table.
            /// </summary>
            public string GetCommandString(string netName, long outlineThickness, long innerlineThickness, long supplementalClearance, bool fillingIsFixed, bool useMesh, PlaneFilledType planeFilledType, PlaneGridType planeGridType, long gridPitch, PlanePatternType planePatternType, long pattermDiameter, bool isHoundstoothCheckPattern, long patternPitch, long patternOffsetX, long patternOffsetY, int layer, string assignPad)
            {
                return StringTable.GetString(12826) + CommandAnalyzer.Escape(netName, outlineThickness, innerlineThickness, supplementalClearance, fillingIsFixed,
                        useMesh, planeFilledType, planeGridType, gridPitch, planePatternType, pattermDiameter, isHoundstoothCheckPattern, patternPitch,
                        patternOffsetX, patternOffsetY, layer, assignPad) + StringTable.GetString(12815);
            }
        }

        #endregion
    }
}
