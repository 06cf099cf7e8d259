/*
 * Undoes one step of measure or dimension creation by moving the creating mode back a stage and
 * clearing what that stage made. None does nothing. First returns to None and clears the temporary
 * measures and the first target. Third returns to First and moves the last committed measure back
 * into the temporary list. Second returns to First and either clears the temp data and reselects
 * the first dimension target, or zeroes the angles of the temp objects. Any other mode gives
 * Invalid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;

/// <summary>
/// 測定・寸法の作成を1段階取り消すコマンド
/// </summary>
internal sealed class MeasureCancelCommand
{
    #region インスタンス
    private static MeasureCancelCommand instance;
    private MeasureCancelCommand() { }
    public static MeasureCancelCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new MeasureCancelCommand();
        }
        return instance;
    }
    #endregion

    public CommandResult Execute(IPCBDataCore data)
    {
        switch (data.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.None:
                return CommandResult.OK;

            case PCBEnvironment.PCBCreatingMode.First:
                data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
                data.TempDataManager.Measures.Clear();
                data.Environment.TempEnv.FirstMeasureTargetStump = null;
                return CommandResult.OK;

            case PCBEnvironment.PCBCreatingMode.Third:
                data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.First;
                //確定済みの最後の測定を作成中に戻す
                Measure measure = data.DataManager.Measures.LastOrDefault(m => m != null);
                data.DataManager.Objects.Remove(measure);
                data.TempDataManager.Measures.Add(measure);
                measure.SharedMeasureType = data.Environment.Mode.MeasureMode.SharedMeasureType;
                data.Environment.TempEnv.SecondMeasureTargetStump = null;
                return CommandResult.OK;

            case PCBEnvironment.PCBCreatingMode.Second:
                data.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.First;
                // Distance and angle dimensions clear all temp data, passing true. They then
                // reselect the target id stored for the first dimension, but only when that
                // property is set.
                if (data.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION
                    || data.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_ANGLEDIMENSION)
                {
                    data.TempDataManager.Clear(true);
                    if (data.Environment.FirstDimensionNavigaterProperty != null)
                    {
                        data.CommandManager.Commands.SelectObjects.Exucecute(new int[] { data.Environment.FirstDimensionNavigaterProperty.TargetID });
                    }
                }
                else
                {
                    // Other commands keep their temp objects but reset each one's start and end
                    // angles to 0.
                    foreach (int key in data.TempDataManager.Objects.Keys)
                    {
                        AbstractData obj = data.TempDataManager.Objects[key];
                        obj.SharedStartAngle = 0;
                        obj.SharedEndAngle = 0;
                    }
                }
                // The color filter is cleared only when one is set.
                data.Environment.ColorFilter?.Clear();
                return CommandResult.OK;

            default:
                return CommandResult.Invalid;
        }
    }
}
