/*
 * Defines nested command classes of PCBCommands. Each one pushes a single value onto the selected
 * objects of the manager's library: a flag, a layer number or type, a thickness, or imitation-pad
 * settings. Each Exucecute here first refuses to act when ApplicationRole.LimitState is at or
 * above ViewerLimit. It then looks up a detail command mode by a fixed key in the settings for the
 * manager's EditType, caches it in a field, and passes it the library, the value and the manager's
 * CurrentMode. Some commands then record a call string with the library's Catetaker through
 * EntryCommand, while the rest return right after applying. GetCommandString builds the script
 * text for the same call without running it, passing the arguments through CommandAnalyzer.Escape.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB;

public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
{
	/// <summary>
	/// Sets or clears the copper-only flag on the current selection by delegating to the
	/// "IsCopperOnly" detail mode; it records nothing with the Catetaker.
	/// </summary>
	public class SetSelectedObjectsIsCopperOnlyCommand : IPCBSetSelectedObjectsIsCopperOnlyCommand
	{
		/// <summary>
		/// Source of the EditType, Library and CurrentMode that every Exucecute call reads;
		/// assigned once in the constructor.
		/// </summary>
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		/// <summary>
		/// Null until the first permitted Exucecute resolves it, then reused for every later call
		/// on this instance.
		/// </summary>
		private global::SetIsCopperOnlyCommand copperOnlyDetail;

		/// <summary>
		/// Only stores the manager. The detail mode is not resolved here, so building the command
		/// does not touch the edit-type settings.
		/// </summary>
		public SetSelectedObjectsIsCopperOnlyCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		/// <summary>
		/// Returns UnOperated without any change when the application is limited to viewing.
		/// Otherwise it returns Operated once the detail mode has applied the flag.
		/// </summary>
		public CommandResponse Exucecute(bool is_copper_only)
		{
			// The comparison relies on enum order: any limit state at or beyond ViewerLimit blocks
			// the edit before a detail mode is even looked up.
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// Because of ??=, the lookup uses the EditType current at the first call. If
			// commandManager.EditType changes later, this cached instance is still used. The entry
			// under "IsCopperOnly" must be a SetIsCopperOnlyCommand, since the as cast yields null
			// for any other type.
			copperOnlyDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("IsCopperOnly") as global::SetIsCopperOnlyCommand;
			// The library, the requested flag and the current mode go to the detail mode, which
			// decides which selected objects the change applies to.
			copperOnlyDetail.ApplyIsCopperOnly(commandManager.Library, is_copper_only, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool is_copper_only)
		{
			// Produces the bare call form, with no namespace prefix and no unit argument; the flag
			// text comes from CommandAnalyzer.Escape.
			return $"SetSelectedObjectsIsCopperOnly({CommandAnalyzer.Escape(is_copper_only)});";
		}
	}

	/// <summary>
	/// Applies the houndstooth check pattern flag through the "IsHoundstoothCheckPattern" detail
	/// mode, then records the call with the library's Catetaker.
	/// </summary>
	public class SetSelectedObjectsIsHoundstoothCheckPatternCommand : IPCBSetSelectedObjectsIsHoundstoothCheckPatternCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private HoundstoothCheckPatternCommand2 houndstoothCheckDetail;

		public SetSelectedObjectsIsHoundstoothCheckPatternCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		public CommandResponse Exucecute(bool isCheck)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// Resolved once per instance from the settings of the EditType at the first permitted
			// call; the registered entry must be a HoundstoothCheckPatternCommand2.
			houndstoothCheckDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("IsHoundstoothCheckPattern") as HoundstoothCheckPatternCommand2;
			houndstoothCheckDetail.ApplyHoundstoothCheckPattern(commandManager.Library, isCheck, commandManager.CurrentMode);
			// The recorded string interpolates isCheck directly, so true gives
			// "Command.PCB.PCBCommands.SetSelectedObjectsIsHoundstoothCheckPattern(True,
			// UnitType.Micron)". That text has no trailing semicolon and does not go through
			// Escape, unlike GetCommandString. Entry happens only after the pattern is applied,
			// under CommandEntryType.ToDiscriminateMementoClass, through the library cast to
			// IPCBDataCoreInfo.
			string memotoString = $"Command.PCB.PCBCommands.SetSelectedObjectsIsHoundstoothCheckPattern({isCheck}, UnitType.Micron)";
			((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(memotoString, CommandEntryType.ToDiscriminateMementoClass);
			// Operated is returned only after both the apply and the Catetaker entry have
			// completed.
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool isCheck)
		{
			// The unit argument is fixed at UnitType.Micron even though the only value passed is a
			// flag.
			return $"Command.PCB.PCBCommands.SetSelectedObjectsIsHoundstoothCheckPattern({CommandAnalyzer.Escape(isCheck)}, UnitType.Micron);";
		}
	}

	/// <summary>
	/// Locks or unlocks the selection through the "IsLocked" detail mode and records the call with
	/// the Catetaker.
	/// </summary>
	public class SetSelectedObjectsIsLockedCommand : IPCBSetSelectedObjectsIsLockedCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private IsLockedCommand lockedDetail;

		public SetSelectedObjectsIsLockedCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		public CommandResponse Exucecute(bool isLocked)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// The "IsLocked" entry must be an IsLockedCommand for the cached field to be non-null.
			lockedDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("IsLocked") as IsLockedCommand;
			lockedDetail.ApplyIsLocked(commandManager.Library, isLocked, commandManager.CurrentMode);
			// Unlike the other recorded strings here, this one carries no UnitType.Micron
			// argument; with isLocked true it reads
			// "Command.PCB.PCBCommands.SetSelectedObjectsIsLocked(True)".
			string memotoString = $"Command.PCB.PCBCommands.SetSelectedObjectsIsLocked({isLocked})";
			((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(memotoString, CommandEntryType.ToDiscriminateMementoClass);
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool isLocked)
		{
			return $"Command.PCB.PCBCommands.SetSelectedObjectsIsLocked({CommandAnalyzer.Escape(isLocked)});";
		}
	}

	/// <summary>
	/// Sets the mechanism-element flag on the selection through the detail mode registered under
	/// "IsMecanismElement"; no Catetaker entry follows.
	/// </summary>
	public class SetSelectedObjectsIsMecanismElementToLibraryCommand : IPCBSetSelectedObjectsIsMecanismElementToLibraryCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private SetMecanismElementToLibraryCommand mecanismElementDetail;

		public SetSelectedObjectsIsMecanismElementToLibraryCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		public CommandResponse Exucecute(bool is_mecanism_element)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// The lookup key "IsMecanismElement" does not contain the ToLibrary suffix used in the
			// class and command names.
			mecanismElementDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("IsMecanismElement") as SetMecanismElementToLibraryCommand;
			mecanismElementDetail.ApplyMecanismElementToLibrary(commandManager.Library, is_mecanism_element, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool is_mecanism_element)
		{
			return $"SetSelectedObjectsIsMecanismElementToLibrary({CommandAnalyzer.Escape(is_mecanism_element)});";
		}
	}

	/// <summary>
	/// Sets the no-mount flag through the "IsNoMount" detail mode and returns without recording
	/// anything.
	/// </summary>
	public class SetSelectedObjectsIsNoMountToLibraryCommand : IPCBSetSelectedObjectsIsNoMountToLibraryCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private SetNoMountToLibraryCommand noMountDetail;

		public SetSelectedObjectsIsNoMountToLibraryCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		public CommandResponse Exucecute(bool is_nomount)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// Cached after the first permitted call; the entry must be a
			// SetNoMountToLibraryCommand.
			noMountDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("IsNoMount") as SetNoMountToLibraryCommand;
			noMountDetail.ApplyNoMountToLibrary(commandManager.Library, is_nomount, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool is_nomount)
		{
			return $"SetSelectedObjectsIsNoMountToLibrary({CommandAnalyzer.Escape(is_nomount)});";
		}
	}

	/// <summary>
	/// Sets whether the selection is output to the bill of materials, using the "IsOutputBom"
	/// detail mode.
	/// </summary>
	public class SetSelectedObjectsIsOutputBomToLibraryCommand : IPCBSetSelectedObjectsIsOutputBomToLibraryCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private OutputBomToLibraryCommand2 outputBomDetail;

		public SetSelectedObjectsIsOutputBomToLibraryCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		public CommandResponse Exucecute(bool output_bom)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// The entry under "IsOutputBom" must be an OutputBomToLibraryCommand2.
			outputBomDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("IsOutputBom") as OutputBomToLibraryCommand2;
			outputBomDetail.ApplyOutputBomToLibrary(commandManager.Library, output_bom, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool output_bom)
		{
			return $"SetSelectedObjectsIsOutputBomToLibrary({CommandAnalyzer.Escape(output_bom)});";
		}
	}

	/// <summary>
	/// Sets the reversal flag on the selection through the "IsReversal" detail mode; nothing is
	/// recorded with the Catetaker.
	/// </summary>
	public class SetSelectedObjectsIsReversalCommand : IPCBSetSelectedObjectsIsReversalCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private ReversalCommand reversalDetail;

		public SetSelectedObjectsIsReversalCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		public CommandResponse Exucecute(bool Reversal)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// Resolved once per instance; a later EditType change does not swap this
			// ReversalCommand.
			reversalDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("IsReversal") as ReversalCommand;
			reversalDetail.ApplyReversal(commandManager.Library, Reversal, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool Reversal)
		{
			return $"SetSelectedObjectsIsReversal({CommandAnalyzer.Escape(Reversal)});";
		}
	}

	/// <summary>
	/// Sets the static flag on the selection through the "IsStatic" detail mode.
	/// </summary>
	public class SetSelectedObjectsIsStaticCommand : IPCBSetSelectedObjectsIsStaticCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private SetStaticCommand staticDetail;

		public SetSelectedObjectsIsStaticCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		/// <summary>
		/// The parameter, named fillingIsFixed, is the value that ApplyIsStatic receives.
		/// </summary>
		public CommandResponse Exucecute(bool fillingIsFixed)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// The entry under "IsStatic" must be a SetStaticCommand.
			staticDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("IsStatic") as SetStaticCommand;
			staticDetail.ApplyIsStatic(commandManager.Library, fillingIsFixed, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool fillingIsFixed)
		{
			return $"SetSelectedObjectsIsStatic({CommandAnalyzer.Escape(fillingIsFixed)});";
		}
	}

	/// <summary>
	/// Sets the un-annotate-reference flag through the "IsUnAnnotateReference" detail mode, then
	/// records the call with the Catetaker.
	/// </summary>
	public class SetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand : IPCBSetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private SetUnAnnotateReferenceCommand unAnnotateReferenceDetail;

		public SetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		public CommandResponse Exucecute(bool isUnAnnotateReference)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			unAnnotateReferenceDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("IsUnAnnotateReference") as SetUnAnnotateReferenceCommand;
			unAnnotateReferenceDetail.ApplyUnAnnotateReference(commandManager.Library, isUnAnnotateReference, commandManager.CurrentMode);
			// With false, the recorded text is
			// "Command.PCB.PCBCommands.SetSelectedObjectsIsUnAnnotateReferenceToLibrary(False,
			// UnitType.Micron)", built from the raw bool rather than from Escape.
			string memotoString = $"Command.PCB.PCBCommands.SetSelectedObjectsIsUnAnnotateReferenceToLibrary({isUnAnnotateReference}, UnitType.Micron)";
			((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(memotoString, CommandEntryType.ToDiscriminateMementoClass);
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool isUnAnnotateReference)
		{
			return $"Command.PCB.PCBCommands.SetSelectedObjectsIsUnAnnotateReferenceToLibrary({CommandAnalyzer.Escape(isUnAnnotateReference)}, UnitType.Micron);";
		}
	}

	/// <summary>
	/// Shows or hides silk for the selection through the "IsVisibleSilk" detail mode, without a
	/// Catetaker entry.
	/// </summary>
	public class SetSelectedObjectsIsVisibleSilkCommand : IPCBSetSelectedObjectsIsVisibleSilkCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private SetSilkVisibleCommand visibleSilkDetail;

		public SetSelectedObjectsIsVisibleSilkCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		public CommandResponse Exucecute(bool visible)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			visibleSilkDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("IsVisibleSilk") as SetSilkVisibleCommand;
			// Here the detail method is ApplySilkVisibility, not an ApplyIs name; the flag passes
			// through unchanged.
			visibleSilkDetail.ApplySilkVisibility(commandManager.Library, visible, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool visible)
		{
			return $"SetSelectedObjectsIsVisibleSilk({CommandAnalyzer.Escape(visible)});";
		}
	}

	/// <summary>
	/// Sets italic on the selection through the "Italic" detail mode and records the call with the
	/// Catetaker.
	/// </summary>
	public class SetSelectedObjectsItalicCommand : IPCBSetSelectedObjectsItalicCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private SetItalicCommand3 italicDetail;

		public SetSelectedObjectsItalicCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		public CommandResponse Exucecute(bool italic)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// The entry under "Italic" must be a SetItalicCommand3.
			italicDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("Italic") as SetItalicCommand3;
			italicDetail.ApplyItalic(commandManager.Library, italic, commandManager.CurrentMode);
			// For italic true, the recorded string is
			// "Command.PCB.PCBCommands.SetSelectedObjectsItalic(True, UnitType.Micron)".
			string memotoString = $"Command.PCB.PCBCommands.SetSelectedObjectsItalic({italic}, UnitType.Micron)";
			((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(memotoString, CommandEntryType.ToDiscriminateMementoClass);
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool italic)
		{
			return $"Command.PCB.PCBCommands.SetSelectedObjectsItalic({CommandAnalyzer.Escape(italic)}, UnitType.Micron);";
		}
	}

	/// <summary>
	/// Sets the keep-alive-under-unconnection flag through the "KeepAliveUnderUnconnection" detail
	/// mode; nothing is recorded.
	/// </summary>
	public class SetSelectedObjectsKeepAliveUnderUnconnectionCommand : IPCBSetSelectedObjectsKeepAliveUnderUnconnectionCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private SetKeepAliveCommand keepAliveDetail;

		public SetSelectedObjectsKeepAliveUnderUnconnectionCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		public CommandResponse Exucecute(bool KeepAliveUnderUnconnection)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// The entry under this key must be a SetKeepAliveCommand.
			keepAliveDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("KeepAliveUnderUnconnection") as SetKeepAliveCommand;
			keepAliveDetail.ApplyKeepAlive(commandManager.Library, KeepAliveUnderUnconnection, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool KeepAliveUnderUnconnection)
		{
			return $"SetSelectedObjectsKeepAliveUnderUnconnection({CommandAnalyzer.Escape(KeepAliveUnderUnconnection)});";
		}
	}

	/// <summary>
	/// Moves the selection to a layer given by number through the "Layer" detail mode, then records
	/// the call.
	/// </summary>
	public class SetSelectedObjectsLayerCommand : IPCBSetSelectedObjectsLayerCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private SetLayerCommand3 layerDetail;

		public SetSelectedObjectsLayerCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		/// <summary>
		/// The layer number reaches ApplyLayer unchanged; no range check is made here.
		/// </summary>
		public CommandResponse Exucecute(int layer)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			layerDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("Layer") as SetLayerCommand3;
			layerDetail.ApplyLayer(commandManager.Library, layer, commandManager.CurrentMode);
			// A layer of 3 is recorded as "Command.PCB.PCBCommands.SetSelectedObjectsLayer(3,
			// UnitType.Micron)".
			string memotoString = $"Command.PCB.PCBCommands.SetSelectedObjectsLayer({layer}, UnitType.Micron)";
			((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(memotoString, CommandEntryType.ToDiscriminateMementoClass);
			return CommandResponse.Operated;
		}

		public string GetCommandString(int layer)
		{
			return $"Command.PCB.PCBCommands.SetSelectedObjectsLayer({CommandAnalyzer.Escape(layer)}, UnitType.Micron);";
		}
	}

	/// <summary>
	/// Sets the selection's layer by layer-type name through the "LayerType" detail mode; this
	/// command applies without recording.
	/// </summary>
	public class SetSelectedObjectsLayerTypeCommand : IPCBSetSelectedObjectsLayerTypeCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private SetLayerTypeCommand3 layerTypeDetail;

		public SetSelectedObjectsLayerTypeCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		public CommandResponse Exucecute(string layerType)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// The name string goes to ApplyLayerType as given; handling of null or empty names is
			// left to that detail mode.
			layerTypeDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("LayerType") as SetLayerTypeCommand3;
			layerTypeDetail.ApplyLayerType(commandManager.Library, layerType, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(string layerType)
		{
			// The escaped name is wrapped in double quotes, so the argument reads as a string
			// literal in the produced call text.
			return $"Command.PCB.PCBCommands.SetSelectedObjectsLayerType(\"{CommandAnalyzer.Escape(layerType)}\", UnitType.Micron);";
		}
	}

	public partial class SetSelectedObjectsLengthDimensionTypeCommand : IPCBSetSelectedObjectsLengthDimensionTypeCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		/// <summary>
		/// Holds the SetLengthDimensionTypeCommand4 detail mode once assigned; the constructor
		/// leaves it null.
		/// </summary>
		private SetLengthDimensionTypeCommand4 lengthDimensionTypeDetail;

		/// <summary>
		/// Stores the manager and the one-element default selection; no detail mode is resolved at
		/// construction.
		/// </summary>
		public SetSelectedObjectsLengthDimensionTypeCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}
	}

	public partial class SetSelectedObjectsImitationPadToPadStackCommand : IPCBSetSelectedObjectsImitationPadToPadStackCommand
	{
		/// <summary>
		/// Passes the layer number, layer type, additional size and X/Y offsets, in that order, to
		/// ApplyImitationPadToPadStack.
		/// </summary>
		public CommandResponse Exucecute(int layerNo, string layerType, long additionalSize, long offsetX, long offsetY)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// Uses the key "ImitationPad", which differs from the command name. The entry must be
			// a SetImitationPadToPadStackCommand2, and the lookup happens only once per instance.
			imitationSetter ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("ImitationPad") as SetImitationPadToPadStackCommand2;
			imitationSetter.ApplyImitationPadToPadStack(commandManager.Library, layerNo, layerType, additionalSize, offsetX, offsetY, commandManager.CurrentMode);
			return CommandResponse.Operated;
		}

		public string GetCommandString(int layerNo, string layerType, long additionalSize, long offsetX, long offsetY)
		{
			// All five values go to CommandAnalyzer.Escape in one call, and its result alone forms
			// the argument list inside the parentheses.
			return $"SetSelectedObjectsImitationPadToPadStack({CommandAnalyzer.Escape(layerNo, layerType, additionalSize, offsetX, offsetY)});";
		}
	}

	/// <summary>
	/// Sets the inner line thickness of the selection through the "InnerLineThickness" detail mode,
	/// then records the call.
	/// </summary>
	public class SetSelectedObjectsInnerLineThicknessCommand : IPCBSetSelectedObjectsInnerLineThicknessCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private InnerLineThicknessCommand innerLineThicknessDetail;

		public SetSelectedObjectsInnerLineThicknessCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		/// <summary>
		/// The thickness is a long that is passed on unchanged; no unit conversion or bounds check
		/// happens here.
		/// </summary>
		public CommandResponse Exucecute(long thickness)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			innerLineThicknessDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("InnerLineThickness") as InnerLineThicknessCommand;
			innerLineThicknessDetail.ApplyInnerLineThickness(commandManager.Library, thickness, commandManager.CurrentMode);
			// A thickness of 150 is recorded as
			// "Command.PCB.PCBCommands.SetSelectedObjectsInnerLineThickness(150,
			// UnitType.Micron)".
			string memotoString = $"Command.PCB.PCBCommands.SetSelectedObjectsInnerLineThickness({thickness}, UnitType.Micron)";
			((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(memotoString, CommandEntryType.ToDiscriminateMementoClass);
			return CommandResponse.Operated;
		}

		public string GetCommandString(long thickness)
		{
			return $"Command.PCB.PCBCommands.SetSelectedObjectsInnerLineThickness({CommandAnalyzer.Escape(thickness)}, UnitType.Micron);";
		}
	}

	/// <summary>
	/// Sets the clockwise direction flag through the "IsClockwise" detail mode and records the call
	/// with the Catetaker.
	/// </summary>
	public class SetSelectedObjectsIsClockwiseCommand : IPCBSetSelectedObjectsIsClockwiseCommand
	{
		private PCBCommandManager commandManager;

		private List<int> defaultSelection;

		private IsClockwiseCommand clockwiseDetail;

		public SetSelectedObjectsIsClockwiseCommand(PCBCommandManager parent)
		{
			commandManager = parent;
			defaultSelection = new List<int> { 1 };
		}

		public CommandResponse Exucecute(bool isClockwise)
		{
			if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
			{
				return CommandResponse.UnOperated;
			}

			// The entry under "IsClockwise" must be an IsClockwiseCommand.
			clockwiseDetail ??= AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetDetailCommandMode("IsClockwise") as IsClockwiseCommand;
			clockwiseDetail.ApplyIsClockwise(commandManager.Library, isClockwise, commandManager.CurrentMode);
			// With isClockwise false, the entry reads
			// "Command.PCB.PCBCommands.SetSelectedObjectsIsClockwise(False, UnitType.Micron)" and
			// is added only after the apply step.
			string memotoString = $"Command.PCB.PCBCommands.SetSelectedObjectsIsClockwise({isClockwise}, UnitType.Micron)";
			((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(memotoString, CommandEntryType.ToDiscriminateMementoClass);
			return CommandResponse.Operated;
		}

		public string GetCommandString(bool isClockwise)
		{
			return $"Command.PCB.PCBCommands.SetSelectedObjectsIsClockwise({CommandAnalyzer.Escape(isClockwise)}, UnitType.Micron);";
		}
	}
}
