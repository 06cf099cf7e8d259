/*
 * Lists five target point kinds, start, center, end, inner and outer, as singletons created in the
 * static constructor. Each holds a localized name, a description key and a distinct flag bit.
 * There is no enum here, so code tells the kinds apart by reference or by ToBit. GetType resolves
 * a name through Dictionary, which the static constructor fills from the same five instances.
 */
using Renrano.Resources.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type
{
    public abstract class TargetPointType : IBitFormattable
    {
        private string _name;
        private string _description;
        protected ulong _bit;

        public static TargetPointType StartPoint;
        public static TargetPointType CenterPoint;
        public static TargetPointType EndPoint;
        public static TargetPointType InnerPoint;
        public static TargetPointType OuterPoint;

        private class StartPointTarget : TargetPointType
        {
            public StartPointTarget() : base(Resources.Properties.Resources.TargetPointType_StartPoint, Resources.Properties.Resources.TargetPointType_StartPoint_Description)
            {
                // Bits double per kind (1, 2, 4, 8, 16), so a set of target points fits in one
                // ulong mask. For example, StartPoint together with OuterPoint is 17.
                _bit = 1;
            }
        }

        private class CenterPointTarget : TargetPointType
        {
            public CenterPointTarget() : base(Resources.Properties.Resources.TargetPointType_CenterPoint, Resources.Properties.Resources.TargetPointType_CenterPoint_Description)
            {
                _bit = 2;
            }
        }

        private class EndPointTarget : TargetPointType
        {
            public EndPointTarget() : base(Resources.Properties.Resources.TargetPointType_EndPoint, Resources.Properties.Resources.TargetPointType_EndPoint_Description)
            {
                _bit = 4;
            }
        }

        private class InnerPointTarget : TargetPointType
        {
            public InnerPointTarget() : base(Resources.Properties.Resources.TargetPointType_InnerPoint, Resources.Properties.Resources.TargetPointType_InnerPoint_Description)
            {
                _bit = 8;
            }
        }

        private class OuterPointTarget : TargetPointType
        {
            public OuterPointTarget() : base(Resources.Properties.Resources.TargetPointType_OuterPoint, Resources.Properties.Resources.TargetPointType_OuterPoint_Description)
            {
                _bit = 16;
            }
        }

        static TargetPointType()
        {
            StartPoint = new StartPointTarget();
            CenterPoint = new CenterPointTarget();
            EndPoint = new EndPointTarget();
            InnerPoint = new InnerPointTarget();
            OuterPoint = new OuterPointTarget();
            // The array must come after all five assignments, because a still-null field would
            // make a.ToString() throw inside ToDictionary. Equal resource names would also throw
            // here.
            Dictionary = new[] { StartPoint, CenterPoint, EndPoint, InnerPoint, OuterPoint }.
                                                              ToDictionary(a => a.ToString());
        }

        protected TargetPointType(string name, string description)
        {
            _name = name;
            _description = description;
            // Zero is only a placeholder until the subclass constructor body sets the real bit.
            _bit = 0;
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return LM.GetTypeResource(_description);
        }

        public ulong ToBit()
        {
            return _bit;
        }

        public static TargetPointType GetType(string type)
        {
            // Matching is exact, and a missing key throws KeyNotFoundException rather than
            // returning null.
            return Dictionary[type];
        }

        public static Dictionary<string, TargetPointType> Dictionary { get; private set; }
    }
}
