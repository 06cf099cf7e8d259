/*
 * Supplies part of PCBCommands' explicit IPCBCommands implementation as a long run of read-only
 * properties, each returning the command object for one interface member. Every getter follows one
 * lazy pattern. It checks a private backing field, builds the concrete command around
 * this.commandManager only while that field is null, stores it and returns it. Each property
 * therefore yields one shared instance per PCBCommands object. The backing fields and
 * commandManager are the only state these getters touch. Because the properties are explicit,
 * callers reach them only through an IPCBCommands reference.
 */
using Interface = Renrano.Interface;
using static System.FormattableString;
using System;
using Renrano.Command;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : Interface.Command.IPCBCommands, Interface.Command.IPCBCommandsExpansion
    {
        
        
        /// <summary>
        /// InsertPoint shows the pattern every getter here repeats. The first read finds
        /// insertPointCommand null, builds an InsertPointCommand around this.commandManager, stores
        /// it and returns it. A second read skips the branch and returns that same object, so two
        /// reads give one construction. Being an explicit IPCBCommands member, it is hidden on a
        /// PCBCommands-typed reference until the object is cast to the interface.
        /// </summary>
        Interface.Command.IPCBInsertPointCommand Interface.Command.IPCBCommands.InsertPoint
        {
            get
            {
                // The null check is the only sign that the command has not been built yet. Nothing
                // in these getters sets a field back to null, so once built the instance lasts as
                // long as this PCBCommands object.
                if (this.insertPointCommand == null)
                {
                    // If the constructor throws, the assignment never happens, the field stays
                    // null, and the next read tries the construction again.
                    this.insertPointCommand = new InsertPointCommand(this.commandManager);
                }
                return this.insertPointCommand;
            }
        }
        /// <summary>
        /// IPCFootPrint hands out ipcFootPrintCommand, built from this.commandManager the first
        /// time the property is read and reused afterwards.
        /// </summary>
        Interface.Command.IPCBIPCFootPrintCommand Interface.Command.IPCBCommands.IPCFootPrint
        {
            get
            {
                if (this.ipcFootPrintCommand == null)
                {
                    this.ipcFootPrintCommand = new IPCFootPrintCommand(this.commandManager);
                }
                return this.ipcFootPrintCommand;
            }
        }
        /// <summary>
        /// Jumper has no setter, so callers cannot replace jumperCommand through the interface;
        /// they always receive the one JumperCommand this getter created.
        /// </summary>
        Interface.Command.IPCBJumperCommand Interface.Command.IPCBCommands.Jumper
        {
            get
            {
                if (this.jumperCommand == null)
                {
                    this.jumperCommand = new JumperCommand(this.commandManager);
                }
                return this.jumperCommand;
            }
        }
        /// <summary>
        /// KeyDown: keyDownCommand starts out null, becomes a KeyDownCommand on the first read, and
        /// stays that object for every later read.
        /// </summary>
        Interface.Command.IPCBKeyDownCommand Interface.Command.IPCBCommands.KeyDown
        {
            get
            {
                if (this.keyDownCommand== null)
                {
                    this.keyDownCommand = new KeyDownCommand(this.commandManager);
                }
                return this.keyDownCommand;
            }
        }
        /// <summary>
        /// LayerMove builds its LayerMoveCommand only on demand, so a PCBCommands object whose
        /// LayerMove is never read never constructs one.
        /// </summary>
        Interface.Command.IPCBLayerMoveCommand Interface.Command.IPCBCommands.LayerMove
        {
            get
            {
                if (this.layerMoveCommand == null)
                {
                    this.layerMoveCommand = new LayerMoveCommand(this.commandManager);
                }
                return this.layerMoveCommand;
            }
        }
        /// <summary>
        /// LeftMouseDown returns the cached leftMouseDownCommand; the static type the caller
        /// receives is IPCBLeftMouseDownCommand, not the concrete LeftMouseDownCommand.
        /// </summary>
        Interface.Command.IPCBLeftMouseDownCommand Interface.Command.IPCBCommands.LeftMouseDown
        {
            get
            {
                if (this.leftMouseDownCommand == null)
                {
                    this.leftMouseDownCommand = new LeftMouseDownCommand(this.commandManager);
                }
                return this.leftMouseDownCommand;
            }
        }
        /// <summary>
        /// LeftMouseUp is independent of LeftMouseDown: each has its own field and instance, and
        /// reading one never builds the other.
        /// </summary>
        Interface.Command.IPCBLeftMouseUpCommand Interface.Command.IPCBCommands.LeftMouseUp
        {
            get
            {
                if (this.leftMouseUpCommand == null)
                {
                    this.leftMouseUpCommand = new LeftMouseUpCommand(this.commandManager);
                }
                return this.leftMouseUpCommand;
            }
        }
        /// <summary>
        /// LengthDimension constructs LengthDimensionCommand with whatever this.commandManager
        /// refers to at the first read; later reads return that instance without consulting
        /// commandManager again.
        /// </summary>
        Interface.Command.IPCBLengthDimensionCommand Interface.Command.IPCBCommands.LengthDimension
        {
            get
            {
                if (this.lengthDimensionCommand == null)
                {
                    this.lengthDimensionCommand = new LengthDimensionCommand(this.commandManager);
                }
                return this.lengthDimensionCommand;
            }
        }
        /// <summary>
        /// Library: the first read creates libraryCommand, and every following read returns the
        /// same object, so any state kept inside it carries over between calls.
        /// </summary>
        Interface.Command.IPCBLibraryCommand Interface.Command.IPCBCommands.Library
        {
            get
            {
                if (this.libraryCommand== null)
                {
                    this.libraryCommand = new LibraryCommand(this.commandManager);
                }
                return this.libraryCommand;
            }
        }
        /// <summary>
        /// LibraryInspector keeps one LibraryInspectorCommand per PCBCommands object, created on
        /// first access from this.commandManager.
        /// </summary>
        Interface.Command.IPCBLibraryInspectorCommand Interface.Command.IPCBCommands.LibraryInspector
        {
            get
            {
                if (this.libraryInspectorCommand == null)
                {
                    this.libraryInspectorCommand = new LibraryInspectorCommand(this.commandManager);
                }
                return this.libraryInspectorCommand;
            }
        }
        /// <summary>
        /// Line lazily fills lineCommand; read twice, it constructs once and returns the same
        /// reference both times.
        /// </summary>
        Interface.Command.IPCBLineCommand Interface.Command.IPCBCommands.Line
        {
            get
            {
                if (this.lineCommand == null)
                {
                    this.lineCommand = new LineCommand(this.commandManager);
                }
                return this.lineCommand;
            }
        }
        /// <summary>
        /// LinkElefab follows the same cache-on-first-read rule, backed by linkElefabCommand.
        /// </summary>
        Interface.Command.IPCBLinkElefabCommand Interface.Command.IPCBCommands.LinkElefab
        {
            get
            {
                if (this.linkElefabCommand == null)
                {
                    this.linkElefabCommand = new LinkElefabCommand(this.commandManager);
                }
                return this.linkElefabCommand;
            }
        }
        /// <summary>
        /// LinkDrariZoCom is kept under its name as it stands: one instance, built on the first read.
        /// </summary>
        Interface.Command.IPCBLinkDrariZoComCommand Interface.Command.IPCBCommands.LinkDrariZoCom
        {
            get
            {
                // The constructor receives the same this.commandManager field that every getter in
                // this file passes, so all commands built here share whatever that field refers to
                // when each one is built.
                if (this.linkDrariZoComCommand == null)
                {
                    this.linkDrariZoComCommand = new LinkDrariZoComCommand(this.commandManager);
                }
                return this.linkDrariZoComCommand;
            }
        }
        /// <summary>
        /// MatchingNetLengths returns matchingNetLengthsCommand, building a
        /// MatchingNetLengthsCommand only when the field is still null.
        /// </summary>
        Interface.Command.IPCBMatchingNetLengthsCommand Interface.Command.IPCBCommands.MatchingNetLengths
        {
            get
            {
                if (this.matchingNetLengthsCommand== null)
                {
                    this.matchingNetLengthsCommand = new MatchingNetLengthsCommand(this.commandManager);
                }
                return this.matchingNetLengthsCommand;
            }
        }
        /// <summary>
        /// Measure keeps one MeasureCommand per PCBCommands object, created the first time this
        /// getter runs.
        /// </summary>
        Interface.Command.IPCBMeasureCommand Interface.Command.IPCBCommands.Measure
        {
            get
            {
                if (this.measureCommand== null)
                {
                    this.measureCommand = new MeasureCommand(this.commandManager);
                }
                return this.measureCommand;
            }
        }
        /// <summary>
        /// MergeCopper and MergeCopperWithPadStack below keep separate fields, so each produces its
        /// own instance.
        /// </summary>
        Interface.Command.IPCBMergeCopperCommand Interface.Command.IPCBCommands.MergeCopper
        {
            get
            {
                if (this.mergeCopperCommand == null)
                {
                    this.mergeCopperCommand = new MergeCopperCommand(this.commandManager);
                }
                return this.mergeCopperCommand;
            }
        }
        /// <summary>
        /// MergeCopperWithPadStack caches mergeCopperWithPadStackCommand after its first
        /// construction and returns it thereafter.
        /// </summary>
        Interface.Command.IPCBMergeCopperWithPadStackCommand Interface.Command.IPCBCommands.MergeCopperWithPadStack
        {
            get
            {
                if (this.mergeCopperWithPadStackCommand== null)
                {
                    this.mergeCopperWithPadStackCommand = new MergeCopperWithPadStackCommand(this.commandManager);
                }
                return this.mergeCopperWithPadStackCommand;
            }
        }
        /// <summary>
        /// MiddleMouseDown builds MiddleMouseDownCommand on demand; merely reading the property
        /// triggers the construction.
        /// </summary>
        Interface.Command.IPCBMiddleMouseDownCommand Interface.Command.IPCBCommands.MiddleMouseDown
        {
            get
            {
                if (this.middleMouseDownCommand== null)
                {
                    this.middleMouseDownCommand = new MiddleMouseDownCommand(this.commandManager);
                }
                return this.middleMouseDownCommand;
            }
        }
        /// <summary>
        /// MiddleMouseUp: if its constructor fails, middleMouseUpCommand remains null and the next
        /// read attempts the build again.
        /// </summary>
        Interface.Command.IPCBMiddleMouseUpCommand Interface.Command.IPCBCommands.MiddleMouseUp
        {
            get
            {
                if (this.middleMouseUpCommand== null)
                {
                    this.middleMouseUpCommand = new MiddleMouseUpCommand(this.commandManager);
                }
                return this.middleMouseUpCommand;
            }
        }
        /// <summary>
        /// MirrorCreatingObjects hands back mirrorCreatingObjectsCommand, creating it from
        /// this.commandManager on the first read.
        /// </summary>
        Interface.Command.IPCBMirrorCreatingObjectsCommand Interface.Command.IPCBCommands.MirrorCreatingObjects
        {
            get
            {
                if (this.mirrorCreatingObjectsCommand == null)
                {
                    this.mirrorCreatingObjectsCommand = new MirrorCreatingObjectsCommand(this.commandManager);
                }
                return this.mirrorCreatingObjectsCommand;
            }
        }
        /// <summary>
        /// MirrorCreatingObjectsVertical has its own backing field, distinct from
        /// MirrorCreatingObjects, and so its own lazily built instance.
        /// </summary>
        Interface.Command.IPCBMirrorCreatingObjectsVerticalCommand Interface.Command.IPCBCommands.MirrorCreatingObjectsVertical
        {
            get
            {
                if (this.mirrorCreatingObjectsVerticalCommand == null)
                {
                    this.mirrorCreatingObjectsVerticalCommand = new MirrorCreatingObjectsVerticalCommand(this.commandManager);
                }
                return this.mirrorCreatingObjectsVerticalCommand;
            }
        }
        /// <summary>
        /// MirrorObject returns the same MirrorObjectCommand reference on every read after the
        /// first.
        /// </summary>
        Interface.Command.IPCBMirrorObjectCommand Interface.Command.IPCBCommands.MirrorObject
        {
            get
            {
                if (this.mirrorObjectCommand == null)
                {
                    this.mirrorObjectCommand = new MirrorObjectCommand(this.commandManager);
                }
                return this.mirrorObjectCommand;
            }
        }
        /// <summary>
        /// MirrorSelectedObjects is reachable only through an IPCBCommands reference, because it is
        /// implemented explicitly.
        /// </summary>
        Interface.Command.IPCBMirrorSelectedObjectsCommand Interface.Command.IPCBCommands.MirrorSelectedObjects
        {
            get
            {
                if (this.mirrorSelectedObjectsCommand== null)
                {
                    this.mirrorSelectedObjectsCommand = new MirrorSelectedObjectsCommand(this.commandManager);
                }
                return this.mirrorSelectedObjectsCommand;
            }
        }
        /// <summary>
        /// MirrorSelectedObjectsIndividually treats a null field as not yet built; the getter fills
        /// it once and from then on only returns it.
        /// </summary>
        Interface.Command.IPCBMirrorSelectedObjectsIndividuallyCommand Interface.Command.IPCBCommands.MirrorSelectedObjectsIndividually
        {
            get
            {
                if (this.mirrorSelectedObjectsIndividuallyCommand == null)
                {
                    this.mirrorSelectedObjectsIndividuallyCommand = new MirrorSelectedObjectsIndividuallyCommand(this.commandManager);
                }
                return this.mirrorSelectedObjectsIndividuallyCommand;
            }
        }
        /// <summary>
        /// MirrorSelectedObjectsVertical caches its MirrorSelectedObjectsVerticalCommand in
        /// mirrorSelectedObjectsVerticalCommand on first access.
        /// </summary>
        Interface.Command.IPCBMirrorSelectedObjectsVerticalCommand Interface.Command.IPCBCommands.MirrorSelectedObjectsVertical
        {
            get
            {
                if (this.mirrorSelectedObjectsVerticalCommand== null)
                {
                    this.mirrorSelectedObjectsVerticalCommand = new MirrorSelectedObjectsVerticalCommand(this.commandManager);
                }
                return this.mirrorSelectedObjectsVerticalCommand;
            }
        }
        /// <summary>
        /// MirrorSelectedObjectsVerticalIndividually creates its command only when read, leaving
        /// the field null until then.
        /// </summary>
        Interface.Command.IPCBMirrorSelectedObjectsVerticalIndividuallyCommand Interface.Command.IPCBCommands.MirrorSelectedObjectsVerticalIndividually
        {
            get
            {
                if (this.mirrorSelectedObjectsVerticalIndividuallyCommand == null)
                {
                    this.mirrorSelectedObjectsVerticalIndividuallyCommand = new MirrorSelectedObjectsVerticalIndividuallyCommand(this.commandManager);
                }
                return this.mirrorSelectedObjectsVerticalIndividuallyCommand;
            }
        }
        /// <summary>
        /// MirrorVerticalObject returns mirrorVerticalObjectCommand, built with this.commandManager
        /// on the first read and reused after.
        /// </summary>
        Interface.Command.IPCBMirrorVerticalObjectCommand Interface.Command.IPCBCommands.MirrorVerticalObject
        {
            get
            {
                if (this.mirrorVerticalObjectCommand == null)
                {
                    this.mirrorVerticalObjectCommand = new MirrorVerticalObjectCommand(this.commandManager);
                }
                return this.mirrorVerticalObjectCommand;
            }
        }
        /// <summary>
        /// MountPoint: the static type callers get is IPCBMountPointCommand, not MountPointCommand.
        /// </summary>
        Interface.Command.IPCBMountPointCommand Interface.Command.IPCBCommands.MountPoint
        {
            get
            {
                if (this.mountPointCommand== null)
                {
                    this.mountPointCommand = new MountPointCommand(this.commandManager);
                }
                return this.mountPointCommand;
            }
        }
        /// <summary>
        /// MouseMove keeps one MouseMoveCommand; repeated reads return it, so no new object is made
        /// per read.
        /// </summary>
        Interface.Command.IPCBMouseMoveCommand Interface.Command.IPCBCommands.MouseMove
        {
            get
            {
                if (this.mouseMoveCommand== null)
                {
                    this.mouseMoveCommand = new MouseMoveCommand(this.commandManager);
                }
                return this.mouseMoveCommand;
            }
        }
        /// <summary>
        /// MouseWheel builds mouseWheelCommand the first time and returns the stored object on
        /// every later read.
        /// </summary>
        Interface.Command.IPCBMouseWheelCommand Interface.Command.IPCBCommands.MouseWheel
        {
            get
            {
                if (this.mouseWheelCommand== null)
                {
                    this.mouseWheelCommand = new MouseWheelCommand(this.commandManager);
                }
                return this.mouseWheelCommand;
            }
        }
        /// <summary>
        /// Move returns moveCommand; reading Move does not build any of the other Move-prefixed
        /// commands, which each have their own field.
        /// </summary>
        Interface.Command.IPCBMoveCommand Interface.Command.IPCBCommands.Move
        {
            get
            {
                if (this.moveCommand == null)
                {
                    this.moveCommand = new MoveCommand(this.commandManager);
                }
                return this.moveCommand;
            }
        }
        /// <summary>
        /// MoveComponent lazily constructs MoveComponentCommand from this.commandManager and stores
        /// it in moveComponentCommand.
        /// </summary>
        Interface.Command.IPCBMoveComponentCommand Interface.Command.IPCBCommands.MoveComponent
        {
            get
            {
                if (this.moveComponentCommand == null)
                {
                    this.moveComponentCommand = new MoveComponentCommand(this.commandManager);
                }
                return this.moveComponentCommand;
            }
        }
        /// <summary>
        /// MoveCurrentLayerToPair builds on the first read and reuses on later reads; the instance
        /// is tied to this PCBCommands object.
        /// </summary>
        Interface.Command.IPCBMoveCurrentLayerToPairCommand Interface.Command.IPCBCommands.MoveCurrentLayerToPair
        {
            get
            {
                if (this.moveCurrentLayerToPairCommand== null)
                {
                    this.moveCurrentLayerToPairCommand = new MoveCurrentLayerToPairCommand(this.commandManager);
                }
                return this.moveCurrentLayerToPairCommand;
            }
        }
        /// <summary>
        /// MoveCustomMoveOrigin returns moveCustomMoveOriginCommand after creating it if the field
        /// was still null.
        /// </summary>
        Interface.Command.IPCBMoveCustomMoveOriginCommand Interface.Command.IPCBCommands.MoveCustomMoveOrigin
        {
            get
            {
                if (this.moveCustomMoveOriginCommand == null)
                {
                    this.moveCustomMoveOriginCommand = new MoveCustomMoveOriginCommand(this.commandManager);
                }
                return this.moveCustomMoveOriginCommand;
            }
        }
        /// <summary>
        /// MoveMouseBottom through MoveMouseTop use four separate fields, so each direction gets
        /// its own command instance.
        /// </summary>
        Interface.Command.IPCBMoveMouseBottomCommand Interface.Command.IPCBCommands.MoveMouseBottom
        {
            get
            {
                if (this.moveMouseBottomCommand == null)
                {
                    this.moveMouseBottomCommand = new MoveMouseBottomCommand(this.commandManager);
                }
                return this.moveMouseBottomCommand;
            }
        }
        /// <summary>
        /// MoveMouseLeft creates its MoveMouseLeftCommand on demand and keeps it in
        /// moveMouseLeftCommand.
        /// </summary>
        Interface.Command.IPCBMoveMouseLeftCommand Interface.Command.IPCBCommands.MoveMouseLeft
        {
            get
            {
                if (this.moveMouseLeftCommand== null)
                {
                    this.moveMouseLeftCommand = new MoveMouseLeftCommand(this.commandManager);
                }
                return this.moveMouseLeftCommand;
            }
        }
        /// <summary>
        /// MoveMouseRight: the null test guards construction, so only the first read pays the cost
        /// of building the command.
        /// </summary>
        Interface.Command.IPCBMoveMouseRightCommand Interface.Command.IPCBCommands.MoveMouseRight
        {
            get
            {
                if (this.moveMouseRightCommand== null)
                {
                    this.moveMouseRightCommand = new MoveMouseRightCommand(this.commandManager);
                }
                return this.moveMouseRightCommand;
            }
        }
        /// <summary>
        /// MoveMouseTop returns the one MoveMouseTopCommand built from this.commandManager.
        /// </summary>
        Interface.Command.IPCBMoveMouseTopCommand Interface.Command.IPCBCommands.MoveMouseTop
        {
            get
            {
                if (this.moveMouseTopCommand== null)
                {
                    this.moveMouseTopCommand = new MoveMouseTopCommand(this.commandManager);
                }
                return this.moveMouseTopCommand;
            }
        }
        /// <summary>
        /// MoveObject caches moveObjectCommand; with no setter, the cached instance cannot be
        /// replaced through this property.
        /// </summary>
        Interface.Command.IPCBMoveObjectCommand Interface.Command.IPCBCommands.MoveObject
        {
            get
            {
                if (this.moveObjectCommand == null)
                {
                    this.moveObjectCommand = new MoveObjectCommand(this.commandManager);
                }
                return this.moveObjectCommand;
            }
        }
        /// <summary>
        /// MoveObjectToGroup fills moveObjectToGroupCommand on the first read and hands back that
        /// object afterwards.
        /// </summary>
        Interface.Command.IPCBMoveObjectToGroupCommand Interface.Command.IPCBCommands.MoveObjectToGroup
        {
            get
            {
                if (this.moveObjectToGroupCommand == null)
                {
                    this.moveObjectToGroupCommand = new MoveObjectToGroupCommand(this.commandManager);
                }
                return this.moveObjectToGroupCommand;
            }
        }
        /// <summary>
        /// MoveRoute is built lazily, with the commandManager value present at the moment of the
        /// first read.
        /// </summary>
        Interface.Command.IPCBMoveRouteCommand Interface.Command.IPCBCommands.MoveRoute
        {
            get
            {
                if (this.moveRouteCommand == null)
                {
                    this.moveRouteCommand = new MoveRouteCommand(this.commandManager);
                }
                return this.moveRouteCommand;
            }
        }
        /// <summary>
        /// MoveSelectedObjects returns moveSelectedObjectsCommand, created once per PCBCommands
        /// object.
        /// </summary>
        Interface.Command.IPCBMoveSelectedObjectsCommand Interface.Command.IPCBCommands.MoveSelectedObjects
        {
            get
            {
                if (this.moveSelectedObjectsCommand== null)
                {
                    this.moveSelectedObjectsCommand = new MoveSelectedObjectsCommand(this.commandManager);
                }
                return this.moveSelectedObjectsCommand;
            }
        }
        /// <summary>
        /// MRC is backed by mrcCommand, whose casing differs from the property name; the getter
        /// builds an MRCCommand into it on the first read.
        /// </summary>
        Interface.Command.IPCBMRCCommand Interface.Command.IPCBCommands.MRC
        {
            get
            {
                if (this.mrcCommand== null)
                {
                    this.mrcCommand = new MRCCommand(this.commandManager);
                }
                return this.mrcCommand;
            }
        }
        /// <summary>
        /// Net returns netCommand, creating a NetCommand only if none exists yet.
        /// </summary>
        Interface.Command.IPCBNetCommand Interface.Command.IPCBCommands.Net
        {
            get
            {
                if (this.netCommand == null)
                {
                    this.netCommand = new NetCommand(this.commandManager);
                }
                return this.netCommand;
            }
        }
        /// <summary>
        /// NetColorRatsList holds one NetColorRatsListCommand, built when the property is first
        /// read and reused after.
        /// </summary>
        Interface.Command.IPCBNetColorRatsListCommand Interface.Command.IPCBCommands.NetColorRatsList
        {
            get
            {
                if (this.netColorRatsListCommand== null)
                {
                    this.netColorRatsListCommand = new NetColorRatsListCommand(this.commandManager);
                }
                return this.netColorRatsListCommand;
            }
        }
        /// <summary>
        /// NetCountInspector caches netCountInspectorCommand; a failed construction leaves it null,
        /// so the next read retries.
        /// </summary>
        Interface.Command.IPCBNetCountInspectorCommand Interface.Command.IPCBCommands.NetCountInspector
        {
            get
            {
                if (this.netCountInspectorCommand == null)
                {
                    this.netCountInspectorCommand = new NetCountInspectorCommand(this.commandManager);
                }
                return this.netCountInspectorCommand;
            }
        }
        /// <summary>
        /// Next stores its NextCommand in nextCommand on first access; NextCandidate below uses a
        /// different field and instance.
        /// </summary>
        Interface.Command.IPCBNextCommand Interface.Command.IPCBCommands.Next
        {
            get
            {
                if (this.nextCommand == null)
                {
                    this.nextCommand = new NextCommand(this.commandManager);
                }
                return this.nextCommand;
            }
        }
        /// <summary>
        /// NextCandidate lazily constructs NextCandidateCommand and returns it on every subsequent
        /// read.
        /// </summary>
        Interface.Command.IPCBNextCandidateCommand Interface.Command.IPCBCommands.NextCandidate
        {
            get
            {
                if (this.nextCandidateCommand== null)
                {
                    this.nextCandidateCommand = new NextCandidateCommand(this.commandManager);
                }
                return this.nextCandidateCommand;
            }
        }
        /// <summary>
        /// NodeInspector builds NodeInspectorCommand from this.commandManager the first time and
        /// then returns the cached object.
        /// </summary>
        Interface.Command.IPCBNodeInspectorCommand Interface.Command.IPCBCommands.NodeInspector
        {
            get
            {
                if (this.nodeInspectorCommand == null)
                {
                    this.nodeInspectorCommand = new NodeInspectorCommand(this.commandManager);
                }
                return this.nodeInspectorCommand;
            }
        }
        /// <summary>
        /// ObjectInspector: the field check runs on every read, but construction happens only while
        /// the field is null.
        /// </summary>
        Interface.Command.IPCBObjectInspectorCommand Interface.Command.IPCBCommands.ObjectInspector
        {
            get
            {
                if (this.objectInspectorCommand== null)
                {
                    this.objectInspectorCommand = new ObjectInspectorCommand(this.commandManager);
                }
                return this.objectInspectorCommand;
            }
        }
        /// <summary>
        /// OffsetShape returns offsetShapeCommand, constructed with this.commandManager only on the
        /// first read.
        /// </summary>
        Interface.Command.IPCBOffsetShapeCommand Interface.Command.IPCBCommands.OffsetShape
        {
            get
            {
                if (this.offsetShapeCommand== null)
                {
                    this.offsetShapeCommand = new OffsetShapeCommand(this.commandManager);
                }
                return this.offsetShapeCommand;
            }
        }
        /// <summary>
        /// OnlineBom creates OnlineBomCommand on demand and keeps it for the life of this
        /// PCBCommands object.
        /// </summary>
        Interface.Command.IPCBOnlineBomCommand Interface.Command.IPCBCommands.OnlineBom
        {
            get
            {
                if (this.onlineBomCommand == null)
                {
                    this.onlineBomCommand = new OnlineBomCommand(this.commandManager);
                }
                return this.onlineBomCommand;
            }
        }
        /// <summary>
        /// PadDimension caches its command in padDimensionCommand and returns the stored reference
        /// thereafter.
        /// </summary>
        Interface.Command.IPCBPadDimensionCommand Interface.Command.IPCBCommands.PadDimension
        {
            get
            {
                if (this.padDimensionCommand== null)
                {
                    this.padDimensionCommand = new PadDimensionCommand(this.commandManager);
                }
                return this.padDimensionCommand;
            }
        }
        /// <summary>
        /// PadStack: the first read constructs PadStackCommand, and every later read returns that
        /// instance unchanged.
        /// </summary>
        Interface.Command.IPCBPadStackCommand Interface.Command.IPCBCommands.PadStack
        {
            get
            {
                if (this.padStackCommand == null)
                {
                    this.padStackCommand = new PadStackCommand(this.commandManager);
                }
                return this.padStackCommand;
            }
        }
        /// <summary>
        /// Pan and PollExPan further down are backed by different fields and yield different
        /// instances.
        /// </summary>
        Interface.Command.IPCBPanCommand Interface.Command.IPCBCommands.Pan
        {
            get
            {
                if (this.panCommand== null)
                {
                    this.panCommand = new PanCommand(this.commandManager);
                }
                return this.panCommand;
            }
        }
        /// <summary>
        /// Panel builds panelCommand on first access, in a field separate from Pan's.
        /// </summary>
        Interface.Command.IPCBPanelCommand Interface.Command.IPCBCommands.Panel
        {
            get
            {
                if (this.panelCommand== null)
                {
                    this.panelCommand = new PanelCommand(this.commandManager);
                }
                return this.panelCommand;
            }
        }
        /// <summary>
        /// Paste returns the single PasteCommand held in pasteCommand, creating it if the field is
        /// null.
        /// </summary>
        Interface.Command.IPCBPasteCommand Interface.Command.IPCBCommands.Paste
        {
            get
            {
                if (this.pasteCommand== null)
                {
                    this.pasteCommand = new PasteCommand(this.commandManager);
                }
                return this.pasteCommand;
            }
        }
        /// <summary>
        /// PcbRuleCheck lazily builds PcbRuleCheckCommand; its instance is separate from
        /// PcbSettingRuleCheck's.
        /// </summary>
        Interface.Command.IPCBPcbRuleCheckCommand Interface.Command.IPCBCommands.PcbRuleCheck
        {
            get
            {
                if (this.pcbRuleCheckCommand== null)
                {
                    this.pcbRuleCheckCommand = new PcbRuleCheckCommand(this.commandManager);
                }
                return this.pcbRuleCheckCommand;
            }
        }
        /// <summary>
        /// PcbSettingRuleCheck creates pcbSettingRuleCheckCommand on the first read and reuses it
        /// on later reads.
        /// </summary>
        Interface.Command.IPCBPcbSettingRuleCheckCommand Interface.Command.IPCBCommands.PcbSettingRuleCheck
        {
            get
            {
                if (this.pcbSettingRuleCheckCommand== null)
                {
                    this.pcbSettingRuleCheckCommand = new PcbSettingRuleCheckCommand(this.commandManager);
                }
                return this.pcbSettingRuleCheckCommand;
            }
        }
        /// <summary>
        /// PicProperty returns picPropertyCommand, built from this.commandManager the first time it
        /// is needed.
        /// </summary>
        Interface.Command.IPCBPicPropertyCommand Interface.Command.IPCBCommands.PicProperty
        {
            get
            {
                if (this.picPropertyCommand == null)
                {
                    this.picPropertyCommand = new PicPropertyCommand(this.commandManager);
                }
                return this.picPropertyCommand;
            }
        }
        /// <summary>
        /// PinSwap hands out the static type IPCBPinSwapCommand; the concrete PinSwapCommand stays
        /// behind the interface.
        /// </summary>
        Interface.Command.IPCBPinSwapCommand Interface.Command.IPCBCommands.PinSwap
        {
            get
            {
                if (this.pinSwapCommand== null)
                {
                    this.pinSwapCommand = new PinSwapCommand(this.commandManager);
                }
                return this.pinSwapCommand;
            }
        }
        /// <summary>
        /// PlaceMountPointAutomatically keeps its own instance, separate from the one behind
        /// MountPoint.
        /// </summary>
        Interface.Command.IPCBPlaceMountPointAutomaticallyCommand Interface.Command.IPCBCommands.PlaceMountPointAutomatically
        {
            get
            {
                if (this.placeMountPointAutomaticallyCommand == null)
                {
                    this.placeMountPointAutomaticallyCommand = new PlaceMountPointAutomaticallyCommand(this.commandManager);
                }
                return this.placeMountPointAutomaticallyCommand;
            }
        }
        /// <summary>
        /// PlaceViaAutomatically creates PlaceViaAutomaticallyCommand on demand and caches it.
        /// </summary>
        Interface.Command.IPCBPlaceViaAutomaticallyCommand Interface.Command.IPCBCommands.PlaceViaAutomatically
        {
            get
            {
                if (this.placeViaAutomaticallyCommand == null)
                {
                    this.placeViaAutomaticallyCommand = new PlaceViaAutomaticallyCommand(this.commandManager);
                }
                return this.placeViaAutomaticallyCommand;
            }
        }
        /// <summary>
        /// PollExDFERun is backed by pollExDfeRunCommand, whose casing differs from both the
        /// property and the class; search for that spelling when tracing the field.
        /// </summary>
        Interface.Command.IPCBPollExDFERunCommand Interface.Command.IPCBCommands.PollExDFERun
        {
            get
            {
                if (this.pollExDfeRunCommand== null)
                {
                    this.pollExDfeRunCommand = new PollExDFERunCommand(this.commandManager);
                }
                return this.pollExDfeRunCommand;
            }
        }
        /// <summary>
        /// PollExDFMRun likewise uses pollExDfmRunCommand as its cache and builds a
        /// PollExDFMRunCommand on the first read.
        /// </summary>
        Interface.Command.IPCBPollExDFMRunCommand Interface.Command.IPCBCommands.PollExDFMRun
        {
            get
            {
                if (this.pollExDfmRunCommand== null)
                {
                    this.pollExDfmRunCommand = new PollExDFMRunCommand(this.commandManager);
                }
                return this.pollExDfmRunCommand;
            }
        }
        /// <summary>
        /// PollExPan stores its instance in pollExPanCommand after the first read and returns it
        /// from then on.
        /// </summary>
        Interface.Command.IPCBPollExPanCommand Interface.Command.IPCBCommands.PollExPan
        {
            get
            {
                if (this.pollExPanCommand== null)
                {
                    this.pollExPanCommand = new PollExPanCommand(this.commandManager);
                }
                return this.pollExPanCommand;
            }
        }
        /// <summary>
        /// Polygon returns polygonCommand; RectanglePolygon below has a separate field and
        /// instance.
        /// </summary>
        Interface.Command.IPCBPolygonCommand Interface.Command.IPCBCommands.Polygon
        {
            get
            {
                if (this.polygonCommand == null)
                {
                    this.polygonCommand = new PolygonCommand(this.commandManager);
                }
                return this.polygonCommand;
            }
        }
        /// <summary>
        /// PrevCandidate repeats NextCandidate's lazy pattern with its own field,
        /// prevCandidateCommand.
        /// </summary>
        Interface.Command.IPCBPrevCandidateCommand Interface.Command.IPCBCommands.PrevCandidate
        {
            get
            {
                if (this.prevCandidateCommand == null)
                {
                    this.prevCandidateCommand = new PrevCandidateCommand(this.commandManager);
                }
                return this.prevCandidateCommand;
            }
        }
        /// <summary>
        /// Print builds a PrintCommand the first time and keeps returning it; PrintNCDrillChart is
        /// cached separately.
        /// </summary>
        Interface.Command.IPCBPrintCommand Interface.Command.IPCBCommands.Print
        {
            get
            {
                if (this.printCommand== null)
                {
                    this.printCommand = new PrintCommand(this.commandManager);
                }
                return this.printCommand;
            }
        }
        /// <summary>
        /// PrintNCDrillChart lazily fills printNCDrillChartCommand from this.commandManager.
        /// </summary>
        Interface.Command.IPCBPrintNCDrillChartCommand Interface.Command.IPCBCommands.PrintNCDrillChart
        {
            get
            {
                if (this.printNCDrillChartCommand == null)
                {
                    this.printNCDrillChartCommand = new PrintNCDrillChartCommand(this.commandManager);
                }
                return this.printNCDrillChartCommand;
            }
        }
        /// <summary>
        /// PropertyPalette returns the one PropertyPaletteCommand created on the first read.
        /// </summary>
        Interface.Command.IPCBPropertyPaletteCommand Interface.Command.IPCBCommands.PropertyPalette
        {
            get
            {
                if (this.propertyPaletteCommand == null)
                {
                    this.propertyPaletteCommand = new PropertyPaletteCommand(this.commandManager);
                }
                return this.propertyPaletteCommand;
            }
        }
        /// <summary>
        /// PushBack constructs only while pushBackCommand is null, so repeated reads share one
        /// object.
        /// </summary>
        Interface.Command.IPCBPushBackCommand Interface.Command.IPCBCommands.PushBack
        {
            get
            {
                if (this.pushBackCommand== null)
                {
                    this.pushBackCommand = new PushBackCommand(this.commandManager);
                }
                return this.pushBackCommand;
            }
        }
        /// <summary>
        /// The property r is backed by the field rCommand2, not by a field named after the
        /// property; the getter creates an rCommand into it on the first read and returns that
        /// object afterwards.
        /// </summary>
        Interface.Command.IPCBrCommand Interface.Command.IPCBCommands.r
        {
            get
            {
                if (this.rCommand2== null)
                {
                    this.rCommand2 = new rCommand(this.commandManager);
                }
                return this.rCommand2;
            }
        }
        /// <summary>
        /// RecalcTearDrop caches recalcTearDropCommand and returns it on each later read.
        /// </summary>
        Interface.Command.IPCBRecalcTearDropCommand Interface.Command.IPCBCommands.RecalcTearDrop
        {
            get
            {
                if (this.recalcTearDropCommand == null)
                {
                    this.recalcTearDropCommand = new RecalcTearDropCommand(this.commandManager);
                }
                return this.recalcTearDropCommand;
            }
        }
        /// <summary>
        /// Rectangle has its own field, and none of the Rectangle-prefixed getters that follow
        /// share its instance.
        /// </summary>
        Interface.Command.IPCBRectangleCommand Interface.Command.IPCBCommands.Rectangle
        {
            get
            {
                if (this.rectangleCommand== null)
                {
                    this.rectangleCommand = new RectangleCommand(this.commandManager);
                }
                return this.rectangleCommand;
            }
        }
        /// <summary>
        /// RectangleAssemblyArea builds RectangleAssemblyAreaCommand on first access from
        /// this.commandManager.
        /// </summary>
        Interface.Command.IPCBRectangleAssemblyAreaCommand Interface.Command.IPCBCommands.RectangleAssemblyArea
        {
            get
            {
                if (this.rectangleAssemblyAreaCommand == null)
                {
                    this.rectangleAssemblyAreaCommand = new RectangleAssemblyAreaCommand(this.commandManager);
                }
                return this.rectangleAssemblyAreaCommand;
            }
        }
        /// <summary>
        /// RectangleCopper returns rectangleCopperCommand, creating it only if the field is still
        /// null.
        /// </summary>
        Interface.Command.IPCBRectangleCopperCommand Interface.Command.IPCBCommands.RectangleCopper
        {
            get
            {
                if (this.rectangleCopperCommand == null)
                {
                    this.rectangleCopperCommand = new RectangleCopperCommand(this.commandManager);
                }
                return this.rectangleCopperCommand;
            }
        }
        /// <summary>
        /// RectangleCutout keeps one lazily built RectangleCutoutCommand per PCBCommands object.
        /// </summary>
        Interface.Command.IPCBRectangleCutoutCommand Interface.Command.IPCBCommands.RectangleCutout
        {
            get
            {
                if (this.rectangleCutoutCommand == null)
                {
                    this.rectangleCutoutCommand = new RectangleCutoutCommand(this.commandManager);
                }
                return this.rectangleCutoutCommand;
            }
        }
        /// <summary>
        /// RectangleDesignRuleArea creates its command on demand and then returns the cached
        /// instance.
        /// </summary>
        Interface.Command.IPCBRectangleDesignRuleAreaCommand Interface.Command.IPCBCommands.RectangleDesignRuleArea
        {
            get
            {
                if (this.rectangleDesignRuleAreaCommand == null)
                {
                    this.rectangleDesignRuleAreaCommand = new RectangleDesignRuleAreaCommand(this.commandManager);
                }
                return this.rectangleDesignRuleAreaCommand;
            }
        }
        /// <summary>
        /// RectangleDimension caches rectangleDimensionCommand; LengthDimension and PadDimension
        /// keep separate instances.
        /// </summary>
        Interface.Command.IPCBRectangleDimensionCommand Interface.Command.IPCBCommands.RectangleDimension
        {
            get
            {
                if (this.rectangleDimensionCommand == null)
                {
                    this.rectangleDimensionCommand = new RectangleDimensionCommand(this.commandManager);
                }
                return this.rectangleDimensionCommand;
            }
        }
        /// <summary>
        /// RectangleHeightLimitArea constructs its command the first time it is read; if the
        /// constructor throws, the field stays null.
        /// </summary>
        Interface.Command.IPCBRectangleHeightLimitAreaCommand Interface.Command.IPCBCommands.RectangleHeightLimitArea
        {
            get
            {
                if (this.rectangleHeightLimitAreaCommand== null)
                {
                    this.rectangleHeightLimitAreaCommand = new RectangleHeightLimitAreaCommand(this.commandManager);
                }
                return this.rectangleHeightLimitAreaCommand;
            }
        }
        /// <summary>
        /// RectanglePolygon returns rectanglePolygonCommand, built from this.commandManager on
        /// first access.
        /// </summary>
        Interface.Command.IPCBRectanglePolygonCommand Interface.Command.IPCBCommands.RectanglePolygon
        {
            get
            {
                if (this.rectanglePolygonCommand == null)
                {
                    this.rectanglePolygonCommand = new RectanglePolygonCommand(this.commandManager);
                }
                return this.rectanglePolygonCommand;
            }
        }
        /// <summary>
        /// RectangleRestrictedArea lazily creates RectangleRestrictedAreaCommand and reuses it.
        /// </summary>
        Interface.Command.IPCBRectangleRestrictedAreaCommand Interface.Command.IPCBCommands.RectangleRestrictedArea
        {
            get
            {
                if (this.rectangleRestrictedAreaCommand == null)
                {
                    this.rectangleRestrictedAreaCommand = new RectangleRestrictedAreaCommand(this.commandManager);
                }
                return this.rectangleRestrictedAreaCommand;
            }
        }
        /// <summary>
        /// Redo returns redoCommand, built once per PCBCommands object on its first read.
        /// </summary>
        Interface.Command.IPCBRedoCommand Interface.Command.IPCBCommands.Redo
        {
            get
            {
                if (this.redoCommand == null)
                {
                    this.redoCommand = new RedoCommand(this.commandManager);
                }
                return this.redoCommand;
            }
        }
        /// <summary>
        /// Refresh keeps a single RefreshCommand in refreshCommand, created when first requested.
        /// </summary>
        Interface.Command.IPCBRefreshCommand Interface.Command.IPCBCommands.Refresh
        {
            get
            {
                if (this.refreshCommand== null)
                {
                    this.refreshCommand = new RefreshCommand(this.commandManager);
                }
                return this.refreshCommand;
            }
        }
        /// <summary>
        /// RelativeMove is cached separately from Move and the other Move-prefixed commands.
        /// </summary>
        Interface.Command.IPCBRelativeMoveCommand Interface.Command.IPCBCommands.RelativeMove
        {
            get
            {
                if (this.relativeMoveCommand== null)
                {
                    this.relativeMoveCommand = new RelativeMoveCommand(this.commandManager);
                }
                return this.relativeMoveCommand;
            }
        }
        /// <summary>
        /// ReloadLibrary builds ReloadLibraryCommand on demand; Library above has its own instance.
        /// </summary>
        Interface.Command.IPCBReloadLibraryCommand Interface.Command.IPCBCommands.ReloadLibrary
        {
            get
            {
                if (this.reloadLibraryCommand == null)
                {
                    this.reloadLibraryCommand = new ReloadLibraryCommand(this.commandManager);
                }
                return this.reloadLibraryCommand;
            }
        }
        /// <summary>
        /// ReloadSelectedFootPrints returns reloadSelectedFootPrintsCommand after creating it if
        /// needed.
        /// </summary>
        Interface.Command.IPCBReloadSelectedFootPrintsCommand Interface.Command.IPCBCommands.ReloadSelectedFootPrints
        {
            get
            {
                if (this.reloadSelectedFootPrintsCommand== null)
                {
                    this.reloadSelectedFootPrintsCommand = new ReloadSelectedFootPrintsCommand(this.commandManager);
                }
                return this.reloadSelectedFootPrintsCommand;
            }
        }
        /// <summary>
        /// RemoveAssignedFootPrint lazily fills removeAssignedFootPrintCommand from
        /// this.commandManager.
        /// </summary>
        Interface.Command.IPCBRemoveAssignedFootPrintCommand Interface.Command.IPCBCommands.RemoveAssignedFootPrint
        {
            get
            {
                if (this.removeAssignedFootPrintCommand == null)
                {
                    this.removeAssignedFootPrintCommand = new RemoveAssignedFootPrintCommand(this.commandManager);
                }
                return this.removeAssignedFootPrintCommand;
            }
        }
        /// <summary>
        /// RemoveFootPrintHasAttribute keeps its command in removeFootPrintHasAttributeCommand,
        /// made on the first read.
        /// </summary>
        Interface.Command.IPCBRemoveFootPrintHasAttributeCommand Interface.Command.IPCBCommands.RemoveFootPrintHasAttribute
        {
            get
            {
                if (this.removeFootPrintHasAttributeCommand == null)
                {
                    this.removeFootPrintHasAttributeCommand = new RemoveFootPrintHasAttributeCommand(this.commandManager);
                }
                return this.removeFootPrintHasAttributeCommand;
            }
        }
        /// <summary>
        /// RenderingPCBDocument is backed by renderingPcbDocumentCommand, whose casing differs from
        /// the property; the getter builds a RenderingPCBDocumentCommand into it on the first read.
        /// </summary>
        Interface.Command.IPCBRenderingPCBDocumentCommand Interface.Command.IPCBCommands.RenderingPCBDocument
        {
            get
            {
                if (this.renderingPcbDocumentCommand == null)
                {
                    this.renderingPcbDocumentCommand = new RenderingPCBDocumentCommand(this.commandManager);
                }
                return this.renderingPcbDocumentCommand;
            }
        }
        /// <summary>
        /// Renew returns renewCommand, constructing a RenewCommand only while the field is null.
        /// </summary>
        Interface.Command.IPCBRenewCommand Interface.Command.IPCBCommands.Renew
        {
            get
            {
                if (this.renewCommand == null)
                {
                    this.renewCommand = new RenewCommand(this.commandManager);
                }
                return this.renewCommand;
            }
        }
        /// <summary>
        /// Replace is cached in replaceCommand and is distinct from every ReplaceSelected and
        /// ReplacePanel instance that follows.
        /// </summary>
        Interface.Command.IPCBReplaceCommand Interface.Command.IPCBCommands.Replace
        {
            get
            {
                if (this.replaceCommand == null)
                {
                    this.replaceCommand = new ReplaceCommand(this.commandManager);
                }
                return this.replaceCommand;
            }
        }
        /// <summary>
        /// ReplaceCCMAlternativeLibrary uses the differently cased field
        /// replaceCcmAlternativeLibraryCommand as its cache.
        /// </summary>
        Interface.Command.IPCBReplaceCCMAlternativeLibraryCommand Interface.Command.IPCBCommands.ReplaceCCMAlternativeLibrary
        {
            get
            {
                if (this.replaceCcmAlternativeLibraryCommand== null)
                {
                    this.replaceCcmAlternativeLibraryCommand = new ReplaceCCMAlternativeLibraryCommand(this.commandManager);
                }
                return this.replaceCcmAlternativeLibraryCommand;
            }
        }
        /// <summary>
        /// ReplacePanel creates ReplacePanelCommand on first access and then returns it.
        /// </summary>
        Interface.Command.IPCBReplacePanelCommand Interface.Command.IPCBCommands.ReplacePanel
        {
            get
            {
                if (this.replacePanelCommand== null)
                {
                    this.replacePanelCommand = new ReplacePanelCommand(this.commandManager);
                }
                return this.replacePanelCommand;
            }
        }
        /// <summary>
        /// ReplaceSelectedDimensionToFreeDimension builds its command once, with the commandManager
        /// value present at that first read.
        /// </summary>
        Interface.Command.IPCBReplaceSelectedDimensionToFreeDimensionCommand Interface.Command.IPCBCommands.ReplaceSelectedDimensionToFreeDimension
        {
            get
            {
                if (this.replaceSelectedDimensionToFreeDimensionCommand== null)
                {
                    this.replaceSelectedDimensionToFreeDimensionCommand = new ReplaceSelectedDimensionToFreeDimensionCommand(this.commandManager);
                }
                return this.replaceSelectedDimensionToFreeDimensionCommand;
            }
        }
        /// <summary>
        /// ReplaceSelectedDynamicToStaticCopper returns its cached command, constructing it first
        /// if the field is null.
        /// </summary>
        Interface.Command.IPCBReplaceSelectedDynamicToStaticCopperCommand Interface.Command.IPCBCommands.ReplaceSelectedDynamicToStaticCopper
        {
            get
            {
                if (this.replaceSelectedDynamicToStaticCopperCommand == null)
                {
                    this.replaceSelectedDynamicToStaticCopperCommand = new ReplaceSelectedDynamicToStaticCopperCommand(this.commandManager);
                }
                return this.replaceSelectedDynamicToStaticCopperCommand;
            }
        }
        /// <summary>
        /// ReplaceSelectedFootPrints and ReplaceSelectedFootPrintsToLibrary keep separate fields
        /// and instances.
        /// </summary>
        Interface.Command.IPCBReplaceSelectedFootPrintsCommand Interface.Command.IPCBCommands.ReplaceSelectedFootPrints
        {
            get
            {
                if (this.replaceSelectedFootPrintsCommand== null)
                {
                    this.replaceSelectedFootPrintsCommand = new ReplaceSelectedFootPrintsCommand(this.commandManager);
                }
                return this.replaceSelectedFootPrintsCommand;
            }
        }
        /// <summary>
        /// ReplaceSelectedFootPrintsToLibrary lazily creates its command from this.commandManager.
        /// </summary>
        Interface.Command.IPCBReplaceSelectedFootPrintsToLibraryCommand Interface.Command.IPCBCommands.ReplaceSelectedFootPrintsToLibrary
        {
            get
            {
                if (this.replaceSelectedFootPrintsToLibraryCommand== null)
                {
                    this.replaceSelectedFootPrintsToLibraryCommand = new ReplaceSelectedFootPrintsToLibraryCommand(this.commandManager);
                }
                return this.replaceSelectedFootPrintsToLibraryCommand;
            }
        }
        /// <summary>
        /// ReplaceSelectedJumper's instance is separate from Jumper's, since each has its own
        /// backing field.
        /// </summary>
        Interface.Command.IPCBReplaceSelectedJumperCommand Interface.Command.IPCBCommands.ReplaceSelectedJumper
        {
            get
            {
                if (this.replaceSelectedJumperCommand== null)
                {
                    this.replaceSelectedJumperCommand = new ReplaceSelectedJumperCommand(this.commandManager);
                }
                return this.replaceSelectedJumperCommand;
            }
        }
        /// <summary>
        /// ReplaceSelectedLibrarys builds replaceSelectedLibrarysCommand on its first read and
        /// returns it thereafter.
        /// </summary>
        Interface.Command.IPCBReplaceSelectedLibrarysCommand Interface.Command.IPCBCommands.ReplaceSelectedLibrarys
        {
            get
            {
                if (this.replaceSelectedLibrarysCommand== null)
                {
                    this.replaceSelectedLibrarysCommand = new ReplaceSelectedLibrarysCommand(this.commandManager);
                }
                return this.replaceSelectedLibrarysCommand;
            }
        }
        /// <summary>
        /// ReplaceSelectedPolygonToShape creates its command only when the property is first read.
        /// </summary>
        Interface.Command.IPCBReplaceSelectedPolygonToShapeCommand Interface.Command.IPCBCommands.ReplaceSelectedPolygonToShape
        {
            get
            {
                if (this.replaceSelectedPolygonToShapeCommand == null)
                {
                    this.replaceSelectedPolygonToShapeCommand = new ReplaceSelectedPolygonToShapeCommand(this.commandManager);
                }
                return this.replaceSelectedPolygonToShapeCommand;
            }
        }
        /// <summary>
        /// ReplaceSelectedShapeToComponentRestrictedArea caches its command;
        /// RectangleRestrictedArea has a separate instance.
        /// </summary>
        Interface.Command.IPCBReplaceSelectedShapeToComponentRestrictedAreaCommand Interface.Command.IPCBCommands.ReplaceSelectedShapeToComponentRestrictedArea
        {
            get
            {
                if (this.replaceSelectedShapeToComponentRestrictedAreaCommand == null)
                {
                    this.replaceSelectedShapeToComponentRestrictedAreaCommand = new ReplaceSelectedShapeToComponentRestrictedAreaCommand(this.commandManager);
                }
                return this.replaceSelectedShapeToComponentRestrictedAreaCommand;
            }
        }
        /// <summary>
        /// ReplaceSelectedShapeToCopper returns replaceSelectedShapeToCopperCommand, built once
        /// from this.commandManager.
        /// </summary>
        Interface.Command.IPCBReplaceSelectedShapeToCopperCommand Interface.Command.IPCBCommands.ReplaceSelectedShapeToCopper
        {
            get
            {
                if (this.replaceSelectedShapeToCopperCommand == null)
                {
                    this.replaceSelectedShapeToCopperCommand = new ReplaceSelectedShapeToCopperCommand(this.commandManager);
                }
                return this.replaceSelectedShapeToCopperCommand;
            }
        }
        /// <summary>
        /// ReplaceSelectedShapeToCutout follows the same lazy rule: a null field triggers a build,
        /// and a non-null field is returned as it is.
        /// </summary>
        Interface.Command.IPCBReplaceSelectedShapeToCutoutCommand Interface.Command.IPCBCommands.ReplaceSelectedShapeToCutout
        {
            get
            {
                if (this.replaceSelectedShapeToCutoutCommand == null)
                {
                    this.replaceSelectedShapeToCutoutCommand = new ReplaceSelectedShapeToCutoutCommand(this.commandManager);
                }
                return this.replaceSelectedShapeToCutoutCommand;
            }
        }
    }
}
