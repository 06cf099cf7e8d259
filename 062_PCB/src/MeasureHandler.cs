/*
 * Runs a measurement in two presses, driven by CreatingMode. The first press (Normal or any mode
 * other than Setting) resets both measure stumps, records the start point and makes the first
 * stump. For line and circle items, it also binds the first navigation object and adds a
 * zero-length Measure to the temporary list, while object position items only add the Measure. The
 * second press (Setting) completes line and circle measures with a second stump and an end point.
 * It then moves all temporary measures into the data manager, sends their result text to the
 * measure dialog, clears the list and sets the mode to Complete. Each press redraws and returns
 * PROGRESS.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using static Renrano.Data.PCB.TemporaryEnvironment;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Type;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using static Renrano.Type.MeasureItemType;

/// <summary>
/// 計測コマンドプロセッサ
/// </summary>
internal sealed class MeasureHandler : PressModeBase
{
    /// <summary>
    /// 計測コマンドプロセッサのインスタンス
    /// </summary>
    private static MeasureHandler _processor;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private MeasureHandler() { }

    /// <summary>
    /// インスタンスを取得
    /// </summary>
    /// <returns>コマンドプロセッサ</returns>
    public static MeasureHandler GetInstance()
    {
        if (_processor == null)
            _processor = new MeasureHandler();
        return _processor;
    }

    /// <summary>
    /// 指定した位置でのコマンドを実行
    /// </summary>
    /// <param name="p">データコア</param>
    /// <param name="x">X座標</param>
    /// <param name="y">Y座標</param>
    /// <param name="ab">詳細コマンド実行中のキュー</param>
    /// <returns>成功（不成功）</returns>
    public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        var point = p.GetLogicPoint(new Point(x, y));
        var measureMode = p.Environment.Mode.MeasureMode;
        switch (p.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.Setting:
                // Only LINE, CIRCLE and OBJECT_POS are handled, so any other bit type leaves the
                // mode in Setting and only redraws.
                switch (measureMode.MeasureItemType.ToBitType())
                {
                    case BitType.LINE:
                    case BitType.CIRCLE:

                        // Without navigation objects, the second stump is made from the point
                        // alone and has no target.
                        if (p.TempDataManager.NavigationObjects.Any())
                        {
                            var nav = p.TempDataManager.NavigationObjects.First();
                            if (p.Environment.TempEnv.FirstMeasureTargetStump.TargetNavigaterProperty != null && nav != null && p.Environment.TempEnv.FirstMeasureTargetStump.TargetNavigaterProperty.TargetID == nav.TargetID)
                            {
                                // Picking the same target twice passes only when the first stump
                                // has the current item type and that type is a circle. For
                                // example, two presses on the same line break out of the switch
                                // here, so nothing is committed and the mode stays Setting.
                                if (p.Environment.TempEnv.FirstMeasureTargetStump.ItemType != measureMode.MeasureItemType ||
                                    p.Environment.TempEnv.FirstMeasureTargetStump.ItemType.ToBitType() != BitType.CIRCLE)
                                    break;
                            }
                            p.Environment.TempEnv.SecondMeasureTargetStump = p.Environment.TempEnv.MakeMeasureStump(measureMode, point);
                            p.Environment.TempEnv.SecondMeasureTargetStump.TargetNavigaterProperty = nav;
                        }
                        else
                        {
                            p.Environment.TempEnv.SecondMeasureTargetStump = p.Environment.TempEnv.MakeMeasureStump(measureMode, point);
                        }

                        // The last temporary measure is the one added on the first press; there it
                        // was built with true, and here with false, to set its point.
                        new MeasureDetailCommand(p.TempDataManager.Measures[p.TempDataManager.Measures.Count - 1], p, false).SetMeasurePoint(point);

                        // The measures are committed before SetResult reads the temporary list,
                        // and the list is cleared only afterwards, so the dialog reports exactly
                        // the committed measures.
                        p.TempDataManager.Measures.ForEach(m => p.DataManager.Objects.Add(m));
                        SetResult(p);

                        p.TempDataManager.Measures.Clear();
                        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Complete;
                        break;
                    // Object position needs no second stump or end point, so the measure added on
                    // the first press is committed as it is.
                    case BitType.OBJECT_POS:
                        p.TempDataManager.Measures.ForEach(m => p.DataManager.Objects.Add(m));
                        SetResult(p);

                        p.TempDataManager.Measures.Clear();
                        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Complete;
                        break;
                }
                break;
            case PCBEnvironment.PCBCreatingMode.Normal:
            default:
                // Both stumps are reset so that a new measurement starts without any target left
                // over from a previous one.
                p.Environment.TempEnv.FirstMeasureTargetStump = null;
                p.Environment.TempEnv.SecondMeasureTargetStump = null;

                p.Environment.MoveStartPoint = point;
                p.Environment.TempEnv.FirstMeasureTargetStump = p.Environment.TempEnv.MakeMeasureStump(measureMode, point);
                // When ColorFilter is null, clearing is skipped.
                p.Environment.ColorFilter?.Clear();

                switch (measureMode.MeasureItemType.ToBitType())
                {
                    case BitType.LINE:
                    case BitType.CIRCLE:
                        if (p.TempDataManager.NavigationObjects.Any())
                        {
                            var nav = p.TempDataManager.NavigationObjects.First();
                            // Breaking here leaves the mode Normal and adds no measure, so the
                            // press only resets the stumps and redraws.
                            if (nav == null || nav.TargetObject == null)
                                break;
                            p.Environment.TempEnv.FirstMeasureTargetStump.TargetNavigaterProperty = nav;
                        }
                        // Start and end begin at the same press point, and the second press sets
                        // the end.
                        var passM = new Measure(point.X, point.Y, point.X, point.Y, measureMode.SharedMeasureType);
                        p.TempDataManager.Measures.Add(passM);
                        new MeasureDetailCommand(passM, p, true).SetMeasurePoint(point);

                        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Setting;
                        break;
                    case BitType.OBJECT_POS:
                        // Object position measures bind no navigation target, so the navigation
                        // objects are dropped before the measure is added.
                        p.TempDataManager.NavigationObjects.Clear();
                        var passMeasure = new Measure(point.X, point.Y, point.X, point.Y, measureMode.SharedMeasureType);
                        p.TempDataManager.Measures.Add(passMeasure);

                        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Setting;
                        break;
                }
                break;
        }

        //描画更新
        p.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.PROGRESS;
    }

    /// <summary>
    /// Sends each temporary measure's result text, in the current unit, to the measure dialog. When
    /// no dialog instance is returned, nothing is reported, but the caller has already committed
    /// the measures.
    /// </summary>
    private static void SetResult(IPCBDataCore p)
    {
        var measureDialog =
            RenranoModule.UIDialog.MeasureDialog_GetInstance(p);
        if (measureDialog == null)
            return;
        foreach (var m in p.TempDataManager.Measures)
        {
            measureDialog.AddResult(m.GetResultText(p.Environment.Unit));
        }
    }

    /// <summary>
    /// コマンドプロセッサのタイプを´得る
    /// </summary>
    public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.MEASURE;
}
