/*
 * Seven operation commands, each of which sets one shared drawing property: dimension text
 * horizontal placement, dimension zero suppression, display digit, filled type, footer, grid pitch
 * or header. Each class parses exactly one parameter through ParameterConverter and then takes one
 * of two paths. Execute calls the class's Apply method, which writes the value into a shared
 * setting object and copies it onto the temporary objects held by TempDataManager.
 * ExecuteAtUnitConsideration instead forwards the value to the matching SetCreatingObjects command
 * on window.CommandManager.Commands. Most Apply methods end by running the Refresh command, and
 * some also raise a property-changed notification on the environment mode.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.PCB;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using ItemBitType = Renrano.Type.PCBItemType.BitType;
using DetailCmdBitType = Renrano.Type.PCBDetailCmdExecuteType.BitType;


namespace Renrano.Command.PCB.Operation
{
    /// <summary>
    /// Sets where dimension text sits horizontally, and moves the text point of temporary
    /// dimensions to match the chosen placement.
    /// </summary>
    internal sealed class DimensionTextHorizontalCommand : OperationCommand
    {

        /// <summary>
        /// Only a single parameter is accepted. Any other count, or a parameter that
        /// ParameterConverter cannot turn into a DimensionTextHorizontalType, leaves the switch and
        /// reaches the Failure return at the end.
        /// </summary>
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    {
                        DimensionTextHorizontalType val;
                        // The break exits the switch, so a bad argument is handled by the shared
                        // Failure return below the switch.
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                            break;
                        return ApplyDimensionTextHorizontalType(window, val, mgr);
                    }
                default:
                    break;
            }
            return OperationResult.Failure;
        }

        /// <summary>
        /// Takes the same single parameter as Execute but does not touch the mode setting or temp
        /// objects. It hands the parsed value to SetCreatingObjectsDimensionTextHorizontalType,
        /// returning true when that happens and false for a wrong count or a failed conversion.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    {
                        DimensionTextHorizontalType val;
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                            break;
                        window.CommandManager.Commands.SetCreatingObjectsDimensionTextHorizontalType.Exucecute(val);
                        return true;
                    }
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// First checks that the value is allowed for the current detail command type, then stores
        /// it in the mode setting for that command type. After that it repositions the text of each
        /// temporary dimension, notifies listeners and refreshes.
        /// </summary>
        public OperationResult ApplyDimensionTextHorizontalType(IPCBDataCore window, DimensionTextHorizontalType value, DetailCommandModeManager mgr)
        {
            // This guard runs before anything is written. A rejected value therefore leaves the
            // mode setting and every temp object unchanged.
            switch (window.CommandManager.CurrentType.ToBitType())
            {
                // Linear and serial dimensions accept any placement value, including Start and
                // End.
                case DetailCmdBitType.CreateLinearDimension:
                case DetailCmdBitType.CreateSerialDimension:
                    break;
                // The other dimension kinds accept only Center or Free. For example, Start while
                // creating a radius dimension returns Failure at once.
                case DetailCmdBitType.CreateAngleDimension:
                case DetailCmdBitType.CreateRadiusDimension:
                case DetailCmdBitType.CreateDiameterDimension:
                case DetailCmdBitType.CreateArcLengthDimension:
                case DetailCmdBitType.CreateCoordinateDimension:
                    if (value != DimensionTextHorizontalType.Center && value != DimensionTextHorizontalType.Free)
                        return OperationResult.Failure;
                    break;
                // Any command type that is not a dimension-creation command is rejected. The value
                // is applied only while a dimension is being created.
                default:
                    return OperationResult.Failure;
            }

            // The setting is looked up by the same CurrentType that passed the guard above. A null
            // result stops the method before any temp object is touched.
            AbstractModeSetting modeSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
            if (modeSetting == null)
                return OperationResult.Failure;
            // This stored value is the one read back by every placement test in the loop below.
            modeSetting.SharedDimensionTextHorizontalType = value;
            // Only the IDs listed in DimensionShapeIDs are visited, not every temp object. An ID
            // whose object is not an AbstractDimension is skipped by the type test.
            foreach (int id in window.TempDataManager.Objects.DimensionShapeIDs)
            {
                if (window.TempDataManager.Objects[id] is AbstractDimension dimension)
                {
                    // The switch uses each dimension's own item type, not the current command
                    // type. A temp dimension of a different kind is moved according to its own
                    // rules.
                    switch (dimension.ItemTypeBit)
                    {
                        case ItemBitType.AngleDimension:
                        case ItemBitType.RadiusDimension:
                        case ItemBitType.DiameterDimension:
                        case ItemBitType.ArcLengthDimension:
                        case ItemBitType.CoordinateDimension:
                            // For these kinds only Center moves the text point. Free passes the
                            // guard above but leaves the text where it is.
                            if (modeSetting.SharedDimensionTextHorizontalType != DimensionTextHorizontalType.Center)
                                break;
                            dimension.MoveTextPointToCenter();
                            break;
                        case ItemBitType.LinearDimension:
                        case ItemBitType.SerialDimension:
                            // Start, Center and End each move the text to the matching position.
                            // Any other value, such as Free, falls through to the final break, and
                            // the text point stays put.
                            if (modeSetting.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.Start)
                            {
                                dimension.MoveTextPointToStart();
                                break;
                            }
                            if (modeSetting.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.Center)
                            {
                                dimension.MoveTextPointToCenter();
                                break;
                            }
                            if (modeSetting.SharedDimensionTextHorizontalType == DimensionTextHorizontalType.End)
                            {
                                dimension.MoveTextPointToEnd();
                                break;
                            }
                            break;
                    }
                }
            }
            // Notification and refresh run only after every dimension has been processed, so
            // listeners see the final positions. The property name passed comes from StringTable.
            window.Environment.Mode.OnPropertyChanged(StringTable.GetString(65480));
            window.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Failure;
        }

        /// <summary>
        /// Returns None whatever the parameters are.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.None;

        public override string ToString() => StringTable.GetString(65324);

        /// <summary>
        /// The command is enabled only when EqualsAny on the current mode's detail command type
        /// returns false.
        /// </summary>
        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }

    /// <summary>
    /// Sets the zero-suppression style for dimensions, both in the mode setting of the current
    /// command type and on the temp objects.
    /// </summary>
    internal sealed class DimensionZeroSuppressionCommand : OperationCommand
    {

        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    DimensionZeroSuppressionType val;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                        break;
                    return ApplyDimensionZeroSuppression(window, val, mgr);
                default:
                    break;
            }
            return OperationResult.Failure;
        }

        /// <summary>
        /// Forwards the parsed value to SetCreatingObjectsDimensionZeroSuppression without writing
        /// the mode setting or the temp objects.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    {
                        DimensionZeroSuppressionType val;
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                            break;
                        window.CommandManager.Commands.SetCreatingObjectsDimensionZeroSuppression.Exucecute(val);
                        return true;
                    }
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Unlike the text-placement command, this method puts no limit on the current command
        /// type. Any command type with a non-null mode setting accepts the value.
        /// </summary>
        public OperationResult ApplyDimensionZeroSuppression(IPCBDataCore window, DimensionZeroSuppressionType value, DetailCommandModeManager mgr)
        {
            // The pattern switch handles a null setting through the first case, which breaks out
            // to Failure without changing any data.
            switch (window.Environment.GetModeSetting(window.CommandManager.CurrentType))
            {
                case null:
                    break;
                case AbstractModeSetting obj:
                    obj.SharedDimensionZeroSuppressionType = value;
                    // The loop walks every key in the temp object store, not only dimension IDs.
                    // Every temp object receives the value.
                    foreach(Int32 key in window.TempDataManager.Objects.Keys)
                    {
                        window.TempDataManager.Objects[key].SharedDimensionZeroSuppressionType = value;
                    }
                    // The property-changed notification is raised before Refresh runs. The
                    // property name comes from StringTable.
                    window.Environment.Mode.OnPropertyChanged(StringTable.GetString(65406));
                    window.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.Failure;
            }
            return OperationResult.Failure;
        }

        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>

         CommandEntryType.None;
 

        public override string ToString() => StringTable.GetString(65367);

        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }

    /// <summary>
    /// Sets the shared display digit value as an int, both in the mode setting and on all temp
    /// objects.
    /// </summary>
    internal sealed class DisplayDigitCommand : OperationCommand
    {
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    int val;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                        break;
                    return ApplyDisplayDigit(window, val, mgr);
                default:
                    break;
            }
            return OperationResult.Failure;
        }

        /// <summary>
        /// The parsed int is passed to SetCreatingObjectsDisplayDigit unchanged. No unit conversion
        /// is applied here, unlike in GridPitchCommand.
        /// </summary>
        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    int val;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                        break;
                    window.CommandManager.Commands.SetCreatingObjectsDisplayDigit.Exucecute(val);
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// The value is written with no range check. Zero or a negative int is stored as given.
        /// </summary>
        public OperationResult ApplyDisplayDigit(IPCBDataCore window, int value, DetailCommandModeManager mgr)
        {
            switch (window.Environment.GetModeSetting(window.CommandManager.CurrentType))
            {
                case null:
                    break;
                case AbstractModeSetting obj:
                    obj.SharedDisplayDigit = value;
                    // This loop iterates Objects.Objects directly rather than looking each object
                    // up by key. Unlike the dimension commands, no property-changed notification
                    // follows, only Refresh.
                    foreach (AbstractData @object in window.TempDataManager.Objects.Objects)
                        @object.SharedDisplayDigit = value;
                    window.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.Failure;
            }
            return OperationResult.Failure;
        }

        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.None;

        public override string ToString() => StringTable.GetString(65212);

        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }

    /// <summary>
    /// Sets the fill type. The target is the current layer rather than a mode setting keyed by
    /// command type.
    /// </summary>
    internal sealed class FilledTypeCommand : OperationCommand
    {
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    FilledType val;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                        break;
                    return ApplyFilledType(window, val, mgr);
                default:
                    break;
            }
            return OperationResult.Failure;
        }

        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    FilledType val;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                        break;
                    window.CommandManager.Commands.SetCreatingObjectsFilledType.Exucecute(val);
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Neither Refresh nor a property-changed notification is run on any path of this method.
        /// </summary>
        public OperationResult ApplyFilledType(IPCBDataCore window, FilledType value, DetailCommandModeManager mgr)
        {
            // The layer is found by both CurrentLayerNo and CurrentLayerType from the layer
            // setting. A null layer returns before anything is written.
            switch (window.Environment.LayerSetting.GetLayer(window.Environment.LayerSetting.CurrentLayerNo, window.Environment.LayerSetting.CurrentLayerType))
            {
                case null:
                    return OperationResult.Failure;
                case AbstractLayer obj:
                    // The layer is updated before the emptiness check below, so with no temp
                    // objects the layer still keeps the new fill type.
                    obj.SharedFilledType = value;
                    // An empty temp object store returns at this point. With one or more objects,
                    // the loop sets the fill type on each of them.
                    if (window.TempDataManager.Objects.Count() < 1)
                        return OperationResult.Failure;
                    foreach (Int32 key in window.TempDataManager.Objects.Keys)
                        window.TempDataManager.Objects[key].SharedFilledType = value;
                    break;
            }
            return OperationResult.Failure;
        }

        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.None;

        public override string ToString() => StringTable.GetString(65181);

        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }

    /// <summary>
    /// Sets the shared footer string in the mode setting for the current command type and on every
    /// temp object.
    /// </summary>
    internal sealed class FooterCommand : OperationCommand
    {

        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    string val;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                        break;
                    return ApplyFooter(window, val, mgr);
                default:
                    break;
            }
            return OperationResult.Failure;
        }

        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    {
                        string val;
                        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                            break;
                        window.CommandManager.Commands.SetCreatingObjectsFooter.Exucecute(val);
                        return true;
                    }
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// The string is stored as ParameterConverter produced it. No length or content check is
        /// applied before it is copied to each object.
        /// </summary>
        public OperationResult ApplyFooter(IPCBDataCore window, string value, DetailCommandModeManager mgr)
        {
            switch (window.Environment.GetModeSetting(window.CommandManager.CurrentType))
            {
                case null:
                    break;
                case AbstractModeSetting obj:
                    obj.SharedFooter = value;
                    foreach (AbstractData @object in window.TempDataManager.Objects.Objects)
                        @object.SharedFooter = value;
                    window.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.Failure;
            }
            return OperationResult.Failure;
        }

        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.None;

        public override string ToString() => StringTable.GetString(65264);

        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }

    /// <summary>
    /// Sets the grid pitch as a long in the mode setting and on the temp objects. On the
    /// creating-objects path, the value is first converted from the environment unit.
    /// </summary>
    internal sealed class GridPitchCommand : OperationCommand
    {
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    // On this path the parameter is parsed straight to a long and applied as
                    // given, with no unit conversion.
                    long val;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                        break;
                    return ApplyGridPitch(window, val, mgr);
                default:
                    break;
            }
            return OperationResult.Failure;
        }

        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    // This path parses a double instead, because the value is read in the unit
                    // held by window.Environment.Unit.
                    double val;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                        break;
                    // UnitConverterD.SomeUnit2Du turns the double from the environment unit into
                    // the value passed to SetCreatingObjectsGridPitch.
                    window.CommandManager.Commands.SetCreatingObjectsGridPitch.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, val));
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Both the mode setting and each temp object receive the same long value.
        /// </summary>
        public OperationResult ApplyGridPitch(IPCBDataCore window, long value, DetailCommandModeManager mgr)
        {
            switch (window.Environment.GetModeSetting(window.CommandManager.CurrentType))
            {
                case null:
                    break;
                case AbstractModeSetting obj:
                    obj.SharedGridPitch = value;
                    foreach (AbstractData @object in window.TempDataManager.Objects.Objects)
                        @object.SharedGridPitch = value;
                    window.CommandManager.Commands.Refresh.Exucecute();
                    // In this method the notification comes after Refresh, which is the reverse of
                    // the order used by the dimension commands. The property name comes from
                    // StringTable.
                    window.Environment.Mode.OnPropertyChanged(StringTable.GetString(65239));
                    return OperationResult.Failure;
            }
            return OperationResult.Failure;
        }

        /// <summary>
        /// Returns Entry only when exactly one parameter is present, and None otherwise. It is the
        /// only command in this group whose result depends on the parameters.
        /// </summary>
        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if (anal.Parameters.Count == 1)
                return CommandEntryType.Entry;
            return CommandEntryType.None;
        }

        public override string ToString() => StringTable.GetString(65245);

        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }

    /// <summary>
    /// Sets the shared header string. It follows the footer command step for step, writing to the
    /// mode setting and to every temp object.
    /// </summary>
    internal sealed class HeaderCommand : OperationCommand
    {
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    string val;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                        break;
                    return ApplyHeader(window, val, mgr);
                default:
                    break;
            }
            return OperationResult.Failure;
        }

        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                case 1:
                    string val;
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out val))
                        break;
                    window.CommandManager.Commands.SetCreatingObjectsHeader.Exucecute(val);
                    return true;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// A null mode setting for the current command type leaves every temp object's header
        /// unchanged. Otherwise the setting and all objects are updated before Refresh runs.
        /// </summary>
        public OperationResult ApplyHeader(IPCBDataCore window, string value, DetailCommandModeManager mgr)
        {
            switch (window.Environment.GetModeSetting(window.CommandManager.CurrentType))
            {
                case null:
                    break;
                case AbstractModeSetting obj:
                    obj.SharedHeader = value;
                    foreach (AbstractData @object in window.TempDataManager.Objects.Objects)
                        @object.SharedHeader = value;
                    window.CommandManager.Commands.Refresh.Exucecute();
                    return OperationResult.Failure;
            }
            return OperationResult.Failure;
        }

        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.None;

        public override string ToString() => StringTable.GetString(65073);

        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
