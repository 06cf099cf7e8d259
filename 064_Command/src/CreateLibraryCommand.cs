/*
 * Commits a symbol that is being placed from a library. Without a temporary symbol it returns
 * WARNING. Otherwise it works inside nested sections for lazy cache update, multi-entry command,
 * deferred selection events and cached net points. There it corrects the symbol position, fills
 * empty gates from the temporary data, fixes the objects, clears the temporary data, prepares the
 * next gate and raises change events for the mode panel. After the sections close, it updates the
 * temporary connection lines and redraws.
 */
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Debug;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;
using Renrano.Type;

internal sealed partial class CreateLibraryCommand : DetailCommandHandler
{
    private CreateLibraryCommand() { }
    public static CreateLibraryCommand Instance()
    {
        if (m_Instance == null)
        {
            m_Instance = new CreateLibraryCommand();
        }
        return m_Instance;
    }
    public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager commandMode)
    {
        // Only the first temporary Symbol is used, even if more than one exists.
        var symbol = dataCore.TempDataManager.Objects.GetObjects<Symbol>().FirstOrDefault();
        if (symbol == null) return OperationResult.WARNING;

        #region 固定＆制約計算、再描画(キャッシュ) 全体をスコープ
        // The stacked using blocks are disposed in reverse order, whether the block ends normally
        // or returns early.
        using (dataCore.CreateSection_LazyUpdateCache())
        using (dataCore.CreateSection_SheetMultiEntryCommand())
        using (dataCore.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
        using (((NetNameLogic)dataCore.NetNameLogic).CreateSection_CachedNetPoints())
        {
            //ダングリング修正・座標の固定
            if (symbol.CosmeOutOfAlignmentPos())
            {
                Logger.Default.Out(@"{0}:{1}はグリッドからはみ出ているので補正します",symbol.Reference ,symbol.Path);
            }

            //テンポラリからゲート情報を更新
            if (dataCore.AssignToDanglingGateFromTemporaryDataManager())
            {
                Logger.Default.Out(@"空きゲートを補完しました");
            }

            var result = TempObjectFixCommand.Instance().Execute(dataCore, true, true, true);
            // A null fix result returns WARNING from inside the using blocks, which still disposes
            // every section, but the temporary data is not cleared.
            if (result == null) return OperationResult.WARNING;
            dataCore.TempDataManager.Clear();

            // Holding Ctrl or Shift makes the same two-argument call as the final else branch, so
            // the modifier keys override the optimize option.
            if(Renrano.Utility.KeyState.Instance.IsControlKeyDown|| Renrano.Utility.KeyState.Instance.IsShiftKeyDown)
            {
                dataCore.SetNextGateFromTemporaryDataManager(symbol, new PointL(symbol.PointX,symbol.PointY));
            }
            else if (OptimizeChangeTempGateCommand.Instance.Enable.State)
            {
                // When the optimize option is enabled and no modifier is held, the extra argument
                // "Next" is passed.
                dataCore.SetNextGateFromTemporaryDataManager(symbol, new PointL(symbol.PointX, symbol.PointY), "Next");
            }
            else
            {
                dataCore.SetNextGateFromTemporaryDataManager(symbol, new PointL(symbol.PointX, symbol.PointY));
            }
            

            //パネルの変数を初期状態に戻す
            dataCore.SchematicEnvironment.Mode.OnPropertyChanged("ModeObject");
            dataCore.SchematicEnvironment.Mode.OnPropertyChanged("ModeFilter");
            // The selection-changed event is raised while the lazy selection section is still
            // open.
            dataCore.TempDataManager.SelectedObjects.OnSelectionChanged();

            dataCore.SchematicEnvironment.Mode.OnPropertyChanged("DownStreamCount");
        }
        #endregion
        // Connection lines are updated only after all the sections have been disposed.
        new UpdateConnectionLineCommand().UpdateTempConnectionLines(dataCore);

        ViewRefreshCommand.GetInstance().Execute(dataCore);


        return OperationResult.KEEP;
    }

    public override DetailCmdExecuteType CommandType => DetailCmdExecuteType.CREATE_LIBRARY;
}
