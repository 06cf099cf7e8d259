/*
 * Breadcrumb list of AbstractData items that only raises its ChankSize to 512.
 */
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Collection
{
    public class SchABList : BreadcrumbList<Renrano.Data.AbstractData>
    {
        public override int ChankSize => 512;
        public SchABList() : base() { }
    }
}
