/*
 * Defines two gang mask shapes, Contour and Block, as shared instances with names, resource keys
 * and the flags 1 and 2, which equal 1 shifted left by their BitType ordinals. Dictionary maps
 * names back to the instances for GetType, and GetDescriptions returns their localized
 * descriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Resources;

namespace Renrano.Type
{
    public abstract class GangMaskShape : IBitFormattable
    {
        /// <summary>
        /// Assigns its flag after the base constructor has zeroed _bit, so Contour ends with 1 and
        /// Block with 2.
        /// </summary>
        private class ContourShape : GangMaskShape
        { public ContourShape() : base("Contour", "TT_CONTOUR") { _bit = 0b000000000001; _bitType = BitType.Contour; } }
        private class BlockShape : GangMaskShape
        { public BlockShape() : base("Block", "TT_BLOCK") { _bit = 0b000000000010; _bitType = BitType.Block; } }

        public enum BitType { Contour, Block }

        private string _name;
        private string _description;

        protected ulong _bit;
        protected BitType _bitType;

        /// <summary>
        /// These are declared before Dictionary, so its initializer sees both instances as
        /// non-null.
        /// </summary>
        public static GangMaskShape Contour = new ContourShape();
        public static GangMaskShape Block = new BlockShape();

        public static Dictionary<string, GangMaskShape> Dictionary { get; private set; } = new GangMaskShape[]{
            Contour,
            Block,
        }.ToDictionary(a => a.ToString());

        protected GangMaskShape(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }

        public override string ToString() => _name;

        public string ToDescription() => LM.GetTypeResource(_description);

        public ulong ToBit() => _bit;

        public BitType ToBitType() => _bitType;

        /// <summary>
        /// Accepts only "Contour" or "Block"; any other name throws KeyNotFoundException.
        /// </summary>
        public static GangMaskShape GetType(string type) => Dictionary[type];

        public static ObservableCollection<string> GetDescriptions()
        {
            var list = Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList();
            return new ObservableCollection<string>(list);
        }
    }
}
