/*
 * Turns command calls from PCBCommandManager into edits made by mode objects, and builds matching
 * command text for each call. Each class keeps the manager given to its constructor. On first use
 * it looks up its mode object from AbstractDetailCommandMode.GetEditTypeSettings() for the
 * manager's EditType, casts it with as, and caches it in a field. Exucecute passes the manager's
 * Library and its arguments to that mode; several commands then record a text entry with
 * Library.Catetaker and call CurrentMode.CurrentMode.After(), in that order. The Add commands and
 * aCommand first compare ApplicationRole.LimitState with ViewerLimit and return UnOperated when it
 * is not lower, while GetCommandString only builds text from StringTable pieces around
 * CommandAnalyzer.Escape output.
 */
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Type;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Renrano.Command.PCB;
public partial class PCBCommands: IPCBCommands, IPCBCommandsExpansion
{
	public partial class SetPathPointsCommand: IPCBSetPathPointsCommand
	{
		/// <summary>
		/// Applies coords for id through the cached PathPointsCommand, then records the lookup key
		/// as the Catetaker entry, then calls After(). If ApplyPathPoints throws, no entry is
		/// recorded and After is not reached. There is no LimitState check here, so the call goes
		/// ahead whatever the role.
		/// </summary>
		public CommandResponse Exucecute(int id, params long[] coords)
		{
			// The lookup happens once and uses EditType as it is on the first call; later calls
			// reuse the cached object even if EditType has since changed. If the lookup yields
			// null or another type, the as cast leaves the field null, and the call below throws
			// NullReferenceException.
			if (pathPoints == null)
			{
				pathPoints = (AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(14264)) as PathPointsCommand);
			}
			pathPoints.ApplyPathPoints(commandManager.Library, id, coords);
			// The entry is only the fixed lookup key and carries neither id nor coords.
			commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(14264), Renrano.Data.Memento.CommandEntryType.Library);
			commandManager.CurrentMode.CurrentMode.After();
			return CommandResponse.Operated;
		}

		public string GetCommandString(int id, params long[] coords)
		{
			// With the params form, a call that passes no coordinates gives an empty array, not
			// null, and that empty array is what Escape receives.
			string text = CommandAnalyzer.Escape(coords);
			// id is concatenated through its ToString, so id 7 adds the characters 7 between the
			// first two fixed pieces; the escaped coordinates go between the second and third
			// pieces.
			return StringTable.GetString(14250) + id + StringTable.GetString(14235) + text + StringTable.GetString(14233);
		}
	}

	/// <summary>
	/// Same lazy lookup, apply, record and After sequence as the path points command, but it
	/// delegates id and coords to SetShapePointXCommand.ApplyPointX.
	/// </summary>
	public class SetPathPointXsCommand: IPCBSetPathPointXsCommand
	{
		/// <summary>
		/// Supplies Library, EditType and CurrentMode; it is set once in the constructor and not
		/// reassigned in this class.
		/// </summary>
		private PCBCommandManager commandManager;

		/// <summary>
		/// Stays null until the first Exucecute resolves it.
		/// </summary>
		private SetShapePointXCommand pathPointXsTarget;

		public SetPathPointXsCommand(PCBCommandManager parent)
		{
			commandManager = parent;
		}

		public CommandResponse Exucecute(int id, params long[] coords)
		{
			if (pathPointXsTarget == null)
			{
				pathPointXsTarget = (AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(14215)) as SetShapePointXCommand);
			}
			pathPointXsTarget.ApplyPointX(commandManager.Library, id, coords);
			// Like the path points entry, this records only the fixed key and not the arguments.
			commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(14215), Renrano.Data.Memento.CommandEntryType.Library);
			commandManager.CurrentMode.CurrentMode.After();
			return CommandResponse.Operated;
		}

		public string GetCommandString(int id, params long[] coords)
		{
			string text = CommandAnalyzer.Escape(coords);
			return StringTable.GetString(14216) + id + StringTable.GetString(14328) + text + StringTable.GetString(14310);
		}
	}

	/// <summary>
	/// Mirror of the X variant with the same call order, delegating to
	/// SetShapePointYCommand.ApplyPointY.
	/// </summary>
	public class SetPathPointYsCommand: IPCBSetPathPointYsCommand
	{
		private PCBCommandManager commandManager;

		/// <summary>
		/// Stays null until the first Exucecute resolves it, and is reused afterwards regardless of
		/// EditType.
		/// </summary>
		private SetShapePointYCommand pathPointYsTarget;

		public SetPathPointYsCommand(PCBCommandManager parent)
		{
			commandManager = parent;
		}

		public CommandResponse Exucecute(int id, params long[] coords)
		{
			if (pathPointYsTarget == null)
			{
				pathPointYsTarget = (AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(14308)) as SetShapePointYCommand);
			}
			pathPointYsTarget.ApplyPointY(commandManager.Library, id, coords);
			commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(14308), Renrano.Data.Memento.CommandEntryType.Library);
			commandManager.CurrentMode.CurrentMode.After();
			return CommandResponse.Operated;
		}

		public string GetCommandString(int id, params long[] coords)
		{
			string text = CommandAnalyzer.Escape(coords);
			return StringTable.GetString(14293) + id + StringTable.GetString(14277) + text + StringTable.GetString(14275);
		}
	}

	/// <summary>
	/// Adds an isMesh flag, which is passed unchanged with id and coords to
	/// HoleShapeXsMode.SetHoleShapePointX before the usual record and After steps.
	/// </summary>
	public class SetPointXsToLastAddedHoleShapeCommand: IPCBSetPointXsToLastAddedHoleShapeCommand
	{
		private PCBCommandManager commandManager;

		private HoleShapeXsMode holeShapeXsTarget;

		public SetPointXsToLastAddedHoleShapeCommand(PCBCommandManager parent)
		{
			commandManager = parent;
		}

		public CommandResponse Exucecute(int id, bool isMesh, params long[] coords)
		{
			if (holeShapeXsTarget == null)
			{
				holeShapeXsTarget = (AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(14273)) as HoleShapeXsMode);
			}
			// If this throws, neither the Catetaker entry nor After runs.
			holeShapeXsTarget.SetHoleShapePointX(commandManager.Library, id, isMesh, coords);
			commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(14273), Renrano.Data.Memento.CommandEntryType.Library);
			commandManager.CurrentMode.CurrentMode.After();
			return CommandResponse.Operated;
		}

		public string GetCommandString(int id, bool isMesh, params long[] coords)
		{
			string text = CommandAnalyzer.Escape(coords);
			// The same separator piece sits between id, isMesh and the coordinates. A bool
			// concatenates as True or False, so id 3 with isMesh true gives the opening piece, 3,
			// the separator, True, the separator, the escaped coordinates and the closing piece.
			return StringTable.GetString(14114) + id + StringTable.GetString(14082) + isMesh + StringTable.GetString(14082) + text + StringTable.GetString(14080);
		}
	}

	/// <summary>
	/// Y counterpart of the class above with the same lazy lookup and the same apply, record and
	/// After order, delegating to SetHoleShapePointY.
	/// </summary>
	public class SetPointYsToLastAddedHoleShapeCommand: IPCBSetPointYsToLastAddedHoleShapeCommand
	{
		private PCBCommandManager commandManager;

		private HoleShapeYsMode holeShapeYsTarget;

		public SetPointYsToLastAddedHoleShapeCommand(PCBCommandManager parent)
		{
			commandManager = parent;
		}

		public CommandResponse Exucecute(int id, bool isMesh, params long[] coords)
		{
			if (holeShapeYsTarget == null)
			{
				holeShapeYsTarget = (AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(14094)) as HoleShapeYsMode);
			}
			holeShapeYsTarget.SetHoleShapePointY(commandManager.Library, id, isMesh, coords);
			commandManager.Library.Catetaker.EntryCommand(StringTable.GetString(14094), Renrano.Data.Memento.CommandEntryType.Library);
			commandManager.CurrentMode.CurrentMode.After();
			return CommandResponse.Operated;
		}

		public string GetCommandString(int id, bool isMesh, params long[] coords)
		{
			string text = CommandAnalyzer.Escape(coords);
			// Same layout as the X variant: id, isMesh and the coordinates, split by one repeated
			// separator piece.
			return StringTable.GetString(14191) + id + StringTable.GetString(14159) + isMesh + StringTable.GetString(14159) + text + StringTable.GetString(14157);
		}
	}

	/// <summary>
	/// Both overloads pass a click position to a cached PointClickCommand, one of them with an
	/// isPan flag. Neither records a Catetaker entry or calls After; the mode receives the
	/// manager's CurrentMode instead.
	/// </summary>
	public class aCommand: IPCBaCommand
	{
		private PCBCommandManager commandManager;

		/// <summary>
		/// Filled in the constructor and readonly, so the list reference stays fixed for the life
		/// of the command.
		/// </summary>
		private readonly List<int> supportedStates;

		/// <summary>
		/// Both overloads use this field but look it up under different keys. Whichever overload
		/// runs first fills it, and the other overload then reuses that object without doing its
		/// own lookup.
		/// </summary>
		private PointClickCommand panTarget;

		public aCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			supportedStates = new List<int> { 2, 3 };
		}

		public CommandResponse Exucecute(long x, long y)
		{
			// Returns UnOperated when LimitState is ViewerLimit or later in the enum order. The
			// check comes before the lookup, so a refused call resolves no mode.
			if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit))
			{
				return CommandResponse.UnOperated;
			}
			if (panTarget == null)
			{
				panTarget = (AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(14155)) as PointClickCommand);
			}
			panTarget.ClickAt(commandManager.Library, x, y, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(long x, long y)
		{
			// x and y go to Escape together, so both appear in one escaped run between the two
			// fixed pieces.
			return StringTable.GetString(14153) + CommandAnalyzer.Escape(x, y) + StringTable.GetString(14006);
		}

		public CommandResponse Exucecute(long x, long y, bool isPan)
		{
			if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit))
			{
				return CommandResponse.UnOperated;
			}
			if (panTarget == null)
			{
				panTarget = (AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(14004)) as PointClickCommand);
			}
			// isPan is passed through without being checked here.
			panTarget.ClickAt(commandManager.Library, x, y, isPan, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(long x, long y, bool isPan)
		{
			return StringTable.GetString(14002) + CommandAnalyzer.Escape(x, y, isPan) + StringTable.GetString(14015);
		}
	}

	/// <summary>
	/// Takes no arguments. Exucecute runs RunAdd3dBodyDialog on the resolved mode with Library and
	/// CurrentMode, records nothing and does not call After, and GetCommandString returns one fixed
	/// table string.
	/// </summary>
	public class Add3dBodyCommand: IPCBAdd3dBodyCommand
	{
		private PCBCommandManager commandManager;

		private readonly List<int> supportedStates;

		/// <summary>
		/// global:: is required because this nested class has the same name. Without it, the field
		/// type would refer to this class itself and not the top-level Add3dBodyCommand.
		/// </summary>
		private global::Add3dBodyCommand body3dTarget;

		public Add3dBodyCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			supportedStates = new List<int> { 0 };
		}

		public CommandResponse Exucecute()
		{
			if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit))
			{
				return CommandResponse.UnOperated;
			}
			if (body3dTarget == null)
			{
				body3dTarget = (AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(14013)) as global::Add3dBodyCommand);
			}
			body3dTarget.RunAdd3dBodyDialog(commandManager.Library, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return StringTable.GetString(13987);
		}
	}

	public class AddAllowdNetNameCommand: IPCBAddAllowdNetNameCommand
	{
		private PCBCommandManager commandManager;

		private readonly List<int> supportedStates;

		private AllowNetNameCommand netNameTarget;

		public AddAllowdNetNameCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			supportedStates = new List<int> { 2 };
		}

		/// <summary>
		/// Adds netName for id through AllowNetNameCommand, then records an entry built from the
		/// actual id and netName, unlike the path point commands, whose entries are only a fixed
		/// key.
		/// </summary>
		public CommandResponse Exucecute(int id, string netName)
		{
			if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit))
			{
				return CommandResponse.UnOperated;
			}
			if (netNameTarget == null)
			{
				netNameTarget = (AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(13975)) as AllowNetNameCommand);
			}
			netNameTarget.AddAllowedNetName(commandManager.Library, id, netName, commandManager.CurrentMode);
			// Built by plain concatenation of the raw values rather than through
			// CommandAnalyzer.Escape as GetCommandString does, so the two texts are formed
			// differently. For example, id 12 with netName N1 gives the first piece, 12, the
			// middle piece, N1 and the closing piece.
			string entryString = StringTable.GetString(13958) + id + StringTable.GetString(14068) + netName + StringTable.GetString(14065);
			commandManager.Library.Catetaker.EntryCommand(entryString, Renrano.Data.Memento.CommandEntryType.Library);
			commandManager.CurrentMode.CurrentMode.After();
			return CommandResponse.Operated;
		}

		public string GetCommandString(int id, string netName)
		{
			return StringTable.GetString(14078) + CommandAnalyzer.Escape(id, netName) + StringTable.GetString(14060);
		}
	}

	/// <summary>
	/// Two overloads add an angle dimension from the same 27 style, placement and target values.
	/// The overload that also takes targetID records a detailed Catetaker entry and calls After;
	/// the other one only delegates.
	/// </summary>
	public class AddAngleDimensionCommand: IPCBAddAngleDimensionCommand
	{
		private PCBCommandManager commandManager;

		private readonly List<int> supportedStates;

		/// <summary>
		/// Both overloads use this field but look it up under different keys, so the first overload
		/// called decides which object is cached for both.
		/// </summary>
		private AddAngleDimensionCommand2 angleDimensionTarget;

		public AddAngleDimensionCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			supportedStates = new List<int> { 27, 28 };
		}

		public CommandResponse Exucecute(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
		{
			if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit))
			{
				return CommandResponse.UnOperated;
			}
			if (angleDimensionTarget == null)
			{
				angleDimensionTarget = (AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(14058)) as AddAngleDimensionCommand2);
			}
			// Passes every argument in order, followed by CurrentMode; this overload records no
			// entry and does not call After.
			angleDimensionTarget.AddAngleDimension(commandManager.Library, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, targetInstanceId1, targetPointType1, targetInstanceId2, targetPointType2, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
		{
			return StringTable.GetString(14040) + CommandAnalyzer.Escape(fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, targetInstanceId1, targetPointType1, targetInstanceId2, targetPointType2, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + StringTable.GetString(13877);
		}

		public CommandResponse Exucecute(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
		{
			if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit))
			{
				return CommandResponse.UnOperated;
			}
			if (angleDimensionTarget == null)
			{
				angleDimensionTarget = (AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(13875)) as AddAngleDimensionCommand2);
			}
			// targetID comes first, followed by exactly the values the other overload takes.
			angleDimensionTarget.AddAngleDimension(commandManager.Library, targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, targetInstanceId1, targetPointType1, targetInstanceId2, targetPointType2, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale, commandManager.CurrentMode);
			// Each value is concatenated through its ToString: enums add their member names, and
			// the double tolerance_text_scale is formatted with the current culture, so 0.5 can
			// appear as 0,5 where the decimal mark is a comma. Strings such as fontName, header,
			// footer and the tolerances go in unescaped between the fixed pieces.
			string entryString = StringTable.GetString(13857) + targetID + StringTable.GetString(13854) + fontName + StringTable.GetString(13851) + textSizeX + StringTable.GetString(13848) + textSizeY + StringTable.GetString(13848) + textPitch + StringTable.GetString(13848) + displayDigit + StringTable.GetString(13848) + displayUnit + StringTable.GetString(13854) + header + StringTable.GetString(13830) + footer + StringTable.GetString(13851) + textLineThickness + StringTable.GetString(13848) + dimensionLineThickness + StringTable.GetString(13848) + arrowSize + StringTable.GetString(13848) + dimensionTextAngleType + StringTable.GetString(13848) + dimensionTextAlignType + StringTable.GetString(13848) + dimensionArrowType + StringTable.GetString(13848) + dimensionArrowAlignType + StringTable.GetString(13848) + pointX + StringTable.GetString(13848) + pointY + StringTable.GetString(13848) + layer + StringTable.GetString(13854) + layerType + StringTable.GetString(13851) + targetInstanceId1 + StringTable.GetString(13848) + targetPointType1 + StringTable.GetString(13848) + targetInstanceId2 + StringTable.GetString(13848) + targetPointType2 + StringTable.GetString(13848) + zeroSuppression + StringTable.GetString(13854) + upper_tolerance + StringTable.GetString(13830) + lower_tolerance + StringTable.GetString(13851) + tolerance_text_scale + StringTable.GetString(13826);
			commandManager.Library.Catetaker.EntryCommand(entryString, Renrano.Data.Memento.CommandEntryType.Library);
			// Runs only after both the addition and the entry have completed without throwing.
			commandManager.CurrentMode.CurrentMode.After();
			return CommandResponse.Operated;
		}

		public string GetCommandString(int targetID, string fontName, long textSizeX, long textSizeY, long textPitch, int displayDigit, UnitType displayUnit, string header, string footer, long textLineThickness, long dimensionLineThickness, long arrowSize, DimensionTextAngleType dimensionTextAngleType, DimensionTextAlignType dimensionTextAlignType, DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType, long pointX, long pointY, int layer, string layerType, int targetInstanceId1, TargetPointType targetPointType1, int targetInstanceId2, TargetPointType targetPointType2, DimensionZeroSuppressionType zeroSuppression, string upper_tolerance, string lower_tolerance, double tolerance_text_scale)
		{
			// Escape receives the 28 arguments in the same order as Exucecute, so the text lists
			// them in call order between two fixed pieces.
			return StringTable.GetString(13824) + CommandAnalyzer.Escape(targetID, fontName, textSizeX, textSizeY, textPitch, displayDigit, displayUnit, header, footer, textLineThickness, dimensionLineThickness, arrowSize, dimensionTextAngleType, dimensionTextAlignType, dimensionArrowType, dimensionArrowAlignType, pointX, pointY, layer, layerType, targetInstanceId1, targetPointType1, targetInstanceId2, targetPointType2, zeroSuppression, upper_tolerance, lower_tolerance, tolerance_text_scale) + StringTable.GetString(13949);
		}
	}

	public partial class AddArcCommand: IPCBAddArcCommand
	{
		private PCBCommandManager commandManager;

		private readonly List<int> supportedStates;

		/// <summary>
		/// Null until the first allowed Exucecute, since a call refused by the role check returns
		/// before the lookup.
		/// </summary>
		private AddArcCommand2 arcMode;

		public AddArcCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			supportedStates = new List<int> { 12, 13 };
		}

		/// <summary>
		/// Passes the point, radius, start and end coordinates, line type, thickness, direction
		/// flag, layer and layerType to AddArcCommand2.ExecuteAddArc with CurrentMode. Like the
		/// first angle dimension overload, it records no Catetaker entry and does not call After.
		/// </summary>
		public CommandResponse Exucecute(long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, LineType lineType, long thickness, bool isClockwise, int layer, string layerType)
		{
			if (!(ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit))
			{
				return CommandResponse.UnOperated;
			}
			if (arcMode == null)
			{
				arcMode = (AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode(StringTable.GetString(13947)) as AddArcCommand2);
			}
			arcMode.ExecuteAddArc(commandManager.Library, pointX, pointY, radius, startX, startY, endX, endY, lineType, thickness, isClockwise, layer, layerType, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, LineType lineType, long thickness, bool isClockwise, int layer, string layerType)
		{
			// Escape receives the twelve arguments in the order Exucecute takes them, so the
			// command text lists them in that order between the two fixed pieces.
			return StringTable.GetString(13924) + CommandAnalyzer.Escape(pointX, pointY, radius, startX, startY, endX, endY, lineType, thickness, isClockwise, layer, layerType) + StringTable.GetString(13932);
		}
	}
}
