/*
 * Abstract breadcrumb list of AbstractData that adds no state of its own: both constructors and
 * the Optimize and ReOptimize overrides pass straight through to BreadcrumbList<AbstractData>.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;

namespace Renrano.Utility.Collection
{
    /// <summary>
    /// [PCB用概要] BreadcrumbListを用いた空間管理ツールです。
    /// 一般的なリストの使い勝手に近づけて開発しています。
    /// クエリの書き方は、GraphとLINQのクエリを参照してください。
    /// </summary>
    public abstract class BreadcrumbList_with_PCBAbstractData : BreadcrumbList<AbstractData>
    {
        /// <summary>
        /// 空のBreadcrumbListを作成します。
        /// </summary>
        public BreadcrumbList_with_PCBAbstractData() : base()
        {

        }

        /// <summary>
        /// 指定されたオブジェクトが入っている、BreadcrumbListを作成します。
        /// </summary>
        public BreadcrumbList_with_PCBAbstractData(IEnumerable<AbstractData> collection) : base(collection)
        {

        }

        /// <summary>
        /// Both overrides only call the base implementation, so their behavior is that of
        /// BreadcrumbList&lt;AbstractData&gt;.
        /// </summary>
        public override void Optimize()
        {
            base.Optimize();
        }

        public override void ReOptimize()
        {
            base.ReOptimize();
        }

        public void TestDraw(IPCBDrawEngine engine, int layer, DrawState state)
        {
        }
    }
}
