/*
 * Computes rounded land dimensions when the two sides have different gaps but share one extent.
 * CalcBasic rounds the offset and centre for each side, rebuilds each side's gap, averages the two
 * into Gap and compares it with minSpc. Unlike PairCalc1 there is no widening retry, so Basic is
 * always the first rounded result.
 */
using Renrano.Type;


namespace Renrano.Data.DataSymbol
{
    /// <summary>
    /// 三端子面のランド寸法を計算するクラス
    /// </summary>
    public class PairCalc2
    {
        /// <summary>
        /// Basic and Gap are the outputs; Ref, minSpc, xyRnd and cRnd are the inputs that CalcBasic
        /// reads.
        /// </summary>
        public sDimens Basic;
        public double cRnd;
        public double Gap;
        public double minSpc;
        public sDimens Ref;
        public double xyRnd;

        //
        //
        //    │
        //    │ BG
        // H  ┠─  L
        //    │ BG    L-(L1+L2)
        //    │       ◀━━▶
        //    ┖━━L━━━┒ LH
        //
        //
        //         ◀━━L━━▶
        //    ┏━━L━━━┒ HL
        //    ┃       ◀━━▶
        //    ┃ BG    L-(L1+L2)
        // H  ┝─  L
        //    ┃ BG
        //    ┃
        //
        //
        //    ┏━━L━L━┒   ┳ 
        //    ┃       ┃       L2
        //    ┃   HL  ┃     ┻
        //    ┃       ┃     ┳
        //    ┝       ┥       L1
        //    ┃       ┃     ┻
        //    ┗━━━━━━━┛
        //
        //
        //  ◀━━L━L━━▶
        //  ┏━━━━━━━┓   ┳ 
        //  ┃ L1    L2┃       
        //  ┗   LH    ┛   L1,L2
        //

        /// <summary>
        /// ランドパターンを計算します。
        /// </summary>
        public void CalcBasic()
        {
            // Single pass; break only skips the rest of the block.
            do
            {
                //コピー
                sDimens p = new sDimens();
                p = Copy(Ref);

                // ===========================================
                // 計算
                // ===========================================
                sDimens r = RoundDimens(p);
                Basic = r;
                // Half of each side's centre minus offset gives the mean of the two side gaps.
                // Example: Gap1 1.0 and Gap2 2.0 after rounding give 0.5 + 1.0 = 1.5.
                Gap = DimensionCalculator.RoundToFiveDecimals((Basic.Center1 - Basic.Offset1) / 2d + (Basic.Center2 - Basic.Offset2) / 2d);

                // ===========================================
                // 判定
                // ===========================================
                //足りた時~
                if (Gap >= minSpc)
                {
                    // Reached only when the mean gap is large enough; in the short case Basic
                    // stays exactly as RoundDimens returned it.
                    Basic.trim = false;
                    break;
                }

                //足りなければ今回は終わり
            }while(false);
        }

        /// <summary>
        /// 指定した値に基づいて丸めた値をもつ計算結果を返します
        /// </summary>
        private sDimens RoundDimens(sDimens a)
        {
            //C,y1/y2,gは丸めず計算式内で丸めたものを代入する
            sDimens r = new sDimens();
            // If rounding leaves the values unchanged, Extent 4.0 with Gap1 1.0 and Gap2 2.0 gives
            // Offset1 1.5, Offset2 1.0, Center1 2.5 and Center2 3.0.
            r.Offset1 = DimensionCalculator.RoundNearest((a.Extent - a.Gap1) / 2d, xyRnd);
            r.Offset2 = DimensionCalculator.RoundNearest((a.Extent - a.Gap2) / 2d, xyRnd);
            r.Center1 = DimensionCalculator.RoundNearest((a.Extent + a.Gap1) / 2d, cRnd);
            r.Center2 = DimensionCalculator.RoundNearest((a.Extent + a.Gap2) / 2d, cRnd);
            //L1/2の算出
            r.Extent = DimensionCalculator.RoundToFiveDecimals((r.Center1 + r.Center2 + r.Offset1 + r.Offset2) / 2d);
            // Each side's gap is its centre minus its offset: 2.5 - 1.5 = 1.0 and 3.0 - 1.0 = 2.0
            // in the example. The extent just above averages both sides, (2.5 + 3.0 + 1.5 + 1.0) /
            // 2 = 4.0, so the sides share one extent even when their rounding differs.
            r.Gap1 = DimensionCalculator.RoundToFiveDecimals(r.Center1 - r.Offset1);
            r.Gap2 = DimensionCalculator.RoundToFiveDecimals(r.Center2 - r.Offset2);
            //格納
            return r;
        }

        /// <summary>
        /// Source引数の複製を作成し返します
        /// </summary>
        public sDimens Copy(sDimens Source)
        {
            // Copies all seven values and resets trim.
            sDimens r = new sDimens();
            r.Gap1 = Source.Gap1;
            r.Gap2 = Source.Gap2;
            r.Extent = Source.Extent;
            r.Center1 = Source.Center1;
            r.Center2 = Source.Center2;
            r.Offset1 = Source.Offset1;
            r.Offset2 = Source.Offset2;
            r.trim = false;
            return r;
        }

        #region "定義"
        /// <summary>
        /// 三端子表面部品寸法構造体
        /// </summary>
        public struct sDimens
        {
            /// <summary>
            /// The suffixes 1 and 2 hold the two sides; Extent is shared between them.
            /// </summary>
            public double Offset1;
            public double Offset2;
            public double Center1;
            public double Center2;
            public double Gap1;
            public double Gap2;
            public double Extent;
            public bool trim;   //丸め処理を行ったかどうか
        }
        #endregion
    }
}
