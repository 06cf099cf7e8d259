/*
 * Wraps PCB edit operations as small command objects nested in PCBCommands, each forwarding its
 * arguments to an editor object that it fetches by name from the detail command mode settings for
 * the manager's current edit type. Most Exucecute methods first require ApplicationRole.LimitState
 * to be below ViewerLimit, and return UnOperated otherwise. They then apply the edit to the
 * manager's Library and CurrentMode, and most record a plain action string on Library.Catetaker as
 * either Action or Operation. GetCommandString builds the same call as text, but passes the
 * arguments through CommandAnalyzer.Escape.
 */
namespace Renrano.Command.PCB
{
	using Interface.Command;
	using Data.PCB;
	using Utility.Type;
	using Utility.Command;
	using Data.Memento;
	using Utility.Const;

	public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
	{
		#region "SetNetName"
		public partial class SetNetNameCommand : IPCBSetNetNameCommand
		{
			#region "InstanceMethod"
			/// <summary>
			/// Checks the role, resolves the SetNetName mode as SetNetNameCommand2 on first use and
			/// caches it, changes the net name, logs the change, then calls After. The cache is
			/// filled once, so a later change of commandManager.EditType does not swap the editor
			/// used here.
			/// </summary>
			public CommandResponse Exucecute(int id, string netName, bool isOptimize)
			{
				// Roles at or above ViewerLimit may not edit. The whole body is skipped and
				// UnOperated is returned, with nothing logged.
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (netNameEditor == null)
					{
						// `as` yields null when the mode registered under this name is not a
						// SetNetNameCommand2, and the call below would then throw
						// NullReferenceException. The mode must therefore be registered with
						// exactly this type for the current EditType.
						netNameEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetNetName") as SetNetNameCommand2;
					}
					netNameEditor.ChangeNetName(commandManager.Library, id, netName, isOptimize, commandManager.CurrentMode);

					// Arguments are joined raw, not escaped as in GetCommandString. For example,
					// id 5, netName GND and isOptimize true give SetNetName(5,GND,True), since
					// bool.ToString yields True or False. A comma inside netName would appear
					// unmarked in the logged text.
					var actionstring = "SetNetName(" + id.ToString() + "," + netName + "," + isOptimize.ToString() + ")";
					// Logged as an Action only after the change has been applied, so an editor
					// call that throws leaves no entry.
					commandManager.Library.Catetaker.EntryCommand(actionstring, CommandEntryType.Action);

					// Every command in this group that logs as an Action ends with this call after
					// logging. Those that log as an Operation skip it.
					commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString(int id, string netName, bool isOptimize)
			{
				// Unlike the logged string, the arguments here go through CommandAnalyzer.Escape,
				// so the two texts for the same call can differ.
				return "SetNetName(" + CommandAnalyzer.Escape(id, netName, isOptimize) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetNetNameConnectionPoint"
		/// <summary>
		/// Applies a net name to a connection point through the NetNameConnectionPointCommand mode.
		/// It follows the same sequence as SetNetName (role check, lookup on first use, Action log,
		/// then After) with two arguments.
		/// </summary>
		public class SetNetNameConnectionPointCommand : IPCBSetNetNameConnectionPointCommand
		{
			#region "Member"
			/// <summary>
			/// Kept so that Exucecute reads EditType, Library and CurrentMode from the manager at
			/// call time rather than at construction.
			/// </summary>
			private PCBCommandManager commandManager;
			/// <summary>
			/// Holds a single entry equal to the number of arguments Exucecute takes, here 2 for id
			/// and netName. The same rule holds for each class in this group whose Exucecute is
			/// shown.
			/// </summary>
			private System.Collections.Generic.List<int> parameterIds;
			/// <summary>
			/// Null until the first Exucecute fills it from the edit type settings; it is reused
			/// after that.
			/// </summary>
			private NetNameConnectionPointCommand connectionPointEditor;
			#endregion

			#region "InstanceMethod"
			public SetNetNameConnectionPointCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 2 };
			}
			public CommandResponse Exucecute(int id, string netName)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (connectionPointEditor == null)
					{
						connectionPointEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetNetNameConnectionPoint") as NetNameConnectionPointCommand;
					}
					connectionPointEditor.ApplyNetNameConnectionPoint(commandManager.Library, id, netName, commandManager.CurrentMode);

					// For id 7 and netName VCC, the logged text is
					// SetNetNameConnectionPoint(7,VCC).
					var actionstring = "SetNetNameConnectionPoint(" + id.ToString() + "," + netName + ")";
					commandManager.Library.Catetaker.EntryCommand(actionstring, CommandEntryType.Action);

					commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString(int id, string netName)
			{
				return "SetNetNameConnectionPoint(" + CommandAnalyzer.Escape(id, netName) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetObjectFilter"
		/// <summary>
		/// Turns selectable object types on or off by bit. Unlike the editing commands, it has no
		/// role check and writes nothing to Catetaker. It therefore also runs for viewer roles, and
		/// returns Operated whenever the editor call returns.
		/// </summary>
		public class SetObjectFilterCommand : IPCBSetObjectFilterCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			private SelectableObjectTypeCommand objectFilterEditor;
			#endregion

			#region "InstanceMethod"
			public SetObjectFilterCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 2 };
			}
			/// <summary>
			/// objectBit is passed through unchanged as a ulong, and enable decides whether the
			/// given bit is switched on or off by SelectableObjectTypeCommand.
			/// </summary>
			public CommandResponse Exucecute(ulong objectBit, bool enable)
			{
				if (objectFilterEditor == null)
				{
					objectFilterEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetObjectFilter") as SelectableObjectTypeCommand;
				}
				objectFilterEditor.ApplySelectableObjectType(commandManager.Library, objectBit, enable, commandManager.CurrentMode);
				return CommandResponse.Operated;
			}
			public string GetCommandString(ulong objectBit, bool enable)
			{
				return "SetObjectFilter(" + CommandAnalyzer.Escape(objectBit, enable) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetObjectFilterEnable"
		/// <summary>
		/// Switches the object filter as a whole on or off. Like SetObjectFilter, it runs
		/// regardless of role and is not logged.
		/// </summary>
		public class SetObjectFilterEnableCommand : IPCBSetObjectFilterEnableCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			/// <summary>
			/// global:: is required because, inside this nested class, the bare name
			/// SetObjectFilterEnableCommand resolves to the nested class itself. The editor is the
			/// same-named type declared in the global namespace.
			/// </summary>
			private global::SetObjectFilterEnableCommand objectFilterEnableEditor;
			#endregion

			#region "InstanceMethod"
			public SetObjectFilterEnableCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 1 };
			}
			public CommandResponse Exucecute(bool enable)
			{
				if (objectFilterEnableEditor == null)
				{
					objectFilterEnableEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetObjectFilterEnable") as global::SetObjectFilterEnableCommand;
				}
				// Returns Operated as soon as the editor call returns; there is no UnOperated path
				// in this command.
				objectFilterEnableEditor.ApplyObjectFilterEnable(commandManager.Library, enable, commandManager.CurrentMode);
				return CommandResponse.Operated;
			}
			public string GetCommandString(bool enable)
			{
				return "SetObjectFilterEnable(" + CommandAnalyzer.Escape(enable) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetObjectSnapEnable"
		/// <summary>
		/// Toggles snapping to objects. It has the role check and is logged, but as an Operation,
		/// and no After call follows.
		/// </summary>
		public class SetObjectSnapEnableCommand : IPCBSetObjectSnapEnableCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			private SnapToObjectCommand objectSnapEnableEditor;
			#endregion

			#region "InstanceMethod"
			public SetObjectSnapEnableCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 1 };
			}
			public CommandResponse Exucecute(bool enable)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (objectSnapEnableEditor == null)
					{
						objectSnapEnableEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetObjectSnapEnable") as SnapToObjectCommand;
					}
					objectSnapEnableEditor.ApplySnapToObject(commandManager.Library, enable, commandManager.CurrentMode);

