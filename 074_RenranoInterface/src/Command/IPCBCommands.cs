/*
 * Gathers several hundred command objects behind one contract. IPCBCommands extends
 * IPCBCommandsExpansion and adds one get-only property per command, and each property's type is
 * IPCB, then the property name, then Command. A caller holding one IPCBCommands reaches any
 * command by member name instead of building it. The interface holds no state and fixes no call
 * order, so the implementing class decides which object a getter returns and whether two reads
 * return the same one. Related commands form name families (Add…, Set…, SetCreatingObjects…,
 * SetSelectedObjects…, Switch…, Replace…), and their members are separate types with nothing here
 * linking them.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// A class implementing this interface must provide a getter for every member below and for
    /// every member of IPCBCommandsExpansion. Adding a member here stops all implementers compiling
    /// until they supply it, and renaming or removing one breaks each caller that reads it. No
    /// member declares set, so code typed as IPCBCommands cannot swap a command object, though the
    /// implementing class may add its own setter. Member order does not affect behaviour; the list
    /// is mostly alphabetical by property name, with a few members placed out of that order.
    /// </summary>
    public interface IPCBCommands : IPCBCommandsExpansion
    {
        IPCBaCommand a { get; }
        /// <summary>
        /// Each Add-prefixed member from here to AddViaStack has its own type, apart from the type
        /// of the bare member of the same stem where one exists, as with AddArc and Arc, AddCircle
        /// and Circle, AddLine and Line, or AddText and Text. Nothing in the interface ties such a
        /// pair, so a change to IPCBArcCommand leaves IPCBAddArcCommand as it was; behaviour meant
        /// to hold for both has to be changed in both types.
        /// </summary>
        IPCBAdd3dBodyCommand Add3dBody { get; }
        IPCBAddAllowdNetNameCommand AddAllowdNetName { get; }
        IPCBAddAngleDimensionCommand AddAngleDimension { get; }
        IPCBAddArcCommand AddArc { get; }
        /// <summary>
        /// Path vertices are added through two members, AddArcPathVertix here and AddLinePathVertix
        /// further down, and cleared through one, ClearPathVertix; each of the three has its own
        /// command type.
        /// </summary>
        IPCBAddArcPathVertixCommand AddArcPathVertix { get; }
        IPCBAddArcRouteCommand AddArcRoute { get; }
        IPCBAddArrowTextCommand AddArrowText { get; }
        /// <summary>
        /// Seven area and shape kinds appear four times over. AddAssemblyArea, AddCopper,
        /// AddCutout, AddDesignRuleArea, AddHeightLimitArea, AddPolygon and AddRestrictedArea each
        /// share a suffix with a bare member, a Circle-prefixed member and a Rectangle-prefixed
        /// member. For example, the restricted-area kind spans AddRestrictedArea, RestrictedArea,
        /// CircleRestrictedArea and RectangleRestrictedArea, four separate types, so a change
        /// shared by the kind has to be made in each.
        /// </summary>
        IPCBAddAssemblyAreaCommand AddAssemblyArea { get; }
        /// <summary>
        /// AddAssignedFootPrint and RemoveAssignedFootPrint write the stem with a capital P, while
        /// ClearAssignedFootprint uses a small p; C# names are case-sensitive, so a case-sensitive
        /// search for one spelling does not find all three AssignedFoot… members.
        /// </summary>
        IPCBAddAssignedFootPrintCommand AddAssignedFootPrint { get; }
        IPCBAddAttributeTextCommand AddAttributeText { get; }
        IPCBAddCircleCommand AddCircle { get; }
        IPCBAddCircleDimensionCommand AddCircleDimension { get; }
        /// <summary>
        /// Unlike AddRestrictedArea, none of AddComponentRestrictedArea, AddDrillRestrictedArea or
        /// AddRouteRestrictedArea has a bare, Circle- or Rectangle-prefixed member with the same
        /// suffix. Their only namesakes are the matching ReplaceSelectedShapeTo… members and the
        /// setters SetComponentRestriction and SetDrillRestriction. Of these setters, only the
        /// component one has a SetSelectedObjects form.
        /// </summary>
        IPCBAddComponentRestrictedAreaCommand AddComponentRestrictedArea { get; }
        IPCBAddConnectionPointCommand AddConnectionPoint { get; }
        IPCBAddCopperCommand AddCopper { get; }
        /// <summary>
        /// Corner dimensions are the one dimension kind with two Add members, AddCornerCDimension
        /// and AddCornerRDimension, against a single bare CornerDimension; the angle, circle,
        /// distance, free, length, pad and rectangle kinds each have exactly one Add member and one
        /// bare member.
        /// </summary>
        IPCBAddCornerCDimensionCommand AddCornerCDimension { get; }
        IPCBAddCornerRDimensionCommand AddCornerRDimension { get; }
        IPCBAddCutoutCommand AddCutout { get; }
        IPCBAddDesignRuleAreaCommand AddDesignRuleArea { get; }
        IPCBAddDistanceDimensionCommand AddDistanceDimension { get; }
        IPCBAddDrillRestrictedAreaCommand AddDrillRestrictedArea { get; }
        IPCBAddFillingShapeCommand AddFillingShape { get; }
        IPCBAddFootPrintCommand AddFootPrint { get; }
        /// <summary>
        /// AddFootPrintHasAttribute and RemoveFootPrintHasAttribute share a stem but not a type, so
        /// no single member covers both; a caller that needs both reads two properties.
        /// </summary>
        IPCBAddFootPrintHasAttributeCommand AddFootPrintHasAttribute { get; }
        IPCBAddFreeDimensionCommand AddFreeDimension { get; }
        IPCBAddHeightLimitAreaCommand AddHeightLimitArea { get; }
        IPCBAddHoleShapeCommand AddHoleShape { get; }
        IPCBAddImageCommand AddImage { get; }
        IPCBAddLengthDimensionCommand AddLengthDimension { get; }
        IPCBAddLineCommand AddLine { get; }
        IPCBAddLinePathVertixCommand AddLinePathVertix { get; }
        IPCBAddMountPointCommand AddMountPoint { get; }
        IPCBAddPadDimensionCommand AddPadDimension { get; }
        IPCBAddPadStackCommand AddPadStack { get; }
        IPCBAddPanelCommand AddPanel { get; }
        /// <summary>
        /// Point editing is split between AddPointToPolygon and ClearPolygonPoints, which name
        /// polygons, and DeletePoint, InsertPoint and SetPoint, which do not; each of the five has
        /// its own command type.
        /// </summary>
        IPCBAddPointToPolygonCommand AddPointToPolygon { get; }
        IPCBAddPolygonCommand AddPolygon { get; }
        /// <summary>
        /// Three Add members name routes: AddRoute, AddArcRoute and AddPolyRoute. They sit
        /// alongside the bare Route, RouteMultiple, StartRouteMultiple and DifferentialPairRoute
        /// members, and the interface relates none of them, so a change to one of these types does
        /// not reach the others.
        /// </summary>
        IPCBAddPolyRouteCommand AddPolyRoute { get; }
        IPCBAddRectangleCommand AddRectangle { get; }
        IPCBAddRectangleDimensionCommand AddRectangleDimension { get; }
        IPCBAddRestrictedAreaCommand AddRestrictedArea { get; }
        IPCBAddRouteCommand AddRoute { get; }
        IPCBAddRouteRestrictedAreaCommand AddRouteRestrictedArea { get; }
        /// <summary>
        /// Static copper has its own Add member apart from AddCopper. The static setting also
        /// appears as SetIsStatic, SetCreatingObjectsIsStatic and SetSelectedObjectsIsStatic, and
        /// in ReplaceSelectedDynamicToStaticCopper and ReplaceSelectedShapeToDynamicCopper; each of
        /// these is a separate type.
        /// </summary>
        IPCBAddStaticCopperCommand AddStaticCopper { get; }
        IPCBAddTextCommand AddText { get; }
        IPCBAddThermalLineCommand AddThermalLine { get; }
        /// <summary>
        /// Differential-pair members are scattered by the alphabetical order. They are
        /// AddViaOnDifferentialRoute here, four Change…Pair… members ending in Axis, ViaPattern,
        /// Gap and ViaGap, DifferentialPairRoute, and TuningDifferentialPairNetLengths near the
        /// end, all typed separately.
        /// </summary>
        IPCBAddViaOnDifferentialRouteCommand AddViaOnDifferentialRoute { get; }
        /// <summary>
        /// Via-stack members share no common prefix. AddViaStack, ViaStack, ChangeUseViaStack,
        /// SwitchViaStack, ReplaceSelectedViaStack, FixCreatingRoutesWithViaStack and SplitStackVia
        /// each have their own type, and a search on the stem ViaStack misses SplitStackVia.
        /// </summary>
        IPCBAddViaStackCommand AddViaStack { get; }
        /// <summary>
        /// AlignSelectedObjects comes with eight suffixes, Bottom, Center, Left, Middle, Right,
        /// Top, X and Y, each a separate type. AlignFootPrints and AlignSelectedRoutes stand apart
        /// from them, and the Align stem recurs in SetAlign, SetSelectedObjectsAlign and
        /// SwitchCreatingObjectsAlign.
        /// </summary>
        IPCBAlignFootPrintsCommand AlignFootPrints { get; }
        IPCBAlignSelectedObjectsBottomCommand AlignSelectedObjectsBottom { get; }
        IPCBAlignSelectedObjectsCenterCommand AlignSelectedObjectsCenter { get; }
        IPCBAlignSelectedObjectsLeftCommand AlignSelectedObjectsLeft { get; }
        IPCBAlignSelectedObjectsMiddleCommand AlignSelectedObjectsMiddle { get; }
        IPCBAlignSelectedObjectsRightCommand AlignSelectedObjectsRight { get; }
        IPCBAlignSelectedObjectsTopCommand AlignSelectedObjectsTop { get; }
        IPCBAlignSelectedObjectsXCommand AlignSelectedObjectsX { get; }
        IPCBAlignSelectedObjectsYCommand AlignSelectedObjectsY { get; }
        IPCBAlignSelectedRoutesCommand AlignSelectedRoutes { get; }
        IPCBAngleDimensionCommand AngleDimension { get; }
        /// <summary>
        /// AnnotatePinNumber and AnnotateReference sit apart from ChangePinNumber, SetPadNumber,
        /// SetSelectedObjectsPadNo, SetIsUnAnnotateReferenceToLibrary and
        /// SetSelectedObjectsIsUnAnnotateReferenceToLibrary; every one of these is typed
        /// separately.
        /// </summary>
        IPCBAnnotatePinNumberCommand AnnotatePinNumber { get; }
        IPCBAnnotateReferenceCommand AnnotateReference { get; }
        IPCBArcCommand Arc { get; }
        /// <summary>
        /// Arc3 and Circle3 are members in their own right beside Arc and Circle, each with its own
        /// type; nothing here relates the numbered and unnumbered forms, so each is changed on its
        /// own.
        /// </summary>
        IPCBArc3Command Arc3 { get; }
        IPCBArrowTextCommand ArrowText { get; }
        IPCBAssemblyAreaCommand AssemblyArea { get; }
        IPCBAttributeTextCommand AttributeText { get; }
        /// <summary>
        /// The Print stem appears in BatchPrint, Print and PrintNCDrillChart, and the drill chart
        /// also appears in CreateNCDrillChart and, among the exports, ExportNCDrill. BatchTrimming
        /// likewise stands beside Trimming as a separate type.
        /// </summary>
        IPCBBatchPrintCommand BatchPrint { get; }
        IPCBBatchTrimmingCommand BatchTrimming { get; }
        /// <summary>
        /// Members naming BOM use two casings. Bom appears in Bom, CSiBom, OnlineBom, ExportBomList
        /// and the other Export…Bom members, and BOM in EditableBOM and SettingBOM, so a
        /// case-sensitive search for one casing finds only part of the family.
        /// </summary>
        IPCBBomCommand Bom { get; }
        /// <summary>
        /// CalcAllClearances and CalcClearance are separate types, as are SetSupplementalClearance
        /// and SetSelectedObjectsSupplementalClearance further down.
        /// </summary>
        IPCBCalcAllClearancesCommand CalcAllClearances { get; }
        IPCBCalcClearanceCommand CalcClearance { get; }
        IPCBCancelCommand Cancel { get; }
        IPCBCanvasSettingCommand CanvasSetting { get; }
        IPCBCaptureCommand Capture { get; }
        IPCBCCMLinkLibraryCommand CCMLinkLibrary { get; }
        IPCBChangeDifferentailPairAxisCommand ChangeDifferentailPairAxis { get; }
        IPCBChangeDifferentailPairViaPatternCommand ChangeDifferentailPairViaPattern { get; }
        IPCBChangeDifferentialPairGapCommand ChangeDifferentialPairGap { get; }
        IPCBChangeDifferentialPairViaGapCommand ChangeDifferentialPairViaGap { get; }
        IPCBChangePinNumberCommand ChangePinNumber { get; }
        /// <summary>
        /// The RouteMultiple settings come as Set and Switch pairs for OnSnap and StartPadRouting.
        /// ReferenceLine is reached only through SwitchRouteMultipleReferenceLine and the pitch
        /// only through ChangeRouteMultipulPitch, while RouteMultiple and StartRouteMultiple are
        /// two further members with their own types.
        /// </summary>
        IPCBChangeRouteMultipulPitchCommand ChangeRouteMultipulPitch { get; }
        /// <summary>
        /// Names with a To… target appear under two prefixes: ChangeSelectedRoutesTo… (Copper,
        /// Polygon) and ReplaceSelectedShapeTo… (twelve suffixes, among them Copper, Polygon and
        /// Route). The two prefixes do not share types even where the target word matches.
        /// </summary>
        IPCBChangeSelectedRoutesToCopperCommand ChangeSelectedRoutesToCopper { get; }
        IPCBChangeSelectedRoutesToPolygonCommand ChangeSelectedRoutesToPolygon { get; }
        /// <summary>
        /// ChangeUseJumper sits with Jumper, ReplaceSelectedJumper and SwitchCreatingJumper; the
        /// alphabetical order spreads the four across the list, and each has its own type.
        /// </summary>
        IPCBChangeUseJumperCommand ChangeUseJumper { get; }
        IPCBChangeUseViaStackCommand ChangeUseViaStack { get; }
        IPCBChooseNetCommand ChooseNet { get; }
        IPCBCircleCommand Circle { get; }
        IPCBCircle3Command Circle3 { get; }
        /// <summary>
        /// Each of the eight Circle-prefixed members from CircleAssemblyArea to
        /// CircleRestrictedArea has a Rectangle-prefixed member with the same suffix: AssemblyArea,
        /// Copper, Cutout, DesignRuleArea, Dimension, HeightLimitArea, Polygon and RestrictedArea.
        /// The interface does not enforce this pairing, so a new Circle member without its
        /// Rectangle counterpart compiles without warning.
        /// </summary>
        IPCBCircleAssemblyAreaCommand CircleAssemblyArea { get; }
        IPCBCircleCopperCommand CircleCopper { get; }
        IPCBCircleCutoutCommand CircleCutout { get; }
        IPCBCircleDesignRuleAreaCommand CircleDesignRuleArea { get; }
        IPCBCircleDimensionCommand CircleDimension { get; }
        IPCBCircleHeightLimitAreaCommand CircleHeightLimitArea { get; }
        IPCBCirclePolygonCommand CirclePolygon { get; }
        IPCBCircleRestrictedAreaCommand CircleRestrictedArea { get; }
        /// <summary>
        /// Clear members meet their setters under differing names.
        /// ClearCopperConnectSettingOfPadStack stands beside SetCopperConnectSettingToPadStack and
        /// SetSelectedObjectsCopperConnectSettingOfPadStack, ClearAttributes beside SetAttribute,
        /// and ClearAllowedNetNames beside AddAllowdNetName, so a search by one stem can miss its
        /// partner.
        /// </summary>
        IPCBClearAllowedNetNamesCommand ClearAllowedNetNames { get; }
        IPCBClearAssignedFootprintCommand ClearAssignedFootprint { get; }
        IPCBClearAttributesCommand ClearAttributes { get; }
        IPCBClearCopperConnectSettingOfPadStackCommand ClearCopperConnectSettingOfPadStack { get; }
        /// <summary>
        /// The CreatingObjects angle is reached through three members, SetCreatingObjectsAngle,
        /// SumCreatingObjectsAngle and ClearCreatingObjectsAngle. The same stem appears as SetAngle
        /// and SetSelectedObjectsAngle in the bare and selected families, five separate types in
        /// all.
        /// </summary>
        IPCBClearCreatingObjectsAngleCommand ClearCreatingObjectsAngle { get; }
        /// <summary>
        /// The net-name members are ClearNetName, DeleteAllNetName, DeleteNetName, ResetNetName,
        /// SetNetName, SetNetNameConnectionPoint and SetSelectedObjectsNetName. ChooseNet, Net,
        /// DeleteNetObjects and SelectAllSameNetObject sit nearby by name, each is its own type,
        /// and none is declared in terms of another.
        /// </summary>
        IPCBClearNetNameCommand ClearNetName { get; }
        IPCBClearPathVertixCommand ClearPathVertix { get; }
        IPCBClearPolygonPointsCommand ClearPolygonPoints { get; }
        /// <summary>
        /// Compare and CompareOldAndNew are distinct members with distinct types.
        /// </summary>
        IPCBCompareCommand Compare { get; }
        IPCBCompareOldAndNewCommand CompareOldAndNew { get; }
        /// <summary>
        /// Swap appears in ComponentSwap, GroupSwap and PinSwap, and in SetPadSwapID with its
        /// SetSelectedObjectsPadSwapID form; GroupSwap also does not share a type with
        /// MoveObjectToGroup.
        /// </summary>
        IPCBComponentSwapCommand ComponentSwap { get; }
        IPCBConnectionPointCommand ConnectionPoint { get; }
        IPCBCopperCommand Copper { get; }
        /// <summary>
        /// Copy, Cut and Paste sit apart in the list next to CopyObjectRepeatedly, CutPad and
        /// SetCopyOrigin; each has its own type, so CutPad shares nothing with Cut, nor
        /// SetCopyOrigin with Copy.
        /// </summary>
        IPCBCopyCommand Copy { get; }
        IPCBCopyObjectRepeatedlyCommand CopyObjectRepeatedly { get; }
        IPCBCornerDimensionCommand CornerDimension { get; }
        IPCBCorrectLineConnectCommand CorrectLineConnect { get; }
        IPCBCreateAttributeTextCommand CreateAttributeText { get; }
        /// <summary>
        /// The Automatically members take two prefixes, Create (board dimension, dimension,
        /// dimension to selected objects, Ictland, restricted area, test land) and Place (mount
        /// point, via). They are therefore not adjacent in the list, and each has its own type.
        /// </summary>
        IPCBCreateBoardDimensionAutomaticallyCommand CreateBoardDimensionAutomatically { get; }
        IPCBCreateCoilPatternCommand CreateCoilPattern { get; }
        IPCBCreateDimensionAutomaticallyCommand CreateDimensionAutomatically { get; }
        IPCBCreateDimensionAutomaticallyToSelectedObjectsCommand CreateDimensionAutomaticallyToSelectedObjects { get; }
        IPCBCreateIctlandAutomaticallyCommand CreateIctlandAutomatically { get; }
        IPCBCreateNCDrillChartCommand CreateNCDrillChart { get; }
        IPCBCreateRestrictedAreaAutomaticallyCommand CreateRestrictedAreaAutomatically { get; }
        IPCBCreateTestLandAutomaticallyCommand CreateTestLandAutomatically { get; }
        IPCBCrossProbeCommand CrossProbe { get; }
        IPCBCSiBomCommand CSiBom { get; }
        IPCBCutCommand Cut { get; }
        IPCBCutoutCommand Cutout { get; }
        IPCBCutPadCommand CutPad { get; }
        /// <summary>
        /// The CreatingObjects arc corner radius is reached through three members, Increase…,
        /// Decrease… and SetCreatingObjectsArcCornerRadius. The bare and selected families use the
        /// stem ArcCornerLength instead, in SetArcCornerLength and
        /// SetSelectedObjectsArcCornerLength.
        /// </summary>
        IPCBDecreaseCreatingObjectsArcCornerRadiusCommand DecreaseCreatingObjectsArcCornerRadius { get; }
        IPCBDeleteAllNetNameCommand DeleteAllNetName { get; }
        IPCBDeleteDrillFromPadStackCommand DeleteDrillFromPadStack { get; }
        IPCBDeleteInnerCopperCommand DeleteInnerCopper { get; }
        /// <summary>
        /// DeleteInnerCopper and DeleteInnerObjects are separate types.
        /// </summary>
        IPCBDeleteInnerObjectsCommand DeleteInnerObjects { get; }
        IPCBDeleteMeasureCommand DeleteMeasure { get; }
        IPCBDeleteNetColorCommand DeleteNetColor { get; }
        IPCBDeleteNetNameCommand DeleteNetName { get; }
        IPCBDeleteNetObjectsCommand DeleteNetObjects { get; }
        /// <summary>
        /// Several actions come as an Object member and a SelectedObjects member: DeleteObject and
        /// DeleteSelectedObjects, MirrorObject and MirrorSelectedObjects, MoveObject and
        /// MoveSelectedObjects, RotateObject and RotateSelectedObjects. In each pair the two forms
        /// have different types, so a change meant for both has to be made twice.
        /// </summary>
        IPCBDeleteObjectCommand DeleteObject { get; }
        /// <summary>
        /// Of the two FromPadStack deletes, DeletePadFromPadStack and DeleteDrillFromPadStack, only
        /// the drill one has a selected form, DeleteSelectedObjectsDrillFromPadStack.
        /// </summary>
        IPCBDeletePadFromPadStackCommand DeletePadFromPadStack { get; }
        IPCBDeletePointCommand DeletePoint { get; }
        IPCBDeleteRouteCommand DeleteRoute { get; }
        IPCBDeleteSelectedObjectsCommand DeleteSelectedObjects { get; }
        IPCBDeleteSelectedObjectsDrillFromPadStackCommand DeleteSelectedObjectsDrillFromPadStack { get; }
        IPCBDEMITASNXCommand DEMITASNX { get; }
        IPCBDesignRuleAreaCommand DesignRuleArea { get; }
        IPCBDifferentialPairRouteCommand DifferentialPairRoute { get; }
        IPCBDistanceDimensionCommand DistanceDimension { get; }
        /// <summary>
        /// DoubleClick is one of the members named after input events, along with KeyDown,
        /// MouseMove and MouseWheel. The others are the LeftMouseDown/LeftMouseUp,
        /// MiddleMouseDown/MiddleMouseUp and RightMouseDown/RightMouseUp pairs and
        /// SystemKeyDown/SystemKeyUp, and KeyDown is the only Down member here without an Up member
        /// of the same stem.
        /// </summary>
        IPCBDoubleClickCommand DoubleClick { get; }
        /// <summary>
        /// DRCSetting and SettingDRC are two members with two types despite sharing words. The same
        /// holds for FRC beside SettingFRC, MRC beside ExecuteDrcMrc, and PcbRuleCheck beside
        /// PcbSettingRuleCheck, so a change to one leaves the other as it was.
        /// </summary>
        IPCBDRCCommand DRC { get; }
        IPCBDRCSettingCommand DRCSetting { get; }
        IPCBDropPropertyCommand DropProperty { get; }
        IPCBEditableBOMCommand EditableBOM { get; }
        /// <summary>
        /// EditCopperOutline shares the word Outline with SwitchDrawAllObjectsOutline,
        /// SwitchDrawDynamicCopperOutline and SwitchDrawOnlyCopperOutline, and each of the four has
        /// its own type.
        /// </summary>
        IPCBEditCopperOutlineCommand EditCopperOutline { get; }
        IPCBEditSelectedObjectCommand EditSelectedObject { get; }
        IPCBExecuteDrcMrcCommand ExecuteDrcMrc { get; }
        /// <summary>
        /// Twenty Export members run from here to ExportStepFile, and seven Import members follow
        /// later. Four of the Import members end with the same suffix as an Export member, while
        /// the net list is ExportNetList on one side and ImportNetlist on the other, a casing
        /// difference that case-sensitive searches notice. No Export member shares a type with an
        /// Import member.
        /// </summary>
        IPCBExportAuroraCommand ExportAurora { get; }
        IPCBExportBomListCommand ExportBomList { get; }
        IPCBExportChipOneBomCommand ExportChipOneBom { get; }
        IPCBExportCoreStaffBomCommand ExportCoreStaffBom { get; }
        IPCBExportDigikeyBomCommand ExportDigikeyBom { get; }
        IPCBExportDsnCommand ExportDsn { get; }
        IPCBExportDXFCommand ExportDXF { get; }
        IPCBExportGerberCommand ExportGerber { get; }
        IPCBExportIdfFileCommand ExportIdfFile { get; }
        IPCBExportIPC2581Command ExportIPC2581 { get; }
        IPCBExportMouserBomCommand ExportMouserBom { get; }
        IPCBExportNCDrillCommand ExportNCDrill { get; }
        IPCBExportNetListCommand ExportNetList { get; }
        IPCBExportOdbCommand ExportOdb { get; }
        IPCBExportPartCoordinateCommand ExportPartCoordinate { get; }
        IPCBExportPlaceInfoCommand ExportPlaceInfo { get; }
        IPCBExportPollExCommand ExportPollEx { get; }
        IPCBExportReverseNetListCommand ExportReverseNetList { get; }
        IPCBExportRSBomCommand ExportRSBom { get; }
        IPCBExportStepFileCommand ExportStepFile { get; }
        /// <summary>
        /// ExtractSelectedInstanceObjectsToMasterObjects shares the Instance stem with
        /// SetInstanceID and SetLibraryInstanceID; all three are separate types.
        /// </summary>
        IPCBExtractSelectedInstanceObjectsToMasterObjectsCommand ExtractSelectedInstanceObjectsToMasterObjects { get; }
        /// <summary>
        /// Filter is a separate type from SetObjectFilter, SetObjectFilterEnable and
        /// SwitchObjectFilterEnable, and the Set and Switch forms of the filter-enable setting do
        /// not share a type either.
        /// </summary>
        IPCBFilterCommand Filter { get; }
        /// <summary>
        /// Fit, FitParts and FitPartsAll are three types, and ZoomIn and ZoomOut sit at the very
        /// end of the list, with Pan and Refresh in between.
        /// </summary>
        IPCBFitCommand Fit { get; }
        IPCBFitPartsCommand FitParts { get; }
        IPCBFitPartsAllCommand FitPartsAll { get; }
        /// <summary>
        /// FixCreatingRoutes and FixCreatingRoutesWithViaStack are separate types, and nothing here
        /// makes the second build on the first.
        /// </summary>
        IPCBFixCreatingRoutesCommand FixCreatingRoutes { get; }
        IPCBFixCreatingRoutesWithViaStackCommand FixCreatingRoutesWithViaStack { get; }
        IPCBFootPrintCommand FootPrint { get; }
        IPCBFRCCommand FRC { get; }
        IPCBFreeDimensionCommand FreeDimension { get; }
        IPCBGroupSwapCommand GroupSwap { get; }
        IPCBHeightLimitAreaCommand HeightLimitArea { get; }
        /// <summary>
        /// HideRats, HideRatsAll and HideRatsComponent match ShowRats, ShowRatsAll and
        /// ShowRatsComponent suffix for suffix, and SwitchRatVisible is a seventh, separate member.
        /// The Hide and Show sets sit far apart in the list and share no type.
        /// </summary>
        IPCBHideRatsCommand HideRats { get; }
        IPCBHideRatsAllCommand HideRatsAll { get; }
        IPCBHideRatsComponentCommand HideRatsComponent { get; }
        IPCBImageCommand Image { get; }
        IPCBImportDXFCommand ImportDXF { get; }
        IPCBImportGerberCommand ImportGerber { get; }
        IPCBImportIdfFileCommand ImportIdfFile { get; }
        IPCBImportNetlistCommand ImportNetlist { get; }
        IPCBImportPlaceInfoCommand ImportPlaceInfo { get; }
        IPCBImportRteCommand ImportRte { get; }
        IPCBImportStepCommand ImportStep { get; }
        IPCBIncreaseCreatingObjectsArcCornerRadiusCommand IncreaseCreatingObjectsArcCornerRadius { get; }
        /// <summary>
        /// InputPoint and the two typed-point members placed right after it, out of alphabetical
        /// order, are three separate types.
        /// </summary>
        IPCBInputPointCommand InputPoint { get; }
        /// <summary>
        /// The point input dialog's (089 InputPointDialog) click at a typed point: at the absolute point, or at the last
        /// edited point moved by the typed distances.
        /// </summary>
        IPCBmMoveAbsoluteCommand mMoveAbsolute { get; }
        /// <summary>
        /// mMoveRelative and the later RelativeMove are separate members with separate types, as
        /// are mMoveAbsolute and Move, so a change in one type does not reach the other.
        /// </summary>
        IPCBmMoveRelativeCommand mMoveRelative { get; }
        IPCBInsertPointCommand InsertPoint { get; }
        IPCBIPCFootPrintCommand IPCFootPrint { get; }
        IPCBJumperCommand Jumper { get; }
        IPCBKeyDownCommand KeyDown { get; }
        IPCBLayerMoveCommand LayerMove { get; }
        IPCBLeftMouseDownCommand LeftMouseDown { get; }
        IPCBLeftMouseUpCommand LeftMouseUp { get; }
        IPCBLengthDimensionCommand LengthDimension { get; }
        IPCBLibraryCommand Library { get; }
        IPCBLibraryInspectorCommand LibraryInspector { get; }
        IPCBLineCommand Line { get; }
        IPCBLinkElefabCommand LinkElefab { get; }
        IPCBLinkDrariZoComCommand LinkDrariZoCom { get; }
        /// <summary>
        /// MatchingNetLengths, TuningNetLengths and TuningDifferentialPairNetLengths are three
        /// separate types, and SetRouteLengthType is the only setter here with Length in its stem.
        /// </summary>
        IPCBMatchingNetLengthsCommand MatchingNetLengths { get; }
        /// <summary>
        /// Measure and DeleteMeasure are separate types, and SetCreatingObjectsMeasureType is the
        /// only measure setter, declared in the CreatingObjects family alone.
        /// </summary>
        IPCBMeasureCommand Measure { get; }
        /// <summary>
        /// MergeCopper, MergeCopperWithPadStack and SplitCopper each have their own type, so the
        /// pad-stack variant does not extend MergeCopper's contract.
        /// </summary>
        IPCBMergeCopperCommand MergeCopper { get; }
        IPCBMergeCopperWithPadStackCommand MergeCopperWithPadStack { get; }
        IPCBMiddleMouseDownCommand MiddleMouseDown { get; }
        IPCBMiddleMouseUpCommand MiddleMouseUp { get; }
        /// <summary>
        /// Mirror comes in three groups. There are two CreatingObjects members (plain and
        /// Vertical), four SelectedObjects members (plain, Individually, Vertical,
        /// VerticalIndividually) and two single-object members (MirrorObject,
        /// MirrorVerticalObject); the Individually forms exist only on the selected side.
        /// </summary>
        IPCBMirrorCreatingObjectsCommand MirrorCreatingObjects { get; }
        IPCBMirrorCreatingObjectsVerticalCommand MirrorCreatingObjectsVertical { get; }
        IPCBMirrorObjectCommand MirrorObject { get; }
        IPCBMirrorSelectedObjectsCommand MirrorSelectedObjects { get; }
        IPCBMirrorSelectedObjectsIndividuallyCommand MirrorSelectedObjectsIndividually { get; }
        IPCBMirrorSelectedObjectsVerticalCommand MirrorSelectedObjectsVertical { get; }
        IPCBMirrorSelectedObjectsVerticalIndividuallyCommand MirrorSelectedObjectsVerticalIndividually { get; }
        IPCBMirrorVerticalObjectCommand MirrorVerticalObject { get; }
        /// <summary>
        /// MountPoint, AddMountPoint and PlaceMountPointAutomatically share a stem but are three
        /// types.
        /// </summary>
        IPCBMountPointCommand MountPoint { get; }
        IPCBMouseMoveCommand MouseMove { get; }
        IPCBMouseWheelCommand MouseWheel { get; }
        IPCBMoveCommand Move { get; }
        IPCBMoveComponentCommand MoveComponent { get; }
        /// <summary>
        /// MoveCurrentLayerToPair, LayerMove, SwitchCurrentLayerVisible and SwitchAllLayerVisible
        /// all name layers, and each has its own type.
        /// </summary>
        IPCBMoveCurrentLayerToPairCommand MoveCurrentLayerToPair { get; }
        IPCBMoveCustomMoveOriginCommand MoveCustomMoveOrigin { get; }
        /// <summary>
        /// The four MoveMouse members, Bottom, Left, Right and Top, are separate types rather than
        /// one member taking a direction.
        /// </summary>
        IPCBMoveMouseBottomCommand MoveMouseBottom { get; }
        IPCBMoveMouseLeftCommand MoveMouseLeft { get; }
        IPCBMoveMouseRightCommand MoveMouseRight { get; }
        IPCBMoveMouseTopCommand MoveMouseTop { get; }
        IPCBMoveObjectCommand MoveObject { get; }
        IPCBMoveObjectToGroupCommand MoveObjectToGroup { get; }
        IPCBMoveRouteCommand MoveRoute { get; }
        IPCBMoveSelectedObjectsCommand MoveSelectedObjects { get; }
        IPCBMRCCommand MRC { get; }
        IPCBNetCommand Net { get; }
        IPCBNetColorRatsListCommand NetColorRatsList { get; }
        IPCBNetCountInspectorCommand NetCountInspector { get; }
        /// <summary>
        /// Next, NextCandidate and PrevCandidate are three types, and no bare Prev member is
        /// declared. The other forward and backward pair is SelectCycle and SelectInverseCycle.
        /// </summary>
        IPCBNextCommand Next { get; }
        IPCBNextCandidateCommand NextCandidate { get; }
        IPCBNodeInspectorCommand NodeInspector { get; }
        IPCBObjectInspectorCommand ObjectInspector { get; }
        /// <summary>
        /// Clockwise appears in SwitchOffsetShapeIsClockwise beside OffsetShape and in
        /// SetIsClockwise, SetCreatingObjectsIsClockwise, SetSelectedObjectsIsClockwise and
        /// SwitchCreatingObjectsIsClockwise. It also appears in RotateCreatingObjectsClockwise and
        /// RotateSelectedObjectsClockwise, each a distinct type.
        /// </summary>
        IPCBOffsetShapeCommand OffsetShape { get; }
        IPCBOnlineBomCommand OnlineBom { get; }
        IPCBPadDimensionCommand PadDimension { get; }
        IPCBPadStackCommand PadStack { get; }
        IPCBPanCommand Pan { get; }
        IPCBPanelCommand Panel { get; }
        IPCBPasteCommand Paste { get; }
        IPCBPcbRuleCheckCommand PcbRuleCheck { get; }
        IPCBPcbSettingRuleCheckCommand PcbSettingRuleCheck { get; }
        IPCBPicPropertyCommand PicProperty { get; }
        IPCBPinSwapCommand PinSwap { get; }
        IPCBPlaceMountPointAutomaticallyCommand PlaceMountPointAutomatically { get; }
        IPCBPlaceViaAutomaticallyCommand PlaceViaAutomatically { get; }
        IPCBPollExDFERunCommand PollExDFERun { get; }
        IPCBPollExDFMRunCommand PollExDFMRun { get; }
        IPCBPollExPanCommand PollExPan { get; }
        IPCBPolygonCommand Polygon { get; }
        IPCBPrevCandidateCommand PrevCandidate { get; }
        IPCBPrintCommand Print { get; }
        IPCBPrintNCDrillChartCommand PrintNCDrillChart { get; }
        IPCBPropertyPaletteCommand PropertyPalette { get; }
        IPCBPushBackCommand PushBack { get; }
        IPCBrCommand r { get; }
        /// <summary>
        /// RecalcTearDrop stands beside SetRefusingTearDrop and SetSelectedObjectsRefusingTearDrop;
        /// the three are separate types.
        /// </summary>
        IPCBRecalcTearDropCommand RecalcTearDrop { get; }
        IPCBRectangleCommand Rectangle { get; }
        IPCBRectangleAssemblyAreaCommand RectangleAssemblyArea { get; }
        IPCBRectangleCopperCommand RectangleCopper { get; }
        IPCBRectangleCutoutCommand RectangleCutout { get; }
        IPCBRectangleDesignRuleAreaCommand RectangleDesignRuleArea { get; }
        IPCBRectangleDimensionCommand RectangleDimension { get; }
        IPCBRectangleHeightLimitAreaCommand RectangleHeightLimitArea { get; }
        IPCBRectanglePolygonCommand RectanglePolygon { get; }
        IPCBRectangleRestrictedAreaCommand RectangleRestrictedArea { get; }
        /// <summary>
        /// Redo and Undo sit far apart in the list and have separate types; nothing here pairs
        /// them.
        /// </summary>
        IPCBRedoCommand Redo { get; }
        IPCBRefreshCommand Refresh { get; }
        IPCBRelativeMoveCommand RelativeMove { get; }
        IPCBReloadLibraryCommand ReloadLibrary { get; }
        IPCBReloadSelectedFootPrintsCommand ReloadSelectedFootPrints { get; }
        IPCBRemoveAssignedFootPrintCommand RemoveAssignedFootPrint { get; }
        IPCBRemoveFootPrintHasAttributeCommand RemoveFootPrintHasAttribute { get; }
        IPCBRenderingPCBDocumentCommand RenderingPCBDocument { get; }
        IPCBRenewCommand Renew { get; }
        IPCBReplaceCommand Replace { get; }
        IPCBReplaceCCMAlternativeLibraryCommand ReplaceCCMAlternativeLibrary { get; }
        IPCBReplacePanelCommand ReplacePanel { get; }
        IPCBReplaceSelectedDimensionToFreeDimensionCommand ReplaceSelectedDimensionToFreeDimension { get; }
        IPCBReplaceSelectedDynamicToStaticCopperCommand ReplaceSelectedDynamicToStaticCopper { get; }
        IPCBReplaceSelectedFootPrintsCommand ReplaceSelectedFootPrints { get; }
        IPCBReplaceSelectedFootPrintsToLibraryCommand ReplaceSelectedFootPrintsToLibrary { get; }
        IPCBReplaceSelectedJumperCommand ReplaceSelectedJumper { get; }
        IPCBReplaceSelectedLibrarysCommand ReplaceSelectedLibrarys { get; }
        /// <summary>
        /// ReplaceSelectedPolygonToShape and ReplaceSelectedShapeToPolygon name the same two words
        /// in opposite order and have separate types.
        /// </summary>
        IPCBReplaceSelectedPolygonToShapeCommand ReplaceSelectedPolygonToShape { get; }
        /// <summary>
        /// The twelve ReplaceSelectedShapeTo… members end in ComponentRestrictedArea, Copper,
        /// Cutout, DesignRuleArea, DrillRestrictedArea, DynamicCopper, FootPrintArea,
        /// HeightLimitArea, Polygon, RestrictedArea, Route and RouteRestrictedArea, and each has
        /// its own type.
        /// </summary>
        IPCBReplaceSelectedShapeToComponentRestrictedAreaCommand ReplaceSelectedShapeToComponentRestrictedArea { get; }
        IPCBReplaceSelectedShapeToCopperCommand ReplaceSelectedShapeToCopper { get; }
        IPCBReplaceSelectedShapeToCutoutCommand ReplaceSelectedShapeToCutout { get; }
        IPCBReplaceSelectedShapeToDesignRuleAreaCommand ReplaceSelectedShapeToDesignRuleArea { get; }
        IPCBReplaceSelectedShapeToDrillRestrictedAreaCommand ReplaceSelectedShapeToDrillRestrictedArea { get; }
        IPCBReplaceSelectedShapeToDynamicCopperCommand ReplaceSelectedShapeToDynamicCopper { get; }
        IPCBReplaceSelectedShapeToFootPrintAreaCommand ReplaceSelectedShapeToFootPrintArea { get; }
        IPCBReplaceSelectedShapeToHeightLimitAreaCommand ReplaceSelectedShapeToHeightLimitArea { get; }
        IPCBReplaceSelectedShapeToPolygonCommand ReplaceSelectedShapeToPolygon { get; }
        IPCBReplaceSelectedShapeToRestrictedAreaCommand ReplaceSelectedShapeToRestrictedArea { get; }
        IPCBReplaceSelectedShapeToRouteCommand ReplaceSelectedShapeToRoute { get; }
        IPCBReplaceSelectedShapeToRouteRestrictedAreaCommand ReplaceSelectedShapeToRouteRestrictedArea { get; }
        IPCBReplaceSelectedTestLandCommand ReplaceSelectedTestLand { get; }
        IPCBReplaceSelectedViaStackCommand ReplaceSelectedViaStack { get; }
        IPCBResetNetNameCommand ResetNetName { get; }
        IPCBResizeCommand Resize { get; }
        IPCBRestrictedAreaCommand RestrictedArea { get; }
        IPCBRetypeTextCommand RetypeText { get; }
        IPCBRevisionInspectorCommand RevisionInspector { get; }
        IPCBRightMouseDownCommand RightMouseDown { get; }
        IPCBRightMouseUpCommand RightMouseUp { get; }
        /// <summary>
        /// CreatingObjects and SelectedObjects each carry the same five rotate forms (plain,
        /// Clockwise, Individually, Input, InputIndividually), ten types in all, while RotateObject
        /// and RotateMove stand alone.
        /// </summary>
        IPCBRotateCreatingObjectsCommand RotateCreatingObjects { get; }
        IPCBRotateCreatingObjectsClockwiseCommand RotateCreatingObjectsClockwise { get; }
        IPCBRotateCreatingObjectsIndividuallyCommand RotateCreatingObjectsIndividually { get; }
        IPCBRotateCreatingObjectsInputCommand RotateCreatingObjectsInput { get; }
        IPCBRotateCreatingObjectsInputIndividuallyCommand RotateCreatingObjectsInputIndividually { get; }
        IPCBRotateMoveCommand RotateMove { get; }
        IPCBRotateObjectCommand RotateObject { get; }
        IPCBRotateSelectedObjectsCommand RotateSelectedObjects { get; }
        IPCBRotateSelectedObjectsClockwiseCommand RotateSelectedObjectsClockwise { get; }
        IPCBRotateSelectedObjectsIndividuallyCommand RotateSelectedObjectsIndividually { get; }
        IPCBRotateSelectedObjectsInputCommand RotateSelectedObjectsInput { get; }
        IPCBRotateSelectedObjectsInputIndividuallyCommand RotateSelectedObjectsInputIndividually { get; }
        IPCBRouteCommand Route { get; }
        IPCBRouteMultipleCommand RouteMultiple { get; }
        /// <summary>
        /// Save, SaveAs and SaveBMP are three separate types.
        /// </summary>
        IPCBSaveCommand Save { get; }
        IPCBSaveAsCommand SaveAs { get; }
        IPCBSaveBMPCommand SaveBMP { get; }
        IPCBSearchCommand Search { get; }
        /// <summary>
        /// Fourteen Select-prefixed members run from Select to SelectSpreadObjects, each a separate
        /// type. SelectSameRadiusCircleOperation and SelectSameRadiusCirclePolygonOperation differ
        /// only by the word Polygon.
        /// </summary>
        IPCBSelectCommand Select { get; }
        IPCBSelectAllObjectsCommand SelectAllObjects { get; }
        IPCBSelectAllSameNetObjectCommand SelectAllSameNetObject { get; }
        IPCBSelectCycleCommand SelectCycle { get; }
        IPCBSelectErrorMarkCommand SelectErrorMark { get; }
        IPCBSelectInverseCycleCommand SelectInverseCycle { get; }
        IPCBSelectMoveObjectCommand SelectMoveObject { get; }
        IPCBSelectObjectCommand SelectObject { get; }
        IPCBSelectRatCommand SelectRat { get; }
        IPCBSelectSameAttributeCommand SelectSameAttribute { get; }
        IPCBSelectSameLibraryCommand SelectSameLibrary { get; }
        IPCBSelectSameRadiusCircleOperationCommand SelectSameRadiusCircleOperation { get; }
        IPCBSelectSameRadiusCirclePolygonOperationCommand SelectSameRadiusCirclePolygonOperation { get; }
        IPCBSelectSpreadObjectsCommand SelectSpreadObjects { get; }
        IPCBSetActiveFootprintToLibraryCommand SetActiveFootprintToLibrary { get; }
        IPCBSetAlignCommand SetAlign { get; }
        IPCBSetAllowNoneNetCommand SetAllowNoneNet { get; }
        /// <summary>
        /// From here on, many bare Set members have a SetCreatingObjects and a SetSelectedObjects
        /// member of the same stem, three types per setting; for example, SetLineThickness,
        /// SetCreatingObjectsLineThickness and SetSelectedObjectsLineThickness. A change meant for
        /// all three has to be made in each type.
        /// </summary>
        IPCBSetAngleCommand SetAngle { get; }
        IPCBSetArcCornerLengthCommand SetArcCornerLength { get; }
        IPCBSetAreaNameCommand SetAreaName { get; }
        IPCBSetArrowSizeCommand SetArrowSize { get; }
        IPCBSetAttributeCommand SetAttribute { get; }
        IPCBSetAttributeValueToLibraryCommand SetAttributeValueToLibrary { get; }
        IPCBSetAttributeVisibleToLibraryCommand SetAttributeVisibleToLibrary { get; }
        IPCBSetCircleDimensionTypeCommand SetCircleDimensionType { get; }
        /// <summary>
        /// In the bare family, pad stacks take eight pad shapes (Circle, Custom, Donut, Imitation,
        /// Octagon, Oval, Rectangle, Square) and four drill shapes (Circle, Oval, Rectangle,
        /// Square). The SetSelectedObjects family repeats all of them except the Custom and Donut
        /// pads, ten members in all.
        /// </summary>
        IPCBSetCircleDrillToPadStackCommand SetCircleDrillToPadStack { get; }
        IPCBSetCirclePadToPadStackCommand SetCirclePadToPadStack { get; }
        IPCBSetColorToNetCommand SetColorToNet { get; }
        IPCBSetComponentRestrictionCommand SetComponentRestriction { get; }
        IPCBSetCopperConnectSettingToPadStackCommand SetCopperConnectSettingToPadStack { get; }
        IPCBSetCopyOriginCommand SetCopyOrigin { get; }
        /// <summary>
        /// The SetCreatingObjects members run without a break from here to
        /// SetCreatingObjectsUseMesh. Some bare settings, such as SetDimensionLineThickness, have
        /// neither a CreatingObjects nor a SelectedObjects form declared here.
        /// </summary>
        IPCBSetCreatingObjectsAngleCommand SetCreatingObjectsAngle { get; }
        IPCBSetCreatingObjectsArcCornerRadiusCommand SetCreatingObjectsArcCornerRadius { get; }
        IPCBSetCreatingObjectsArrowSizeCommand SetCreatingObjectsArrowSize { get; }
        IPCBSetCreatingObjectsCircleDimensionTypeCommand SetCreatingObjectsCircleDimensionType { get; }
        IPCBSetCreatingObjectsCornerShapeTypeCommand SetCreatingObjectsCornerShapeType { get; }
        IPCBSetCreatingObjectsCreateLayerCommand SetCreatingObjectsCreateLayer { get; }
        IPCBSetCreatingObjectsCreateLayerTypeCommand SetCreatingObjectsCreateLayerType { get; }
        IPCBSetCreatingObjectsDimensionArrowAlignTypeCommand SetCreatingObjectsDimensionArrowAlignType { get; }
        IPCBSetCreatingObjectsDimensionArrowTypeCommand SetCreatingObjectsDimensionArrowType { get; }
        IPCBSetCreatingObjectsDimensionTextAlignTypeCommand SetCreatingObjectsDimensionTextAlignType { get; }
        IPCBSetCreatingObjectsDimensionTextAngleTypeCommand SetCreatingObjectsDimensionTextAngleType { get; }
        /// <summary>
        /// SetCreatingObjectsDimensionTextHorizontalType is declared only in the CreatingObjects
        /// family; the bare and SelectedObjects families have no TextHorizontal setter.
        /// </summary>
        IPCBSetCreatingObjectsDimensionTextHorizontalTypeCommand SetCreatingObjectsDimensionTextHorizontalType { get; }
        /// <summary>
        /// Zero-suppression names differ by family: SetDimensionZeroSuppressionType in the bare
        /// family, and SetCreatingObjectsDimensionZeroSuppression and
        /// SetSelectedObjectsDimensionZeroSuppression in the others. The selected family likewise
        /// drops Type from DimensionArrowAlign, DimensionTextAlign and DimensionTextAngle.
        /// </summary>
        IPCBSetCreatingObjectsDimensionZeroSuppressionCommand SetCreatingObjectsDimensionZeroSuppression { get; }
        IPCBSetCreatingObjectsDisplayDigitCommand SetCreatingObjectsDisplayDigit { get; }
        IPCBSetCreatingObjectsFilledTypeCommand SetCreatingObjectsFilledType { get; }
        IPCBSetCreatingObjectsFooterCommand SetCreatingObjectsFooter { get; }
        IPCBSetCreatingObjectsGridPitchCommand SetCreatingObjectsGridPitch { get; }
        IPCBSetCreatingObjectsHeaderCommand SetCreatingObjectsHeader { get; }
        IPCBSetCreatingObjectsHeightCommand SetCreatingObjectsHeight { get; }
        IPCBSetCreatingObjectsHeightLimitCommand SetCreatingObjectsHeightLimit { get; }
        IPCBSetCreatingObjectsInnerlineThicknessCommand SetCreatingObjectsInnerlineThickness { get; }
        IPCBSetCreatingObjectsIsClockwiseCommand SetCreatingObjectsIsClockwise { get; }
        IPCBSetCreatingObjectsIsHoundstoothCheckPatternCommand SetCreatingObjectsIsHoundstoothCheckPattern { get; }
        IPCBSetCreatingObjectsIsStaticCommand SetCreatingObjectsIsStatic { get; }
        IPCBSetCreatingObjectsLengthDimensionTypeCommand SetCreatingObjectsLengthDimensionType { get; }
        /// <summary>
        /// The LineBrokenType stem appears in SetCreatingObjectsLineBrokenType, SwapLineBrokenType
        /// and SwitchLineBrokenType, three types with no bare or selected setter of that stem.
        /// </summary>
        IPCBSetCreatingObjectsLineBrokenTypeCommand SetCreatingObjectsLineBrokenType { get; }
        IPCBSetCreatingObjectsLineCapTypeCommand SetCreatingObjectsLineCapType { get; }
        IPCBSetCreatingObjectsLineThicknessCommand SetCreatingObjectsLineThickness { get; }
        IPCBSetCreatingObjectsLineTypeCommand SetCreatingObjectsLineType { get; }
        /// <summary>
        /// The CreatingObjects family declares Lower and Upper tolerance setters plus
        /// ToleranceTextScale. The bare and SelectedObjects families add SetMinusTolrerance and
        /// SetPlusTolrerance and their selected forms, four tolerance setters each.
        /// </summary>
        IPCBSetCreatingObjectsLowerToleranceCommand SetCreatingObjectsLowerTolerance { get; }
        IPCBSetCreatingObjectsMeasureTypeCommand SetCreatingObjectsMeasureType { get; }
        IPCBSetCreatingObjectsOutlineThicknessCommand SetCreatingObjectsOutlineThickness { get; }
        IPCBSetCreatingObjectsPadDimensionTypeCommand SetCreatingObjectsPadDimensionType { get; }
        /// <summary>
        /// Pattern settings (Diameter, OffsetX, OffsetY, Pitch) appear in all three families,
        /// twelve types. The Plane settings (FilledType, GridType, PatternType) likewise appear
        /// three times, nine types.
        /// </summary>
        IPCBSetCreatingObjectsPatternDiameterCommand SetCreatingObjectsPatternDiameter { get; }
        IPCBSetCreatingObjectsPatternOffsetXCommand SetCreatingObjectsPatternOffsetX { get; }
        IPCBSetCreatingObjectsPatternOffsetYCommand SetCreatingObjectsPatternOffsetY { get; }
        IPCBSetCreatingObjectsPatternPitchCommand SetCreatingObjectsPatternPitch { get; }
        IPCBSetCreatingObjectsPlaneFilledTypeCommand SetCreatingObjectsPlaneFilledType { get; }
        IPCBSetCreatingObjectsPlaneGridTypeCommand SetCreatingObjectsPlaneGridType { get; }
        IPCBSetCreatingObjectsPlanePatternTypeCommand SetCreatingObjectsPlanePatternType { get; }
        IPCBSetCreatingObjectsReferenceCommand SetCreatingObjectsReference { get; }
        IPCBSetCreatingObjectsTargetLayerCommand SetCreatingObjectsTargetLayer { get; }
        IPCBSetCreatingObjectsTargetLayerTypeCommand SetCreatingObjectsTargetLayerType { get; }
        /// <summary>
        /// CreatingObjects and SelectedObjects number both target point types, Type1 and Type2,
        /// while the bare family pairs an unnumbered SetTargetPointType with SetTargetPointType2.
        /// </summary>
        IPCBSetCreatingObjectsTargetPointType1Command SetCreatingObjectsTargetPointType1 { get; }
        IPCBSetCreatingObjectsTargetPointType2Command SetCreatingObjectsTargetPointType2 { get; }
        /// <summary>
        /// Only the CreatingObjects family splits text size by axis, into TextSizeX and TextSizeY.
        /// The bare family has one SetTextSize plus SetTextHeight and SetTextWidth, and the
        /// selected family has TextHeight and TextWidth with no TextSize member.
        /// </summary>
        IPCBSetCreatingObjectsTextSizeXCommand SetCreatingObjectsTextSizeX { get; }
        IPCBSetCreatingObjectsTextSizeYCommand SetCreatingObjectsTextSizeY { get; }
        IPCBSetCreatingObjectsToleranceTextScaleCommand SetCreatingObjectsToleranceTextScale { get; }
        IPCBSetCreatingObjectsTuningShapeTypeCommand SetCreatingObjectsTuningShapeType { get; }
        IPCBSetCreatingObjectsUpperToleranceCommand SetCreatingObjectsUpperTolerance { get; }
        IPCBSetCreatingObjectsUseBottomFootprintCommand SetCreatingObjectsUseBottomFootprint { get; }
        IPCBSetCreatingObjectsUseMeshCommand SetCreatingObjectsUseMesh { get; }
        IPCBSetCreatingSymbolAlternateCommand SetCreatingSymbolAlternate { get; }
        /// <summary>
        /// Each Layer setter here comes with a LayerType setter of the same stem. This holds for
        /// SetCurrentLayer, SetLayer, SetTargetLayer, SetCreatingObjectsCreateLayer,
        /// SetCreatingObjectsTargetLayer, SetSelectedObjectsLayer and
        /// SetSelectedObjectsTargetLayer, seven pairs of separate types.
        /// </summary>
        IPCBSetCurrentLayerCommand SetCurrentLayer { get; }
        IPCBSetCurrentLayerTypeCommand SetCurrentLayerType { get; }
        IPCBSetCustomPadToPadStackCommand SetCustomPadToPadStack { get; }
        IPCBSetDescriptionCommand SetDescription { get; }
        IPCBSetDimensionArrowAlignTypeCommand SetDimensionArrowAlignType { get; }
        IPCBSetDimensionArrowTypeCommand SetDimensionArrowType { get; }
        IPCBSetDimensionLineThicknessCommand SetDimensionLineThickness { get; }
        IPCBSetDimensionTextAlignTypeCommand SetDimensionTextAlignType { get; }
        IPCBSetDimensionTextAngleTypeCommand SetDimensionTextAngleType { get; }
        IPCBSetDimensionZeroSuppressionTypeCommand SetDimensionZeroSuppressionType { get; }
        IPCBSetDisplayDigitCommand SetDisplayDigit { get; }
        /// <summary>
        /// SetDisplayUnit, SetSelectedObjectsDisplayUnit and SetUnit are three types. Display digit
        /// has a bare, a CreatingObjects and a SelectedObjects form, whereas display unit has no
        /// CreatingObjects form.
        /// </summary>
        IPCBSetDisplayUnitCommand SetDisplayUnit { get; }
        IPCBSetDonutPadToPadStackCommand SetDonutPadToPadStack { get; }
        IPCBSetDrillRestrictionCommand SetDrillRestriction { get; }
        IPCBSetElectricRestrictionCommand SetElectricRestriction { get; }
        IPCBSetEndAngleCommand SetEndAngle { get; }
        IPCBSetEndPointCommand SetEndPoint { get; }
        IPCBSetFilledTypeCommand SetFilledType { get; }
        IPCBSetFontCommand SetFont { get; }
        IPCBSetFooterCommand SetFooter { get; }
        IPCBSetFootPrintTypeCommand SetFootPrintType { get; }
        /// <summary>
        /// SetGrid, SetGridPitch, SetGridSnap and SetSnap are separate, as are SetObjectSnapEnable
        /// and SwitchObjectSnapEnable. Of these, only grid pitch also has CreatingObjects and
        /// SelectedObjects forms.
        /// </summary>
        IPCBSetGridCommand SetGrid { get; }
        IPCBSetGridPitchCommand SetGridPitch { get; }
        IPCBSetGridSnapCommand SetGridSnap { get; }
        IPCBSetHeaderCommand SetHeader { get; }
        IPCBSetHeightCommand SetHeight { get; }
        IPCBSetHeightLimitCommand SetHeightLimit { get; }
        IPCBSetImagePathCommand SetImagePath { get; }
        IPCBSetImitationPadToPadStackCommand SetImitationPadToPadStack { get; }
        IPCBSetInnerlineThicknessCommand SetInnerlineThickness { get; }
        IPCBSetInstanceIDCommand SetInstanceID { get; }
        /// <summary>
        /// Settings with both a Set and a Switch member use a separate type for each. Examples are
        /// SetIsApplyingNetColorToRouteCopper and SwitchIsApplyingNetColorToRouteCopper, and
        /// SetLineType and SwitchLineType, while SwitchIsApplyingNetColorToPadVia has no Set form.
        /// </summary>
        IPCBSetIsApplyingNetColorToRouteCopperCommand SetIsApplyingNetColorToRouteCopper { get; }
        IPCBSetIsClockwiseCommand SetIsClockwise { get; }
        IPCBSetIsCopperOnlyCommand SetIsCopperOnly { get; }
        IPCBSetIsFixNetCommand SetIsFixNet { get; }
        IPCBSetIsHoundstoothCheckPatternCommand SetIsHoundstoothCheckPattern { get; }
        IPCBSetIsLockedCommand SetIsLocked { get; }
        /// <summary>
        /// Four IsX ToLibrary setters, IsMecanismElement, IsNoMount, IsOutputBom and
        /// IsUnAnnotateReference, have SetSelectedObjects…ToLibrary forms.
        /// SetAttributeValueToLibrary, SetAttributeVisibleToLibrary and SetActiveFootprintToLibrary
        /// have none, and the counterparts of SetUseBottomFootprintToLibrary drop ToLibrary.
        /// </summary>
        IPCBSetIsMecanismElementToLibraryCommand SetIsMecanismElementToLibrary { get; }
        /// <summary>
        /// Some bare and selected counterparts differ in more than the prefix: SetIsMirror and
        /// SetSelectedObjectsMirror, SetReversal and SetSelectedObjectsIsReversal, SetPadNumber and
        /// SetSelectedObjectsPadNo, SetInnerlineThickness and SetSelectedObjectsInnerLineThickness.
        /// A search by the bare name alone misses these.
        /// </summary>
        IPCBSetIsMirrorCommand SetIsMirror { get; }
        IPCBSetIsNoMountToLibraryCommand SetIsNoMountToLibrary { get; }
        IPCBSetIsOutputBomToLibraryCommand SetIsOutputBomToLibrary { get; }
        IPCBSetIsStaticCommand SetIsStatic { get; }
        IPCBSetIsUnAnnotateReferenceToLibraryCommand SetIsUnAnnotateReferenceToLibrary { get; }
        IPCBSetIsVisibleSilkCommand SetIsVisibleSilk { get; }
        IPCBSetItalicCommand SetItalic { get; }
        IPCBSetKeepAliveUnderUnconnectionCommand SetKeepAliveUnderUnconnection { get; }
        IPCBSetLayerCommand SetLayer { get; }
        IPCBSetLayerTypeCommand SetLayerType { get; }
        IPCBSetLengthDimensionTypeCommand SetLengthDimensionType { get; }
        IPCBSetLibraryIDCommand SetLibraryID { get; }
        IPCBSetLibraryInstanceIDCommand SetLibraryInstanceID { get; }
        IPCBSetLineThicknessCommand SetLineThickness { get; }
        IPCBSetLineTypeCommand SetLineType { get; }
        IPCBSetLowerToleranceCommand SetLowerTolerance { get; }
        IPCBSetMinusTolreranceCommand SetMinusTolrerance { get; }
        IPCBSetNetColorCommand SetNetColor { get; }
        IPCBSetNetNameCommand SetNetName { get; }
        IPCBSetNetNameConnectionPointCommand SetNetNameConnectionPoint { get; }
        IPCBSetObjectFilterCommand SetObjectFilter { get; }
        IPCBSetObjectFilterEnableCommand SetObjectFilterEnable { get; }
        IPCBSetObjectSnapEnableCommand SetObjectSnapEnable { get; }
        IPCBSetOctagonPadToPadStackCommand SetOctagonPadToPadStack { get; }
        IPCBSetOriginCommand SetOrigin { get; }
        IPCBSetOriginModeCommand SetOriginMode { get; }
        IPCBSetOriginToCenterOfSelectedObjectsCommand SetOriginToCenterOfSelectedObjects { get; }
        IPCBSetOutlineThicknessCommand SetOutlineThickness { get; }
        IPCBSetOvalDrillToPadStackCommand SetOvalDrillToPadStack { get; }
        IPCBSetOvalPadToPadStackCommand SetOvalPadToPadStack { get; }
        IPCBSetPadDimensionTypeCommand SetPadDimensionType { get; }
        IPCBSetPadNameCommand SetPadName { get; }
        IPCBSetPadNumberCommand SetPadNumber { get; }
        IPCBSetPadSwapIDCommand SetPadSwapID { get; }
        IPCBSetPatternDiameterCommand SetPatternDiameter { get; }
        IPCBSetPatternOffsetXCommand SetPatternOffsetX { get; }
        IPCBSetPatternOffsetYCommand SetPatternOffsetY { get; }
        IPCBSetPatternPitchCommand SetPatternPitch { get; }
        IPCBSetPlaneFilledTypeCommand SetPlaneFilledType { get; }
        IPCBSetPlaneGridTypeCommand SetPlaneGridType { get; }
        IPCBSetPlanePatternTypeCommand SetPlanePatternType { get; }
        IPCBSetPlatedCommand SetPlated { get; }
        IPCBSetPlusTolreranceCommand SetPlusTolrerance { get; }
        IPCBSetPointCommand SetPoint { get; }
        IPCBSetRadiusCommand SetRadius { get; }
        IPCBSetRectangleDrillToPadStackCommand SetRectangleDrillToPadStack { get; }
        IPCBSetRectanglePadToPadStackCommand SetRectanglePadToPadStack { get; }
        IPCBSetReferenceCommand SetReference { get; }
        IPCBSetRefusingTearDropCommand SetRefusingTearDrop { get; }
        IPCBSetReversalCommand SetReversal { get; }
        IPCBSetRouteLengthTypeCommand SetRouteLengthType { get; }
        IPCBSetRouteMultipleOnSnapCommand SetRouteMultipleOnSnap { get; }
        IPCBSetRouteMultipleStartPadRoutingCommand SetRouteMultipleStartPadRouting { get; }
        /// <summary>
        /// SetScale and SetScreenOffset are declared only in the bare family.
        /// </summary>
        IPCBSetScaleCommand SetScale { get; }
        IPCBSetScreenOffsetCommand SetScreenOffset { get; }
        /// <summary>
        /// The SetSelectedObjects members run without a break from here to SetSelectedObjectsWidth.
        /// </summary>
        IPCBSetSelectedObjectsAlignCommand SetSelectedObjectsAlign { get; }
        IPCBSetSelectedObjectsAngleCommand SetSelectedObjectsAngle { get; }
        IPCBSetSelectedObjectsArcCornerLengthCommand SetSelectedObjectsArcCornerLength { get; }
        IPCBSetSelectedObjectsAreaNameCommand SetSelectedObjectsAreaName { get; }
        IPCBSetSelectedObjectsArrowSizeCommand SetSelectedObjectsArrowSize { get; }
        IPCBSetSelectedObjectsAttributeCommand SetSelectedObjectsAttribute { get; }
        IPCBSetSelectedObjectsCircleDimensionTypeCommand SetSelectedObjectsCircleDimensionType { get; }
        IPCBSetSelectedObjectsCircleDrillToPadStackCommand SetSelectedObjectsCircleDrillToPadStack { get; }
        IPCBSetSelectedObjectsCirclePadToPadStackCommand SetSelectedObjectsCirclePadToPadStack { get; }
        IPCBSetSelectedObjectsComponentRestrictionCommand SetSelectedObjectsComponentRestriction { get; }
        IPCBSetSelectedObjectsCopperAssingPadCommand SetSelectedObjectsCopperAssingPad { get; }
        IPCBSetSelectedObjectsCopperConnectSettingOfPadStackCommand SetSelectedObjectsCopperConnectSettingOfPadStack { get; }
        IPCBSetSelectedObjectsDescriptionCommand SetSelectedObjectsDescription { get; }
        IPCBSetSelectedObjectsDimensionArrowAlignCommand SetSelectedObjectsDimensionArrowAlign { get; }
        IPCBSetSelectedObjectsDimensionArrowTypeCommand SetSelectedObjectsDimensionArrowType { get; }
        IPCBSetSelectedObjectsDimensionTextAlignCommand SetSelectedObjectsDimensionTextAlign { get; }
        IPCBSetSelectedObjectsDimensionTextAngleCommand SetSelectedObjectsDimensionTextAngle { get; }
        IPCBSetSelectedObjectsDimensionZeroSuppressionCommand SetSelectedObjectsDimensionZeroSuppression { get; }
        IPCBSetSelectedObjectsDisplayDigitCommand SetSelectedObjectsDisplayDigit { get; }
        IPCBSetSelectedObjectsDisplayUnitCommand SetSelectedObjectsDisplayUnit { get; }
        IPCBSetSelectedObjectsDrillDiameterCommand SetSelectedObjectsDrillDiameter { get; }
        IPCBSetSelectedObjectsDrillHeightCommand SetSelectedObjectsDrillHeight { get; }
        IPCBSetSelectedObjectsDrillWidthCommand SetSelectedObjectsDrillWidth { get; }
        IPCBSetSelectedObjectsEndAngleCommand SetSelectedObjectsEndAngle { get; }
        IPCBSetSelectedObjectsEndPointCommand SetSelectedObjectsEndPoint { get; }
        IPCBSetSelectedObjectsEndPointXCommand SetSelectedObjectsEndPointX { get; }
        IPCBSetSelectedObjectsEndPointYCommand SetSelectedObjectsEndPointY { get; }
        IPCBSetSelectedObjectsFilledTypeCommand SetSelectedObjectsFilledType { get; }
        IPCBSetSelectedObjectsFontCommand SetSelectedObjectsFont { get; }
        IPCBSetSelectedObjectsFooterCommand SetSelectedObjectsFooter { get; }
        IPCBSetSelectedObjectsGridPitchCommand SetSelectedObjectsGridPitch { get; }
        IPCBSetSelectedObjectsHeaderCommand SetSelectedObjectsHeader { get; }
        IPCBSetSelectedObjectsHeightCommand SetSelectedObjectsHeight { get; }
        IPCBSetSelectedObjectsHeightLimitCommand SetSelectedObjectsHeightLimit { get; }
        IPCBSetSelectedObjectsImagePathCommand SetSelectedObjectsImagePath { get; }
        IPCBSetSelectedObjectsImitationPadToPadStackCommand SetSelectedObjectsImitationPadToPadStack { get; }
        IPCBSetSelectedObjectsInnerLineThicknessCommand SetSelectedObjectsInnerLineThickness { get; }
        IPCBSetSelectedObjectsIsClockwiseCommand SetSelectedObjectsIsClockwise { get; }
        IPCBSetSelectedObjectsIsCopperOnlyCommand SetSelectedObjectsIsCopperOnly { get; }
        IPCBSetSelectedObjectsIsHoundstoothCheckPatternCommand SetSelectedObjectsIsHoundstoothCheckPattern { get; }
        IPCBSetSelectedObjectsIsLockedCommand SetSelectedObjectsIsLocked { get; }
        IPCBSetSelectedObjectsIsMecanismElementToLibraryCommand SetSelectedObjectsIsMecanismElementToLibrary { get; }
        IPCBSetSelectedObjectsIsNoMountToLibraryCommand SetSelectedObjectsIsNoMountToLibrary { get; }
        IPCBSetSelectedObjectsIsOutputBomToLibraryCommand SetSelectedObjectsIsOutputBomToLibrary { get; }
        IPCBSetSelectedObjectsIsReversalCommand SetSelectedObjectsIsReversal { get; }
        IPCBSetSelectedObjectsIsStaticCommand SetSelectedObjectsIsStatic { get; }
        IPCBSetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand SetSelectedObjectsIsUnAnnotateReferenceToLibrary { get; }
        IPCBSetSelectedObjectsIsVisibleSilkCommand SetSelectedObjectsIsVisibleSilk { get; }
        IPCBSetSelectedObjectsItalicCommand SetSelectedObjectsItalic { get; }
        IPCBSetSelectedObjectsKeepAliveUnderUnconnectionCommand SetSelectedObjectsKeepAliveUnderUnconnection { get; }
        IPCBSetSelectedObjectsLayerCommand SetSelectedObjectsLayer { get; }
        IPCBSetSelectedObjectsLayerTypeCommand SetSelectedObjectsLayerType { get; }
        IPCBSetSelectedObjectsLengthDimensionTypeCommand SetSelectedObjectsLengthDimensionType { get; }
        IPCBSetSelectedObjectsLineThicknessCommand SetSelectedObjectsLineThickness { get; }
        IPCBSetSelectedObjectsLineTypeCommand SetSelectedObjectsLineType { get; }
        IPCBSetSelectedObjectsLowerToleranceCommand SetSelectedObjectsLowerTolerance { get; }
        IPCBSetSelectedObjectsMinusTolreranceCommand SetSelectedObjectsMinusTolrerance { get; }
        IPCBSetSelectedObjectsMirrorCommand SetSelectedObjectsMirror { get; }
        IPCBSetSelectedObjectsNetNameCommand SetSelectedObjectsNetName { get; }
        IPCBSetSelectedObjectsOctagonPadToPadStackCommand SetSelectedObjectsOctagonPadToPadStack { get; }
        IPCBSetSelectedObjectsOutlineThicknessCommand SetSelectedObjectsOutlineThickness { get; }
        IPCBSetSelectedObjectsOvalDrillToPadStackCommand SetSelectedObjectsOvalDrillToPadStack { get; }
        IPCBSetSelectedObjectsOvalPadToPadStackCommand SetSelectedObjectsOvalPadToPadStack { get; }
        IPCBSetSelectedObjectsPadDimensionTypeCommand SetSelectedObjectsPadDimensionType { get; }
        IPCBSetSelectedObjectsPadNoCommand SetSelectedObjectsPadNo { get; }
        IPCBSetSelectedObjectsPadSwapIDCommand SetSelectedObjectsPadSwapID { get; }
        IPCBSetSelectedObjectsPatternDiameterCommand SetSelectedObjectsPatternDiameter { get; }
        IPCBSetSelectedObjectsPatternOffsetXCommand SetSelectedObjectsPatternOffsetX { get; }
        IPCBSetSelectedObjectsPatternOffsetYCommand SetSelectedObjectsPatternOffsetY { get; }
        IPCBSetSelectedObjectsPatternPitchCommand SetSelectedObjectsPatternPitch { get; }
        IPCBSetSelectedObjectsPlaneFilledTypeCommand SetSelectedObjectsPlaneFilledType { get; }
        IPCBSetSelectedObjectsPlaneGridTypeCommand SetSelectedObjectsPlaneGridType { get; }
        IPCBSetSelectedObjectsPlanePatternTypeCommand SetSelectedObjectsPlanePatternType { get; }
        IPCBSetSelectedObjectsPlatedCommand SetSelectedObjectsPlated { get; }
        IPCBSetSelectedObjectsPlusTolreranceCommand SetSelectedObjectsPlusTolrerance { get; }
        /// <summary>
        /// Only the SelectedObjects family declares per-axis point setters: Point, StartPoint and
        /// EndPoint each have X and Y forms, nine types in all, against the three bare setters
        /// SetPoint, SetStartPoint and SetEndPoint.
        /// </summary>
        IPCBSetSelectedObjectsPointCommand SetSelectedObjectsPoint { get; }
        IPCBSetSelectedObjectsPointXCommand SetSelectedObjectsPointX { get; }
        IPCBSetSelectedObjectsPointYCommand SetSelectedObjectsPointY { get; }
        IPCBSetSelectedObjectsRadiusCommand SetSelectedObjectsRadius { get; }
        IPCBSetSelectedObjectsRectangleDrillToPadStackCommand SetSelectedObjectsRectangleDrillToPadStack { get; }
        IPCBSetSelectedObjectsRectanglePadToPadStackCommand SetSelectedObjectsRectanglePadToPadStack { get; }
        IPCBSetSelectedObjectsReferenceCommand SetSelectedObjectsReference { get; }
        /// <summary>
        /// SetSelectedObjectsReferenceVisible, SwitchVisibleReference, SwitchDrawReference and
        /// SwitchVisibleReferenceToFootprintLink all name the reference, and each has its own type.
        /// </summary>
        IPCBSetSelectedObjectsReferenceVisibleCommand SetSelectedObjectsReferenceVisible { get; }
        IPCBSetSelectedObjectsRefusingTearDropCommand SetSelectedObjectsRefusingTearDrop { get; }
        IPCBSetSelectedObjectsSquareDrillToPadStackCommand SetSelectedObjectsSquareDrillToPadStack { get; }
        IPCBSetSelectedObjectsSquarePadToPadStackCommand SetSelectedObjectsSquarePadToPadStack { get; }
        IPCBSetSelectedObjectsStartAngleCommand SetSelectedObjectsStartAngle { get; }
        IPCBSetSelectedObjectsStartPointCommand SetSelectedObjectsStartPoint { get; }
        IPCBSetSelectedObjectsStartPointXCommand SetSelectedObjectsStartPointX { get; }
        IPCBSetSelectedObjectsStartPointYCommand SetSelectedObjectsStartPointY { get; }
        IPCBSetSelectedObjectsSupplementalClearanceCommand SetSelectedObjectsSupplementalClearance { get; }
        IPCBSetSelectedObjectsTargetLayerCommand SetSelectedObjectsTargetLayer { get; }
        IPCBSetSelectedObjectsTargetLayerTypeCommand SetSelectedObjectsTargetLayerType { get; }
        IPCBSetSelectedObjectsTargetPointType1Command SetSelectedObjectsTargetPointType1 { get; }
        IPCBSetSelectedObjectsTargetPointType2Command SetSelectedObjectsTargetPointType2 { get; }
        IPCBSetSelectedObjectsTextCommand SetSelectedObjectsText { get; }
        IPCBSetSelectedObjectsTextHeightCommand SetSelectedObjectsTextHeight { get; }
        IPCBSetSelectedObjectsTextLineThicknessCommand SetSelectedObjectsTextLineThickness { get; }
        IPCBSetSelectedObjectsTextPitchCommand SetSelectedObjectsTextPitch { get; }
        IPCBSetSelectedObjectsTextWidthCommand SetSelectedObjectsTextWidth { get; }
        IPCBSetSelectedObjectsToleranceTextScaleCommand SetSelectedObjectsToleranceTextScale { get; }
        IPCBSetSelectedObjectsUpperToleranceCommand SetSelectedObjectsUpperTolerance { get; }
        IPCBSetSelectedObjectsUseBottomFootprintCommand SetSelectedObjectsUseBottomFootprint { get; }
        IPCBSetSelectedObjectsUseMeshCommand SetSelectedObjectsUseMesh { get; }
        IPCBSetSelectedObjectsVisibleCommand SetSelectedObjectsVisible { get; }
        IPCBSetSelectedObjectsWidthCommand SetSelectedObjectsWidth { get; }
        IPCBSetSnapCommand SetSnap { get; }
        IPCBSetSquareDrillToPadStackCommand SetSquareDrillToPadStack { get; }
        IPCBSetSquarePadToPadStackCommand SetSquarePadToPadStack { get; }
        IPCBSetStartAngleCommand SetStartAngle { get; }
        IPCBSetStartDrawingRouteAlongPadAngleCommand SetStartDrawingRouteAlongPadAngle { get; }
        IPCBSetStartPointCommand SetStartPoint { get; }
        IPCBSetSupplementalClearanceCommand SetSupplementalClearance { get; }
        IPCBSetTargetLayerCommand SetTargetLayer { get; }
        IPCBSetTargetLayerTypeCommand SetTargetLayerType { get; }
        IPCBSetTargetPointTypeCommand SetTargetPointType { get; }
        IPCBSetTargetPointType2Command SetTargetPointType2 { get; }
        IPCBSetTextCommand SetText { get; }
        IPCBSetTextHeightCommand SetTextHeight { get; }
        IPCBSetTextLineThicknessCommand SetTextLineThickness { get; }
        IPCBSetTextPitchCommand SetTextPitch { get; }
        IPCBSetTextSizeCommand SetTextSize { get; }
        IPCBSetTextWidthCommand SetTextWidth { get; }
        /// <summary>
        /// Setting, SettingBOM, SettingDRC, SettingFRC, SettingNetClass and SettingNetPair put
        /// Setting first. CanvasSetting and DRCSetting put it last and so sit elsewhere in the
        /// list.
        /// </summary>
        IPCBSettingCommand Setting { get; }
        IPCBSettingBOMCommand SettingBOM { get; }
        IPCBSettingDRCCommand SettingDRC { get; }
        IPCBSettingFRCCommand SettingFRC { get; }
        IPCBSettingNetClassCommand SettingNetClass { get; }
        IPCBSettingNetPairCommand SettingNetPair { get; }
        IPCBSetToleranceTextScaleCommand SetToleranceTextScale { get; }
        IPCBSetUnitCommand SetUnit { get; }
        IPCBSetUpperToleranceCommand SetUpperTolerance { get; }
        IPCBSetUseBottomFootprintToLibraryCommand SetUseBottomFootprintToLibrary { get; }
        IPCBSetUseMeshCommand SetUseMesh { get; }
        IPCBSetUseOppositeVoidEdgeCommand SetUseOppositeVoidEdge { get; }
        IPCBSetVisibleCommand SetVisible { get; }
        IPCBSetWidthCommand SetWidth { get; }
        IPCBShowCcm2CommentListCommand ShowCcm2CommentList { get; }
        IPCBShowRatsCommand ShowRats { get; }
        IPCBShowRatsAllCommand ShowRatsAll { get; }
        IPCBShowRatsComponentCommand ShowRatsComponent { get; }
        /// <summary>
        /// SilkCut is a separate type from SetIsVisibleSilk and SetSelectedObjectsIsVisibleSilk.
        /// </summary>
        IPCBSilkCutCommand SilkCut { get; }
        /// <summary>
        /// SplitBoard, SplitCopper and SplitSelectedObjects share a prefix with SplitStackVia,
        /// whose word order differs from the ViaStack members.
        /// </summary>
        IPCBSplitBoardCommand SplitBoard { get; }
        IPCBSplitCopperCommand SplitCopper { get; }
        IPCBSplitSelectedObjectsCommand SplitSelectedObjects { get; }
        IPCBSplitStackViaCommand SplitStackVia { get; }
        IPCBStartRouteMultipleCommand StartRouteMultiple { get; }
        IPCBSubtractCommand Subtract { get; }
        IPCBSumCreatingObjectsAngleCommand SumCreatingObjectsAngle { get; }
        IPCBSwapLineBrokenTypeCommand SwapLineBrokenType { get; }
        /// <summary>
        /// The Switch members run from here to SwitchVisibleSelectHandle and include eleven
        /// SwitchDraw members and six SwitchVisible members, each its own type.
        /// </summary>
        IPCBSwitchAllLayerVisibleCommand SwitchAllLayerVisible { get; }
        IPCBSwitchAllowRouteLoopCommand SwitchAllowRouteLoop { get; }
        IPCBSwitchAllowTransparencyCommand SwitchAllowTransparency { get; }
        IPCBSwitchCornerShapeTypeCommand SwitchCornerShapeType { get; }
        IPCBSwitchCreatingJumperCommand SwitchCreatingJumper { get; }
        IPCBSwitchCreatingObjectsAlignCommand SwitchCreatingObjectsAlign { get; }
        IPCBSwitchCreatingObjectsCopperTypeCommand SwitchCreatingObjectsCopperType { get; }
        IPCBSwitchCreatingObjectsDimensionArrowAlignTypeCommand SwitchCreatingObjectsDimensionArrowAlignType { get; }
        IPCBSwitchCreatingObjectsDimensionArrowTypeCommand SwitchCreatingObjectsDimensionArrowType { get; }
        IPCBSwitchCreatingObjectsDimensionTextAlignTypeCommand SwitchCreatingObjectsDimensionTextAlignType { get; }
        IPCBSwitchCreatingObjectsDimensionTextAngleTypeCommand SwitchCreatingObjectsDimensionTextAngleType { get; }
        IPCBSwitchCreatingObjectsIsClockwiseCommand SwitchCreatingObjectsIsClockwise { get; }
        IPCBSwitchCreatingObjectsLengthDimensionTypeCommand SwitchCreatingObjectsLengthDimensionType { get; }
        IPCBSwitchCreatingObjectsLineCapTypeCommand SwitchCreatingObjectsLineCapType { get; }
        IPCBSwitchCurrentLayerVisibleCommand SwitchCurrentLayerVisible { get; }
        IPCBSwitchDrawAllObjectsOutlineCommand SwitchDrawAllObjectsOutline { get; }
        IPCBSwitchDrawAssemlbyHeightCommand SwitchDrawAssemlbyHeight { get; }
        IPCBSwitchDrawDynamicCopperOutlineCommand SwitchDrawDynamicCopperOutline { get; }
        IPCBSwitchDrawHeightLimitCommand SwitchDrawHeightLimit { get; }
        IPCBSwitchDrawOnlyCopperOutlineCommand SwitchDrawOnlyCopperOutline { get; }
        /// <summary>
        /// SwitchDrawPadNetName, SwitchDrawRouteNetName and SwitchDrawViaNetName are three types,
        /// one per object kind named.
        /// </summary>
        IPCBSwitchDrawPadNetNameCommand SwitchDrawPadNetName { get; }
        IPCBSwitchDrawPinLayerCommand SwitchDrawPinLayer { get; }
        IPCBSwitchDrawPinNumberCommand SwitchDrawPinNumber { get; }
        IPCBSwitchDrawReferenceCommand SwitchDrawReference { get; }
        IPCBSwitchDrawRouteNetNameCommand SwitchDrawRouteNetName { get; }
        IPCBSwitchDrawViaNetNameCommand SwitchDrawViaNetName { get; }
        IPCBSwitchIsApplyingNetColorToPadViaCommand SwitchIsApplyingNetColorToPadVia { get; }
        IPCBSwitchIsApplyingNetColorToRouteCopperCommand SwitchIsApplyingNetColorToRouteCopper { get; }
        IPCBSwitchIsInterpolatingRouteCommand SwitchIsInterpolatingRoute { get; }
        IPCBSwitchLineBrokenTypeCommand SwitchLineBrokenType { get; }
        IPCBSwitchLineTypeCommand SwitchLineType { get; }
        IPCBSwitchObjectFilterEnableCommand SwitchObjectFilterEnable { get; }
        IPCBSwitchObjectSnapEnableCommand SwitchObjectSnapEnable { get; }
        IPCBSwitchOffsetShapeIsClockwiseCommand SwitchOffsetShapeIsClockwise { get; }
        IPCBSwitchRatVisibleCommand SwitchRatVisible { get; }
        IPCBSwitchRouteMultipleOnSnapCommand SwitchRouteMultipleOnSnap { get; }
        IPCBSwitchRouteMultipleReferenceLineCommand SwitchRouteMultipleReferenceLine { get; }
        IPCBSwitchRouteMultipleStartPadRoutingCommand SwitchRouteMultipleStartPadRouting { get; }
        IPCBSwitchRoutingStartPointCommand SwitchRoutingStartPoint { get; }
        IPCBSwitchSelectedObjectsCopperTypeCommand SwitchSelectedObjectsCopperType { get; }
        IPCBSwitchStartDrawingRouteAlongPadAngleCommand SwitchStartDrawingRouteAlongPadAngle { get; }
        IPCBSwitchSymbolAlternateCommand SwitchSymbolAlternate { get; }
        IPCBSwitchViaStackCommand SwitchViaStack { get; }
        IPCBSwitchVisibleBalloonOnDirectedComponentCommand SwitchVisibleBalloonOnDirectedComponent { get; }
        IPCBSwitchVisibleFootprintLockMarkCommand SwitchVisibleFootprintLockMark { get; }
        IPCBSwitchVisibleNoMountMarkCommand SwitchVisibleNoMountMark { get; }
        IPCBSwitchVisibleReferenceCommand SwitchVisibleReference { get; }
        IPCBSwitchVisibleReferenceToFootprintLinkCommand SwitchVisibleReferenceToFootprintLink { get; }
        IPCBSwitchVisibleSelectHandleCommand SwitchVisibleSelectHandle { get; }
        IPCBSystemKeyDownCommand SystemKeyDown { get; }
        IPCBSystemKeyUpCommand SystemKeyUp { get; }
        IPCBTextCommand Text { get; }
        IPCBTransfarPCBDirectionCommand TransfarPCBDirection { get; }
        IPCBTrimmingCommand Trimming { get; }
        IPCBTuningDifferentialPairNetLengthsCommand TuningDifferentialPairNetLengths { get; }
        IPCBTuningNetLengthsCommand TuningNetLengths { get; }
        IPCBUndoCommand Undo { get; }
        /// <summary>
        /// The panel members, AddPanel, Panel, ReplacePanel, UnfoldPCBsInPanel and UpdatePanel, are
        /// spread across the list by alphabetical order and have five separate types.
        /// </summary>
        IPCBUnfoldPCBsInPanelCommand UnfoldPCBsInPanel { get; }
        IPCBUpdateCcm2StatusCommand UpdateCcm2Status { get; }
        IPCBUpdateFootprintShapeCommand UpdateFootprintShape { get; }
        IPCBUpdatePanelCommand UpdatePanel { get; }
        IPCBViaStackCommand ViaStack { get; }
        /// <summary>
        /// ZoomIn and ZoomOut close the list. Member order has no effect, so a new member compiles
        /// in any position, but only its alphabetical place keeps it beside its name family.
        /// </summary>
        IPCBZoomInCommand ZoomIn { get; }
        IPCBZoomOutCommand ZoomOut { get; }
    }
}
