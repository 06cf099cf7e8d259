/*
 * Defines three preview-length scopes as singletons, each carrying a name, a description resource
 * key, a one-bit BigInteger and a BitType. The static constructor builds the instances and a table
 * keyed by name. GetType reads that table to return a scope, and GetDescriptions reads it to list
 * resolved descriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// プレビュー長タイプを表すクラス
    /// </summary>
    public abstract class PreviewLengthType
    {
        private string _name;
        private string _description;

        //Enum
        public enum BitType
        {
            /// <summary>
            /// Ordinals 0 to 2 match the shift counts used for the bits; unlike some sibling enums,
            /// this one has no end marker.
            /// </summary>
            Segment,
            Node,
            Net
        }

        //All Type
        public static PreviewLengthType Segment;
        public static PreviewLengthType Node;
        public static PreviewLengthType Net;

        protected BigInteger _bit;
        protected BitType _bitType;

        //All Collection
        static PreviewLengthType()
        {
            Segment = new SegmentPreviewType();
            Node = new NodePreviewType();
            Net = new NetPreviewType();
            // ToDictionary keys on ToString, which returns the name passed to the base
            // constructor; a repeated name throws during type initialization.
            Dictionary = (new PreviewLengthType[] { Segment, Node, Net }).ToDictionary(a => a.ToString());
        }

        //Def
        protected PreviewLengthType(string name, string description)
        {
            _name = name;
            _description = description;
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
        public static PreviewLengthType GetType(string type)
        {
            // Throws KeyNotFoundException for an unknown name instead of returning null.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Returns a new collection on each call, one entry per scope, in the enumeration order
            // of Dictionary.Keys.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        //Prm
        public static Dictionary<string, PreviewLengthType> Dictionary { get; private set; }

        private class SegmentPreviewType : PreviewLengthType
        {
            internal SegmentPreviewType() : base("Segment", "PreviewLengthTypeDescription.Segment")
            {
                // 1<<0 = 1; Node and Net follow with 2 and 4.
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.Segment;
            }
        }

        private class NodePreviewType : PreviewLengthType
        {
            internal NodePreviewType() : base("Node", "PreviewLengthTypeDescription.Node")
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.Node;
            }
        }

        private class NetPreviewType : PreviewLengthType
        {
            internal NetPreviewType() : base("Net", "PreviewLengthTypeDescription.Net")
            {
                _bit = new BigInteger(1) << 2;
                _bitType = BitType.Net;
            }
        }
    }
}
