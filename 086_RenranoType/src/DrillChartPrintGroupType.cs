/*
 * Defines three drill-chart print grouping choices as singletons. Each one carries a name, a
 * description resource key, a bit stored as a ulong, and a BitType. The static constructor creates
 * the instances and indexes them by name only, so lookups go through GetType(string), and
 * GetDescriptions lists the resolved description of each choice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace Renrano.Type
{
    /// <summary>
    /// ドリルチャート印刷グループタイプを表すクラス
    /// </summary>
    public abstract class DrillChartPrintGroupType : IBitFormattable
    {
        private string _name;
        private string _description;

        //Enum
        public enum BitType
        {
            All,
            Each,
            THAndNTH
        }

        //All Type
        public static DrillChartPrintGroupType All;
        public static DrillChartPrintGroupType Each;
        public static DrillChartPrintGroupType THAndNTH;

        /// <summary>
        /// Stored as a ulong rather than a BigInteger, and set by each subclass after the base
        /// constructor zeroes it.
        /// </summary>
        protected ulong _bit;
        protected BitType _bitType;

        //All Collection
        static DrillChartPrintGroupType()
        {
            All = new AllGroupType();
            Each = new EachGroupType();
            THAndNTH = new THAndNTHGroupType();
            // Only a name-keyed table is built, and ToDictionary throws if two instances return
            // the same ToString value.
            Dictionary = (new DrillChartPrintGroupType[] { All, Each, THAndNTH }).ToDictionary(a => a.ToString());
        }

        //Def
        protected DrillChartPrintGroupType(string name, string description)
        {
            _name = name;
            _description = description;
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

        public BitType ToBitType()
        {
            return _bitType;
        }

        //Func
        public static DrillChartPrintGroupType GetType(string type)
        {
            // An unknown or null name throws rather than returning null.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Creates a new collection on each call, following the enumeration order of
            // Dictionary.Keys.
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        //Prm
        public static Dictionary<string, DrillChartPrintGroupType> Dictionary { get; private set; }

        private class AllGroupType : DrillChartPrintGroupType
        {
            internal AllGroupType() : base("All", "DrillChartPrintGroupTypeDescription.All")
            {
                // The int shift result, 1, converts implicitly to ulong; the three choices get 1,
                // 2 and 4, so no two share a bit.
                _bit = 1 << 0;
                _bitType = BitType.All;
            }
        }

        private class EachGroupType : DrillChartPrintGroupType
        {
            internal EachGroupType() : base("Each", "DrillChartPrintGroupTypeDescription.Each")
            {
                _bit = 1 << 1;
                _bitType = BitType.Each;
            }
        }

        private class THAndNTHGroupType : DrillChartPrintGroupType
        {
            internal THAndNTHGroupType() : base("THAndNTH", "DrillChartPrintGroupTypeDescription.THAndNTH")
            {
                _bit = 1 << 2;
                _bitType = BitType.THAndNTH;
            }
        }
    }
}
