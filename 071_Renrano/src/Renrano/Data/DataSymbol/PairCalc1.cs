/*
 * Computes rounded land dimensions for a pair of pads from a reference set. Callers fill Ref,
 * minSpc, xyRnd and cRnd, call CalcBasic, then read Basic, Gap and the trim flag. Rounding splits
 * the extent and the gap into a half-width offset and a centre, rounds each to its own step, and
 * rebuilds the extent and the gap from them.
 */
using Renrano.Type;

namespace Renrano.Data.DataSymbol
{
    public class PairCalc1
    {
        //Out
        public sDimens Basic;
        public double cRnd;      //pitch丸め
        public double Gap;       //最終的な隙間寸法
        public double minSpc;    //最小パターン寸法
        public sDimens Ref;
        public double xyRnd;     //x,y寸法丸め

        //
        //
        //    BH
        //  ◀━━━▶     BG W外寸
        //  ┏    ⊂ C ┐
        //  ┃  LG     │ LH  1ｶﾞﾆへの引き出し
        //  ┗   ⊂ C ┘
        //  ◀━━━▶     BG L外寸
        //
        /// <summary>
        /// ランド寸法を計算します
        /// </summary>
        public void CalcBasic()
        {
            //コピー
            sDimens p = Copy(Ref);
            // Runs once; break skips the widening search when the first rounding already leaves
            // enough gap.
            do
            {
                //丸めて格納
                Basic = RoundDimens(p);
                //ランド隙間を取得
                double SF = Basic.Gap;

                //足りた時
                if (SF >= minSpc)
                {
                    // trim false marks that the reference gap was kept.
                    Basic.trim = false;
                    break;
                }

                //Y方向を最小に
                p.Gap = minSpc;
                //判断
                do
                {
                    //丸め
                    Basic = RoundDimens(p);
                    //判断
                    if (Basic.Gap >= minSpc)
                    {
                        //丸めて足りた時
                        Basic.trim = true;
                        // trim true records that the gap had to be raised to reach minSpc.
                        // Example: with minSpc 0.5 and xyRnd 0.05, a first try at gap 0.5 that
                        // rounds short is followed by 0.55, then 0.6, and so on. If the gap passes
                        // Ref.Extent first, the loop stops with the last short result in Basic and
                        // trim false.
                        break;
                    }
                    else
                    {
                        //隙間を1アップ
                        p.Gap = DimensionCalculator.RoundToFiveDecimals(p.Gap + xyRnd);
                    }
                }
                while (p.Gap <= Ref.Extent);
            } while (false);

            //隙間を保存
            Gap = Basic.Gap;
        }

        /// <summary>
        /// 丸めた寸法を計算します
        /// </summary>
        private sDimens RoundDimens(sDimens a)
        {
            // Offset and Center use different steps, xyRnd and cRnd. If neither rounding moves a
            // value, Extent 3.0 and Gap 1.0 give Offset 1.0 and Center 2.0, which rebuild Extent
            // 3.0 and Gap 1.0.
            sDimens r = new sDimens();
            //C,y,gは丸めず計算式内で丸めたものを代入する
            r.Offset = DimensionCalculator.RoundNearest((a.Extent - a.Gap) / 2d, xyRnd);
            r.Center = DimensionCalculator.RoundNearest((a.Extent + a.Gap) / 2d, cRnd);
            //Zの算出
            r.Extent = DimensionCalculator.RoundToFiveDecimals(r.Center + r.Offset);
            //gの算出
            r.Gap = DimensionCalculator.RoundToFiveDecimals(r.Center - r.Offset);
            //格納
            return r;
        }

        /// <summary>
        /// 仕様の複製を行います
        /// </summary>
        public sDimens Copy(sDimens Source)
        {
            // Every field is assigned before the return, as C# requires for an uninitialised
            // struct local; trim is reset rather than copied.
            sDimens r;
            r.Gap = Source.Gap;
            r.Extent = Source.Extent;
            r.Center = Source.Center;
            r.Offset = Source.Offset;
            r.trim = false;
            return r;
        }
        #region "定義"
        /// <summary>
        /// 二端子部品寸法構造体
        /// </summary>
        public struct sDimens
        {
            public double Offset;
            public double Center;
            public double Gap;
            public double Extent;
            public bool trim;
        }
        /// <summary>
        /// 二端子部品座標構造体
        /// </summary>
        public struct Coordinate2
        {
            public double X;
            public double Y;
        }
        #endregion
    }
}
