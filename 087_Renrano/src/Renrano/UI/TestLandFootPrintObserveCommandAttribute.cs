/*
 * Enables a test land command when a selected symbol is a non-library footprint of type TestLand.
 */
using Renrano.Data.PCB;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI
{
    /// <summary>
    /// テストランドフットプリントを有効化するか判定する属性
    /// </summary>
    public class TestLandFootPrintObserveCommandAttribute : PCBObserveCommandAttribute
    {
        #region コンストラクタ
        /// <summary>
        /// テストランドフットプリントコマンド属性のコンストラクタ
        /// </summary>
        /// <param name="identify">コマンドの識別子</param>
        /// <param name="main_frame">メインフレーム</param>
        public TestLandFootPrintObserveCommandAttribute(CommandIdentify identify, IRenranoWindow main_frame) : base(identify, main_frame) { }
        #endregion

        /// <summary>
        /// 有効判定
        /// </summary>
        protected override bool _get_is_enable()
        {
            foreach (var id in SelectedObjects.SymbolIDs)
            {
                var footprint = SelectedObjects[id] as FootPrint;

                // Library footprints are skipped, so only non-library test land footprints count.
                if (footprint.IsLibrary)
                    continue;

                // The first match returns true, and finishing the scan without one returns false.
                if(footprint.SharedFootPrintType == FootPrintType.TestLand)
                    return true;
            }

            return false;
        }
    }
}
