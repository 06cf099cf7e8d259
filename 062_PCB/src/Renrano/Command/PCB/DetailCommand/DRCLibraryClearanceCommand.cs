/*
 * Reports library clearance violations between footprint assembly areas. The public Check first
 * reads the active setting. The private overload then collects the assembly areas, keeping only
 * those that hit the screen area when a document is open and the within-window option is set. The
 * pairwise check finds candidate pairs through a divided-space index built from the largest
 * library clearance rule. It measures same-layer pairs with different parents against the
 * clearance the design rule gives for them, and records violations until the error limit is
 * reached.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Collection;
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using DrcErrorConfig = Renrano.Data.PCB.DrcErrorConfig;
namespace Renrano.Command.PCB.DetailCommand
{
    public class DRCLibraryClearanceCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        /// <summary>
        /// Screen rectangle read only while withinWindow is true; every call of the private Check
        /// overwrites it, resetting it to default when window filtering is off.
        /// </summary>
        private RectangleL screenArea;

        /// <summary>
        /// Recomputed on each private Check call; when false, every assembly area is checked and
        /// screenArea is ignored.
        /// </summary>
        private bool withinWindow;

        internal DRCLibraryClearanceCommand()
        {
        }

        /// <summary><br>Activity: DRC設定が有効かの判定を行う</br></summary>
        /// <param name="source">検査対象の情報を含む</param>
        /// <returns>DRC検査ONかOFFか</returns>
        public bool Active(IRuleCheckSource source)
        {
            // The direct cast throws InvalidCastException if the setting for this command does not
            // implement IRuleCheckActiveSetting.
            IRuleCheckActiveSetting ruleCheckActiveSetting = (IRuleCheckActiveSetting)source.GetSetting(this);
            return ruleCheckActiveSetting.Active();
        }

        /// <summary><br>Activity : CheckClearance</br></summary>
        /// <param name="source">検査対象の情報を含む</param>
        /// <returns>DRCエラー検査完了したかどうか</returns>
        public bool Check(IRuleCheckSource source)
        {
            // An inactive check returns false, the same result as a finished check that stayed
            // under the error limit.
            if (!Active(source))
            {
                return false;
            }

            return Check(source.DataSource, source.GetSetting(this));
        }

        /// <summary><br>Activity: DRC 隙間検査（アセンブリエリア間）を行う</br></summary>
        /// <param name="dataSource">データコア</param>
        /// <param name="setting">DRC 検出条件</param>
        /// <returns>DRCエラー検査完了したかどうか</returns>
        private bool Check(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
        {
            IPCBDataCore pCBDataCore = dataSource as IPCBDataCore;
            PCBDesignRule designRule = pCBDataCore.Environment.DesignRule;
            IPCBDrawingDocument activeDocument = pCBDataCore.ActiveDocument;
            // Window filtering needs both an open document and the CheckWithinWindow option; if
            // either is missing, the whole board is checked.
            if (activeDocument != null && designRule.Check.Options.CheckWithinWindow)
            {
                withinWindow = true;

                screenArea = pCBDataCore.GetScreenArea();
            }
            else
            {
                withinWindow = false;

                screenArea = default(RectangleL);
            }

            List<AssemblyArea> list = new List<AssemblyArea>();
            // Each area is kept when filtering is off or when its area hits the screen rectangle,
            // so partly visible areas are included.
            IEnumerable<AssemblyArea> enumerable = pCBDataCore.DataManager.DataDictionary.AllObjectTypeObjects(PCBItemType.AssemblyArea).Select(data => data as AssemblyArea);
            foreach (AssemblyArea item in enumerable)
            {
                if (!withinWindow || screenArea.IsHit(item.GetArea()))
                {
                    list.Add(item);
                }
            }

            return Check(pCBDataCore, list);
        }

        /// <summary>
        /// Activity: 隙間の概要を取得する
        /// <br>RetType: 隙間の概要</br>
        /// </summary>
        /// <param name="first">対象1</param>
        /// <param name="second">対象2</param>
        internal ClearanceMeasure GetClearanceSpan(AssemblyArea first, AssemblyArea second)
        {
            Vectors clearanceVectors = first.GetClearanceVectors();
            Vectors clearanceVectors2 = second.GetClearanceVectors();
            Pair<PointL, PointL> closestPoints = clearanceVectors.GetClosestPoints(clearanceVectors2);
            long length;
            long clearance;
            PointL center;
            bool contained = false;
            // Outlines that overlap, not merely touch on a line, get length 0 and clearance
            // -100000, which fails any nonzero requirement above that value. Containment is tested
            // from the outline whose bounding box is wider.
            if (clearanceVectors.IsHitOrContainsAnyVectorWithoutOnline(clearanceVectors2))
            {
                contained = ((clearanceVectors.GetArea().Width < clearanceVectors2.GetArea().Width) ? clearanceVectors2.ContainsOrOnlineAllVector(clearanceVectors, exact: false) : clearanceVectors.ContainsOrOnlineAllVector(clearanceVectors2, exact: false));
                length = 0L;
                clearance = -100000L;
            }
            else
            {
                // Separate outlines use the floored distance between their closest points, e.g.
                // (0,0) and (3,4) give length and clearance 5.
                length = Renrano.Utility.Math.Instance.Diagonal(closestPoints.Type1, closestPoints.Type2).Floor();
                clearance = length;
            }

            // A contained outline puts the error marker at the bounding-box centre of the narrower
            // outline. Otherwise, including overlap without containment, the marker goes at the
            // centre of the two closest points.
            if (contained)
            {
                center = ((clearanceVectors.GetArea().Width < clearanceVectors2.GetArea().Width) ? clearanceVectors.GetArea().GetCenterPoint() : clearanceVectors2.GetArea().GetCenterPoint());
            }
            else
            {
                center = closestPoints.Type1.GetCenter(closestPoints.Type2);
            }

            return new FixedClearanceMeasure(length, clearance, center);
        }

        /// <summary><br>Activity: クリアランスを取得する</br></summary>
        /// <param name="dataCore">下の 2 つのオブジェクトの親である PCB データ コアです。</param>
        /// <param name="first">1 番目のフットプリントの組み立てエリアです。</param>
        /// <param name="second">クリアランスをチェックしている 2 番目のフットプリントの組み立てエリア。</param>
        internal Pair<ClearanceMeasure, long?> GetPairClearance(IPCBDataCore dataCore, AssemblyArea first, AssemblyArea second)
        {
            // The required value depends on both parents and the first area's layer; null means no
            // rule applies and the pair is skipped.
            long? clearance = dataCore.Environment.DesignRule.GetClearanceAccesser(dataCore.DesignRuleMap).GetClearance(first.ParentData, second.ParentData, first.SharedLayer);
            if (!clearance.HasValue)
            {
                return null;
            }

            // Areas of one footprint are never compared with each other.
            if (IsSameParent(first, second))
            {
                return null;
            }

            ClearanceMeasure measure = GetClearanceSpan(first, second);
            // A nonzero requirement is met once the measured clearance reaches it, e.g. required
            // 200 and measured 250 give no error.
            if (clearance != 0L && measure.Clearance >= clearance)
            {
                return null;
            }

            // A zero requirement is judged on Length instead of Clearance, and the pair is kept
            // only when Length is negative.
            if (clearance == 0L && measure.Length >= 0)
            {
                return null;
            }

            // Type1 holds the measurement and Type2 the required value; they become the error's
            // measured and setting values.
            return new Pair<ClearanceMeasure, long?>(measure, clearance);
        }

        /// <summary><br>Activity: DRCチェックを行う</br></summary>
        /// <param name="dataCore">データコア</param>
        /// <param name="areas">検査対象</param>
        private bool Check(IPCBDataCore dataCore, List<AssemblyArea> areas)
        {
            ErrorDataDictionary errorDataDictionary = dataCore.DataManager.ErrorDataDictionary;
            // The error type comes from the design rule's LibraryClearance entry, not from the
            // setting passed to the public Check.
            ErrorType type = dataCore.Environment.DesignRule.Check.LibraryClearance.ErrorType.ToErrorType();
            int errorLimit = dataCore.Environment.DesignRule.Check.Options.ErrorLimit;
            MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
            foreach (AssemblyArea item in areas)
            {
                maximalAreaBuilder.AddArea(item.GetArea());
            }

            long num = GetMaxLibraryClearance(dataCore);
            // ToMargin receives the negated largest clearance, and the same value is passed to the
            // index. Each area is added under its position in areas, and the indices it reports
            // are mapped back through that same list.
            PCBDivisionedSpaceClearance pCBDivisionedSpaceClearance = new PCBDivisionedSpaceClearance(true, maximalAreaBuilder.Build().ToMargin(-num), num);
            for (int i = 0; i < areas.Count; i++)
            {
                AssemblyArea assemblyArea = areas[i];
                foreach (int item2 in pCBDivisionedSpaceClearance.AddAndGetHits(i, assemblyArea.GetArea()))
                {
                    AssemblyArea assemblyArea2 = areas[item2];
                    // Only pairs that share a layer are measured.
                    if (assemblyArea.SharedLayer != assemblyArea2.SharedLayer)
                    {
                        continue;
                    }

                    Pair<ClearanceMeasure, long?> pair3 = GetPairClearance(dataCore, assemblyArea, assemblyArea2);
                    if (pair3 != null)
                    {
                        // Both parents are cast to FootPrint so their References name the pair.
                        // The error also records the centre point, the measured clearance and the
                        // required clearance.
                        FootPrint footPrint = assemblyArea.ParentData as FootPrint;
                        FootPrint footPrint2 = assemblyArea2.ParentData as FootPrint;
                        errorDataDictionary.AddDrcError(new DrcErrorConfig().SetType(type, DRCCheckType.LibraryClearance).SetLayer(assemblyArea.SharedLayer).SetPoint(pair3.Type1.Center).Setmeasuredvalue(pair3.Type1.Clearance).SetSettingValue(pair3.Type2)
                            .SetTarget(footPrint.Reference, footPrint2.Reference));
                        // DrcErrorCount is the dictionary's total, so errors already recorded by
                        // other checks count toward ErrorLimit; reaching it ends the scan early.
                        if (errorLimit <= errorDataDictionary.DrcErrorCount)
                        {
                            return true;
                        }
                    }
                }
            }

            // True means the error limit has been reached.
            return errorLimit <= errorDataDictionary.DrcErrorCount;
        }

        /// <summary>
        /// Largest of the six top and bottom SMD/DIP rules, e.g. 150, 200, 300, 100, 200 and 250
        /// give 300; it sizes the spatial search above.
        /// </summary>
        private long GetMaxLibraryClearance(IPCBDataCore dataCore)
        {
            PCBDesignRule designRule = dataCore.Environment.DesignRule;
            LibraryClearanceRule libraryClearance = designRule.LibraryClearance;
            return System.Math.Max(System.Math.Max(System.Math.Max(System.Math.Max(System.Math.Max(libraryClearance.TopSMDtoSMD, libraryClearance.TopSMDtoDIP), libraryClearance.TopDIPtoDIP), libraryClearance.BottomSMDtoSMD), libraryClearance.BottomSMDtoDIP), libraryClearance.BottomDIPtoDIP);
        }

        /// <summary><br>Activity: 同じ親を持つ組み立て領域同士かを判定する</br></summary>
        /// <param name="first">FootPrint の組み立て領域。</param>
        /// <param name="second">チェックされる別のクリアランス領域。</param>
        private bool IsSameParent(AssemblyArea first, AssemblyArea second)
        {
            // Null-conditional access turns a missing area or parent into a null ID, so two
            // parentless areas compare equal and are skipped.
            return first?.ParentData?.ID == second?.ParentData?.ID;
        }
    }
}
