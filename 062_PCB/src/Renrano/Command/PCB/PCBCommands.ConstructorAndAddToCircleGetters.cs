/*
 * Acts as a registry that hands out one command object per operation, building each one on the
 * first request and caching it in its own field for later reads. Every command is constructed with
 * the manager given to the constructor, so the registry must be created first, and the manager
 * reaches each command at the moment that command is built. A handful of getters are public. The
 * rest are explicit implementations of IPCBCommands and can be reached only through that
 * interface. No two getters share a field, so reading one never creates, replaces or resets
 * another, and the static PreLoad touches no instance state at all.
 */
using Renrano.Interface.Command;

namespace Renrano.Command.PCB
{
	public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
	{
		/// <summary>
		/// Only writes the static counter and builds no command objects. Calling it more than once
		/// still leaves the counter at 1.
		/// </summary>
		public static void PreLoad() => PCBCommands.commandCount = 1;

		/// <summary>
		/// Lazy getter: the first read builds the command with the shared manager, and every later
		/// read returns that same instance. Any state a command keeps therefore carries over from
		/// one use to the next. The getters below all follow this pattern.
		/// </summary>
		public IPCBSelectObjectsCommand SelectObjects
		{
			// Once the command exists, each read costs one null comparison. Construction, and
			// whatever the command's constructor does with the manager, happens only on the first
			// read.
			get
			{
				// The field is only ever assigned here, so once it is non-null it is never
				// replaced for the life of this registry.
				if (this.selectObjectsCommand == null)
					this.selectObjectsCommand = new PCBCommands.SelectObjectsCommand(this.commandManager);
				// The concrete nested SelectObjectsCommand is handed out typed as
				// IPCBSelectObjectsCommand, so callers see only the interface members unless they
				// cast.
				return this.selectObjectsCommand;
			}
		}

		/// <summary>
		/// Public, like the other getters above the constructor, so it can be reached through a
		/// PCBCommands reference as well as through the interfaces.
		/// </summary>
		public IPCBDeleteObjectsCommand DeleteObjects
		{
			get
			{
				// Trace: on a fresh registry deleteObjectsCommand is null, so the first read
				// builds a DeleteObjectsCommand with commandManager and stores it. A second read
				// finds the field set, skips straight to the return and yields that same object.
				if (this.deleteObjectsCommand == null)
					this.deleteObjectsCommand = new PCBCommands.DeleteObjectsCommand(this.commandManager);
				return this.deleteObjectsCommand;
			}
		}

		/// <summary>
		/// SetLayers and SetLayerTypes look alike but use separate fields and separate command
		/// types, so a caller holding one gets nothing from the other.
		/// </summary>
		public IPCBSetLayersCommand SetLayers
		{
			get
			{
				if (this.setLayersCommand == null)
					this.setLayersCommand = new PCBCommands.SetLayersCommand(this.commandManager);
				// The cached reference is returned unchanged, so two consecutive reads of
				// SetLayers give objects for which ReferenceEquals is true.
				return this.setLayersCommand;
			}
		}

		public IPCBSetLayerTypesCommand SetLayerTypes
		{
			get
			{
				// The test is on the cached field, not on commandManager. If the manager is null
				// when this first runs, the command is built with null, and that instance stays
				// cached, so later reads never rebuild it with a different manager.
				if (this.setLayerTypesCommand == null)
					this.setLayerTypesCommand = new PCBCommands.SetLayerTypesCommand(this.commandManager);
				return this.setLayerTypesCommand;
			}
		}

		/// <summary>
		/// AddNetNames and DeleteNetNames are cached separately. Building one leaves the other
		/// unbuilt until its own getter is first read.
		/// </summary>
		public IPCBAddNetNamesCommand AddNetNames
		{
			get
			{
				if (this.addNetNamesCommand == null)
					this.addNetNamesCommand = new PCBCommands.AddNetNamesCommand(this.commandManager);
				return this.addNetNamesCommand;
			}
		}

		public IPCBDeleteNetNamesCommand DeleteNetNames
		{
			get
			{
				if (this.deleteNetNamesCommand == null)
					this.deleteNetNamesCommand = new PCBCommands.DeleteNetNamesCommand(this.commandManager);
				return this.deleteNetNamesCommand;
			}
		}

		/// <summary>
		/// SetPathPoints, SetPathPointXs and SetPathPointYs each cache a separate object, so using
		/// one does not create or reset the others.
		/// </summary>
		public IPCBSetPathPointsCommand SetPathPoints
		{
			get
			{
				if (this.setPathPointsCommand == null)
					this.setPathPointsCommand = new PCBCommands.SetPathPointsCommand(this.commandManager);
				return this.setPathPointsCommand;
			}
		}

		public IPCBSetPathPointXsCommand SetPathPointXs
		{
			get
			{
				if (this.setPathPointXsCommand == null)
					this.setPathPointXsCommand = new PCBCommands.SetPathPointXsCommand(this.commandManager);
				return this.setPathPointXsCommand;
			}
		}

		/// <summary>
		/// SetPathPointYs pairs with SetPathPointXs by name only. A caller using both reads two
		/// getters and receives two distinct objects, each built with commandManager.
		/// </summary>
		public IPCBSetPathPointYsCommand SetPathPointYs
		{
			get
			{
				if (this.setPathPointYsCommand == null)
					this.setPathPointYsCommand = new PCBCommands.SetPathPointYsCommand(this.commandManager);
				return this.setPathPointYsCommand;
			}
		}

		/// <summary>
		/// The X and Y variants are backed by separate fields and built independently. Reading one
		/// does not create the other.
		/// </summary>
		public IPCBSetPointXsToLastAddedHoleShapeCommand SetPointXsToLastAddedHoleShape
		{
			get
			{
				if (this.setPointXsToLastAddedHoleShapeCommand == null)
					this.setPointXsToLastAddedHoleShapeCommand = new PCBCommands.SetPointXsToLastAddedHoleShapeCommand(this.commandManager);
				return this.setPointXsToLastAddedHoleShapeCommand;
			}
		}

		/// <summary>
		/// Like the X variant, this getter builds its nested command type the first time it is read
		/// and returns that stored object from then on.
		/// </summary>
		public IPCBSetPointYsToLastAddedHoleShapeCommand SetPointYsToLastAddedHoleShape
		{
			get
			{
				if (this.setPointYsToLastAddedHoleShapeCommand == null)
					this.setPointYsToLastAddedHoleShapeCommand = new PCBCommands.SetPointYsToLastAddedHoleShapeCommand(this.commandManager);
				return this.setPointYsToLastAddedHoleShapeCommand;
			}
		}

		/// <summary>
		/// Stores the manager that every command created later receives. It is captured when each
		/// command is first built, so a command built before any change to this field keeps the
		/// earlier manager.
		/// </summary>
		public PCBCommands(PCBCommandManager parent) => this.commandManager = parent;

		/// <summary>
		/// Explicit interface implementation: reachable only through an IPCBCommands reference, not
		/// on the class itself. The same applies to every getter below.
		/// </summary>
		IPCBaCommand IPCBCommands.a
		{
			get
			{
				// This getter is backed by the field aCommand2 and builds a PCBCommands.aCommand,
				// so it does not follow the name-to-field pattern the other getters use.
				if (this.aCommand2 == null)
					this.aCommand2 = new PCBCommands.aCommand(this.commandManager);
				return this.aCommand2;
			}
		}

		/// <summary>
		/// To reach this member from a PCBCommands variable, convert it to the interface first, as
		/// in ((IPCBCommands)commands).Add3dBody.
		/// </summary>
		IPCBAdd3dBodyCommand IPCBCommands.Add3dBody
		{
			get
			{
				// The nested Add3dBodyCommand receives whatever manager this registry holds at the
				// moment of the first read, exactly as the public getters above do.
				if (this.add3dBodyCommand == null)
					this.add3dBodyCommand = new PCBCommands.Add3dBodyCommand(this.commandManager);
				return this.add3dBodyCommand;
			}
		}

		/// <summary>
		/// Member, interface and class names are spelled exactly as the contract declares them.
		/// Renaming any one of them breaks the explicit implementation.
		/// </summary>
		IPCBAddAllowdNetNameCommand IPCBCommands.AddAllowdNetName
		{
			get
			{
				if (this.addAllowdNetNameCommand == null)
					this.addAllowdNetNameCommand = new PCBCommands.AddAllowdNetNameCommand(this.commandManager);
				return this.addAllowdNetNameCommand;
			}
		}

		/// <summary>
		/// AddAngleDimension and AngleDimension are distinct commands with their own cached
		/// instances. The same holds for the other Add/plain pairs such as Arc, ArrowText,
		/// AssemblyArea and AttributeText.
		/// </summary>
		IPCBAddAngleDimensionCommand IPCBCommands.AddAngleDimension
		{
			get
			{
				if (this.addAngleDimensionCommand == null)
					this.addAngleDimensionCommand = new PCBCommands.AddAngleDimensionCommand(this.commandManager);
				return this.addAngleDimensionCommand;
			}
		}

		/// <summary>
		/// AddArc, AddArcPathVertix and AddArcRoute are three getters over three separate fields,
		/// so these commands never hand out each other's instances.
		/// </summary>
		IPCBAddArcCommand IPCBCommands.AddArc
		{
			get
			{
				if (this.addArcCommand == null)
					this.addArcCommand = new PCBCommands.AddArcCommand(this.commandManager);
				return this.addArcCommand;
			}
		}

		/// <summary>
		/// AddArcPathVertix and AddLinePathVertix share the Vertix spelling with their interfaces
		/// and nested classes. The two are cached independently.
		/// </summary>
		IPCBAddArcPathVertixCommand IPCBCommands.AddArcPathVertix
		{
			get
			{
				if (this.addArcPathVertixCommand == null)
					this.addArcPathVertixCommand = new PCBCommands.AddArcPathVertixCommand(this.commandManager);
				return this.addArcPathVertixCommand;
			}
		}

		/// <summary>
		/// AddArcRoute, AddPolyRoute and AddRoute each have their own cached command. Reading
		/// AddRoute creates neither of the other two.
		/// </summary>
		IPCBAddArcRouteCommand IPCBCommands.AddArcRoute
		{
			get
			{
				if (this.addArcRouteCommand == null)
					this.addArcRouteCommand = new PCBCommands.AddArcRouteCommand(this.commandManager);
				return this.addArcRouteCommand;
			}
		}

		IPCBAddArrowTextCommand IPCBCommands.AddArrowText
		{
			get
			{
				if (this.addArrowTextCommand == null)
					this.addArrowTextCommand = new PCBCommands.AddArrowTextCommand(this.commandManager);
				return this.addArrowTextCommand;
			}
		}

		IPCBAddAssemblyAreaCommand IPCBCommands.AddAssemblyArea
		{
			get
			{
				if (this.addAssemblyAreaCommand == null)
					this.addAssemblyAreaCommand = new PCBCommands.AddAssemblyAreaCommand(this.commandManager);
				return this.addAssemblyAreaCommand;
			}
		}

		/// <summary>
		/// AddAssignedFootPrint, AddFootPrint and AddFootPrintHasAttribute are distinct commands
		/// with distinct fields, even though all three names contain FootPrint.
		/// </summary>
		IPCBAddAssignedFootPrintCommand IPCBCommands.AddAssignedFootPrint
		{
			get
			{
				if (this.addAssignedFootPrintCommand == null)
					this.addAssignedFootPrintCommand = new PCBCommands.AddAssignedFootPrintCommand(this.commandManager);
				return this.addAssignedFootPrintCommand;
			}
		}

		IPCBAddAttributeTextCommand IPCBCommands.AddAttributeText
		{
			get
			{
				if (this.addAttributeTextCommand == null)
					this.addAttributeTextCommand = new PCBCommands.AddAttributeTextCommand(this.commandManager);
				return this.addAttributeTextCommand;
			}
		}

		/// <summary>
		/// AddCircle and AddCircleDimension are cached apart from Circle and CircleDimension
		/// further down, so reading these four names builds four objects.
		/// </summary>
		IPCBAddCircleCommand IPCBCommands.AddCircle
		{
			get
			{
				if (this.addCircleCommand == null)
					this.addCircleCommand = new PCBCommands.AddCircleCommand(this.commandManager);
				return this.addCircleCommand;
			}
		}

		IPCBAddCircleDimensionCommand IPCBCommands.AddCircleDimension
		{
			get
			{
				if (this.addCircleDimensionCommand == null)
					this.addCircleDimensionCommand = new PCBCommands.AddCircleDimensionCommand(this.commandManager);
				return this.addCircleDimensionCommand;
			}
		}

		/// <summary>
		/// There are four restricted-area getters: AddComponentRestrictedArea,
		/// AddDrillRestrictedArea, AddRestrictedArea and AddRouteRestrictedArea. Each builds its
		/// own command type into its own field.
		/// </summary>
		IPCBAddComponentRestrictedAreaCommand IPCBCommands.AddComponentRestrictedArea
		{
			get
			{
				if (this.addComponentRestrictedAreaCommand == null)
					this.addComponentRestrictedAreaCommand = new PCBCommands.AddComponentRestrictedAreaCommand(this.commandManager);
				return this.addComponentRestrictedAreaCommand;
			}
		}

		/// <summary>
		/// AddConnectionPoint and AddMountPoint are separate getters over separate fields. Reading
		/// both leaves two cached objects that share only the manager they were built with.
		/// </summary>
		IPCBAddConnectionPointCommand IPCBCommands.AddConnectionPoint
		{
			get
			{
				if (this.addConnectionPointCommand == null)
					this.addConnectionPointCommand = new PCBCommands.AddConnectionPointCommand(this.commandManager);
				return this.addConnectionPointCommand;
			}
		}

		IPCBAddCopperCommand IPCBCommands.AddCopper
		{
			get
			{
				if (this.addCopperCommand == null)
					this.addCopperCommand = new PCBCommands.AddCopperCommand(this.commandManager);
				return this.addCopperCommand;
			}
		}

		/// <summary>
		/// AddCornerCDimension and AddCornerRDimension differ by one letter in every name involved:
		/// the interface, the field and the nested class. Keep all three in step when touching
		/// either.
		/// </summary>
		IPCBAddCornerCDimensionCommand IPCBCommands.AddCornerCDimension
		{
			get
			{
				if (this.addCornerCDimensionCommand == null)
					this.addCornerCDimensionCommand = new PCBCommands.AddCornerCDimensionCommand(this.commandManager);
				return this.addCornerCDimensionCommand;
			}
		}

		IPCBAddCornerRDimensionCommand IPCBCommands.AddCornerRDimension
		{
			get
			{
				if (this.addCornerRDimensionCommand == null)
					this.addCornerRDimensionCommand = new PCBCommands.AddCornerRDimensionCommand(this.commandManager);
				return this.addCornerRDimensionCommand;
			}
		}

		IPCBAddCutoutCommand IPCBCommands.AddCutout
		{
			get
			{
				if (this.addCutoutCommand == null)
					this.addCutoutCommand = new PCBCommands.AddCutoutCommand(this.commandManager);
				return this.addCutoutCommand;
			}
		}

		IPCBAddDesignRuleAreaCommand IPCBCommands.AddDesignRuleArea
		{
			get
			{
				if (this.addDesignRuleAreaCommand == null)
					this.addDesignRuleAreaCommand = new PCBCommands.AddDesignRuleAreaCommand(this.commandManager);
				return this.addDesignRuleAreaCommand;
			}
		}

		/// <summary>
		/// Each Add*Dimension getter (Angle, Circle, CornerC, CornerR, Distance, Free, Length, Pad,
		/// Rectangle) creates its own object, and none of them reuses another's cached instance.
		/// </summary>
		IPCBAddDistanceDimensionCommand IPCBCommands.AddDistanceDimension
		{
			get
			{
				if (this.addDistanceDimensionCommand == null)
					this.addDistanceDimensionCommand = new PCBCommands.AddDistanceDimensionCommand(this.commandManager);
				return this.addDistanceDimensionCommand;
			}
		}

		IPCBAddDrillRestrictedAreaCommand IPCBCommands.AddDrillRestrictedArea
		{
			get
			{
				if (this.addDrillRestrictedAreaCommand == null)
					this.addDrillRestrictedAreaCommand = new PCBCommands.AddDrillRestrictedAreaCommand(this.commandManager);
				return this.addDrillRestrictedAreaCommand;
			}
		}

		IPCBAddFillingShapeCommand IPCBCommands.AddFillingShape
		{
			get
			{
				if (this.addFillingShapeCommand == null)
					this.addFillingShapeCommand = new PCBCommands.AddFillingShapeCommand(this.commandManager);
				return this.addFillingShapeCommand;
			}
		}

		IPCBAddFootPrintCommand IPCBCommands.AddFootPrint
		{
			get
			{
				if (this.addFootPrintCommand == null)
					this.addFootPrintCommand = new PCBCommands.AddFootPrintCommand(this.commandManager);
				return this.addFootPrintCommand;
			}
		}

		IPCBAddFootPrintHasAttributeCommand IPCBCommands.AddFootPrintHasAttribute
		{
			get
			{
				if (this.addFootPrintHasAttributeCommand == null)
					this.addFootPrintHasAttributeCommand = new PCBCommands.AddFootPrintHasAttributeCommand(this.commandManager);
				return this.addFootPrintHasAttributeCommand;
			}
		}

		IPCBAddFreeDimensionCommand IPCBCommands.AddFreeDimension
		{
			get
			{
				if (this.addFreeDimensionCommand == null)
					this.addFreeDimensionCommand = new PCBCommands.AddFreeDimensionCommand(this.commandManager);
				return this.addFreeDimensionCommand;
			}
		}

		IPCBAddHeightLimitAreaCommand IPCBCommands.AddHeightLimitArea
		{
			get
			{
				if (this.addHeightLimitAreaCommand == null)
					this.addHeightLimitAreaCommand = new PCBCommands.AddHeightLimitAreaCommand(this.commandManager);
				return this.addHeightLimitAreaCommand;
			}
		}

		/// <summary>
		/// AddHoleShape and the two SetPoint*ToLastAddedHoleShape getters all receive
		/// commandManager, but this registry keeps no reference between those objects. Any link
		/// between them has to go through the manager or the command classes themselves.
		/// </summary>
		IPCBAddHoleShapeCommand IPCBCommands.AddHoleShape
		{
			get
			{
				if (this.addHoleShapeCommand == null)
					this.addHoleShapeCommand = new PCBCommands.AddHoleShapeCommand(this.commandManager);
				return this.addHoleShapeCommand;
			}
		}

		IPCBAddImageCommand IPCBCommands.AddImage
		{
			get
			{
				if (this.addImageCommand == null)
					this.addImageCommand = new PCBCommands.AddImageCommand(this.commandManager);
				return this.addImageCommand;
			}
		}

		IPCBAddLengthDimensionCommand IPCBCommands.AddLengthDimension
		{
			get
			{
				if (this.addLengthDimensionCommand == null)
					this.addLengthDimensionCommand = new PCBCommands.AddLengthDimensionCommand(this.commandManager);
				return this.addLengthDimensionCommand;
			}
		}

		IPCBAddLineCommand IPCBCommands.AddLine
		{
			get
			{
				if (this.addLineCommand == null)
					this.addLineCommand = new PCBCommands.AddLineCommand(this.commandManager);
				return this.addLineCommand;
			}
		}

		IPCBAddLinePathVertixCommand IPCBCommands.AddLinePathVertix
		{
			get
			{
				if (this.addLinePathVertixCommand == null)
					this.addLinePathVertixCommand = new PCBCommands.AddLinePathVertixCommand(this.commandManager);
				return this.addLinePathVertixCommand;
			}
		}

		IPCBAddMountPointCommand IPCBCommands.AddMountPoint
		{
			get
			{
				if (this.addMountPointCommand == null)
					this.addMountPointCommand = new PCBCommands.AddMountPointCommand(this.commandManager);
				return this.addMountPointCommand;
			}
		}

		IPCBAddPadDimensionCommand IPCBCommands.AddPadDimension
		{
			get
			{
				if (this.addPadDimensionCommand == null)
					this.addPadDimensionCommand = new PCBCommands.AddPadDimensionCommand(this.commandManager);
				return this.addPadDimensionCommand;
			}
		}

		IPCBAddPadStackCommand IPCBCommands.AddPadStack
		{
			get
			{
				if (this.addPadStackCommand == null)
					this.addPadStackCommand = new PCBCommands.AddPadStackCommand(this.commandManager);
				return this.addPadStackCommand;
			}
		}

		IPCBAddPanelCommand IPCBCommands.AddPanel
		{
			get
			{
				if (this.addPanelCommand == null)
					this.addPanelCommand = new PCBCommands.AddPanelCommand(this.commandManager);
				return this.addPanelCommand;
			}
		}

		/// <summary>
		/// AddPointToPolygon and AddPolygon are separate commands. Reading AddPointToPolygon does
		/// not first build AddPolygon, because each getter tests and fills only its own field.
		/// </summary>
		IPCBAddPointToPolygonCommand IPCBCommands.AddPointToPolygon
		{
			get
			{
				if (this.addPointToPolygonCommand == null)
					this.addPointToPolygonCommand = new PCBCommands.AddPointToPolygonCommand(this.commandManager);
				return this.addPointToPolygonCommand;
			}
		}

		IPCBAddPolygonCommand IPCBCommands.AddPolygon
		{
			get
			{
				if (this.addPolygonCommand == null)
					this.addPolygonCommand = new PCBCommands.AddPolygonCommand(this.commandManager);
				return this.addPolygonCommand;
			}
		}

		IPCBAddPolyRouteCommand IPCBCommands.AddPolyRoute
		{
			get
			{
				if (this.addPolyRouteCommand == null)
					this.addPolyRouteCommand = new PCBCommands.AddPolyRouteCommand(this.commandManager);
				return this.addPolyRouteCommand;
			}
		}

		IPCBAddRectangleCommand IPCBCommands.AddRectangle
		{
			get
			{
				if (this.addRectangleCommand == null)
					this.addRectangleCommand = new PCBCommands.AddRectangleCommand(this.commandManager);
				return this.addRectangleCommand;
			}
		}

		IPCBAddRectangleDimensionCommand IPCBCommands.AddRectangleDimension
		{
			get
			{
				if (this.addRectangleDimensionCommand == null)
					this.addRectangleDimensionCommand = new PCBCommands.AddRectangleDimensionCommand(this.commandManager);
				return this.addRectangleDimensionCommand;
			}
		}

		IPCBAddRestrictedAreaCommand IPCBCommands.AddRestrictedArea
		{
			get
			{
				if (this.addRestrictedAreaCommand == null)
					this.addRestrictedAreaCommand = new PCBCommands.AddRestrictedAreaCommand(this.commandManager);
				return this.addRestrictedAreaCommand;
			}
		}

		IPCBAddRouteCommand IPCBCommands.AddRoute
		{
			get
			{
				if (this.addRouteCommand == null)
					this.addRouteCommand = new PCBCommands.AddRouteCommand(this.commandManager);
				return this.addRouteCommand;
			}
		}

		IPCBAddRouteRestrictedAreaCommand IPCBCommands.AddRouteRestrictedArea
		{
			get
			{
				if (this.addRouteRestrictedAreaCommand == null)
					this.addRouteRestrictedAreaCommand = new PCBCommands.AddRouteRestrictedAreaCommand(this.commandManager);
				return this.addRouteRestrictedAreaCommand;
			}
		}

		/// <summary>
		/// AddStaticCopper and AddCopper hold different command types. CircleCopper and
		/// ChangeSelectedRoutesToCopper, further down, are separate again.
		/// </summary>
		IPCBAddStaticCopperCommand IPCBCommands.AddStaticCopper
		{
			get
			{
				if (this.addStaticCopperCommand == null)
					this.addStaticCopperCommand = new PCBCommands.AddStaticCopperCommand(this.commandManager);
				return this.addStaticCopperCommand;
			}
		}

		/// <summary>
		/// There are five text-related getters (AddText, AddArrowText, AddAttributeText, ArrowText
		/// and AttributeText), each over its own field and each returning its own object.
		/// </summary>
		IPCBAddTextCommand IPCBCommands.AddText
		{
			get
			{
				if (this.addTextCommand == null)
					this.addTextCommand = new PCBCommands.AddTextCommand(this.commandManager);
				return this.addTextCommand;
			}
		}

		IPCBAddThermalLineCommand IPCBCommands.AddThermalLine
		{
			get
			{
				if (this.addThermalLineCommand == null)
					this.addThermalLineCommand = new PCBCommands.AddThermalLineCommand(this.commandManager);
				return this.addThermalLineCommand;
			}
		}

		/// <summary>
		/// This name uses the Differential spelling, while two of the ChangeDifferentailPair
		/// getters further down use Differentail. Each must stay as its interface declares it.
		/// </summary>
		IPCBAddViaOnDifferentialRouteCommand IPCBCommands.AddViaOnDifferentialRoute
		{
			get
			{
				if (this.addViaOnDifferentialRouteCommand == null)
					this.addViaOnDifferentialRouteCommand = new PCBCommands.AddViaOnDifferentialRouteCommand(this.commandManager);
				return this.addViaOnDifferentialRouteCommand;
			}
		}

		/// <summary>
		/// AddViaStack and ChangeUseViaStack are independent as far as this registry goes. Each has
		/// its own field, and neither getter reads the other's.
		/// </summary>
		IPCBAddViaStackCommand IPCBCommands.AddViaStack
		{
			get
			{
				if (this.addViaStackCommand == null)
					this.addViaStackCommand = new PCBCommands.AddViaStackCommand(this.commandManager);
				return this.addViaStackCommand;
			}
		}

		IPCBAlignFootPrintsCommand IPCBCommands.AlignFootPrints
		{
			get
			{
				if (this.alignFootPrintsCommand == null)
					this.alignFootPrintsCommand = new PCBCommands.AlignFootPrintsCommand(this.commandManager);
				return this.alignFootPrintsCommand;
			}
		}

		/// <summary>
		/// The eight AlignSelectedObjects getters (Bottom, Center, Left, Middle, Right, Top, X, Y)
		/// each own a field. Reading all eight leaves eight objects cached, all built with
		/// commandManager.
		/// </summary>
		IPCBAlignSelectedObjectsBottomCommand IPCBCommands.AlignSelectedObjectsBottom
		{
			get
			{
				if (this.alignSelectedObjectsBottomCommand == null)
					this.alignSelectedObjectsBottomCommand = new PCBCommands.AlignSelectedObjectsBottomCommand(this.commandManager);
				return this.alignSelectedObjectsBottomCommand;
			}
		}

		IPCBAlignSelectedObjectsCenterCommand IPCBCommands.AlignSelectedObjectsCenter
		{
			get
			{
				if (this.alignSelectedObjectsCenterCommand == null)
					this.alignSelectedObjectsCenterCommand = new PCBCommands.AlignSelectedObjectsCenterCommand(this.commandManager);
				return this.alignSelectedObjectsCenterCommand;
			}
		}

		IPCBAlignSelectedObjectsLeftCommand IPCBCommands.AlignSelectedObjectsLeft
		{
			get
			{
				if (this.alignSelectedObjectsLeftCommand == null)
					this.alignSelectedObjectsLeftCommand = new PCBCommands.AlignSelectedObjectsLeftCommand(this.commandManager);
				return this.alignSelectedObjectsLeftCommand;
			}
		}

		IPCBAlignSelectedObjectsMiddleCommand IPCBCommands.AlignSelectedObjectsMiddle
		{
			get
			{
				if (this.alignSelectedObjectsMiddleCommand == null)
					this.alignSelectedObjectsMiddleCommand = new PCBCommands.AlignSelectedObjectsMiddleCommand(this.commandManager);
				return this.alignSelectedObjectsMiddleCommand;
			}
		}

		IPCBAlignSelectedObjectsRightCommand IPCBCommands.AlignSelectedObjectsRight
		{
			get
			{
				if (this.alignSelectedObjectsRightCommand == null)
					this.alignSelectedObjectsRightCommand = new PCBCommands.AlignSelectedObjectsRightCommand(this.commandManager);
				return this.alignSelectedObjectsRightCommand;
			}
		}

		IPCBAlignSelectedObjectsTopCommand IPCBCommands.AlignSelectedObjectsTop
		{
			get
			{
				if (this.alignSelectedObjectsTopCommand == null)
					this.alignSelectedObjectsTopCommand = new PCBCommands.AlignSelectedObjectsTopCommand(this.commandManager);
				return this.alignSelectedObjectsTopCommand;
			}
		}

		IPCBAlignSelectedObjectsXCommand IPCBCommands.AlignSelectedObjectsX
		{
			get
			{
				if (this.alignSelectedObjectsXCommand == null)
					this.alignSelectedObjectsXCommand = new PCBCommands.AlignSelectedObjectsXCommand(this.commandManager);
				return this.alignSelectedObjectsXCommand;
			}
		}

		IPCBAlignSelectedObjectsYCommand IPCBCommands.AlignSelectedObjectsY
		{
			get
			{
				if (this.alignSelectedObjectsYCommand == null)
					this.alignSelectedObjectsYCommand = new PCBCommands.AlignSelectedObjectsYCommand(this.commandManager);
				return this.alignSelectedObjectsYCommand;
			}
		}

		/// <summary>
		/// AlignSelectedRoutes and AlignFootPrints are not part of the AlignSelectedObjects set and
		/// keep their own instances.
		/// </summary>
		IPCBAlignSelectedRoutesCommand IPCBCommands.AlignSelectedRoutes
		{
			get
			{
				if (this.alignSelectedRoutesCommand == null)
					this.alignSelectedRoutesCommand = new PCBCommands.AlignSelectedRoutesCommand(this.commandManager);
				return this.alignSelectedRoutesCommand;
			}
		}

		IPCBAngleDimensionCommand IPCBCommands.AngleDimension
		{
			get
			{
				if (this.angleDimensionCommand == null)
					this.angleDimensionCommand = new PCBCommands.AngleDimensionCommand(this.commandManager);
				return this.angleDimensionCommand;
			}
		}

		/// <summary>
		/// AnnotatePinNumber and AnnotateReference are cached separately, so the first read of each
		/// constructs its own nested command.
		/// </summary>
		IPCBAnnotatePinNumberCommand IPCBCommands.AnnotatePinNumber
		{
			get
			{
				if (this.annotatePinNumberCommand == null)
					this.annotatePinNumberCommand = new PCBCommands.AnnotatePinNumberCommand(this.commandManager);
				return this.annotatePinNumberCommand;
			}
		}

		IPCBAnnotateReferenceCommand IPCBCommands.AnnotateReference
		{
			get
			{
				if (this.annotateReferenceCommand == null)
					this.annotateReferenceCommand = new PCBCommands.AnnotateReferenceCommand(this.commandManager);
				return this.annotateReferenceCommand;
			}
		}

		/// <summary>
		/// Arc and Arc3 each hold their own instance, so they never share state.
		/// </summary>
		IPCBArcCommand IPCBCommands.Arc
		{
			get
			{
				if (this.arcCommand == null)
					this.arcCommand = new PCBCommands.ArcCommand(this.commandManager);
				return this.arcCommand;
			}
		}

		IPCBArc3Command IPCBCommands.Arc3
		{
			get
			{
				if (this.arc3Command == null)
					this.arc3Command = new PCBCommands.Arc3Command(this.commandManager);
				return this.arc3Command;
			}
		}

		IPCBArrowTextCommand IPCBCommands.ArrowText
		{
			get
			{
				if (this.arrowTextCommand == null)
					this.arrowTextCommand = new PCBCommands.ArrowTextCommand(this.commandManager);
				return this.arrowTextCommand;
			}
		}

		IPCBAssemblyAreaCommand IPCBCommands.AssemblyArea
		{
			get
			{
				if (this.assemblyAreaCommand == null)
					this.assemblyAreaCommand = new PCBCommands.AssemblyAreaCommand(this.commandManager);
				return this.assemblyAreaCommand;
			}
		}

		IPCBAttributeTextCommand IPCBCommands.AttributeText
		{
			get
			{
				if (this.attributeTextCommand == null)
					this.attributeTextCommand = new PCBCommands.AttributeTextCommand(this.commandManager);
				return this.attributeTextCommand;
			}
		}

		/// <summary>
		/// BatchPrint and BatchTrimming share only the Batch prefix. Each getter builds and keeps
		/// its own command.
		/// </summary>
		IPCBBatchPrintCommand IPCBCommands.BatchPrint
		{
			get
			{
				if (this.batchPrintCommand == null)
					this.batchPrintCommand = new PCBCommands.BatchPrintCommand(this.commandManager);
				return this.batchPrintCommand;
			}
		}

		IPCBBatchTrimmingCommand IPCBCommands.BatchTrimming
		{
			get
			{
				if (this.batchTrimmingCommand == null)
					this.batchTrimmingCommand = new PCBCommands.BatchTrimmingCommand(this.commandManager);
				return this.batchTrimmingCommand;
			}
		}

		IPCBBomCommand IPCBCommands.Bom
		{
			get
			{
				if (this.bomCommand == null)
					this.bomCommand = new PCBCommands.BomCommand(this.commandManager);
				return this.bomCommand;
			}
		}

		/// <summary>
		/// CalcAllClearances and CalcClearance are cached separately. Using one does not initialize
		/// the other.
		/// </summary>
		IPCBCalcAllClearancesCommand IPCBCommands.CalcAllClearances
		{
			get
			{
				if (this.calcAllClearancesCommand == null)
					this.calcAllClearancesCommand = new PCBCommands.CalcAllClearancesCommand(this.commandManager);
				return this.calcAllClearancesCommand;
			}
		}

		IPCBCalcClearanceCommand IPCBCommands.CalcClearance
		{
			get
			{
				if (this.calcClearanceCommand == null)
					this.calcClearanceCommand = new PCBCommands.CalcClearanceCommand(this.commandManager);
				return this.calcClearanceCommand;
			}
		}

		/// <summary>
		/// Cancel is cached like every other command, so repeated reads hand back one object bound
		/// to the same manager.
		/// </summary>
		IPCBCancelCommand IPCBCommands.Cancel
		{
			get
			{
				if (this.cancelCommand == null)
					this.cancelCommand = new PCBCommands.CancelCommand(this.commandManager);
				return this.cancelCommand;
			}
		}

		IPCBCanvasSettingCommand IPCBCommands.CanvasSetting
		{
			get
			{
				if (this.canvasSettingCommand == null)
					this.canvasSettingCommand = new PCBCommands.CanvasSettingCommand(this.commandManager);
				return this.canvasSettingCommand;
			}
		}

		IPCBCaptureCommand IPCBCommands.Capture
		{
			get
			{
				if (this.captureCommand == null)
					this.captureCommand = new PCBCommands.CaptureCommand(this.commandManager);
				return this.captureCommand;
			}
		}

		/// <summary>
		/// The backing field uses a lower-case prefix, while the property name keeps the interface
		/// spelling.
		/// </summary>
		IPCBCCMLinkLibraryCommand IPCBCommands.CCMLinkLibrary
		{
			get
			{
				if (this.ccmLinkLibraryCommand == null)
					this.ccmLinkLibraryCommand = new PCBCommands.CCMLinkLibraryCommand(this.commandManager);
				return this.ccmLinkLibraryCommand;
			}
		}

		/// <summary>
		/// The differential-pair getters each build their own command object. Changing how one is
		/// constructed leaves the others untouched.
		/// </summary>
		IPCBChangeDifferentailPairAxisCommand IPCBCommands.ChangeDifferentailPairAxis
		{
			get
			{
				if (this.changeDifferentailPairAxisCommand == null)
					this.changeDifferentailPairAxisCommand = new PCBCommands.ChangeDifferentailPairAxisCommand(this.commandManager);
				return this.changeDifferentailPairAxisCommand;
			}
		}

		/// <summary>
		/// The pair getters mix two spellings, ChangeDifferentailPair* and ChangeDifferentialPair*.
		/// A search for one spelling finds only half of these getters.
		/// </summary>
		IPCBChangeDifferentailPairViaPatternCommand IPCBCommands.ChangeDifferentailPairViaPattern
		{
			get
			{
				if (this.changeDifferentailPairViaPatternCommand == null)
					this.changeDifferentailPairViaPatternCommand = new PCBCommands.ChangeDifferentailPairViaPatternCommand(this.commandManager);
				return this.changeDifferentailPairViaPatternCommand;
			}
		}

		IPCBChangeDifferentialPairGapCommand IPCBCommands.ChangeDifferentialPairGap
		{
			get
			{
				if (this.changeDifferentialPairGapCommand == null)
					this.changeDifferentialPairGapCommand = new PCBCommands.ChangeDifferentialPairGapCommand(this.commandManager);
				return this.changeDifferentialPairGapCommand;
			}
		}

		IPCBChangeDifferentialPairViaGapCommand IPCBCommands.ChangeDifferentialPairViaGap
		{
			get
			{
				if (this.changeDifferentialPairViaGapCommand == null)
					this.changeDifferentialPairViaGapCommand = new PCBCommands.ChangeDifferentialPairViaGapCommand(this.commandManager);
				return this.changeDifferentialPairViaGapCommand;
			}
		}

		IPCBChangePinNumberCommand IPCBCommands.ChangePinNumber
		{
			get
			{
				if (this.changePinNumberCommand == null)
					this.changePinNumberCommand = new PCBCommands.ChangePinNumberCommand(this.commandManager);
				return this.changePinNumberCommand;
			}
		}

		/// <summary>
		/// ChangeRouteMultipulPitch builds its nested command on the first read and returns the
		/// stored instance afterwards, like its neighbours.
		/// </summary>
		IPCBChangeRouteMultipulPitchCommand IPCBCommands.ChangeRouteMultipulPitch
		{
			get
			{
				if (this.changeRouteMultipulPitchCommand == null)
					this.changeRouteMultipulPitchCommand = new PCBCommands.ChangeRouteMultipulPitchCommand(this.commandManager);
				return this.changeRouteMultipulPitchCommand;
			}
		}

		/// <summary>
		/// ChangeSelectedRoutesToCopper and ChangeSelectedRoutesToPolygon each cache their own
		/// object. Switching back and forth between them builds each one once and then reuses it.
		/// </summary>
		IPCBChangeSelectedRoutesToCopperCommand IPCBCommands.ChangeSelectedRoutesToCopper
		{
			get
			{
				if (this.changeSelectedRoutesToCopperCommand == null)
					this.changeSelectedRoutesToCopperCommand = new PCBCommands.ChangeSelectedRoutesToCopperCommand(this.commandManager);
				return this.changeSelectedRoutesToCopperCommand;
			}
		}

		IPCBChangeSelectedRoutesToPolygonCommand IPCBCommands.ChangeSelectedRoutesToPolygon
		{
			get
			{
				if (this.changeSelectedRoutesToPolygonCommand == null)
					this.changeSelectedRoutesToPolygonCommand = new PCBCommands.ChangeSelectedRoutesToPolygonCommand(this.commandManager);
				return this.changeSelectedRoutesToPolygonCommand;
			}
		}

		/// <summary>
		/// ChangeUseJumper and ChangeUseViaStack are independent getters. The first read of each
		/// builds its command, and later reads return the cached one.
		/// </summary>
		IPCBChangeUseJumperCommand IPCBCommands.ChangeUseJumper
		{
			get
			{
				if (this.changeUseJumperCommand == null)
					this.changeUseJumperCommand = new PCBCommands.ChangeUseJumperCommand(this.commandManager);
				return this.changeUseJumperCommand;
			}
		}

		IPCBChangeUseViaStackCommand IPCBCommands.ChangeUseViaStack
		{
			get
			{
				if (this.changeUseViaStackCommand == null)
					this.changeUseViaStackCommand = new PCBCommands.ChangeUseViaStackCommand(this.commandManager);
				return this.changeUseViaStackCommand;
			}
		}

		/// <summary>
		/// ChooseNet follows the same rule: it is constructed on the first read with commandManager
		/// and returned unchanged on every read after that.
		/// </summary>
		IPCBChooseNetCommand IPCBCommands.ChooseNet
		{
			get
			{
				if (this.chooseNetCommand == null)
					this.chooseNetCommand = new PCBCommands.ChooseNetCommand(this.commandManager);
				return this.chooseNetCommand;
			}
		}

		/// <summary>
		/// Circle and Circle3 are separate commands, each with its own cached field.
		/// </summary>
		IPCBCircleCommand IPCBCommands.Circle
		{
			get
			{
				if (this.circleCommand == null)
					this.circleCommand = new PCBCommands.CircleCommand(this.commandManager);
				return this.circleCommand;
			}
		}

		IPCBCircle3Command IPCBCommands.Circle3
		{
			get
			{
				if (this.circle3Command == null)
					this.circle3Command = new PCBCommands.Circle3Command(this.commandManager);
				return this.circle3Command;
			}
		}

		/// <summary>
		/// The Circle* area getters each create a distinct command type, although they all receive
		/// the same manager.
		/// </summary>
		IPCBCircleAssemblyAreaCommand IPCBCommands.CircleAssemblyArea
		{
			get
			{
				if (this.circleAssemblyAreaCommand == null)
					this.circleAssemblyAreaCommand = new PCBCommands.CircleAssemblyAreaCommand(this.commandManager);
				return this.circleAssemblyAreaCommand;
			}
		}

		IPCBCircleCopperCommand IPCBCommands.CircleCopper
		{
			get
			{
				if (this.circleCopperCommand == null)
					this.circleCopperCommand = new PCBCommands.CircleCopperCommand(this.commandManager);
				return this.circleCopperCommand;
			}
		}

		IPCBCircleCutoutCommand IPCBCommands.CircleCutout
		{
			get
			{
				if (this.circleCutoutCommand == null)
					this.circleCutoutCommand = new PCBCommands.CircleCutoutCommand(this.commandManager);
				return this.circleCutoutCommand;
			}
		}

		/// <summary>
		/// CircleDesignRuleArea and AddDesignRuleArea are different command types in different
		/// fields, so using one never builds or returns the other.
		/// </summary>
		IPCBCircleDesignRuleAreaCommand IPCBCommands.CircleDesignRuleArea
		{
			get
			{
				if (this.circleDesignRuleAreaCommand == null)
					this.circleDesignRuleAreaCommand = new PCBCommands.CircleDesignRuleAreaCommand(this.commandManager);
				return this.circleDesignRuleAreaCommand;
			}
		}

		/// <summary>
		/// CircleDimension is separate from AddCircleDimension above. Each name returns its own
		/// cached object, so the two never share an instance.
		/// </summary>
		IPCBCircleDimensionCommand IPCBCommands.CircleDimension
		{
			get
			{
				if (this.circleDimensionCommand == null)
					this.circleDimensionCommand = new PCBCommands.CircleDimensionCommand(this.commandManager);
				return this.circleDimensionCommand;
			}
		}

		IPCBCircleHeightLimitAreaCommand IPCBCommands.CircleHeightLimitArea
		{
			get
			{
				// CircleHeightLimitArea and AddHeightLimitArea are cached separately. A read of
				// one never builds or returns the other, and each keeps the manager it received
				// when first read.
				if (this.circleHeightLimitAreaCommand == null)
					this.circleHeightLimitAreaCommand = new PCBCommands.CircleHeightLimitAreaCommand(this.commandManager);
				return this.circleHeightLimitAreaCommand;
			}
		}
	}
}