					// An enable value of true logs SetObjectSnapEnable(True).
					var actionstring = "SetObjectSnapEnable(" + enable.ToString() + ")";
					commandManager.Library.Catetaker.EntryCommand(actionstring, CommandEntryType.Operation);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString(bool enable)
			{
				return "SetObjectSnapEnable(" + CommandAnalyzer.Escape(enable) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetOctagonPadToPadStack"
		/// <summary>
		/// Sets an octagonal pad on one layer of a padstack from width, height, chamfer length and
		/// offsets. All of these long values are passed unchanged to OctagonPadToPadStackCommand
		/// together with the layer number and layer type.
		/// </summary>
		public class SetOctagonPadToPadStackCommand : IPCBSetOctagonPadToPadStackCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			private OctagonPadToPadStackCommand octagonPadToPadStackEditor;
			#endregion

			#region "InstanceMethod"
			public SetOctagonPadToPadStackCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				// 8 matches the eight Exucecute arguments.
				this.parameterIds = new System.Collections.Generic.List<int>() { 8 };
			}
			public CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long width, long height, long chamferLength, long offsetX, long offsetY)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (octagonPadToPadStackEditor == null)
					{
						octagonPadToPadStackEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetOctagonPadToPadStack") as OctagonPadToPadStackCommand;
					}
					octagonPadToPadStackEditor.ApplyOctagonPadStack(commandManager.Library, padstackId, layerNo, layerType, width, height, chamferLength, offsetX, offsetY, commandManager.CurrentMode);

					// layerType is inserted as is, without quotes. For example, padstackId 1,
					// layerNo 2, layerType TOP, sizes 100, 100 and 20, and offsets 0 and 0 give
					// SetOctagonPadToPadStack(1,2,TOP,100,100,20,0,0).
					var actionstring = "SetOctagonPadToPadStack(" + padstackId.ToString() + "," + layerNo.ToString() + "," + layerType + "," + width.ToString() + "," + height.ToString() + "," + chamferLength.ToString() + "," + offsetX.ToString() + "," + offsetY.ToString() + ")";
					commandManager.Library.Catetaker.EntryCommand(actionstring, CommandEntryType.Action);

					commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString(int padstackId, int layerNo, string layerType, long width, long height, long chamferLength, long offsetX, long offsetY)
			{
				return "SetOctagonPadToPadStack(" + CommandAnalyzer.Escape(padstackId, layerNo, layerType, width, height, chamferLength, offsetX, offsetY) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetOrigin"
		/// <summary>
		/// Moves the origin to (pointX, pointY). It has the role check but, unlike the other
		/// editing commands here, it neither logs to Catetaker nor calls After.
		/// </summary>
		public class SetOriginCommand : IPCBSetOriginCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			private ShiftOriginCommand originEditor;
			#endregion

			#region "InstanceMethod"
			public SetOriginCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 2 };
			}
			/// <summary>
			/// Coordinates are long values handed to ShiftOriginCommand.ShiftOrigin as given; no
			/// conversion happens here.
			/// </summary>
			public CommandResponse Exucecute(long pointX, long pointY)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (originEditor == null)
					{
						originEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetOrigin") as ShiftOriginCommand;
					}
					originEditor.ShiftOrigin(commandManager.Library, pointX, pointY, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString(long pointX, long pointY)
			{
				return "SetOrigin(" + CommandAnalyzer.Escape(pointX, pointY) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetOriginMode"
		/// <summary>
		/// Enters an origin-setting mode through SetOriginModeCommand2 rather than taking
		/// coordinates. It is logged as an Operation, with no After call.
		/// </summary>
		public class SetOriginModeCommand : IPCBSetOriginModeCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			private SetOriginModeCommand2 originModeEditor;
			#endregion

			#region "InstanceMethod"
			public SetOriginModeCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				// 0 because Exucecute takes no arguments.
				this.parameterIds = new System.Collections.Generic.List<int>() { 0 };
			}
			public CommandResponse Exucecute()
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (originModeEditor == null)
					{
						originModeEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetOriginMode") as SetOriginModeCommand2;
					}
					originModeEditor.EnterSetOriginMode(commandManager.Library, commandManager.CurrentMode);

					// The logged text has no parentheses, while GetCommandString returns
					// SetOriginMode(), so the two strings differ for this command.
					var actionstring = "SetOriginMode";
					commandManager.Library.Catetaker.EntryCommand(actionstring, CommandEntryType.Operation);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString()
			{
				return "SetOriginMode()";
			}
			#endregion
		}
		#endregion

		#region "SetOriginToCenterOfSelectedObjects"
		/// <summary>
		/// Moves the origin to the centre of the current selection, as computed by
		/// SetOriginToSelectionCenterCommand. Like SetOriginMode, it takes no arguments and logs
		/// its bare name as an Operation without calling After.
		/// </summary>
		public class SetOriginToCenterOfSelectedObjectsCommand : IPCBSetOriginToCenterOfSelectedObjectsCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			private SetOriginToSelectionCenterCommand originToCenterEditor;
			#endregion

			#region "InstanceMethod"
			public SetOriginToCenterOfSelectedObjectsCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 0 };
			}
			public CommandResponse Exucecute()
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (originToCenterEditor == null)
					{
						originToCenterEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetOriginToCenterOfSelectedObjects") as SetOriginToSelectionCenterCommand;
					}
					originToCenterEditor.SetOriginToSelectionCenter(commandManager.Library, commandManager.CurrentMode);

					var actionstring = "SetOriginToCenterOfSelectedObjects";
					commandManager.Library.Catetaker.EntryCommand(actionstring, CommandEntryType.Operation);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString()
			{
				return "SetOriginToCenterOfSelectedObjects()";
			}
			#endregion
		}
		#endregion

		#region "SetOutlineThickness"
		/// <summary>
		/// Stores the manager in a field named parent instead of commandManager. Otherwise it
		/// follows the same sequence: role check, lookup on first use, Action log, then After.
		/// </summary>
		public class SetOutlineThicknessCommand : IPCBSetOutlineThicknessCommand
		{
			#region "Member"
			private PCBCommandManager parent;
			private System.Collections.Generic.List<int> parameterIds;
			private SetOutlineThicknessCommand3 outlineThicknessEditor;
			#endregion

			#region "InstanceMethod"
			public SetOutlineThicknessCommand(PCBCommandManager parent)
			{
				this.parent = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 2 };
			}
			public CommandResponse Exucecute(int id, long outlineThickness)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (outlineThicknessEditor == null)
					{
						outlineThicknessEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[parent.EditType].GetCommandMode("SetOutlineThickness") as SetOutlineThicknessCommand3;
					}
					outlineThicknessEditor.ApplyOutlineThickness(parent.Library, id, outlineThickness, parent.CurrentMode);

					// For id 4 and outlineThickness 250, the logged text is
					// SetOutlineThickness(4,250).
					var actionstring = "SetOutlineThickness(" + id.ToString() + "," + outlineThickness.ToString() + ")";
					parent.Library.Catetaker.EntryCommand(actionstring, CommandEntryType.Action);

					parent.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString(int id, long outlineThickness)
			{
				return "SetOutlineThickness(" + CommandAnalyzer.Escape(id, outlineThickness) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetOvalDrillToPadStack"
		/// <summary>
		/// Adds a slot drill to a padstack. The editor is an AddSlotDrillCommand, found under the
		/// mode name SetOvalDrillToPadStack, which is also the name used in the log text.
		/// </summary>
		public class SetOvalDrillToPadStackCommand : IPCBSetOvalDrillToPadStackCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			private AddSlotDrillCommand ovalDrillToPadStackEditor;
			#endregion

			#region "InstanceMethod"
			public SetOvalDrillToPadStackCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 6 };
			}
			public CommandResponse Exucecute(int padstackId, long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (ovalDrillToPadStackEditor == null)
					{
						ovalDrillToPadStackEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetOvalDrillToPadStack") as AddSlotDrillCommand;
					}
					ovalDrillToPadStackEditor.AddSlotDrill(commandManager.Library, padstackId, width, height, plusTolrerance, minusTolrerance, isPlated, commandManager.CurrentMode);

					// isPlated ends the list as True or False. For example, padstack 3, width 800,
					// height 400, tolerances 50 and 50, and plated give
					// SetOvalDrillToPadStack(3,800,400,50,50,True).
					var actionstring = "SetOvalDrillToPadStack(" + padstackId.ToString() + "," + width.ToString() + "," + height.ToString() + "," + plusTolrerance.ToString() + "," + minusTolrerance.ToString() + "," + isPlated.ToString() + ")";
					commandManager.Library.Catetaker.EntryCommand(actionstring, CommandEntryType.Action);

					commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString(int padstackId, long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated)
			{
				return "SetOvalDrillToPadStack(" + CommandAnalyzer.Escape(padstackId, width, height, plusTolrerance, minusTolrerance, isPlated) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetOvalPadToPadStack"
		/// <summary>
		/// Replaces the pad on one layer of a padstack with an oblong pad through
		/// ReplaceOblongPadCommand. It takes seven arguments and is logged as an Action followed by
		/// After.
		/// </summary>
		public class SetOvalPadToPadStackCommand : IPCBSetOvalPadToPadStackCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			private ReplaceOblongPadCommand ovalPadToPadStackEditor;
			#endregion

			#region "InstanceMethod"
			public SetOvalPadToPadStackCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 7 };
			}
			public CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long width, long height, long offsetX, long offsetY)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (ovalPadToPadStackEditor == null)
					{
						ovalPadToPadStackEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetOvalPadToPadStack") as ReplaceOblongPadCommand;
					}
					ovalPadToPadStackEditor.ReplaceWithOblongPad(commandManager.Library, padstackId, layerNo, layerType, width, height, offsetX, offsetY, commandManager.CurrentMode);

					// Same layout as the octagon log but without the chamfer. For example,
					// padstackId 1, layerNo 2, TOP, width 100, height 60 and zero offsets give
					// SetOvalPadToPadStack(1,2,TOP,100,60,0,0).
					var actionstring = "SetOvalPadToPadStack(" + padstackId.ToString() + "," + layerNo.ToString() + "," + layerType + "," + width.ToString() + "," + height.ToString() + "," + offsetX.ToString() + "," + offsetY.ToString() + ")";
					commandManager.Library.Catetaker.EntryCommand(actionstring, CommandEntryType.Action);

					commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString(int padstackId, int layerNo, string layerType, long width, long height, long offsetX, long offsetY)
			{
				return "SetOvalPadToPadStack(" + CommandAnalyzer.Escape(padstackId, layerNo, layerType, width, height, offsetX, offsetY) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetPadDimensionType"
		/// <summary>
		/// Applies a Renrano.Type.PadDimensionType value to the item with the given id through
		/// SetPadDimensionTypeCommand2, then logs it as an Action and calls After.
		/// </summary>
		public class SetPadDimensionTypeCommand : IPCBSetPadDimensionTypeCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			private SetPadDimensionTypeCommand2 padDimensionTypeEditor;
			#endregion

			#region "InstanceMethod"
			public SetPadDimensionTypeCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 2 };
			}
			public CommandResponse Exucecute(int id, Renrano.Type.PadDimensionType padDimensionType)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (padDimensionTypeEditor == null)
					{
						padDimensionTypeEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetPadDimensionType") as SetPadDimensionTypeCommand2;
					}
					padDimensionTypeEditor.ApplyPadDimensionType(commandManager.Library, id, padDimensionType, commandManager.CurrentMode);

					// Only this log string wraps its value in quotes. The ?. operator makes a null
					// padDimensionType log as empty quotes, so id 3 with null gives
					// SetPadDimensionType(3,""), provided the editor call above returned.
					var actionstring = "SetPadDimensionType(" + id.ToString() + ",\"" + padDimensionType?.ToString() + "\")";
					commandManager.Library.Catetaker.EntryCommand(actionstring, CommandEntryType.Action);

					commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString(int id, Renrano.Type.PadDimensionType padDimensionType)
			{
				return "SetPadDimensionType(" + CommandAnalyzer.Escape(id, padDimensionType) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetPadName"
		/// <summary>
		/// Renames a pad by id through SetPadNameCommand2 and logs the raw name; for example, id 2
		/// and name A1 give SetPadName(2,A1).
		/// </summary>
		public class SetPadNameCommand : IPCBSetPadNameCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			private SetPadNameCommand2 padNameEditor;
			#endregion

			#region "InstanceMethod"
			public SetPadNameCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 2 };
			}
			public CommandResponse Exucecute(int id, string padName)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (padNameEditor == null)
					{
						padNameEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetPadName") as SetPadNameCommand2;
					}
					padNameEditor.ApplyPadName(commandManager.Library, id, padName, commandManager.CurrentMode);

					var actionstring = "SetPadName(" + id.ToString() + "," + padName + ")";
					commandManager.Library.Catetaker.EntryCommand(actionstring, CommandEntryType.Action);

					commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString(int id, string padName)
			{
				return "SetPadName(" + CommandAnalyzer.Escape(id, padName) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetPadNumber"
		/// <summary>
		/// Sets a pad's number, which is taken as a string. Values such as 1A are therefore passed
		/// and logged unchanged, giving SetPadNumber(2,1A) for id 2.
		/// </summary>
		public class SetPadNumberCommand : IPCBSetPadNumberCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			private SetPadNumberCommand2 padNumberEditor;
			#endregion

			#region "InstanceMethod"
			public SetPadNumberCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 2 };
			}
			public CommandResponse Exucecute(int id, string padNumber)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					if (padNumberEditor == null)
					{
						padNumberEditor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandMode("SetPadNumber") as SetPadNumberCommand2;
					}
					padNumberEditor.ApplyPadNumber(commandManager.Library, id, padNumber, commandManager.CurrentMode);

					var actionstring = "SetPadNumber(" + id.ToString() + "," + padNumber + ")";
					commandManager.Library.Catetaker.EntryCommand(actionstring, CommandEntryType.Action);

					commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}
			public string GetCommandString(int id, string padNumber)
			{
				return "SetPadNumber(" + CommandAnalyzer.Escape(id, padNumber) + ")";
			}
			#endregion
		}
		#endregion

		#region "SetPadSwapID"
		public partial class SetPadSwapIDCommand : IPCBSetPadSwapIDCommand
		{
			#region "Member"
			private PCBCommandManager commandManager;
			private System.Collections.Generic.List<int> parameterIds;
			/// <summary>
			/// Typed as SetPadSwapIdCommand, whose name differs from the enclosing
			/// SetPadSwapIDCommand only in letter case. C# names are case-sensitive, so no global::
			/// prefix is needed here, unlike for SetObjectFilterEnable.
			/// </summary>
			private SetPadSwapIdCommand padSwapIdEditor;
			#endregion

			#region "InstanceMethod"
			/// <summary>
			/// Only stores the manager and the argument count of 2. The editor field stays null
			/// until it is first looked up.
			/// </summary>
			public SetPadSwapIDCommand(PCBCommandManager parent)
			{
				this.commandManager = parent;
				this.parameterIds = new System.Collections.Generic.List<int>() { 2 };
			}
			#endregion
		}
		#endregion
	}
}
