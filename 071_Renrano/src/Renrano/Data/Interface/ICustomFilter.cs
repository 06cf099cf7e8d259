/*
 * Named custom filters with a BigInteger value, kept in a collection addressable by index,
 * alongside default filter items that each carry a name and a BigInteger type.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using Renrano.Utility.Collection;

namespace Renrano.Data.Interface
{
    public interface ICustomFilter
    {
        string CustomFIlterName { get; }

        /// <summary>
        /// A BigInteger, so the value can exceed 64 bits.
        /// </summary>
        BigInteger AllFilterValue { get; }
    }

    public interface ICustomFilterCollection : IEnumerable<ICustomFilter>
    {
        IEnumerable<ValueTuple<int, ICustomFilter>> ToIndexPair();
        ICustomFilter At(int index);
        void Add(ICustomFilter filter);
        void Remove(ICustomFilter filter);
        void Remove(int index);
        IEnumerable<IFilterItem> GetDefaultFilterItems();
    }

    public interface IDefaultFilterItemCollection
	{
        IEnumerable<IFilterItem> GetDefaultFilterItems();
    }

    public interface IFilterItem
    {
        string FilterName { get; }
        BigInteger FilterType { get; }
    }
}
