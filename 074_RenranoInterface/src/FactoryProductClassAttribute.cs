/*
 * Marks a class, but not classes derived from it, with a FactoryProductType that is read back
 * through Type; leaving out the constructor argument gives Unknown.
 */
using System;

namespace Renrano.Interface
{
    [AttributeUsage( AttributeTargets.Class, Inherited = false )]
    public sealed class FactoryProductClassAttribute : Attribute
    {
        private readonly FactoryProductType _type;
        public FactoryProductType Type => _type;
        public FactoryProductClassAttribute(FactoryProductType type = FactoryProductType.Unknown)
        {
            _type = type;
        }
    }
}
