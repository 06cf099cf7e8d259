/*
 * Defines a lookup that returns category items for a given selection of category items.
 */
using System.Collections.Generic;

namespace Renrano.Type
{
    public interface ICategoryItemCollection
    {
        IEnumerable<ICategoryItem> Get(IEnumerable<ICategoryItem> select_items);
    }
}
