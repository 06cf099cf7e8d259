/*
 * Hands out schematic command objects on demand, each built with the command manager passed to the
 * constructor. Every accessor checks its own backing field. It creates the command only while that
 * field is still null, stores it, and returns it, so later reads get the same object. The
 * constructor here only stores the manager, so no command exists until its accessor is first read.
 * Four accessors are public; the rest are explicit ISchematicCommands members reachable only
 * through that interface. PreLoad resets a static counter shared by the whole class.
 */
using Renrano.Interface.Command;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        /// <summary>
        /// Static, so it needs no instance and affects every SchematicCommands at once. Neither the
        /// constructor nor any accessor here touches instanceCounter, so PreLoad is the only place
        /// in this class body that sets it, and it has to be called explicitly.
        /// </summary>
        public static void PreLoad()
        {
            // The counter is set, not incremented. Calling PreLoad twice in a row leaves it at 1,
            // just like calling it once, and any count built up before the call is discarded.
            instanceCounter = 1;
        }

        /// <summary>
        /// Public lazy accessor. On the first read selectObjectsCommand is null, so the right side
        /// of ?? constructs a SelectObjectsCommand with commandManager, assigns it to the field and
        /// yields the assigned value. On the second read the field is non-null, and ?? returns it
        /// without constructing anything, so reference comparisons between reads come out equal.
        /// </summary>
        public ISchematicSelectObjectsCommand SelectObjects => selectObjectsCommand ?? (selectObjectsCommand = new SelectObjectsCommand(commandManager));
        /// <summary>
        /// Same caching as SelectObjects but with its own field. Reading DeleteObjects never
        /// creates or reuses the select command. The two objects are built from the same
        /// commandManager reference but are separate instances.
        /// </summary>
        public ISchematicDeleteObjectsCommand DeleteObjects => deleteObjectsCommand ?? (deleteObjectsCommand = new DeleteObjectsCommand(commandManager));
        /// <summary>
        /// The backing field is assigned only inside this getter, so the first read of AddNetNames
        /// decides which commandManager value the command is built with. A later change to
        /// commandManager would not reach an AddNetNamesCommand that is already cached.
        /// </summary>
        public ISchematicAddNetNamesCommand AddNetNames => addNetNamesCommand ?? (addNetNamesCommand = new AddNetNamesCommand(commandManager));
        /// <summary>
        /// 기생성소자 값 지정 커맨드.
        /// </summary>
        public ISchematicSetSpiceAttributesCommand SetSpiceAttributes => setSpiceAttributesCommand ?? (setSpiceAttributesCommand = new SetSpiceAttributesCommand(commandManager));

        /// <summary>
        /// The manager is stored without any check. A null parent is accepted here, and every
        /// command created later by the accessors would then be constructed with null, with
        /// whatever effect that has in the command's own constructor.
        /// </summary>
        public SchematicCommands(SchematicCommandManager parent)
        {
            // This is the only assignment to commandManager in this class body. Every accessor
            // reads it when it first builds its command, so the value set here is what all
            // commands of this instance receive.
            commandManager = parent;
        }

        /// <summary>
        /// Explicit implementation of ISchematicCommands.a. Its backing field is named
        /// genericCommand rather than after the property, so look for that field when tracing where
        /// the aCommand instance is kept. Because it is explicit, it is not visible on a
        /// SchematicCommands reference without a cast to the interface.
        /// </summary>
        ISchematicaCommand ISchematicCommands.a => genericCommand ?? (genericCommand = new aCommand(commandManager));
        /// <summary>
        /// Every accessor from here to the end is an explicit ISchematicCommands member. Code
        /// holding a SchematicCommands variable must cast to ISchematicCommands to reach
        /// AddAlternateToEditingLibrary, whereas the four public accessors above need no cast.
        /// </summary>
        ISchematicAddAlternateToEditingLibraryCommand ISchematicCommands.AddAlternateToEditingLibrary => addAlternateToEditingLibraryCommand ?? (addAlternateToEditingLibraryCommand = new AddAlternateToEditingLibraryCommand(commandManager));
        /// <summary>
        /// Arcの追加
        /// </summary>
        ISchematicAddArcCommand ISchematicCommands.AddArc => addArcCommand ?? (addArcCommand = new AddArcCommand(commandManager));
        /// <summary>
        /// 回路図グループにArcを追加する
        /// </summary>
        ISchematicAddArcToGroupCommand ISchematicCommands.AddArcToGroup => addArcToGroupCommand ?? (addArcToGroupCommand = new AddArcToGroupCommand(commandManager));
        /// <summary>
        /// 回路図グループにArcを追加する
        /// ID指定
        /// </summary>
        ISchematicAddArcToGroupWithIDCommand ISchematicCommands.AddArcToGroupWithID => addArcToGroupWithIDCommand ?? (addArcToGroupWithIDCommand = new AddArcToGroupWithIDCommand(commandManager));
        /// <summary>
        /// Arcの追加
        /// ID指定
        /// </summary>
        ISchematicAddArcWithIDCommand ISchematicCommands.AddArcWithID => addArcWithIDCommand ?? (addArcWithIDCommand = new AddArcWithIDCommand(commandManager));
        /// <summary>
        /// 矢印の追加
        /// </summary>
        ISchematicAddArrowCommand ISchematicCommands.AddArrow => addArrowCommand ?? (addArrowCommand = new AddArrowCommand(commandManager));
        /// <summary>
        /// 矢印の追加
        /// ID指定
        /// </summary>
        ISchematicAddArrowWithIDCommand ISchematicCommands.AddArrowWithID => addArrowWithIDCommand ?? (addArrowWithIDCommand = new AddArrowWithIDCommand(commandManager));
        /// <summary>
        /// アサインの追加。
        /// </summary>
        ISchematicAddAssignedFootPrintCommand ISchematicCommands.AddAssignedFootPrint => addAssignedFootPrintCommand ?? (addAssignedFootPrintCommand = new AddAssignedFootPrintCommand(commandManager));
        /// <summary>
        /// AttributeTextの追加
        /// </summary>
        ISchematicAddAttributeTextCommand ISchematicCommands.AddAttributeText => addAttributeTextCommand ?? (addAttributeTextCommand = new AddAttributeTextCommand(commandManager));
        /// <summary>
        /// 回路図グループにAttributeTextを追加する
        /// </summary>
        ISchematicAddAttributeTextToGroupCommand ISchematicCommands.AddAttributeTextToGroup => addAttributeTextToGroupCommand ?? (addAttributeTextToGroupCommand = new AddAttributeTextToGroupCommand(commandManager));
        /// <summary>
        /// 回路図グループにAttributeTextを追加する
        /// ID指定
        /// </summary>
        ISchematicAddAttributeTextToGroupWithIDCommand ISchematicCommands.AddAttributeTextToGroupWithID => addAttributeTextToGroupWithIDCommand ?? (addAttributeTextToGroupWithIDCommand = new AddAttributeTextToGroupWithIDCommand(commandManager));
        /// <summary>
        /// AttributeTextの追加
        /// ID指定
        /// </summary>
        ISchematicAddAttributeTextWithIDCommand ISchematicCommands.AddAttributeTextWithID => addAttributeTextWithIDCommand ?? (addAttributeTextWithIDCommand = new AddAttributeTextWithIDCommand(commandManager));
        /// <summary>
        /// Busの追加
        /// </summary>
        ISchematicAddBusCommand ISchematicCommands.AddBus => addBusCommand ?? (addBusCommand = new AddBusCommand(commandManager));
        /// <summary>
        /// Busの追加
        /// ID指定
        /// </summary>
        ISchematicAddBusWithIDCommand ISchematicCommands.AddBusWithID => addBusWithIDCommand ?? (addBusWithIDCommand = new AddBusWithIDCommand(commandManager));
        /// <summary>
        /// チェックボックスの追加
        /// </summary>
        ISchematicAddCheckBoxCommand ISchematicCommands.AddCheckBox => addCheckBoxCommand ?? (addCheckBoxCommand = new AddCheckBoxCommand(commandManager));
        /// <summary>
        /// Circleの追加
        /// </summary>
        ISchematicAddCircleCommand ISchematicCommands.AddCircle => addCircleCommand ?? (addCircleCommand = new AddCircleCommand(commandManager));
        /// <summary>
        /// 回路図グループにCircleを追加する
        /// </summary>
        ISchematicAddCircleToGroupCommand ISchematicCommands.AddCircleToGroup => addCircleToGroupCommand ?? (addCircleToGroupCommand = new AddCircleToGroupCommand(commandManager));
        /// <summary>
        /// 回路図グループにCircleを追加する
        /// ID指定
        /// </summary>
        ISchematicAddCircleToGroupWithIDCommand ISchematicCommands.AddCircleToGroupWithID => addCircleToGroupWithIDCommand ?? (addCircleToGroupWithIDCommand = new AddCircleToGroupWithIDCommand(commandManager));
        /// <summary>
        /// Circleの追加
        /// ID指定
        /// </summary>
        ISchematicAddCircleWithIDCommand ISchematicCommands.AddCircleWithID => addCircleWithIDCommand ?? (addCircleWithIDCommand = new AddCircleWithIDCommand(commandManager));
        /// <summary>
        /// Connection Pointの追加
        /// </summary>
        ISchematicAddConnectionPointCommand ISchematicCommands.AddConnectionPoint => addConnectionPointCommand ?? (addConnectionPointCommand = new AddConnectionPointCommand(commandManager));
        /// <summary>
        /// The WithID variant has its own field, so AddConnectionPoint and AddConnectionPointWithID
        /// return two different objects. Reading one never creates or fills the cache of the other.
        /// </summary>
        ISchematicAddConnectionPointWithIDCommand ISchematicCommands.AddConnectionPointWithID => addConnectionPointWithIDCommand ?? (addConnectionPointWithIDCommand = new AddConnectionPointWithIDCommand(commandManager));
        /// <summary>
        /// ConnectorPinの追加
        /// </summary>
        ISchematicAddConnectorPinCommand ISchematicCommands.AddConnectorPin => addConnectorPinCommand ?? (addConnectorPinCommand = new AddConnectorPinCommand(commandManager));
        /// <summary>
        /// ConnectorPinの追加
        /// ID指定
        /// </summary>
        ISchematicAddConnectorPinWithIDCommand ISchematicCommands.AddConnectorPinWithID => addConnectorPinWithIDCommand ?? (addConnectorPinWithIDCommand = new AddConnectorPinWithIDCommand(commandManager));
        /// <summary>
        /// デバイスブロックの追加。
        /// </summary>
        ISchematicAddDeviceBlockCommand ISchematicCommands.AddDeviceBlock => addDeviceBlockCommand ?? (addDeviceBlockCommand = new AddDeviceBlockCommand(commandManager));
        /// <summary>
        /// ID指定でデバイスブロックの追加。
        /// </summary>
        ISchematicAddDeviceBlockWithIDCommand ISchematicCommands.AddDeviceBlockWithID => addDeviceBlockWithIDCommand ?? (addDeviceBlockWithIDCommand = new AddDeviceBlockWithIDCommand(commandManager));
        /// <summary>
        /// DevicePortの追加。
        /// </summary>
        ISchematicAddDevicePortCommand ISchematicCommands.AddDevicePort => addDevicePortCommand ?? (addDevicePortCommand = new AddDevicePortCommand(commandManager));
        /// <summary>
        /// ID指定でDevicePortの追加。
        /// </summary>
        ISchematicAddDevicePortWithIDCommand ISchematicCommands.AddDevicePortWithID => addDevicePortWithIDCommand ?? (addDevicePortWithIDCommand = new AddDevicePortWithIDCommand(commandManager));
        /// <summary>
        /// FreeLineの追加
        /// </summary>
        ISchematicAddFreeLineCommand ISchematicCommands.AddFreeLine => addFreeLineCommand ?? (addFreeLineCommand = new AddFreeLineCommand(commandManager));
        /// <summary>
        /// FreeLineの追加
        /// ID指定
        /// </summary>
        ISchematicAddFreeLineWithIDCommand ISchematicCommands.AddFreeLineWithID => addFreeLineWithIDCommand ?? (addFreeLineWithIDCommand = new AddFreeLineWithIDCommand(commandManager));
        /// <summary>
        /// Creation is lazy. If AddGateToEditingLibrary is never read, no
        /// AddGateToEditingLibraryCommand is constructed for this SchematicCommands, so any work
        /// done in that command's constructor is deferred until first use.
        /// </summary>
        ISchematicAddGateToEditingLibraryCommand ISchematicCommands.AddGateToEditingLibrary => addGateToEditingLibraryCommand ?? (addGateToEditingLibraryCommand = new AddGateToEditingLibraryCommand(commandManager));
        /// <summary>
        /// The field stays null until the first read. Checking addGroupToGroupCommand directly
        /// rather than through the property can therefore show null, while the property itself
        /// never returns null, because new always yields an object.
        /// </summary>
        ISchematicAddGroupToGroupCommand ISchematicCommands.AddGroupToGroup => addGroupToGroupCommand ?? (addGroupToGroupCommand = new AddGroupToGroupCommand(commandManager));
        /// <summary>
        /// 画像の追加。
        /// </summary>
        ISchematicAddImageCommand ISchematicCommands.AddImage => addImageCommand ?? (addImageCommand = new AddImageCommand(commandManager));
        /// <summary>
        /// 画像の追加。
        /// ID指定
        /// </summary>
        ISchematicAddImageWithIDCommand ISchematicCommands.AddImageWithID => addImageWithIDCommand ?? (addImageWithIDCommand = new AddImageWithIDCommand(commandManager));
        /// <summary>
        /// Junctionの追加
        /// </summary>
        ISchematicAddJunctionCommand ISchematicCommands.AddJunction => addJunctionCommand ?? (addJunctionCommand = new AddJunctionCommand(commandManager));
        /// <summary>
        /// 回路図グループにJunctionを追加する
        /// </summary>
        ISchematicAddJunctionToGroupCommand ISchematicCommands.AddJunctionToGroup => addJunctionToGroupCommand ?? (addJunctionToGroupCommand = new AddJunctionToGroupCommand(commandManager));
        /// <summary>
        /// 回路図グループにJunctionを追加する
        /// ID指定
        /// </summary>
        ISchematicAddJunctionToGroupWithIDCommand ISchematicCommands.AddJunctionToGroupWithID => addJunctionToGroupWithIDCommand ?? (addJunctionToGroupWithIDCommand = new AddJunctionToGroupWithIDCommand(commandManager));
        /// <summary>
        /// Junctionの追加
        /// ID指定
        /// </summary>
        ISchematicAddJunctionWithIDCommand ISchematicCommands.AddJunctionWithID => addJunctionWithIDCommand ?? (addJunctionWithIDCommand = new AddJunctionWithIDCommand(commandManager));
        /// <summary>
        /// Labelの追加
        /// </summary>
        ISchematicAddLabelCommand ISchematicCommands.AddLabel => addLabelCommand ?? (addLabelCommand = new AddLabelCommand(commandManager));
        /// <summary>
        /// 回路図グループにLabelを追加する
        /// </summary>
        ISchematicAddLabelToGroupCommand ISchematicCommands.AddLabelToGroup => addLabelToGroupCommand ?? (addLabelToGroupCommand = new AddLabelToGroupCommand(commandManager));
        /// <summary>
        /// 回路図グループにLabelを追加する
        /// ID指定
        /// </summary>
        ISchematicAddLabelToGroupWithIDCommand ISchematicCommands.AddLabelToGroupWithID => addLabelToGroupWithIDCommand ?? (addLabelToGroupWithIDCommand = new AddLabelToGroupWithIDCommand(commandManager));
        /// <summary>
        /// Labelの追加
        /// ID指定
        /// </summary>
        ISchematicAddLabelWithIDCommand ISchematicCommands.AddLabelWithID => addLabelWithIDCommand ?? (addLabelWithIDCommand = new AddLabelWithIDCommand(commandManager));
        /// <summary>
        /// ライブラリに属性を登録
        /// </summary>
        ISchematicAddLibraryHasAttributeCommand ISchematicCommands.AddLibraryHasAttribute => addLibraryHasAttributeCommand ?? (addLibraryHasAttributeCommand = new AddLibraryHasAttributeCommand(commandManager));
        /// <summary>
        /// ライブラリに回路記号を登録
        /// </summary>
        ISchematicAddLibraryHasGateCommand ISchematicCommands.AddLibraryHasGate => addLibraryHasGateCommand ?? (addLibraryHasGateCommand = new AddLibraryHasGateCommand(commandManager));
        /// <summary>
        /// ライブラリにピンを登録
        /// </summary>
        ISchematicAddLibraryHasPinCommand ISchematicCommands.AddLibraryHasPin => addLibraryHasPinCommand ?? (addLibraryHasPinCommand = new AddLibraryHasPinCommand(commandManager));
        /// <summary>
        /// ライブラリにピンアサインを登録
        /// </summary>
        ISchematicAddLibraryHasPinAssignCommand ISchematicCommands.AddLibraryHasPinAssign => addLibraryHasPinAssignCommand ?? (addLibraryHasPinAssignCommand = new AddLibraryHasPinAssignCommand(commandManager));
        /// <summary>
        /// ライブラリにシンボルグループを登録
        /// </summary>
        ISchematicAddLibraryHasSymbolGroupCommand ISchematicCommands.AddLibraryHasSymbolGroup => addLibraryHasSymbolGroupCommand ?? (addLibraryHasSymbolGroupCommand = new AddLibraryHasSymbolGroupCommand(commandManager));
        /// <summary>
        /// Lineの追加
        /// </summary>
        ISchematicAddLineCommand ISchematicCommands.AddLine => addLineCommand ?? (addLineCommand = new AddLineCommand(commandManager));
        /// <summary>
        /// 回路図グループにLineを追加する
        /// </summary>
        ISchematicAddLineToGroupCommand ISchematicCommands.AddLineToGroup => addLineToGroupCommand ?? (addLineToGroupCommand = new AddLineToGroupCommand(commandManager));
        /// <summary>
        /// 回路図グループにLineを追加する
        /// ID指定
        /// </summary>
        ISchematicAddLineToGroupWithIDCommand ISchematicCommands.AddLineToGroupWithID => addLineToGroupWithIDCommand ?? (addLineToGroupWithIDCommand = new AddLineToGroupWithIDCommand(commandManager));
        /// <summary>
        /// Lineの追加
        /// ID指定
        /// </summary>
        ISchematicAddLineWithIDCommand ISchematicCommands.AddLineWithID => addLineWithIDCommand ?? (addLineWithIDCommand = new AddLineWithIDCommand(commandManager));
        /// <summary>
        /// 注記の追加。
        /// </summary>
        ISchematicAddNoteCommand ISchematicCommands.AddNote => addNoteCommand ?? (addNoteCommand = new AddNoteCommand(commandManager));
        /// <summary>
        /// 注記の追加。
        /// ID指定
        /// </summary>
        ISchematicAddNoteWithIDCommand ISchematicCommands.AddNoteWithID => addNoteWithIDCommand ?? (addNoteWithIDCommand = new AddNoteWithIDCommand(commandManager));
        /// <summary>
        /// PCBImageの追加
        /// </summary>
        ISchematicAddPCBImageCommand ISchematicCommands.AddPCBImage => addPCBImageCommand ?? (addPCBImageCommand = new AddPCBImageCommand(commandManager));
        /// <summary>
        /// Pinの追加
        /// </summary>
        ISchematicAddPinCommand ISchematicCommands.AddPin => addPinCommand ?? (addPinCommand = new AddPinCommand(commandManager));
        /// <summary>
        /// PinPointの追加
        /// </summary>
        ISchematicAddPinPointCommand ISchematicCommands.AddPinPoint => addPinPointCommand ?? (addPinPointCommand = new AddPinPointCommand(commandManager));
        /// <summary>
        /// 回路図グループにPinPointを追加する
        /// </summary>
        ISchematicAddPinPointToGroupCommand ISchematicCommands.AddPinPointToGroup => addPinPointToGroupCommand ?? (addPinPointToGroupCommand = new AddPinPointToGroupCommand(commandManager));
        /// <summary>
        /// 回路図グループにPinPointを追加する
        /// ID指定
        /// </summary>
        ISchematicAddPinPointToGroupWithIDCommand ISchematicCommands.AddPinPointToGroupWithID => addPinPointToGroupWithIDCommand ?? (addPinPointToGroupWithIDCommand = new AddPinPointToGroupWithIDCommand(commandManager));
        /// <summary>
        /// Pin Pointの追加
        /// ID指定
        /// </summary>
        ISchematicAddPinPointWithIDCommand ISchematicCommands.AddPinPointWithID => addPinPointWithIDCommand ?? (addPinPointWithIDCommand = new AddPinPointWithIDCommand(commandManager));
        /// <summary>
        /// Pinの追加
        /// ID指定
        /// </summary>
        ISchematicAddPinWithIDCommand ISchematicCommands.AddPinWithID => addPinWithIDCommand ?? (addPinWithIDCommand = new AddPinWithIDCommand(commandManager));
        /// <summary>
        /// Polygonにポイントを追加する
        /// </summary>
        ISchematicAddPointToPolygonCommand ISchematicCommands.AddPointToPolygon => addPointToPolygonCommand ?? (addPointToPolygonCommand = new AddPointToPolygonCommand(commandManager));
        /// <summary>
        /// Polygonの追加
        /// </summary>
        ISchematicAddPolygonCommand ISchematicCommands.AddPolygon => addPolygonCommand ?? (addPolygonCommand = new AddPolygonCommand(commandManager));
        /// <summary>
        /// Polygonの追加
        /// </summary>
        ISchematicAddPolygonToGroupCommand ISchematicCommands.AddPolygonToGroup => addPolygonToGroupCommand ?? (addPolygonToGroupCommand = new AddPolygonToGroupCommand(commandManager));
        /// <summary>
        /// 回路図グループにPolygonを追加する
        /// ID指定
        /// </summary>
        ISchematicAddPolygonToGroupWithIDCommand ISchematicCommands.AddPolygonToGroupWithID => addPolygonToGroupWithIDCommand ?? (addPolygonToGroupWithIDCommand = new AddPolygonToGroupWithIDCommand(commandManager));
        /// <summary>
        /// Polygonの追加
        /// ID指定
        /// </summary>
        ISchematicAddPolygonWithIDCommand ISchematicCommands.AddPolygonWithID => addPolygonWithIDCommand ?? (addPolygonWithIDCommand = new AddPolygonWithIDCommand(commandManager));
        /// <summary>
        /// The value of the parenthesized assignment is the command just stored. The getter
        /// therefore returns exactly the instance it cached, without reading the field a second
        /// time after the assignment.
        /// </summary>
        ISchematicAddPortPinCommand ISchematicCommands.AddPortPin => addPortPinCommand ?? (addPortPinCommand = new AddPortPinCommand(commandManager));
        /// <summary>
        /// Separate field from AddPortPin, so the plain and WithID port pin commands are
        /// independent objects, each created on its own first read.
        /// </summary>
        ISchematicAddPortPinWithIDCommand ISchematicCommands.AddPortPinWithID => addPortPinWithIDCommand ?? (addPortPinWithIDCommand = new AddPortPinWithIDCommand(commandManager));
        /// <summary>
        /// Nothing in these accessors clears or replaces a cached command once its field is set.
        /// The AddPowerPinCommand stored here stays in its field for as long as this
        /// SchematicCommands object exists.
        /// </summary>
        ISchematicAddPowerPinCommand ISchematicCommands.AddPowerPin => addPowerPinCommand ?? (addPowerPinCommand = new AddPowerPinCommand(commandManager));
        /// <summary>
        /// The WithID power pin command uses the same pattern. Once AddPowerPinWithID has been
        /// read, every later read on this instance returns that same AddPowerPinWithIDCommand.
        /// </summary>
        ISchematicAddPowerPinWithIDCommand ISchematicCommands.AddPowerPinWithID => addPowerPinWithIDCommand ?? (addPowerPinWithIDCommand = new AddPowerPinWithIDCommand(commandManager));
        /// <summary>
        /// This accessor passes its command nothing but commandManager, exactly like every other
        /// accessor. Nothing at this level sets AddProjectHasLibraryWithTemp apart from the rest.
        /// </summary>
        ISchematicAddProjectHasLibraryWithTempCommand ISchematicCommands.AddProjectHasLibraryWithTemp => addProjectHasLibraryWithTempCommand ?? (addProjectHasLibraryWithTempCommand = new AddProjectHasLibraryWithTempCommand(commandManager));
        /// <summary>
        /// ラジオボタンの追加
        /// </summary>
        ISchematicAddRadioButtonCommand ISchematicCommands.AddRadioButton => addRadioButtonCommand ?? (addRadioButtonCommand = new AddRadioButtonCommand(commandManager));
        /// <summary>
        /// Rectangleの追加
        /// </summary>
        ISchematicAddRectangleCommand ISchematicCommands.AddRectangle => addRectangleCommand ?? (addRectangleCommand = new AddRectangleCommand(commandManager));
        /// <summary>
        /// 回路図グループにRectangleを追加する
        /// </summary>
        ISchematicAddRectangleToGroupCommand ISchematicCommands.AddRectangleToGroup => addRectangleToGroupCommand ?? (addRectangleToGroupCommand = new AddRectangleToGroupCommand(commandManager));
        /// <summary>
        /// 回路図グループにRectangleを追加する
        /// ID指定
        /// </summary>
        ISchematicAddRectangleToGroupWithIDCommand ISchematicCommands.AddRectangleToGroupWithID => addRectangleToGroupWithIDCommand ?? (addRectangleToGroupWithIDCommand = new AddRectangleToGroupWithIDCommand(commandManager));
        /// <summary>
        /// Rectangleの追加
        /// ID指定
        /// </summary>
        ISchematicAddRectangleWithIDCommand ISchematicCommands.AddRectangleWithID => addRectangleWithIDCommand ?? (addRectangleWithIDCommand = new AddRectangleWithIDCommand(commandManager));
        /// <summary>
        /// Signal Wireの追加
        /// </summary>
        ISchematicAddSignalWireCommand ISchematicCommands.AddSignalWire => addSignalWireCommand ?? (addSignalWireCommand = new AddSignalWireCommand(commandManager));
        /// <summary>
        /// Signal Wireの追加
        /// ID指定
        /// </summary>
        ISchematicAddSignalWireWithIDCommand ISchematicCommands.AddSignalWireWithID => addSignalWireWithIDCommand ?? (addSignalWireWithIDCommand = new AddSignalWireWithIDCommand(commandManager));
        /// <summary>
        /// 回路図グループにSnapPointを追加する
        /// </summary>
        ISchematicAddSnapPointToGroupCommand ISchematicCommands.AddSnapPointToGroup => addSnapPointToGroupCommand ?? (addSnapPointToGroupCommand = new AddSnapPointToGroupCommand(commandManager));
        /// <summary>
        /// 回路図グループにSnapPointを追加する
        /// ID指定
        /// </summary>
        ISchematicAddSnapPointToGroupWithIDCommand ISchematicCommands.AddSnapPointToGroupWithID => addSnapPointToGroupWithIDCommand ?? (addSnapPointToGroupWithIDCommand = new AddSnapPointToGroupWithIDCommand(commandManager));
        /// <summary>
        /// AddSymbol, AddSymbolHasAttribute and AddSymbolWithID each have their own field. Reading
        /// all three builds three command objects, one per property, each constructed with the same
        /// manager.
        /// </summary>
        ISchematicAddSymbolCommand ISchematicCommands.AddSymbol => addSymbolCommand ?? (addSymbolCommand = new AddSymbolCommand(commandManager));
        /// <summary>
        /// The first reader of AddSymbolHasAttribute pays the construction cost of
        /// AddSymbolHasAttributeCommand. Later readers only perform the null check on
        /// addSymbolHasAttributeCommand.
        /// </summary>
        ISchematicAddSymbolHasAttributeCommand ISchematicCommands.AddSymbolHasAttribute => addSymbolHasAttributeCommand ?? (addSymbolHasAttributeCommand = new AddSymbolHasAttributeCommand(commandManager));
        /// <summary>
        /// Example: AddSymbol has been read and AddSymbolWithID has not, so addSymbolCommand is set
        /// and addSymbolWithIDCommand is still null. This read then constructs a new
        /// AddSymbolWithIDCommand rather than reusing the symbol command.
        /// </summary>
        ISchematicAddSymbolWithIDCommand ISchematicCommands.AddSymbolWithID => addSymbolWithIDCommand ?? (addSymbolWithIDCommand = new AddSymbolWithIDCommand(commandManager));
        /// <summary>
        /// Textの追加
        /// </summary>
        ISchematicAddTextCommand ISchematicCommands.AddText => addTextCommand ?? (addTextCommand = new AddTextCommand(commandManager));
        /// <summary>
        /// 回路図グループにTextを追加する
        /// </summary>
        ISchematicAddTextToGroupCommand ISchematicCommands.AddTextToGroup => addTextToGroupCommand ?? (addTextToGroupCommand = new AddTextToGroupCommand(commandManager));
        /// <summary>
        /// 回路図グループにTextを追加する
        /// ID指定
        /// </summary>
        ISchematicAddTextToGroupWithIDCommand ISchematicCommands.AddTextToGroupWithID => addTextToGroupWithIDCommand ?? (addTextToGroupWithIDCommand = new AddTextToGroupWithIDCommand(commandManager));
        /// <summary>
        /// Textの追加
        /// ID指定
        /// </summary>
        ISchematicAddTextWithIDCommand ISchematicCommands.AddTextWithID => addTextWithIDCommand ?? (addTextWithIDCommand = new AddTextWithIDCommand(commandManager));
        /// <summary>
        /// The getter's only side effect is the first assignment to addUnplacedGateCommand. Reading
        /// it repeatedly costs one null check and returns one instance, so callers may keep the
        /// result or re-read the property interchangeably.
        /// </summary>
        ISchematicAddUnplacedGateCommand ISchematicCommands.AddUnplacedGate => addUnplacedGateCommand ?? (addUnplacedGateCommand = new AddUnplacedGateCommand(commandManager));
        /// <summary>
        /// 選択したオブジェクトの下端を、いちばん下にある物の下端に合わせます。
        /// </summary>
        ISchematicAlignSelectedObjectsBottomCommand ISchematicCommands.AlignSelectedObjectsBottom => alignSelectedObjectsBottomCommand ?? (alignSelectedObjectsBottomCommand = new AlignSelectedObjectsBottomCommand(commandManager));
        /// <summary>
        /// 選択したオブジェクトの中心を、真ん中にある物の真ん中に合わせます。
        /// </summary>
        ISchematicAlignSelectedObjectsCenterCommand ISchematicCommands.AlignSelectedObjectsCenter => alignSelectedObjectsCenterCommand ?? (alignSelectedObjectsCenterCommand = new AlignSelectedObjectsCenterCommand(commandManager));
        /// <summary>
        /// 選択したオブジェクトの左端を、いちばん左にある物の左端に合わせます。
        /// </summary>
        ISchematicAlignSelectedObjectsLeftCommand ISchematicCommands.AlignSelectedObjectsLeft => alignSelectedObjectsLeftCommand ?? (alignSelectedObjectsLeftCommand = new AlignSelectedObjectsLeftCommand(commandManager));
        /// <summary>
        /// 選択したオブジェクトの中心を、真ん中にある物の真ん中に合わせます。
        /// </summary>
        ISchematicAlignSelectedObjectsMiddleCommand ISchematicCommands.AlignSelectedObjectsMiddle => alignSelectedObjectsMiddleCommand ?? (alignSelectedObjectsMiddleCommand = new AlignSelectedObjectsMiddleCommand(commandManager));
        /// <summary>
        /// 選択したオブジェクトの右端を、いちばん右にある物の右端に合わせます。
        /// </summary>
        ISchematicAlignSelectedObjectsRightCommand ISchematicCommands.AlignSelectedObjectsRight => alignSelectedObjectsRightCommand ?? (alignSelectedObjectsRightCommand = new AlignSelectedObjectsRightCommand(commandManager));
        /// <summary>
        /// 選択したオブジェクトの上端を、いちばん上にある物の上端に合わせます。
        /// </summary>
        ISchematicAlignSelectedObjectsTopCommand ISchematicCommands.AlignSelectedObjectsTop => alignSelectedObjectsTopCommand ?? (alignSelectedObjectsTopCommand = new AlignSelectedObjectsTopCommand(commandManager));
        /// <summary>
        /// 選択したオブジェクトを横軸にとってY軸に整列させます。軸線は一番上にある物に左揃えで合わせます。
        /// </summary>
        ISchematicAlignSelectedObjectsXCommand ISchematicCommands.AlignSelectedObjectsX => alignSelectedObjectsXCommand ?? (alignSelectedObjectsXCommand = new AlignSelectedObjectsXCommand(commandManager));
        /// <summary>
        /// 選択したオブジェクトを縦軸にとってX軸に整列させます。軸線は一番左にある物に上揃えで合わせます。
        /// </summary>
        ISchematicAlignSelectedObjectsYCommand ISchematicCommands.AlignSelectedObjectsY => alignSelectedObjectsYCommand ?? (alignSelectedObjectsYCommand = new AlignSelectedObjectsYCommand(commandManager));
        /// <summary>
        /// PinNumberの自動整列
        /// </summary>
        ISchematicAnnotatePinNumberCommand ISchematicCommands.AnnotatePinNumber => annotatePinNumberCommand ?? (annotatePinNumberCommand = new AnnotatePinNumberCommand(commandManager));
        /// <summary>
        /// 部品番号の整列
        /// </summary>
        ISchematicAnnotateReferenceCommand ISchematicCommands.AnnotateReference => annotateReferenceCommand ?? (annotateReferenceCommand = new AnnotateReferenceCommand(commandManager));
        /// <summary>
        /// Arcの追加
        /// </summary>
        ISchematicArcCommand ISchematicCommands.Arc => arcCommand ?? (arcCommand = new ArcCommand(commandManager));
        /// <summary>
        /// 三点Arcの追加
        /// </summary>
        ISchematicArc3Command ISchematicCommands.Arc3 => arc3Command ?? (arc3Command = new Arc3Command(commandManager));

    }
}
