/*
 * Declares the contracts for PCB editing commands, one interface per operation. Each interface
 * pairs an execution method with a GetCommandString method that takes the same parameters. The
 * execution method is named Exucecute in most interfaces and Execute in two, and it returns a
 * CommandResponse, while GetCommandString returns a string. Many interfaces take an int id first;
 * those named CreatingObjects, and editor-level ones such as route, grid, current-layer and origin
 * setters, take none. Several interfaces declare more than one overload, some with no parameters,
 * and an implementation has to supply every one of them.
 */
using Renrano.Type;
using Renrano.Utility.Type;
using ViewType = Renrano.QualenixVisualize.Shared.Enums.ViewType;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// The two overload pairs differ only in the leading int id. A call with just a font name binds
    /// to the second pair, and an implementation must provide both pairs.
    /// </summary>
    public interface IPCBSetFontCommand
    {
        CommandResponse Exucecute(int id, string fontName);
        string GetCommandString(int id, string fontName);

        CommandResponse Exucecute(string fontName);
        string GetCommandString(string fontName);
    }
    /// <summary>
    /// This interface has the same (int id, string) shape as footer, description, pad name and
    /// other text setters below. The interface type alone decides which property a call reaches, so
    /// the compiler cannot catch a value sent through the wrong interface.
    /// </summary>
    public interface IPCBSetHeaderCommand
    {
        CommandResponse Exucecute(int id, string header);

        string GetCommandString(int id, string header);
    }
    public interface IPCBSetFooterCommand
    {
        CommandResponse Exucecute(int id, string footer);

        string GetCommandString(int id, string footer);
    }
    /// <summary>
    /// The isAnnotate variant is a separate overload, not an optional parameter, so both signatures
    /// appear on every implementation and a two-argument call never carries the flag.
    /// </summary>
    public interface IPCBSetReferenceCommand
    {
        CommandResponse Exucecute(int id, string reference);
        string GetCommandString(int id, string reference);

        CommandResponse Exucecute(int id, string reference, bool isAnnotate);
        string GetCommandString(int id, string reference, bool isAnnotate);
    }
    public interface IPCBSetIsVisibleSilkCommand
    {
        CommandResponse Exucecute(int id, bool visible);

        string GetCommandString(int id, bool visible);
    }
    public interface IPCBSetDescriptionCommand
    {
        CommandResponse Exucecute(int id, string description);

        string GetCommandString(int id, string description);
    }
    /// <summary>
    /// UnitType comes from one of the imported Renrano namespaces, so the compiler limits the
    /// argument to that enum rather than an arbitrary int.
    /// </summary>
    public interface IPCBSetDisplayUnitCommand
    {
        CommandResponse Exucecute(int id, UnitType displayUnit);

        string GetCommandString(int id, UnitType displayUnit);
    }
    /// <summary>
    /// Digits are passed as a plain int. Nothing in the signature restricts the range, so any
    /// bounds are up to the implementation.
    /// </summary>
    public interface IPCBSetDisplayDigitCommand
    {
        CommandResponse Exucecute(int id, int displayDigit);

        string GetCommandString(int id, int displayDigit);
    }
    /// <summary>
    /// The X and Y offsets are separate interfaces with identical (int id, long offset) signatures,
    /// so changing both takes two calls, one through each interface.
    /// </summary>
    public interface IPCBSetPatternOffsetXCommand
    {
        CommandResponse Exucecute(int id, long offset);

        string GetCommandString(int id, long offset);
    }
    public interface IPCBSetPatternOffsetYCommand
    {
        CommandResponse Exucecute(int id, long offset);

        string GetCommandString(int id, long offset);
    }
    public interface IPCBSetPatternDiameterCommand
    {
        CommandResponse Exucecute(int id, long diameter);

        string GetCommandString(int id, long diameter);
    }
    public interface IPCBSetPatternPitchCommand
    {
        CommandResponse Exucecute(int id, long pitch);

        string GetCommandString(int id, long pitch);
    }
    /// <summary>
    /// The minus and plus tolerance setters take long, while the upper and lower tolerance setters
    /// further down take string. Moving a value between the two families needs an explicit
    /// conversion.
    /// </summary>
    public interface IPCBSetMinusTolreranceCommand
    {
        CommandResponse Exucecute(int id, long minusTolrerance);

        string GetCommandString(int id, long minusTolrerance);
    }
    public interface IPCBSetPlusTolreranceCommand
    {
        CommandResponse Exucecute(int id, long plusTolrerance);

        string GetCommandString(int id, long plusTolrerance);
    }
    public interface IPCBSetImagePathCommand
    {
        CommandResponse Exucecute(int id, string path);

        string GetCommandString(int id, string path);
    }
    /// <summary>
    /// This is the first of the four ToLibrary setters, each taking an int id and one bool. Their
    /// parameter names mix camel case and snake case, which positional calls ignore, but named
    /// arguments must use each exact spelling shown.
    /// </summary>
    public interface IPCBSetIsUnAnnotateReferenceToLibraryCommand
    {
        CommandResponse Exucecute(int id, bool isUnAnnotateReference);

        string GetCommandString(int id, bool isUnAnnotateReference);
    }
    public interface IPCBSetIsMecanismElementToLibraryCommand
    {
        CommandResponse Exucecute(int id, bool is_mecanism_element);

        string GetCommandString(int id, bool is_mecanism_element);
    }
    public interface IPCBSetIsNoMountToLibraryCommand
    {
        CommandResponse Exucecute(int id, bool is_nomount);

        string GetCommandString(int id, bool is_nomount);
    }
    public interface IPCBSetIsOutputBomToLibraryCommand
    {
        CommandResponse Exucecute(int id, bool output_bom);

        string GetCommandString(int id, bool output_bom);
    }
    public interface IPCBSetIsCopperOnlyCommand
    {
        CommandResponse Exucecute(int id, bool is_copper_only);

        string GetCommandString(int id, bool is_copper_only);
    }
    /// <summary>
    /// FootPrintType is an enum parameter, so a caller cannot pass a free-form value here.
    /// </summary>
    public interface IPCBSetFootPrintTypeCommand
    {
        CommandResponse Exucecute(int id, FootPrintType type);

        string GetCommandString(int id, FootPrintType type);
    }
    public interface IPCBSetRefusingTearDropCommand
    {
        CommandResponse Exucecute(int id, bool refusingTearDrop);

        string GetCommandString(int id, bool refusingTearDrop);
    }
    /// <summary>
    /// From here the route, net-color and grid setters take no id. Which object or setting they
    /// change is decided entirely inside the implementation.
    /// </summary>
    public interface IPCBSetRouteLengthTypeCommand
    {
        CommandResponse Exucecute(RouteLengthType routeLengthType);

        string GetCommandString(RouteLengthType routeLengthType);
    }
    public interface IPCBSetRouteMultipleOnSnapCommand
    {
        CommandResponse Exucecute(bool onSnap);

        string GetCommandString(bool onSnap);
    }
    public interface IPCBSetIsFixNetCommand
    {
        CommandResponse Exucecute(bool isFix);

        string GetCommandString(bool isFix);
    }
    /// <summary>
    /// The only overload takes no arguments, so no color value can come from the caller through
    /// this interface.
    /// </summary>
    public interface IPCBSetNetColorCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
    public interface IPCBSetIsApplyingNetColorToRouteCopperCommand
    {
        CommandResponse Exucecute(bool isEnable);

        string GetCommandString(bool isEnable);
    }
    /// <summary>
    /// The long overload and the parameterless overload are told apart by argument count. A call to
    /// Exucecute() always binds to the parameterless one and never reaches the grid-value form.
    /// </summary>
    public interface IPCBSetGridCommand
    {
        CommandResponse Exucecute(long grid);
        string GetCommandString(long grid);

        CommandResponse Exucecute();
        string GetCommandString();
    }
    public interface IPCBSetGridPitchCommand
    {
        CommandResponse Exucecute(int id, long pitch);

        string GetCommandString(int id, long pitch);
    }
    /// <summary>
    /// The longer overload takes nine arguments, six of them consecutive longs (gridX, gridY,
    /// snapX, snapY, OffsetX, OffsetY), so a transposed pair still compiles. GridType is a string
    /// here, not an enum, so its accepted values are not checked at compile time.
    /// </summary>
    public interface IPCBSetGridSnapCommand
    {
        CommandResponse Exucecute(string name);
        string GetCommandString(string name);

        CommandResponse Exucecute(string name, long gridX, long gridY, long snapX, long snapY, long OffsetX, long OffsetY, string GridType, bool VisibleGrid);
        string GetCommandString(string name, long gridX, long gridY, long snapX, long snapY, long OffsetX, long OffsetY, string GridType, bool VisibleGrid);
    }
    public interface IPCBSetObjectSnapEnableCommand
    {
        CommandResponse Exucecute(bool enable);

        string GetCommandString(bool enable);
    }
    public interface IPCBSetObjectFilterEnableCommand
    {
        CommandResponse Exucecute(bool enable);

        string GetCommandString(bool enable);
    }
    /// <summary>
    /// objectBit is a ulong, which is 64 bits wide. The enable flag travels in the same call, so
    /// one method both sets and clears.
    /// </summary>
    public interface IPCBSetObjectFilterCommand
    {
        CommandResponse Exucecute(ulong objectBit, bool enable);

        string GetCommandString(ulong objectBit, bool enable);
    }
    /// <summary>
    /// Both paths are strings in adjacent positions, so swapping top and bottom compiles without
    /// complaint.
    /// </summary>
    public interface IPCBSetCreatingSymbolAlternateCommand
    {
        CommandResponse Exucecute(string top_active_path, string bottom_active_path);

        string GetCommandString(string top_active_path, string bottom_active_path);
    }
    /// <summary>
    /// The target layer can be given either as an int layer number or, through the next interface,
    /// as a string layer type. Nothing in the signatures links the two.
    /// </summary>
    public interface IPCBSetCreatingObjectsTargetLayerCommand
    {
        CommandResponse Exucecute(int targetLayer);

        string GetCommandString(int targetLayer);
    }
    public interface IPCBSetCreatingObjectsTargetLayerTypeCommand
    {
        CommandResponse Exucecute(string targetLayerType);

        string GetCommandString(string targetLayerType);
    }
    public interface IPCBSetCreatingObjectsMeasureTypeCommand
    {
        CommandResponse Exucecute(MeasureType measureType);

        string GetCommandString(MeasureType measureType);
    }
    public interface IPCBSetCreatingObjectsTextSizeXCommand
    {
        CommandResponse Exucecute(long textSizeX);

        string GetCommandString(long textSizeX);
    }
    public interface IPCBSetCreatingObjectsTextSizeYCommand
    {
        CommandResponse Exucecute(long textSizeY);

        string GetCommandString(long textSizeY);
    }
    /// <summary>
    /// Besides the long-valued pair, this interface also declares a parameterless pair, resolved by
    /// argument count as in IPCBSetGridCommand.
    /// </summary>
    public interface IPCBSetCreatingObjectsLineThicknessCommand
    {
        CommandResponse Exucecute(long thickness);

        string GetCommandString(long thickness);

        CommandResponse Exucecute();

        string GetCommandString();
    }
    public interface IPCBSetCreatingObjectsLineTypeCommand
    {
        CommandResponse Exucecute(LineType lineType);

        string GetCommandString(LineType lineType);
    }
    public interface IPCBSetCreatingObjectsLineBrokenTypeCommand
    {
        CommandResponse Exucecute(LineBrokenType lineBrokenType);

        string GetCommandString(LineBrokenType lineBrokenType);
    }
    public interface IPCBSetCreatingObjectsLineCapTypeCommand
    {
        CommandResponse Exucecute(LineCapType lineCapType);

        string GetCommandString(LineCapType lineCapType);
    }
    public interface IPCBSetCreatingObjectsHeightCommand
    {
        CommandResponse Exucecute(long height);

        string GetCommandString(long height);
    }
    public interface IPCBSetCreatingObjectsInnerlineThicknessCommand
    {
        CommandResponse Exucecute(long thickness);

        string GetCommandString(long thickness);
    }
    /// <summary>
    /// Title takes a single string and no id, unlike the per-object text setters.
    /// </summary>
    public interface IPCBSetTitleCommand
    {
        CommandResponse Exucecute(string title);

        string GetCommandString(string title);
    }
    /// <summary>
    /// The library id is a string attached to an int id. In the next interface, the instance is
    /// addressed by string instead.
    /// </summary>
    public interface IPCBSetLibraryIDCommand
    {
        CommandResponse Exucecute(int id, string libraryId);

        string GetCommandString(int id, string libraryId);
    }
    /// <summary>
    /// This interface addresses its object by the string instanceID rather than an int id. Both
    /// parameters are strings, so swapping the current and new values compiles.
    /// </summary>
    public interface IPCBSetLibraryInstanceIDCommand
    {
        CommandResponse Exucecute(string instanceID, string newInstanceID);

        string GetCommandString(string instanceID, string newInstanceID);
    }
    public interface IPCBSetInstanceIDCommand
    {
        CommandResponse Exucecute(int id, string instanceID);

        string GetCommandString(int id, string instanceID);
    }
    public interface IPCBSetCreatingObjectsOutlineThicknessCommand
    {
        CommandResponse Exucecute(long thickness);

        string GetCommandString(long thickness);
    }
    public interface IPCBSetCreatingObjectsGridPitchCommand
    {
        CommandResponse Exucecute(long gridPitch);

        string GetCommandString(long gridPitch);
    }
    public interface IPCBSetCreatingObjectsPatternPitchCommand
    {
        CommandResponse Exucecute(long pitch);

        string GetCommandString(long pitch);
    }
    public interface IPCBSetCreatingObjectsPatternOffsetXCommand
    {
        CommandResponse Exucecute(long offset);

        string GetCommandString(long offset);
    }
    public interface IPCBSetCreatingObjectsPatternOffsetYCommand
    {
        CommandResponse Exucecute(long offset);

        string GetCommandString(long offset);
    }
    public interface IPCBSetCreatingObjectsPatternDiameterCommand
    {
        CommandResponse Exucecute(long diameter);

        string GetCommandString(long diameter);
    }
    public interface IPCBSetCreatingObjectsPadDimensionTypeCommand
    {
        CommandResponse Exucecute(PadDimensionType padDimensionType);

        string GetCommandString(PadDimensionType padDimensionType);
    }
    public interface IPCBSetCreatingObjectsLengthDimensionTypeCommand
    {
        CommandResponse Exucecute(LengthDimensionType lengthDimensionType);

        string GetCommandString(LengthDimensionType lengthDimensionType);
    }
    /// <summary>
    /// The CreatingObjects tolerances take strings, like the per-object upper and lower tolerance
    /// setters near the end of the file.
    /// </summary>
    public interface IPCBSetCreatingObjectsUpperToleranceCommand
    {
        CommandResponse Exucecute(string upper_tolerance);

        string GetCommandString(string upper_tolerance);
    }
    public interface IPCBSetCreatingObjectsLowerToleranceCommand
    {
        CommandResponse Exucecute(string lower_tolerance);

        string GetCommandString(string lower_tolerance);
    }
    /// <summary>
    /// This is the only double parameter in the file, so a fractional scale such as 0.8 is accepted
    /// here. A long-typed setter would refuse 0.8 at compile time, because C# has no implicit
    /// double-to-long conversion.
    /// </summary>
    public interface IPCBSetCreatingObjectsToleranceTextScaleCommand
    {
        CommandResponse Exucecute(double tolerance_text_scale);

        string GetCommandString(double tolerance_text_scale);
    }
    /// <summary>
    /// Type1 and Type2 take the same TargetPointType enum through separate interfaces, so each of
    /// the two points is set by its own call.
    /// </summary>
    public interface IPCBSetCreatingObjectsTargetPointType1Command
    {
        CommandResponse Exucecute(TargetPointType targetPointType);

        string GetCommandString(TargetPointType targetPointType);
    }
    public interface IPCBSetCreatingObjectsTargetPointType2Command
    {
        CommandResponse Exucecute(TargetPointType targetPointType);

        string GetCommandString(TargetPointType targetPointType);
    }
    public interface IPCBSetCreatingObjectsTuningShapeTypeCommand
    {
        CommandResponse Exucecute(TuningShapeType tuningShapeType);

        string GetCommandString(TuningShapeType tuningShapeType);
    }
    public interface IPCBSetCreatingObjectsHeightLimitCommand
    {
        CommandResponse Exucecute(long heightLimit);

        string GetCommandString(long heightLimit);
    }
    /// <summary>
    /// Like several CreatingObjects setters, the plane grid, pattern and filled types have
    /// per-object twins further down that add a leading int id, for example
    /// IPCBSetPlaneGridTypeCommand.
    /// </summary>
    public interface IPCBSetCreatingObjectsPlaneGridTypeCommand
    {
        CommandResponse Exucecute(PlaneGridType type);

        string GetCommandString(PlaneGridType type);
    }
    public interface IPCBSetCreatingObjectsPlanePatternTypeCommand
    {
        CommandResponse Exucecute(PlanePatternType type);

        string GetCommandString(PlanePatternType type);
    }
    public interface IPCBSetCreatingObjectsPlaneFilledTypeCommand
    {
        CommandResponse Exucecute(PlaneFilledType type);

        string GetCommandString(PlaneFilledType type);
    }
    public interface IPCBSetCreatingObjectsUseMeshCommand
    {
        CommandResponse Exucecute(bool useMesh);

        string GetCommandString(bool useMesh);
    }
    public interface IPCBSetCreatingObjectsIsStaticCommand
    {
        CommandResponse Exucecute(bool fillingIsFixed);

        string GetCommandString(bool fillingIsFixed);
    }
    public interface IPCBSetCreatingObjectsIsHoundstoothCheckPatternCommand
    {
        CommandResponse Exucecute(bool isHoundstoothCheckPattern);

        string GetCommandString(bool isHoundstoothCheckPattern);
    }
    public interface IPCBSetCreatingObjectsIsClockwiseCommand
    {
        CommandResponse Exucecute(bool IsClockwise);

        string GetCommandString(bool IsClockwise);
    }
    public interface IPCBSetCreatingObjectsUseBottomFootprintCommand
    {
        CommandResponse Exucecute(bool use_bottom_footprint);

        string GetCommandString(bool use_bottom_footprint);
    }
    /// <summary>
    /// This mirrors the per-object header setter without an id, as the reference setter below
    /// mirrors the per-object reference setter.
    /// </summary>
    public interface IPCBSetCreatingObjectsHeaderCommand
    {
        CommandResponse Exucecute(string header);

        string GetCommandString(string header);
    }
    public interface IPCBSetCreatingObjectsReferenceCommand
    {
        CommandResponse Exucecute(string reference);

        string GetCommandString(string reference);
    }
    /// <summary>
    /// Synchronize takes only the id, with no value to apply.
    /// </summary>
    public interface IPCBSynchronizeCommand
    {
        CommandResponse Exucecute(int id);

        string GetCommandString(int id);
    }
    /// <summary>
    /// The per-object bool setters that follow share the (int id, bool) shape, and only the
    /// interface type distinguishes them.
    /// </summary>
    public interface IPCBSetIsLockedCommand
    {
        CommandResponse Exucecute(int id, bool isLocked);

        string GetCommandString(int id, bool isLocked);
    }
    public interface IPCBSetIsHoundstoothCheckPatternCommand
    {
        CommandResponse Exucecute(int id, bool isCheck);

        string GetCommandString(int id, bool isCheck);
    }
    public interface IPCBSetIsStaticCommand
    {
        CommandResponse Exucecute(int id, bool fillingIsFixed);

        string GetCommandString(int id, bool fillingIsFixed);
    }
    /// <summary>
    /// In the index overload, id and index are adjacent ints, so the compiler accepts them in
    /// either order. The bool comes last in both overloads.
    /// </summary>
    public interface IPCBSetIsClockwiseCommand
    {
        CommandResponse Exucecute(int id, bool isClockwise);
        string GetCommandString(int id, bool isClockwise);

        CommandResponse Exucecute(int id, int index, bool isClockwise);
        string GetCommandString(int id, int index, bool isClockwise);
    }
    /// <summary>
    /// The five-argument overload inserts an int index after id and adds isCheckHitPath after the
    /// coordinates. The three-argument form passes neither, so what it does for those is up to the
    /// implementation.
    /// </summary>
    public interface IPCBSetPointCommand
    {
        CommandResponse Exucecute(int id, long pointX, long pointY);
        string GetCommandString(int id, long pointX, long pointY);

        CommandResponse Exucecute(int id, int index, long pointX, long pointY, bool isCheckHitPath);
        string GetCommandString(int id, int index, long pointX, long pointY, bool isCheckHitPath);
    }
    /// <summary>
    /// This interface has the same layout as IPCBSetPointCommand, with endX and endY in place of
    /// pointX and pointY.
    /// </summary>
    public interface IPCBSetEndPointCommand
    {
        CommandResponse Exucecute(int id, long endX, long endY);
        string GetCommandString(int id, long endX, long endY);

        CommandResponse Exucecute(int id, int index, long endX, long endY, bool isCheckHitPath);
        string GetCommandString(int id, int index, long endX, long endY, bool isCheckHitPath);
    }
    /// <summary>
    /// The end angle is a long, like the other numeric geometry values.
    /// </summary>
    public interface IPCBSetEndAngleCommand
    {
        CommandResponse Exucecute(int id, long endAngle);

        string GetCommandString(int id, long endAngle);
    }
    /// <summary>
    /// id and layer are adjacent ints, so swapping them compiles. The parameterless pair is a
    /// separate entry point with no layer at all.
    /// </summary>
    public interface IPCBSetLayerCommand
    {
        CommandResponse Exucecute(int id, int layer, bool notKeepLayerTypeStrictly);
        string GetCommandString(int id, int layer, bool notKeepLayerTypeStrictly);

        CommandResponse Exucecute();
        string GetCommandString();
    }
    /// <summary>
    /// The ids come last as a params array, which C# requires of params. A call that lists no ids
    /// passes an empty array, not null. The method here is named Execute, as in
    /// IPCBSetLayerTypesCommand, while the other interfaces use Exucecute, so each interface must
    /// be called by its own name.
    /// </summary>
    public interface IPCBSetLayersCommand
    {
        CommandResponse Execute(int layer, bool notKeepLayerTypeStrictly, params int[] ids);
        string GetCommandString(int layer, bool notKeepLayerTypeStrictly, params int[] ids);
    }
    public interface IPCBSetLayerTypeCommand
    {
        CommandResponse Exucecute(int id, string layerType);
        string GetCommandString(int id, string layerType);
    }
    /// <summary>
    /// The layer type string precedes the params ids. With no ids given, the implementation
    /// receives a zero-length array.
    /// </summary>
    public interface IPCBSetLayerTypesCommand
    {
        CommandResponse Execute(string layerType, params int[] ids);
        string GetCommandString(string layerType, params int[] ids);
    }
    /// <summary>
    /// There are three overloads, taking one, zero and three arguments. In the three-argument form,
    /// the two bools ismirrorvertical and issilent are adjacent and would compile in either order.
    /// </summary>
    public interface IPCBSetCurrentLayerCommand
    {
        CommandResponse Exucecute(int layer);
        string GetCommandString(int layer);

        CommandResponse Exucecute();
        string GetCommandString();

        CommandResponse Exucecute(int layer, bool ismirrorvertical, bool issilent);
        string GetCommandString(int layer, bool ismirrorvertical, bool issilent);
    }
    public interface IPCBSetCurrentLayerTypeCommand
    {
        CommandResponse Exucecute(string layerType);
        string GetCommandString(string layerType);
    }
    public interface IPCBSetPlanePatternTypeCommand
    {
        CommandResponse Exucecute(int id, PlanePatternType type);

        string GetCommandString(int id, PlanePatternType type);
    }
    public interface IPCBSetPlaneGridTypeCommand
    {
        CommandResponse Exucecute(int id, PlaneGridType type);

        string GetCommandString(int id, PlaneGridType type);
    }
    public interface IPCBSetPlaneFilledTypeCommand
    {
        CommandResponse Exucecute(int id, PlaneFilledType type);

        string GetCommandString(int id, PlaneFilledType type);
    }
    public interface IPCBSetLengthDimensionTypeCommand
    {
        CommandResponse Exucecute(int id, LengthDimensionType lengthDimensionType);

        string GetCommandString(int id, LengthDimensionType lengthDimensionType);
    }
    public interface IPCBSetTuningShapeTypeCommand
    {
        CommandResponse Exucecute(int id, TuningShapeType tuningShapeType);

        string GetCommandString(int id, TuningShapeType tuningShapeType);
    }
    public interface IPCBSetKeepAliveUnderUnconnectionCommand
    {
        CommandResponse Exucecute(int id, bool KeepAliveUnderUnconnection);

        string GetCommandString(int id, bool KeepAliveUnderUnconnection);
    }
    public interface IPCBSetDimensionLineThicknessCommand
    {
        CommandResponse Exucecute(int id, long thickness);

        string GetCommandString(int id, long thickness);
    }
    /// <summary>
    /// Each dimension setter from here to IPCBSetDimensionTextAngleTypeCommand takes its own enum,
    /// so passing the wrong dimension enum to an interface fails at compile time.
    /// </summary>
    public interface IPCBSetDimensionZeroSuppressionTypeCommand
    {
        CommandResponse Exucecute(int id, DimensionZeroSuppressionType zeroSuppression);

        string GetCommandString(int id, DimensionZeroSuppressionType zeroSuppression);
    }
    public interface IPCBSetDimensionArrowTypeCommand
    {
        CommandResponse Exucecute(int id, DimensionArrowType dimensionArrowType);

        string GetCommandString(int id, DimensionArrowType dimensionArrowType);
    }
    public interface IPCBSetDimensionArrowAlignTypeCommand
    {
        CommandResponse Exucecute(int id, DimensionArrowAlignType dimensionArrowAlignType);

        string GetCommandString(int id, DimensionArrowAlignType dimensionArrowAlignType);
    }
    public interface IPCBSetDimensionTextAlignTypeCommand
    {
        CommandResponse Exucecute(int id, DimensionTextAlignType dimensionTextAlignType);

        string GetCommandString(int id, DimensionTextAlignType dimensionTextAlignType);
    }
    public interface IPCBSetDimensionTextAngleTypeCommand
    {
        CommandResponse Exucecute(int id, DimensionTextAngleType dimensionTextAngleType);

        string GetCommandString(int id, DimensionTextAngleType dimensionTextAngleType);
    }
    public interface IPCBSetInnerlineThicknessCommand
    {
        CommandResponse Exucecute(int id, long innerlineThickness);

        string GetCommandString(int id, long innerlineThickness);
    }
    public interface IPCBSetOutlineThicknessCommand
    {
        CommandResponse Exucecute(int id, long outlineThickness);

        string GetCommandString(int id, long outlineThickness);
    }
    /// <summary>
    /// The isOptimize overload is distinct, so a two-argument call never carries that flag.
    /// </summary>
    public interface IPCBSetNetNameCommand
    {
        CommandResponse Exucecute(int id, string netName);
        string GetCommandString(int id, string netName);

        CommandResponse Exucecute(int id, string netName, bool isOptimize);
        string GetCommandString(int id, string netName, bool isOptimize);
    }
    /// <summary>
    /// Both overloads end with recalcStartEndPoint, which every call must state explicitly. The
    /// index overload inserts an int between id and radius.
    /// </summary>
    public interface IPCBSetRadiusCommand
    {
        CommandResponse Exucecute(int id, long radius, bool recalcStartEndPoint);
        string GetCommandString(int id, long radius, bool recalcStartEndPoint);

        CommandResponse Exucecute(int id, int index, long radius, bool recalcStartEndPoint);
        string GetCommandString(int id, int index, long radius, bool recalcStartEndPoint);
    }
    public interface IPCBSetFilledTypeCommand
    {
        CommandResponse Exucecute(int id, FilledType filledType);

        string GetCommandString(int id, FilledType filledType);
    }
    public interface IPCBSetIsMirrorCommand
    {
        CommandResponse Exucecute(int id, bool isMirror);

        string GetCommandString(int id, bool isMirror);
    }
    public interface IPCBSetPadNumberCommand
    {
        CommandResponse Exucecute(int id, string padNumber);

        string GetCommandString(int id, string padNumber);
    }
    public interface IPCBSetPadNameCommand
    {
        CommandResponse Exucecute(int id, string padName);

        string GetCommandString(int id, string padName);
    }
    /// <summary>
    /// Plated, electric restriction and drill restriction all share the (int id, bool) shape.
    /// </summary>
    public interface IPCBSetPlatedCommand
    {
        CommandResponse Exucecute(int id, bool isPlated);
        string GetCommandString(int id, bool isPlated);
    }
    public interface IPCBSetElectricRestrictionCommand
    {
        CommandResponse Exucecute(int id, bool electricRestriction);
        string GetCommandString(int id, bool electricRestriction);
    }
    public interface IPCBSetDrillRestrictionCommand
    {
        CommandResponse Exucecute(int id, bool drillRestriction);

        string GetCommandString(int id, bool drillRestriction);
    }
    public interface IPCBSetLineThicknessCommand
    {
        CommandResponse Exucecute(int id, long thickness);

        string GetCommandString(int id, long thickness);
    }
    public interface IPCBSetLineTypeCommand
    {
        CommandResponse Exucecute(int id, LineType lineType);

        string GetCommandString(int id, LineType lineType);
    }
    public interface IPCBSetHeightCommand
    {
        CommandResponse Exucecute(int id, long height);

        string GetCommandString(int id, long height);
    }
    public interface IPCBSetHeightLimitCommand
    {
        CommandResponse Exucecute(int id, long heightLimit);

        string GetCommandString(int id, long heightLimit);
    }
    public interface IPCBSetItalicCommand
    {
        CommandResponse Exucecute(int id, bool italic);

        string GetCommandString(int id, bool italic);
    }
    public interface IPCBSetPadDimensionTypeCommand
    {
        CommandResponse Exucecute(int id, PadDimensionType padDimensionType);

        string GetCommandString(int id, PadDimensionType padDimensionType);
    }
    /// <summary>
    /// Lower and upper tolerance are strings here, matching the CreatingObjects tolerance setters
    /// rather than the long-valued plus and minus ones.
    /// </summary>
    public interface IPCBSetLowerToleranceCommand
    {
        CommandResponse Exucecute(int id, string lower_tolerance);

        string GetCommandString(int id, string lower_tolerance);
    }
    public interface IPCBSetUpperToleranceCommand
    {
        CommandResponse Exucecute(int id, string upper_tolerance);

        string GetCommandString(int id, string upper_tolerance);
    }
    public interface IPCBSetReversalCommand
    {
        CommandResponse Exucecute(int id, bool reversal);

        string GetCommandString(int id, bool reversal);
    }
    /// <summary>
    /// This interface declares only a parameterless pair.
    /// </summary>
    public interface IPCBSetShapeExtractInvalidResultCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
    /// <summary>
    /// The flag is the only argument. ExtractShapes below has a separate useExtractedVectorResults
    /// flag of its own.
    /// </summary>
    public interface IPCBExtractVectorsCommand
    {
        CommandResponse Exucecute(bool isAvailableVectorResult);

        string GetCommandString(bool isAvailableVectorResult);
    }
    /// <summary>
    /// This takes six positional parameters, three bools, then a long, then a bool and an int.
    /// Swapping two of the leading bools compiles, so named arguments guard against misordered
    /// flags.
    /// </summary>
    public interface IPCBExtractShapesCommand
    {
        CommandResponse Exucecute(bool isExtractMinusTolerance, bool isGenerateWithStrokeWidth, bool isGenerateOnlySmallObject, long smallObjectThreshold, bool useExtractedVectorResults, int generateEdgeCount);

        string GetCommandString(bool isExtractMinusTolerance, bool isGenerateWithStrokeWidth, bool isGenerateOnlySmallObject, long smallObjectThreshold, bool useExtractedVectorResults, int generateEdgeCount);
    }
    /// <summary>
    /// The two bools are adjacent and not distinguished by type.
    /// </summary>
    public interface IPCBSetShapeExtractInvalidSmallObjectShapeResultCommand
    {
        CommandResponse Exucecute(bool removeSmallShape, bool preserveShapeOutline);

        string GetCommandString(bool removeSmallShape, bool preserveShapeOutline);
    }
    /// <summary>
    /// ViewType here resolves through the alias at the top of the file.
    /// </summary>
    public interface IPCBSetViewTypeCommand
    {
        CommandResponse Exucecute(ViewType viewType);

        string GetCommandString(ViewType viewType);
    }
    /// <summary>
    /// The pad-to-padstack interfaces share the leading padstackId, layerNo and layerType, followed
    /// by shape-specific longs and then offsetX and offsetY. The custom variant has no size values,
    /// and the rectangle variant adds radius after the offsets.
    /// </summary>
    public interface IPCBSetCustomPadToPadStackCommand
    {
        CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long offsetX, long offsetY);

        string GetCommandString(int padstackId, int layerNo, string layerType, long offsetX, long offsetY);
    }
    public interface IPCBSetRectanglePadToPadStackCommand
    {
        CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long width, long height, long offsetX, long offsetY, long radius);

        string GetCommandString(int padstackId, int layerNo, string layerType, long width, long height, long offsetX, long offsetY, long radius);
    }
    /// <summary>
    /// The drill interfaces take no layer parameters. Their order is padstackId, width, height,
    /// plusTolrerance, minusTolrerance and isPlated, so four longs run in a row and any two of them
    /// could be swapped unnoticed.
    /// </summary>
    public interface IPCBSetRectangleDrillToPadStackCommand
    {
        CommandResponse Exucecute(int padstackId, long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated);

        string GetCommandString(int padstackId, long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated);
    }
    public interface IPCBSetOvalPadToPadStackCommand
    {
        CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long width, long height, long offsetX, long offsetY);

        string GetCommandString(int padstackId, int layerNo, string layerType, long width, long height, long offsetX, long offsetY);
    }
    public interface IPCBSetOvalDrillToPadStackCommand
    {
        CommandResponse Exucecute(int padstackId, long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated);

        string GetCommandString(int padstackId, long width, long height, long plusTolrerance, long minusTolrerance, bool isPlated);
    }
    public interface IPCBSetDonutPadToPadStackCommand
    {
        CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long diameter, long innerDiameter, long offsetX, long offsetY);

        string GetCommandString(int padstackId, int layerNo, string layerType, long diameter, long innerDiameter, long offsetX, long offsetY);
    }
    public interface IPCBSetImitationPadToPadStackCommand
    {
        CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long additionalSize, long offsetX, long offsetY);

        string GetCommandString(int padstackId, int layerNo, string layerType, long additionalSize, long offsetX, long offsetY);
    }
    /// <summary>
    /// In the octagon variant, chamferLength comes before the offsets, unlike the radius in the
    /// rectangle variant, which comes after them.
    /// </summary>
    public interface IPCBSetOctagonPadToPadStackCommand
    {
        CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long width, long height, long chamferLength, long offsetX, long offsetY);

        string GetCommandString(int padstackId, int layerNo, string layerType, long width, long height, long chamferLength, long offsetX, long offsetY);
    }
    /// <summary>
    /// coords is a params long array after the id. Called with only an id, the method receives an
    /// empty array.
    /// </summary>
    public interface IPCBSetPathPointsCommand
    {
        CommandResponse Exucecute(int id, params long[] coords);

        string GetCommandString(int id, params long[] coords);
    }
    /// <summary>
    /// The X and Y arrays arrive through separate interfaces and therefore separate calls. Nothing
    /// in the signatures ties the two array lengths together.
    /// </summary>
    public interface IPCBSetPathPointXsCommand
    {
        CommandResponse Exucecute(int id, params long[] xs);

        string GetCommandString(int id, params long[] xs);
    }
    public interface IPCBSetPathPointYsCommand
    {
        CommandResponse Exucecute(int id, params long[] ys);

        string GetCommandString(int id, params long[] ys);
    }
    /// <summary>
    /// isMesh sits between id and the params array, because params has to be the last parameter.
    /// </summary>
    public interface IPCBSetPointYsToLastAddedHoleShapeCommand
    {
        CommandResponse Exucecute(int id, bool isMesh, params long[] ys);
        string GetCommandString(int id, bool isMesh, params long[] ys);
    }
    public interface IPCBSetPointXsToLastAddedHoleShapeCommand
    {
        CommandResponse Exucecute(int id, bool isMesh, params long[] xs);
        string GetCommandString(int id, bool isMesh, params long[] xs);
    }
    public interface IPCBSetNetNameConnectionPointCommand
    {
        CommandResponse Exucecute(int id, string netName);

        string GetCommandString(int id, string netName);
    }
    /// <summary>
    /// This interface has no parameters, unlike IPCBSetOriginCommand, which takes the point
    /// explicitly as two longs.
    /// </summary>
    public interface IPCBSetOriginToCenterOfSelectedObjectsCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
    public interface IPCBSetOriginCommand
    {
        CommandResponse Exucecute(long pointX, long pointY);

        string GetCommandString(long pointX, long pointY);
    }
    public interface IPCBSetOriginModeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
    /// <summary>
    /// The pad swap id is a string tied to an int id.
    /// </summary>
    public interface IPCBSetPadSwapIDCommand
    {
        CommandResponse Exucecute(int id, string padSwapId);
        string GetCommandString(int id, string padSwapId);
    }
    /// <summary>
    /// Adding and deleting a hole pattern are separate interfaces, each taking only the id.
    /// </summary>
    public interface IPCBAddPatternToHoleCommand
    {
        CommandResponse Exucecute(int id);
        string GetCommandString(int id);
    }
    public interface IPCBDeletePatternFromHoleCommand
    {
        CommandResponse Exucecute(int id);
        string GetCommandString(int id);
    }
}
