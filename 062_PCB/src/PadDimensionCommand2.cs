/*
 * Adds a pad dimension to the board data from a command of 27 or 28 values. The 28-value form is
 * the 27-value form preceded by an int target layer ID. Execute reads lengths as longs. The
 * 27-value form goes through ExecutePadDimension to the registered AddPadDimension command with -1
 * as the layer. The 28-value form goes through AddPadDimensionToTarget, which looks up the target
 * dictionary, builds the dimension arguments and adds a PadDimension directly.
 * ExecuteAtUnitConsideration reads the same layouts with doubles, converts the position, angle and
 * size values from the window's unit, and hands them to the registered command. IsEntryCatetaker
 * classifies the two forms differently.
 */
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;

internal sealed class PadDimensionCommand2 : OperationCommand
{
    
    public override Renrano.Utility.Type.OperationResult Execute
        (IPCBDataCore window, 
        CommandAnalyzer anal, 
        DetailCommandModeManager mgr)
    {
        
        // The parameter count selects the form. 27 means no target layer and 28 means a leading
        // targetLayerID; any other count returns Success and adds nothing.
        switch(anal.Parameters.Count )
        {
            case 27:
            {
                // These out variables define the 27-value layout: layer name, position and angle,
                // side, unit type, guid, file, text offsets, size, angle and alignment, arrow type
                // and alignment, arrow offset, gap, digit count, tolerance, pad dimension type,
                // two widths, shape, zero suppression, screen unit, plus/minus text and addValue.
                // The 28 case below and both cases in ExecuteAtUnitConsideration repeat this
                // order, so all four lists must change together.
                if (!ParameterConverter.Instance.ConvertArgs
                    (anal.Parameters,
                        out string layerName,
                        out long fx, out long fy, out long angle,
                        out int isFrontOrBack, out UnitType unitType,
                        out string guid, out string file,
                        out long dimensionTextXoffset, out long dimensionTextYoffset,
                        out long dimensionTextSize,
                        out DimensionTextAngleType dimensionTextAngle, 
                        out DimensionTextAlignType 
                       dimensionTextAlignType,
                        out DimensionArrowType dimensionArrowType, 
                        out DimensionArrowAlignType dimensionArrowAlignType,

                        out long dimensionArrowOffset, out long dimensionGap,
                         out int dimensionDigit,
                        out string toleranceType, 
                        out PadDimensionType type,
                        out int drawInnerFrameWidth,
                        out int drawInnerTopOutsideWidth,
                         out string dimensionShape,
                        out DimensionZeroSuppressionType handleZeroSuppressionType,
                        out string screenUnit,
                        out string plusMinusText, 
                        out double addValue))
                {
                    // A failed conversion adds nothing but still reports Success.
                    return OperationResult.Success;
                }
                else
                {
                    // All lengths stay as longs on this path; no unit conversion is applied.
                    return ExecutePadDimension(window,layerName,fx,fy,angle,isFrontOrBack, unitType,guid,file,
                        dimensionTextXoffset,dimensionTextYoffset,dimensionTextSize,dimensionTextAngle,
                        dimensionTextAlignType,
                        dimensionArrowType,dimensionArrowAlignType,
                        
                        dimensionArrowOffset,dimensionGap,dimensionDigit,toleranceType,type,
                        drawInnerFrameWidth,
                        drawInnerTopOutsideWidth,
                        dimensionShape,
                        handleZeroSuppressionType,screenUnit, plusMinusText, addValue,
                        mgr);
                }
            }
            case 28:
            {
                // This is the same layout as the 27 case with targetLayerID read first. For
                // example, in a 28-item list item 0 is the layer ID and items 1 to 27 line up with
                // the list above.
                if(!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                    out int targetLayerID,
                    out string layerName,
                    out long fx, out long fy, out long angle,
                   out int isFrontOrBack, out UnitType unitType,
                       out string guid, out string file,
                       out long dimensionTextXoffset, out long dimensionTextYoffset,
                       out long dimensionTextSize,
                       out DimensionTextAngleType dimensionTextAngle,
                       out DimensionTextAlignType
                      dimensionTextAlignType,
                       out DimensionArrowType dimensionArrowType,
                       out DimensionArrowAlignType dimensionArrowAlignType,
                       out long dimensionArrowOffset, out long dimensionGap,
                        out int dimensionDigit,
                       out string toleranceType,
                       out PadDimensionType type,
                       out int drawInnerFrameWidth,
                       out int drawInnerTopOutsideWidth,
                        out string dimensionShape,
                       out DimensionZeroSuppressionType handleZeroSuppressionType,
                       out string screenUnit,
                       out string plusMinusText,
                       out double addValue))
                {
                    return OperationResult.Success;
                }
                else
                {
                    // Unlike the 27 case, this path adds the object itself instead of calling the
                    // registered command.
                    return AddPadDimensionToTarget(window, targetLayerID, layerName, fx, fy, angle, isFrontOrBack, unitType, guid, file,
                        dimensionTextXoffset, dimensionTextYoffset, dimensionTextSize, dimensionTextAngle,
                        dimensionTextAlignType,
                        dimensionArrowType, dimensionArrowAlignType,
                        dimensionArrowOffset, dimensionGap, dimensionDigit, toleranceType, type,
                
                        drawInnerFrameWidth,
                        drawInnerTopOutsideWidth,
                        dimensionShape,
                        handleZeroSuppressionType,
                        screenUnit, plusMinusText, addValue,
                        mgr);
                }
            }
            // Any count other than 27 or 28 is ignored.
            default:
            {
                return OperationResult.Success;
            }
        }
            
       
    }

    
    
    /// <summary>
    /// This is the unit-aware counterpart of Execute. It returns true once the registered
    /// AddPadDimension command has been called. It returns false for an unrecognised count or a
    /// failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration
        (IPCBDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch(anal.Parameters.Count )
        {
            case 27:
            {
                // Position, angle, text offsets, text size, arrow offset and gap are read as
                // doubles here, and each is converted below. dimensionDigit, the two int widths
                // and addValue pass through unchanged.
                if (!ParameterConverter.Instance.ConvertArgs
                    (anal.Parameters,
                        out string layerName,
                        out double fx, out double fy, out double angle,
                    out int isFrontOrBack, out UnitType unitType,
                        out string guid, out string file,
                        out double dimensionTextXoffset, out double dimensionTextYoffset,
                        out double dimensionTextSize,
                         out DimensionTextAngleType dimensionTextAngle,
                         out DimensionTextAlignType
                        dimensionTextAlignType,
                         out DimensionArrowType dimensionArrowType,
                         out DimensionArrowAlignType dimensionArrowAlignType,
                        out double dimensionArrowOffset, out double dimensionGap,
                         out int dimensionDigit,
                         out string toleranceType,
                         out PadDimensionType type,
                         out int drawInnerFrameWidth,
                         out int drawInnerTopOutsideWidth,
                          out string dimensionShape,
                         out DimensionZeroSuppressionType handleZeroSuppressionType,
                         out string screenUnit,
                         out string plusMinusText,
                         out double addValue))
                {
                    return false;
                }
                else
                {
                    // Eight values are converted with SomeUnit2Du using window.Environment.Unit:
                    // fx, fy, angle, both text offsets, text size, arrow offset and gap. The angle
                    // is converted with the same environment unit as the lengths. No layer ID is
                    // passed in this form.
                    window.CommandManager.Commands.AddPadDimension.Exucecute
                        
                        
                        ( layerName,
                         UnitConverterD		.SomeUnit2Du(
                             window.Environment.Unit,fx)	,
                        UnitConverterD		.SomeUnit2Du(
                            window.Environment.Unit,fy)	,
                         UnitConverterD		.SomeUnit2Du(
                             window.Environment.Unit,angle)	,
                         isFrontOrBack, unitType,guid,file,
                         UnitConverterD		.SomeUnit2Du(
                             window.Environment.Unit,dimensionTextXoffset)	,
                        UnitConverterD		.SomeUnit2Du(
                            window.Environment.Unit,dimensionTextYoffset)	,
                        UnitConverterD		.SomeUnit2Du(
                            window.Environment.Unit,dimensionTextSize)	,
                        dimensionTextAngle,
                       dimensionTextAlignType,
                       dimensionArrowType,
                       dimensionArrowAlignType,
                        
                        UnitConverterD		.SomeUnit2Du(
                            window.Environment.Unit,dimensionArrowOffset)	,
                        UnitConverterD		.SomeUnit2Du(
                            window.Environment.Unit,dimensionGap)	,
                         
                         dimensionDigit, toleranceType, type,
                         drawInnerFrameWidth,
                        drawInnerTopOutsideWidth,
                         dimensionShape,
                         handleZeroSuppressionType,
                         screenUnit,
                         plusMinusText,
                        
                         addValue
                         );
                }
                // Leaving the switch here reaches the final return true.
                break;
            }
            case 28:
            {
                // This is the 28-value form, read as doubles with targetLayerID first.
                if(!ParameterConverter.Instance.ConvertArgs(
                    anal.Parameters,
                        out int targetLayerID,
                    out string layerName,
                        out double fx, out double fy, out double angle,
                    out int isFrontOrBack, out UnitType unitType,
                        out string guid, out string file,
                        out double dimensionTextXoffset, out double dimensionTextYoffset,
                        out double dimensionTextSize,
                          out DimensionTextAngleType dimensionTextAngle,
                          out DimensionTextAlignType
                        	dimensionTextAlignType,
                          out DimensionArrowType dimensionArrowType,
                          out DimensionArrowAlignType dimensionArrowAlignType,
                        out double dimensionArrowOffset, out double dimensionGap,
                         out int dimensionDigit,
                        out string toleranceType,
                        out PadDimensionType type,
                        out int drawInnerFrameWidth,
                        out int drawInnerTopOutsideWidth,
                         out string dimensionShape,
                        out DimensionZeroSuppressionType handleZeroSuppressionType,
                        out string screenUnit,
                        out string plusMinusText,
                        out double addValue))
                {
                    return false;
                }
                else
                {


                    // This is the same call as the 27 case, preceded by targetLayerID, which is
                    // passed on without conversion.
                    window.CommandManager.Commands.AddPadDimension.Exucecute
                        (
                        targetLayerID,
                        layerName,
                         UnitConverterD		.SomeUnit2Du(
                             window.Environment.Unit,fx)	,
                        UnitConverterD		.SomeUnit2Du(
                            window.Environment.Unit,fy)	,
                         UnitConverterD		.SomeUnit2Du(
                             window.Environment.Unit,angle)	,
                         isFrontOrBack, unitType,guid,file,
                         UnitConverterD		.SomeUnit2Du(
                             window.Environment.Unit,dimensionTextXoffset)	,
                        UnitConverterD		.SomeUnit2Du(
                            window.Environment.Unit,dimensionTextYoffset)	,
                        UnitConverterD		.SomeUnit2Du(
                            window.Environment.Unit,dimensionTextSize)	,
                        dimensionTextAngle,
                       dimensionTextAlignType,
                       dimensionArrowType,
                       dimensionArrowAlignType,
                        
                        UnitConverterD		.SomeUnit2Du(
                            window.Environment.Unit,dimensionArrowOffset)	,
                        UnitConverterD		.SomeUnit2Du(
                            window.Environment.Unit,dimensionGap)	,
                         
                         dimensionDigit, toleranceType, type,
                         drawInnerFrameWidth,
                        drawInnerTopOutsideWidth,
                         dimensionShape,
                         handleZeroSuppressionType,
                        screenUnit,
                        plusMinusText,

                        addValue
                        );



                }
                break;
            }
            default:
            {
                // Any other count reports false without calling anything.
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Forwards every value unchanged to the registered AddPadDimension command. The first argument
    /// is -1, in the slot where the 28-value form puts its targetLayerID. Success is returned
    /// regardless of what that call does.
    /// </summary>
    public OperationResult ExecutePadDimension(
        IPCBDataCore p, string layerName,
        long fx, long fy, long angle
        , int isFrontOrBack, UnitType unitType, string guid, 
        string file, long dimensionTextXoffset, long dimensionTextYoffset, 
        long dimensionTextSize, 
        DimensionTextAngleType dimensionTextAngle
        , DimensionTextAlignType dimensionTextAlignType,
         DimensionArrowType dimensionArrowType, DimensionArrowAlignType dimensionArrowAlignType,
        long dimensionArrowOffset, long dimensionGap, 
        int dimensionDigit,
         string toleranceType
        , PadDimensionType type,
        int drawInnerFrameWidth,
        int drawInnerTopOutsideWidth,
        string dimensionShape,
         DimensionZeroSuppressionType handleZeroSuppressionType,
         string screenUnit, string plusMinusText,  double addValue, 
        DetailCommandModeManager mode)
    {
        p.CommandManager.Commands.AddPadDimension
            .Exucecute
            ( -1, layerName,
                fx, fy, angle,
                 isFrontOrBack, unitType,guid,file,
                dimensionTextXoffset,
                dimensionTextYoffset,
                dimensionTextSize,
                dimensionTextAngle,
                dimensionTextAlignType,
                dimensionArrowType,dimensionArrowAlignType,
                dimensionArrowOffset,dimensionGap,dimensionDigit,toleranceType,type,
                drawInnerFrameWidth,
                drawInnerTopOutsideWidth,
                dimensionShape,
                handleZeroSuppressionType,screenUnit, plusMinusText, addValue);
        return OperationResult.Success;
    }

    public OperationResult AddPadDimensionToTarget(
        IPCBDataCore p, int targetLayerID,
        string layerName,
        long fx, long fy, long angle,
        int isFrontOrBack, UnitType unitType, string guid, string file,
        long dimensionTextXoffset, long dimensionTextYoffset,
        long dimensionTextSize,
        DimensionTextAngleType dimensionTextAngle,
        DimensionTextAlignType 
            dimensionTextAlignType,
         DimensionArrowType dimensionArrowType, 
         DimensionArrowAlignType dimensionArrowAlignType,
        long dimensionArrowOffset, long dimensionGap, 
        int dimensionDigit,
        string toleranceType, PadDimensionType type,
          int drawInnerFrameWidth,
          int drawInnerTopOutsideWidth,
          string dimensionShape,
         DimensionZeroSuppressionType handleZeroSuppressionType,
         string screenUnit, string plusMinusText,  
        double addValue,  DetailCommandModeManager mode)
    {
        // The target dictionary is chosen by targetLayerID. When it comes back null, nothing is
        // added and Success is returned.
        var targetDictionary =
            GetTargetDataDictionaryCommand
                .Instance.Execute(p, targetLayerID);
                
        if (targetDictionary == null)
        {
            return OperationResult.Success;
        }
        
        p.DataManager
            .DataDictionary.AllObjectsContainsKey(drawInnerFrameWidth);

        // CreateArguments takes its values in its own order, which differs from this method's
        // parameter list. handleZeroSuppressionType follows isFrontOrBack, and screenUnit,
        // plusMinusText and addValue come before the arrow offset and gap. Keep the callee's order
        // when editing.
        var obj = AbstractDimension.CreateArguments(
            layerName, fx, fy, angle, 
            isFrontOrBack, handleZeroSuppressionType, unitType, guid, file,
            dimensionTextXoffset, dimensionTextYoffset, dimensionTextSize,
            dimensionTextAngle,
            dimensionTextAlignType,
            dimensionArrowType, dimensionArrowAlignType,
            screenUnit, plusMinusText, 
            addValue,
            dimensionArrowOffset, dimensionGap,
            dimensionDigit, toleranceType);
        
        // The shared dimension arguments are combined with the pad-specific values: type, both
        // widths and the shape. The result is added to the target dictionary along with p.History.
        targetDictionary
            .Add(
                new Renrano.Data.PCB.PadDimension(obj, type, drawInnerFrameWidth
                , drawInnerTopOutsideWidth, dimensionShape),
                p.History);
                
        return OperationResult.Success;
    }

    /// <summary>
    /// 27 parameters map to StrictType and 28 to NoMatchUnit, matching the split between the plain
    /// and target-layer forms. Any other count also falls through to StrictType.
    /// </summary>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker
        (IPCBDataCore window, 
                CommandAnalyzer anal,
                DetailCommandModeManager mgr)
    {
        switch(anal.Parameters.Count )
        {
            case 27:
            {
               return CommandEntryType.StrictType;
            }
            case 28:
            {
               return CommandEntryType.NoMatchUnit;
            }
        }
        return CommandEntryType.StrictType;
    }

    public override string ToString()
    {
        return StringTable.GetString(36790);
    }
    
    public override bool IsEnable
        (IPCBDataCore window, 
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // The command is enabled only while EqualsAny on the current mode's DetailCmdExecuteType
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    
    /// <summary>
    /// This is the same ViewerLimit level that ConnectionPointCommand2 and PadStackCommand report.
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
        => ApplicationRole.LimitStateType.ViewerLimit;
}
