/*
 * Schematic edit requests become small command objects, each of which applies one change through a
 * command mode that is looked up by name. Each class keeps the SchematicCommandManager it is
 * given, and that manager supplies the Library, the EditType and the CurrentMode on every call. A
 * typical Exucecute call follows this path: a role gate, then a text record written to
 * Library.Catetaker, then a fetch of the named mode from the command set for EditType, then one
 * method call on that mode, then After on CurrentMode.CurrentMode. Several classes skip the gate,
 * the record or the After step, as noted at each one. GetCommandString returns a separate text
 * form built through CommandAnalyzer.Escape and runs nothing.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using QD = Renrano.Data;
using QT = Renrano.Type;
using QU = Renrano.Utility;

namespace Renrano.Command.Schematic {
	public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion {
		// スキーマティック編集で、原点設定
		public partial class SetObjectOriginCommand : ISchematicSetObjectOriginCommand {
			/// <summary>
			/// This method works through commandManager, a member of the partial class, rather than
			/// a manager field set here. The mode named SetObjectOriginCommandMode must be a
			/// global::SetObjectOriginCommand, because `as` gives null for any other type and the
			/// ApplyObjectOrigin call would then throw NullReferenceException after the record has
			/// already been written.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int id, long pointX, long pointY ) {
				// Only roles whose LimitState is below ViewerLimit may edit. Any other role goes
				// straight to UnOperated, with nothing recorded and nothing changed.
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					// The parts are joined by single spaces and end in a newline. For example, id
					// 7 with point (1000, -250) gives "SetObjectOriginCommand 7 1000 -250\n".
					var commandString = "SetObjectOriginCommand " + id.ToString() + " " + pointX.ToString() + " " + pointY.ToString() + "\n";
					// The record is entered as a ParameterCommand before the change is applied, so
					// the Catetaker holds the entry even if the apply step fails.
					commandManager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( "SetObjectOriginCommandMode" ) as global::SetObjectOriginCommand ).
						ApplyObjectOrigin( commandManager.Library, id, pointX, pointY, commandManager.CurrentMode );
					// After runs only once ApplyObjectOrigin has returned, so it sees the origin
					// that has just been set.
					commandManager.CurrentMode.CurrentMode.After();
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			/// <summary>
			/// Unlike the logged string, no space is put after the name here. Whatever
			/// CommandAnalyzer.Escape returns for the three values follows directly, then a
			/// newline. Nothing is recorded or applied.
			/// </summary>
			public string GetCommandString( int id, long pointX, long pointY ) {
				return "SetObjectOriginCommand" + CommandAnalyzer.Escape( id, pointX, pointY ) + "\n";
			}
		}

		// スキーマティック編集で、スナップ有無を切り替え
		public class SetObjectSnapEnableCommand : ISchematicSetObjectSnapEnableCommand {
			/// <summary>
			/// This is the owning manager, and every Exucecute call reads its Library, EditType and
			/// CurrentMode at the moment of the call, not at construction.
			/// </summary>
			SchematicCommandManager manager;
			List<int> operationIds;
			public SetObjectSnapEnableCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 1 };
			}

			/// <summary>
			/// The snap switch is recorded as a VisibleCommand, not a ParameterCommand. No After
			/// call follows ApplySnapToObject, so whatever runs in After for the current mode is
			/// not triggered by this command.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( bool enable ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					// bool.ToString yields "True" or "False", so enabling snap records
					// "SetObjectSnapEnableCommand True\n".
					var commandString = "SetObjectSnapEnableCommand " + enable.ToString() + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.VisibleCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetObjectSnapEnableCommandMode" ) as global::SnapToObjectCommand ).
						ApplySnapToObject( manager.Library, enable, manager.CurrentMode );
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( bool enable ) {
				// The bool goes through CommandAnalyzer.Escape, so this text need not match the
				// recorded string character for character.
				return "SetObjectSnapEnableCommand" + CommandAnalyzer.Escape( enable ) + "\n";
			}
		}

		// スキーマティック編集で、原点指定
		public class SetOriginCommand : ISchematicSetOriginCommand {
			SchematicCommandManager manager;
			List<int> operationIds;
			public SetOriginCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 2 };
			}

			/// <summary>
			/// The point is passed to MoveObjectsByOffset on the SetOriginCommand2 mode. That mode
			/// decides how the objects shift relative to the given point.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( long pointX, long pointY ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					// For example, a point of (500, 0) records "SetOriginCommand 500 0\n".
					var commandString = "SetOriginCommand " + pointX.ToString() + " " + pointY.ToString() + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetOriginCommandMode" ) as global::SetOriginCommand2 ).
						MoveObjectsByOffset( manager.Library, pointX, pointY, manager.CurrentMode );
					// After follows the move, as in the other parameter commands.
					manager.CurrentMode.CurrentMode.After();
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( long pointX, long pointY ) {
				return "SetOriginCommand" + CommandAnalyzer.Escape( pointX, pointY ) + "\n";
			}
		}

		// スキーマティック編集で、原点指定モード
		public class SetOriginModeCommand : ISchematicSetOriginModeCommand {
			SchematicCommandManager manager;
			List<int> operationIds;
			public SetOriginModeCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 0 };
			}

			/// <summary>
			/// This command takes no arguments. It records only its name as a VisibleCommand,
			/// switches the mode via ApplyOriginMode, and, like the snap toggle, calls no After.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute() {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					var commandString = "SetOriginModeCommand" + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.VisibleCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetOriginModeCommandMode" ) as global::SetOriginModeCommand ).
						ApplyOriginMode( manager.Library, manager.CurrentMode );
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString() {
				// With no arguments, there is nothing to escape, and the string is just the name
				// and a newline.
				return "SetOriginModeCommand" + "\n";
			}
		}

		// 並列気味の間隔を設定
		public class SetParallelPitchCommand : ISchematicSetParallelPitchCommand {
			SchematicCommandManager manager;
			List<int> operationIds;
			public SetParallelPitchCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 1 };
			}

			/// <summary>
			/// The gate applies, but nothing is written to the Catetaker and no After call follows,
			/// so a pitch change leaves no record here. The value goes to SetSharedParallelPitch on
			/// the SetParallelPitchCommand2 mode.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( long pitch ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetParallelPitchCommandMode" ) as global::SetParallelPitchCommand2 ).
						SetSharedParallelPitch( manager.Library, pitch, manager.CurrentMode );
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( long pitch ) {
				// This text form is still available for the pitch even though Exucecute records
				// nothing.
				return "SetParallelPitchCommand" + CommandAnalyzer.Escape( pitch ) + "\n";
			}
		}

		// スキーマティック編集で、親ライブラリ設定
		public class SetParentLibraryCommand : ISchematicSetParentLibraryCommand {
			SchematicCommandManager manager;
			List<int> operationIds;
			public SetParentLibraryCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 3, 4 };
			}

			/// <summary>
			/// This overload picks the gate by index. Its record has three values after the name,
			/// and the four-value overload below keeps the two records distinguishable.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int symbolId, string libraryInstanceId, int gateIndex ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					// libraryInstanceId is spliced in as-is. A value containing a space therefore
					// adds extra space-separated parts to the recorded line. For example, symbol
					// 12, library "L1", gate 0 gives "SetParentLibraryCommand 12 L1 0\n".
					var commandString = "SetParentLibraryCommand " + symbolId.ToString() + " " + libraryInstanceId + " " + gateIndex.ToString() + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetParentLibraryCommandMode" ) as global::SetParentLibraryCommand ).
						ResolveGateAndSetLibrary( manager.Library, symbolId, libraryInstanceId, gateIndex, manager.CurrentMode );
					// After runs once ResolveGateAndSetLibrary has set the parent.
					manager.CurrentMode.CurrentMode.After();
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( int symbolId, string libraryInstanceId, int gateIndex ) {
				return "SetParentLibraryCommand" + CommandAnalyzer.Escape( symbolId, libraryInstanceId, gateIndex ) + "\n";
			}

			/// <summary>
			/// This overload names the group and the gate by instance id instead of by index, and
			/// it calls SetSymbolParentLibrary on the same mode object.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int symbolId, string libraryInstanceId, string groupInstanceId, string gateInstanceId ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					// For example, symbol 12, library "L1", group "G2", gate "A" records
					// "SetParentLibraryCommand 12 L1 G2 A\n", which has four values against the
					// three of the index form.
					var commandString = "SetParentLibraryCommand " + symbolId.ToString() + " " + libraryInstanceId + " " + groupInstanceId + " " + gateInstanceId + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetParentLibraryCommandMode" ) as global::SetParentLibraryCommand ).
						SetSymbolParentLibrary( manager.Library, symbolId, libraryInstanceId, groupInstanceId, gateInstanceId, manager.CurrentMode );
					manager.CurrentMode.CurrentMode.After();
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			/// <summary>
			/// This mirrors the four-argument Exucecute and passes all four values to
			/// CommandAnalyzer.Escape.
			/// </summary>
			public string GetCommandString( int symbolId, string libraryInstanceId, string groupInstanceId, string gateInstanceId ) {
				return "SetParentLibraryCommand" + CommandAnalyzer.Escape( symbolId, libraryInstanceId, groupInstanceId, gateInstanceId ) + "\n";
			}
		}

		// スキーマティック編集で、画像取り込み倍率の設定
		public class SetPCBImageScaleCommand : ISchematicSetPCBImageScaleCommand {
			SchematicCommandManager manager;
			List<int> operationIds;
			public SetPCBImageScaleCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 3 };
			}

			/// <summary>
			/// The scale arrives as a numerator and a denominator, both handed unchanged to
			/// SetPcbImageScale on the SetPcbImageScaleCommand mode. Any check on a zero
			/// denominator would have to happen there, because none is made here.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int id, double numerator, double denominator ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					// double.ToString follows the current culture. For example, 1.5 becomes "1.5"
					// under an invariant-style culture, but in cultures that use a comma it is
					// recorded as "1,5".
					var commandString = "SetPCBImageScaleCommand " + id.ToString() + " " + numerator.ToString() + " " + denominator.ToString() + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetPCBImageScaleCommandMode" ) as global::SetPcbImageScaleCommand ).
						SetPcbImageScale( manager.Library, id, numerator, denominator, manager.CurrentMode );
					// After follows the scale change.
					manager.CurrentMode.CurrentMode.After();
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( int id, double numerator, double denominator ) {
				return "SetPCBImageScaleCommand" + CommandAnalyzer.Escape( id, numerator, denominator ) + "\n";
			}
		}

		// スキーマティック編集で、画像種別の設定
		public class SetPCBImageTypeCommand : ISchematicSetPCBImageTypeCommand {
			SchematicCommandManager manager;
			List<int> operationIds;
			public SetPCBImageTypeCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 2 };
			}

			/// <summary>
			/// The gate applies, but no record is written and no After call follows. The string is
			/// passed to SetPcbImageViewDirection on a SetPcbImageViewDirectionCommand, looked up
			/// under the key SetPCBImageTypeCommandMode.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int id, string pcb_image_type ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetPCBImageTypeCommandMode" ) as global::SetPcbImageViewDirectionCommand ).
						SetPcbImageViewDirection( manager.Library, id, pcb_image_type, manager.CurrentMode );
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( int id, string pcb_image_type ) {
				// pcb_image_type goes through CommandAnalyzer.Escape here, unlike the raw
				// concatenation used in the recorded strings of other commands.
				return "SetPCBImageTypeCommand" + CommandAnalyzer.Escape( id, pcb_image_type ) + "\n";
			}
		}

		// スキーマティック編集で、ピンの属性フィルタ
		public class SetPinAttributeFilterCommand : ISchematicSetPinAttributeFilterCommand {
			SchematicCommandManager manager;
			List<int> operationIds;
			public SetPinAttributeFilterCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 1 };
			}

			/// <summary>
			/// This command has no role gate, no Catetaker record and no After. It calls
			/// SetCanEditPinName in every role and always returns Operated.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( bool enable ) {
				( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetPinAttributeFilterCommandMode" ) as global::SetPinAttributeFilterCommand ).
					SetCanEditPinName( manager.Library, enable, manager.CurrentMode );

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( bool enable ) {
				return "SetPinAttributeFilterCommand" + CommandAnalyzer.Escape( enable ) + "\n";
			}
		}

		// スキーマティック編集で、ピン名の設定
		public class SetPinNameCommand : ISchematicSetPinNameCommand {
			SchematicCommandManager manager;
			List<int> operationIds;

			public SetPinNameCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 2 };
			}

			/// <summary>
			/// This command sets a pin name on the object with the given id and records the change
			/// as a ParameterCommand.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int id, string pinName ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					// pinName is inserted raw. For example, id 3 with "VCC" records
					// "SetPinNameCommand 3 VCC\n", while a name with a space such as "A B" adds a
					// third space-separated part.
					var commandString = "SetPinNameCommand " + id.ToString() + " " + pinName + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetPinNameCommandMode" ) as global::SetPinNameCommand ).
						SetPinNameValue( manager.Library, id, pinName, manager.CurrentMode );
					// After follows SetPinNameValue.
					manager.CurrentMode.CurrentMode.After();
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( int id, string pinName ) {
				return "SetPinNameCommand" + CommandAnalyzer.Escape( id, pinName ) + "\n";
			}
		}

		// スキーマティック編集で、ピン番号の設定
		public class SetPinNoCommand : ISchematicSetPinNoCommand {
			SchematicCommandManager manager;
			List<int> operationIds;

			public SetPinNoCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 2 };
			}

			/// <summary>
			/// The pin number is a string, so values such as "A1" pass through. It is inserted into
			/// the record without escaping, just as the pin name is.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int id, string PinNo ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					// For example, id 3 with "A1" records "SetPinNoCommand 3 A1\n".
					var commandString = "SetPinNoCommand " + id.ToString() + " " + PinNo + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetPinNoCommandMode" ) as global::SetPinNoCommand ).
						SetPinNoValue( manager.Library, id, PinNo, manager.CurrentMode );
					// After follows SetPinNoValue.
					manager.CurrentMode.CurrentMode.After();
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( int id, string PinNo ) {
				return "SetPinNoCommand" + CommandAnalyzer.Escape( id, PinNo ) + "\n";
			}
		}

		// スキーマティック編集で、ピンの接続点の接続状態の設定
		public class SetPinPointConnectedCommand : ISchematicSetPinPointConnectedCommand {
			SchematicCommandManager manager;
			List<int> operationIds;

			public SetPinPointConnectedCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 2 };
			}

			/// <summary>
			/// This command has no role gate. It records, applies and calls After in every role,
			/// and it always returns Operated.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int id, bool isConnected ) {
				// For example, id 9 marked connected records "SetPinPointConnectedCommand 9
				// True\n".
				var commandString = "SetPinPointConnectedCommand " + id.ToString() + " " + isConnected.ToString() + "\n";
				manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

				( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetPinPointConnectedCommandMode" ) as global::SetPinPointConnectedCommand ).
					SetPinPointConnectedValue( manager.Library, id, isConnected, manager.CurrentMode );
				// After runs after SetPinPointConnectedValue, just as in the gated commands.
				manager.CurrentMode.CurrentMode.After();

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( int id, bool isConnected ) {
				return "SetPinPointConnectedCommand" + CommandAnalyzer.Escape( id, isConnected ) + "\n";
			}
		}

		// スキーマティック編集で、ピンスワップIDの設定
		public class SetPinSwapIDCommand : ISchematicSetPinSwapIDCommand {
			SchematicCommandManager manager;
			List<int> operationIds;

			public SetPinSwapIDCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 2 };
			}

			/// <summary>
			/// The swap id is a string inserted raw into the record and applied through
			/// SetPinSwapId on a SetPinSwapIdCommand, looked up under SetPinSwapIDCommandMode.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int id, string pinSwapId ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					var commandString = "SetPinSwapIDCommand " + id.ToString() + " " + pinSwapId + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetPinSwapIDCommandMode" ) as global::SetPinSwapIdCommand ).
						SetPinSwapId( manager.Library, id, pinSwapId, manager.CurrentMode );
					// After follows the swap id change.
					manager.CurrentMode.CurrentMode.After();
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( int id, string pinSwapId ) {
				return "SetPinSwapIDCommand" + CommandAnalyzer.Escape( id, pinSwapId ) + "\n";
			}
		}

		// スキーマティック編集で、座標の設定
		public class SetPointCommand : ISchematicSetPointCommand {
			SchematicCommandManager manager;
			List<int> operationIds;
			public SetPointCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 3, 4 };
			}

			/// <summary>
			/// This overload moves the object as a whole to the point through MoveObjectTo. The
			/// overload below sets one indexed point of the same object.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int id, long pointX, long pointY ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					// For example, id 4 moved to (200, 300) records "SetPointCommand 4 200 300\n".
					var commandString = "SetPointCommand " + id.ToString() + " " + pointX.ToString() + " " + pointY.ToString() + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetPointCommandMode" ) as global::Renrano.Command.Schematic.Operation.MoveObjectCommand4 ).
						MoveObjectTo( manager.Library, id, pointX, pointY, manager.CurrentMode );
					manager.CurrentMode.CurrentMode.After();
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( int id, long pointX, long pointY ) {
				return "SetPointCommand" + CommandAnalyzer.Escape( id, pointX, pointY ) + "\n";
			}

			/// <summary>
			/// This overload uses the same SetPointCommandMode and MoveObjectCommand4 object as the
			/// three-argument form, but calls SetObjectPointAt, which targets the point at the
			/// given index.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int id, int index, long pointX, long pointY ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					// The extra index makes four values. For example, id 4, index 1 and point
					// (200, 300) record "SetPointCommand 4 1 200 300\n", which tells it apart from
					// the three-value move.
					var commandString = "SetPointCommand " + id.ToString() + " " + index.ToString() + " " + pointX.ToString() + " " + pointY.ToString() + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetPointCommandMode" ) as global::Renrano.Command.Schematic.Operation.MoveObjectCommand4 ).
						SetObjectPointAt( manager.Library, id, index, pointX, pointY, manager.CurrentMode );
					// After follows the single-point change.
					manager.CurrentMode.CurrentMode.After();
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( int id, int index, long pointX, long pointY ) {
				return "SetPointCommand" + CommandAnalyzer.Escape( id, index, pointX, pointY ) + "\n";
			}
		}

		// スキーマティック編集で、ポートの配置の設定
		public class SetPortAlignCommand : ISchematicSetPortAlignCommand {
			SchematicCommandManager manager;
			List<int> operationIds;
			public SetPortAlignCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 2 };
			}

			/// <summary>
			/// portAlign is a QT.PortAlignType enum and is applied through SetPortAlignValue on the
			/// SetPortAlignCommand mode.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int id, QT.PortAlignType portAlign ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					// Concatenating the enum calls its ToString, so the record holds the member
					// name rather than the number when the value is a named member.
					var commandString = "SetPortAlignCommand " + id.ToString() + " " + portAlign + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetPortAlignCommandMode" ) as global::SetPortAlignCommand ).
						SetPortAlignValue( manager.Library, id, portAlign, manager.CurrentMode );
					// After follows the alignment change.
					manager.CurrentMode.CurrentMode.After();
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( int id, QT.PortAlignType portAlign ) {
				return "SetPortAlignCommand" + CommandAnalyzer.Escape( id, portAlign ) + "\n";
			}
		}

		// スキーマティック編集で、ポートの入出力種別の設定
		public class SetPortIOTypeCommand : ISchematicSetPortIOTypeCommand {
			SchematicCommandManager manager;
			List<int> operationIds;

			public SetPortIOTypeCommand( SchematicCommandManager parent ) {
				this.manager = parent;
				this.operationIds = new List<int>() { 2 };
			}

			/// <summary>
			/// portIOType is a QT.PortIOType enum and is applied through ApplyPortIOType on the
			/// SetPortIOTypeCommand mode.
			/// </summary>
			public Utility.Type.CommandResponse Exucecute( int id, QT.PortIOType portIOType ) {
				if ( QU.Const.ApplicationRole.LimitState < Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ) {
					// As with the port alignment, the enum is recorded through its ToString, which
					// gives the member name when the value is a named member.
					var commandString = "SetPortIOTypeCommand " + id.ToString() + " " + portIOType + "\n";
					manager.Library.Catetaker.EntryCommand( commandString, QD.Memento.CommandEntryType.ParameterCommand ); // カンニングペーパー

					( DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[manager.EditType].GetCommandMode( "SetPortIOTypeCommandMode" ) as global::SetPortIOTypeCommand ).
						ApplyPortIOType( manager.Library, id, portIOType, manager.CurrentMode );
					// After follows the IO type change. This is the last command in the file to
					// call it.
					manager.CurrentMode.CurrentMode.After();
				} else {
					return Utility.Type.CommandResponse.UnOperated;
				}

				return Utility.Type.CommandResponse.Operated;
			}

			public string GetCommandString( int id, QT.PortIOType portIOType ) {
				// The id and the enum go through CommandAnalyzer.Escape, so this text need not
				// match the raw ToString form that is recorded.
				return "SetPortIOTypeCommand" + CommandAnalyzer.Escape( id, portIOType ) + "\n";
			}
		}
	}
}
