/*
 * Defines three target layers for PCB assembly dimensions as singletons. Each one has a name, a
 * description resource key, a one-bit BigInteger mask and a BitType whose ordinal equals the bit's
 * shift count. The static constructor creates the instances before indexing them by name. GetType
 * and GetDescriptions read that table, and there is no table keyed by bit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// PCBアセンブリ寸法対象レイヤータイプを表すクラス
    /// </summary>
    public abstract class PCBAssemblyDimensionTargetLayerType
    {
        private string _name;
        private string _description;

        //Enum
        public enum BitType
        {
            Silk,
            AssemblyObject,
            AssemblyArea,
            /// <summary>
            /// Its ordinal, 3, equals the number of real layers before it; no instance exists for
            /// it.
            /// </summary>
            __END_OF_ENUM
        }

        //All Type
        public static PCBAssemblyDimensionTargetLayerType Silk;
        public static PCBAssemblyDimensionTargetLayerType AssemblyObject;
        public static PCBAssemblyDimensionTargetLayerType AssemblyArea;

        protected BigInteger _bit;
        protected BitType _bitType;

        //All Collection
        static PCBAssemblyDimensionTargetLayerType()
        {
            Silk = new SilkLayerType();
            AssemblyObject = new AssemblyObjectLayerType();
            AssemblyArea = new AssemblyAreaLayerType();
            // The instances must exist before this array is built; a duplicate name would make
            // ToDictionary throw during type initialization.
            Dictionary = (new PCBAssemblyDimensionTargetLayerType[] { Silk, AssemblyObject, AssemblyArea }).ToDictionary(a => a.ToString());
        }

        //Def
        protected PCBAssemblyDimensionTargetLayerType(string name, string description)
        {
            _name = name;
            _description = description;
            // Zero is only a default; the subclass constructor, which runs after this body,
            // replaces it with the layer's bit.
            _bit = new BigInteger(0);
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return LM.GetTypeResource(_description);
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        //Func
        public static PCBAssemblyDimensionTargetLayerType GetType(string type)
        {
            // Name matching is exact and case-sensitive; a missing name throws
            // KeyNotFoundException.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Each call resolves every description key again through ToDescription and returns a
            // new collection.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        //Prm
        public static Dictionary<string, PCBAssemblyDimensionTargetLayerType> Dictionary { get; private set; }

        private class SilkLayerType : PCBAssemblyDimensionTargetLayerType
        {
            internal SilkLayerType() : base("Silk", "PCBAssemblyDimensionTargetLayerTypeDescription.Silk")
            {
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.Silk;
            }
        }

        private class AssemblyObjectLayerType : PCBAssemblyDimensionTargetLayerType
        {
            internal AssemblyObjectLayerType() : base("AssemblyObject", "PCBAssemblyDimensionTargetLayerTypeDescription.AssemblyObject")
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.AssemblyObject;
            }
        }

        private class AssemblyAreaLayerType : PCBAssemblyDimensionTargetLayerType
        {
            internal AssemblyAreaLayerType() : base("AssemblyArea", "PCBAssemblyDimensionTargetLayerTypeDescription.AssemblyArea")
            {
                // 1<<2 = 4; with Silk = 1 and AssemblyObject = 2, the three masks can be combined
                // without overlap, for example Silk | AssemblyArea = 5.
                _bit = new BigInteger(1) << 2;
                _bitType = BitType.AssemblyArea;
            }
        }
    }
}
