/*
 * Models whether trimming selects a whole object or a single vertex, using two singleton
 * subclasses of QType. Each subclass passes a BigInteger flag and BitType value through the
 * constructor, while QType takes the name and description. The static constructor indexes both
 * instances by ToString text and by flag value. GetType and BigIntDictionary therefore resolve
 * either form back to the same instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class SelectTrimmingTargetType : QType
    {
        #region --FIELDS--
        protected BigInteger _bit;
        protected BitType _bitType;
        #endregion
        #region --CONSTRUCTOR--
        public static SelectTrimmingTargetType Object = new ObjectVariant();

        public static SelectTrimmingTargetType Vertex = new VertexVariant();

        #endregion
        #region --DEFINE--
        /// <summary>
        /// Object is 0 and Vertex is 1, equal to the shift counts of their bits. __END_OF_ENUM is
        /// 2, the number of real values.
        /// </summary>
        public enum BitType { Object, Vertex, __END_OF_ENUM }
        #endregion
        #region --PROPERTIES--
        public static Dictionary<string, SelectTrimmingTargetType> Dictionary { get; private set; }
        public static Dictionary<BigInteger, SelectTrimmingTargetType> BigIntDictionary { get; private set; }
        #endregion
        #region --CONSTRUCTOR--
        private class ObjectVariant : SelectTrimmingTargetType
        {
            public ObjectVariant() : base("Object", "SelectTrimmingTargetType_Object", new BigInteger(1) << 0, BitType.Object) { }
        }

        private class VertexVariant : SelectTrimmingTargetType
        {
            public VertexVariant() : base("Vertex", "SelectTrimmingTargetType_Vertex", new BigInteger(1) << 1, BitType.Vertex) { }
        }

        #endregion
        #region --INIT--
        static SelectTrimmingTargetType()
        {
            // Both dictionaries are built from this array, so they always hold the same two
            // instances.
            var types = new SelectTrimmingTargetType[] {
                Object,
                Vertex
            };
            Dictionary = types.ToDictionary(type => type.ToString());
            // Keys are 1 for Object and 2 for Vertex. Any other BigInteger, including the combined
            // 3, throws KeyNotFoundException when used as an index.
            BigIntDictionary = types.ToDictionary(type => type.ToBit());
        }

        /// <summary>
        /// Stores the subclass's bit and BitType after QType's constructor has handled the name and
        /// description.
        /// </summary>
        protected SelectTrimmingTargetType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }
        #endregion
        #region --PUBLIC METHODS--
        #region --ACCESSOR--
        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        #endregion
        #region --STATIC METHODS--
        public static SelectTrimmingTargetType GetType(string type)
        {
            // Throws KeyNotFoundException for unknown text.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Returns a new collection each time, in the dictionary's enumeration order.
            return new ObservableCollection<string>(Dictionary.Keys.Select(s => Dictionary[s].ToDescription()).ToList());
        }
        #endregion
    }
}
#endregion
