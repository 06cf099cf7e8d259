/*
 * Defines a closed set of four inner-layer kinds as singleton objects, each holding a name key, a
 * description key, a single-bit BigInteger and a matching BitType value. Each private subclass
 * lets the base constructor zero the bit and then overwrites it with 1 shifted left by its BitType
 * ordinal, so Route, Plane, PadStack and ViaStack hold 1, 2, 4 and 8. The static field
 * initializers build the four instances before the static constructor body runs, which then
 * indexes them by name for GetType and GetDescriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Collections.ObjectModel;

using Renrano.Resources.Language;

namespace Renrano.Type
{
    public abstract class InnerLayerType
    {
        private string _name;
        private string _description;
        /// <summary>
        /// Zero after the base constructor and replaced in each subclass constructor; the four
        /// values are distinct powers of two, so they can be OR-ed together, e.g. Route | PadStack
        /// = 1 | 4 = 5.
        /// </summary>
        protected BigInteger _bit;
        protected BitType _bitType;
        public enum BitType
        {
            Route,
            Plane,
            PadStack,
            ViaStack,
            /// <summary>
            /// Its underlying value, 4, equals the count of the members above it.
            /// </summary>
            __END_OF_ENUM
        }

        public static InnerLayerType Route = new RouteType();
        public static InnerLayerType Plane = new PlaneType();
        public static InnerLayerType PadStack = new PadStackType();
        public static InnerLayerType ViaStack = new ViaStackType();

        public static Dictionary<string, InnerLayerType> Dictionary { get; private set; }

        /// <summary>
        /// ToDictionary throws ArgumentException if two values share a ToString() result, so every
        /// name key must be unique.
        /// </summary>
        static InnerLayerType() => Dictionary = new[]
        {
            Route,
            Plane,
            PadStack,
            ViaStack
        }.ToDictionary(a => a.ToString());

        protected InnerLayerType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0);
        }

        public override string ToString() => _name;

        public string ToDescription() => LM.GetTypeResource(_description);

        public BigInteger ToBit() => _bit;

        public BitType ToBitType() => _bitType;

        /// <summary>
        /// Uses the indexer, so an unknown name throws KeyNotFoundException and a null one throws
        /// ArgumentNullException.
        /// </summary>
        public static InnerLayerType GetType(string type) => Dictionary[type];

        public static ObservableCollection<string> GetDescriptions() => new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());

        private class RouteType : InnerLayerType
        {
            public RouteType() : base("TypeInnerLayerRouteName",
                                      "TypeInnerLayerRouteDescription")
            {
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.Route;
            }
        }

        private class PlaneType : InnerLayerType
        {
            public PlaneType() : base("TypeInnerLayerPlaneName",
                                      "TypeInnerLayerPlaneDescription")
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.Plane;
            }
        }

        private class PadStackType : InnerLayerType
        {
            public PadStackType() : base("TypeInnerLayerPadStackName",
                                         "TypeInnerLayerPadStackDescription")
            {
                _bit = new BigInteger(1) << 2;
                _bitType = BitType.PadStack;
            }
        }

        private class ViaStackType : InnerLayerType
        {
            public ViaStackType() : base("TypeInnerLayerViaStackName",
                                         "TypeInnerLayerViaStackDescription")
            {
                _bit = new BigInteger(1) << 3;
                _bitType = BitType.ViaStack;
            }
        }
    }
}
