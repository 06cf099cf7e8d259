/*
 * Swaps the position, angle and layer of two unlocked footprints using two clicks. A click with no
 * creating mode active stores the clicked footprint in the environment's swap slot, selects it and
 * switches to component swap editing. A later click in that mode asks the current mode setting
 * whether the stored footprint and the clicked one may be swapped. If they may, it exchanges their
 * values inside one multi-entry section and resets the temporary data and the highlight filter.
 * Every press ends with a refresh.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System;
using System.Drawing;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// コンポーネントスワップモード
    /// 部品座標の入れ替えを主とする
    /// </summary>
    internal sealed class ComponentSwapCommand : PressModeBase
    {
        private static ComponentSwapCommand _instance;

        private ComponentSwapCommand()
        {
        }

        public static ComponentSwapCommand GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ComponentSwapCommand();
            }
            return _instance;
        }

        public override PCBDetailCmdExecuteType CommandType
        {
            get
            {
                return PCBDetailCmdExecuteType.COMPONENTSWAP;
            }
        }

        /// <summary>
        /// 部品の取得と部品モードの取得
        /// </summary>
        /// <param name="core">使用するPCBデータ</param>
        /// <param name="x">クリック箇所のX座標</param>
        /// <param name="y">クリック箇所のY座標</param>
        /// <param name="Manager">使用するデータの収納場所</param>
        /// <returns></returns>
        public override OperationResult HandleMouseDown(IPCBDataCore core, int x, int y, DetailCommandModeManager Manager)
        {
            // The clicked object comes from the navigation property command. When it is null or is
            // not a footprint, nothing happens except the final refresh.
            NavigationObject obj = GetNavigationPropertyCommand.Instance.Execute(core);
            if (obj != null)
            {
                FootPrint footPrint = core.DataManager.DataDictionary[obj.TargetID] as FootPrint;
                if (footPrint != null)
                {
                    // Locked footprints are ignored in both steps, so neither the first pick nor
                    // the swap partner can be locked.
                    if (footPrint.IsLocked == false)
                    {
                        switch (core.Environment.CreatingMode)
                        {
                            case PCBEnvironment.PCBCreatingMode.None://新規登録
                                //選択した部品をSelectSwapLibraryに登録する
                                core.Environment.SelectSwapLibrary = footPrint;
                                core.CommandManager.Commands.SelectObjects.Exucecute(obj.TargetID);
                                //純粋なスワップモードに
                                core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.ComponentSwapEditing;
                                break;
                            case PCBEnvironment.PCBCreatingMode.ComponentSwapEditing://切り替え
                                FootPrint swap = core.Environment.SelectSwapLibrary;
                                //現在のモードを取得し保存ファイルのスワップの可否をチェックする
                                PCBEnvironmentModeComponentSwapMode preMode = core.Environment.GetModeSetting(core.CommandManager.CurrentType) as PCBEnvironmentModeComponentSwapMode;
                                // When the setting for the current command type is not a component
                                // swap setting, the click ends without a swap and the mode stays
                                // unchanged.
                                if (preMode == null)
                                {
                                    break;
                                }
                                //スワップできる場合はtrue,できない場合はfalse
                                if (preMode.IsCanSwapFootprint(swap, footPrint))
                                {
                                    SwapComponent(core, swap, footPrint);
                                }
                                break;
                        }
                    }
                }
            }

            core.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.OK;
        }

        /// <summary>
        /// All three values of both footprints are read before any setter runs, so the second call
        /// of each pair still gets the value from before the swap. For example, A at (0,0) and B at
        /// (100,50) end with A at (100,50) and B at (0,0).
        /// </summary>
        private void SwapComponent(IPCBDataCore core, FootPrint A, FootPrint B)
        {
            PointL origina_A = A.CenterPoint();
            long ang_A = A.SharedAngle;
            int lay_A = A.SharedLayer;

            PointL origina_B = B.CenterPoint();
            long ang_B = B.SharedAngle;
            int lay_B = B.SharedLayer;

            // The setter calls are grouped in one section opened from the core and closed when the
            // using block exits, including when a call throws.
            using (IDisposable st = core.CreateSection_SheetMultiEntryCommand())
            {
                // Each pair of setters runs only when the two values differ, so equal properties
                // issue no commands.
                if (origina_A != origina_B)//座標の差がある場合入れ替え
                {
                    core.CommandManager.Commands.SetPoint.Exucecute(A.ID, origina_B.X, origina_B.Y);
                    core.CommandManager.Commands.SetPoint.Exucecute(B.ID, origina_A.X, origina_A.Y);
                }

                //角度も入れ替え
                if (ang_A != ang_B)
                {
                    core.CommandManager.Commands.SetAngle.Exucecute(A.ID, ang_B);
                    core.CommandManager.Commands.SetAngle.Exucecute(B.ID, ang_A);
                }

                //レイヤーも入れ替え
                if (lay_A != lay_B)
                {
                    core.CommandManager.Commands.SetLayer.Exucecute(A.ID, lay_B, true);
                    core.CommandManager.Commands.SetLayer.Exucecute(B.ID, lay_A, true);
                }
            }

            // The highlight reset runs after the section has closed.
            CreateHighlightFootprint(core);
        }

        //スワップ後の強調表示を実装する
        private void CreateHighlightFootprint(IPCBDataCore core)
        {
            // Clears the temp data and the environment's temporary settings. It then makes sure a
            // colour filter exists: a new multi filter around an object highlight filter when none
            // is set, otherwise the existing filter is cleared.
            PCBTempDataManager temp = core.TempDataManager;
            temp.Clear(true);

            core.Environment.ResetTempSetting();//設定の数値や座標など各種情報

            if (core.Environment.ColorFilter == null)
            {
                //色フィルタが無い場合の作成処理
                core.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(core));
            }
            else
            {
                //色フィルタ初期化
                core.Environment.ColorFilter.Clear();
            }
            // The object highlight filter found inside the colour filter gets the colour of the
            // selected layer.
            core.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().SetColor(core.Environment.LayerSetting.SelectLayer.Color);
        }
    }
}
