/*
 * Breadcrumb list of AbstractPad whose only change from its base is a ChankSize of 64.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
    /// <summary>
    /// PCBのパッド用連想BreadcrumbListです。
    /// </summary>
    public class PcbPadABList : BreadcrumbList<AbstractPad>
    {
        public PcbPadABList() : base()
        {

        }

        public PcbPadABList(IEnumerable<AbstractPad> collection) : base(collection)
        {

        }

        public override int ChankSize => 64;

    }
}
