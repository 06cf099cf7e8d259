/*
 * Holds a name paired with a BigInteger filter value, both set once in the constructor and exposed
 * read-only through the ICustomFilter properties.
 */
using System.Numerics;
using Renrano.Data.Interface;

namespace Renrano.Data.Serialize.Config
{
    public class CustomFilter : ICustomFilter
    {
        #region Custom Filter

        private readonly string Name;
        /// <summary>
        /// BigInteger puts no fixed width limit on the stored value.
        /// </summary>
        private readonly BigInteger Filter;

        #endregion

        #region Property

        public string CustomFIlterName => Name;
        public BigInteger AllFilterValue => Filter;

        #endregion

        #region Constructor

        public CustomFilter(string name, BigInteger filter)
        {
            Name = name;
            Filter = filter;
        }

        #endregion
    }
}
