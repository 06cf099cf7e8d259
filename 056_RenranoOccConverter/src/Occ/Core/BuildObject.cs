/*
 * A build node that caches the result of its builder function. Build calls the function and stores
 * the result, and Value and the implicit conversion return that stored result, which stays
 * default(T) until Build runs. Its Sources are the breath objects given at construction.
 */
using System;
using System.Collections.Generic;
namespace Renrano.OccConverter.Occ.Core
{
    class BuildObject<T> : BreathObject, IBuild<T>
    {
        public BuildObject(Func<T> builder, IEnumerable<IBreath> src)
        {
            _builder = builder;
            _src = src;
        }

        public BuildObject(Func<T> builder, params IBreath[] src)
            : this(builder, src as IEnumerable<IBreath>)
        { }

        #region UT
        public static implicit operator T(BuildObject<T> self)
        { return self.Value; }
        #endregion

        #region IBreath
        public IEnumerable<IBreath> Sources
        { get { return _src; } }

        public T Value
        { get { return _value; } }
        #endregion

        public void Build()
        { _value = _builder(); }

        private readonly Func<T> _builder;
        private readonly IEnumerable<IBreath> _src;
        private T _value;

    }
}
