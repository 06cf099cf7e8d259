/*
 * Holds the PCB rule-check filter settings. Each DRC and MRC check type, plus each FRC type when
 * IO.Parts.UseCcm2IO is set, becomes a named default filter item whose value is a BigInteger bit
 * pattern. DRC bits keep their ToBit position, MRC bits move up 300 places and FRC bits 600, so
 * one BigInteger mask can select types from all three families. IsActiveFilter tests a type
 * against a mask with a bitwise AND. User-defined filters are stored as name/mask pairs in
 * CustomFilters and exposed through the ICustomFilterCollection members, and AfterDeserialize adds
 * a catch-all entry when the loaded list is empty.
 */
using System.Numerics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ProtoBuf;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using LM = System.LM;

namespace Renrano.Data.Serialize.Config
{
    public class PcbRuleCheckFilterConfig : ConfigSupport, IDefaultFilterItemCollection, ICustomFilterCollection
    {
        /// <summary>
        /// This is a lazy iterator, so UseCcm2IO is read when enumeration reaches the FRC block,
        /// not when the method is called. Each label gets a family prefix so that types from
        /// different families can be told apart.
        /// </summary>
        public IEnumerable<IFilterItem> GetDefaultFilterItems()
        {
            foreach (var item in Type.DRCCheckType.Dictionary.Values)
            {
                yield return new FilterItem("DRC:" + item.ToDescription(), ToFilterType(item));
            }
            foreach (var item in Type.MRCCheckType.Dictionary.Values)
            {
                yield return new FilterItem("MRC:" + item.ToDescription(), ToFilterType(item));
            }
            if (IO.Parts.UseCcm2IO)
            {
                foreach (var item in Type.FRCCheckType.Dictionary.Values)
                {
                    yield return new FilterItem("FRC:" + item.ToDescription(), ToFilterType(item));
                }

            }
        }

        /// <summary>
        /// The getter creates this list on first read, so CustomFilters never returns null, even
        /// after null is assigned.
        /// </summary>
        ObservableCollection<PairS<string, BigInteger>> _custom_filters = null;

        public ObservableCollection<PairS<string, BigInteger>> CustomFilters
        {
            get
            {
                if (_custom_filters == null)
                {
                    _custom_filters = new ObservableCollection<PairS<string, BigInteger>>();
                }
                return _custom_filters;
            }
            set
            {
                _custom_filters = value;
            }
        }

        /// <summary>
        /// Each enumeration builds new CustomFilter objects from the stored name (Type1) and mask
        /// (Type2).
        /// </summary>
        public IEnumerator<ICustomFilter> GetEnumerator()
        {
            return CustomFilters.Select((a) => new CustomFilter(a.Type1, a.Type2)).GetEnumerator();
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public PcbRuleCheckFilterConfig() : base(nameof(PcbRuleCheckFilterConfig))
        {
        }

        void ICustomFilterCollection.Add(ICustomFilter filter)
        {
            CustomFilters.Add(new PairS<string, BigInteger>(filter.CustomFIlterName, filter.AllFilterValue));
        }

        /// <summary>
        /// An entry whose name is empty is returned as null rather than as a filter.
        /// </summary>
        ICustomFilter ICustomFilterCollection.At(int index)
        {
            var item = CustomFilters.At(index);
            if (item.Type1.IsEmpty())
            {
                return null;
            }
            else
            {
                return new CustomFilter(item.Type1, item.Type2);
            }
        }

        /// <summary>
        /// Removal works only by index; removing by filter object throws.
        /// </summary>
        void ICustomFilterCollection.Remove(ICustomFilter filter)
        {
            throw new NotSupportedException();
        }

        void ICustomFilterCollection.Remove(int index)
        {
            CustomFilters.RemoveAt(index);
        }

        /// <summary>
        /// Pairs each filter with its list position, the same index that At and Remove(int) take.
        /// </summary>
        public IEnumerable<(int, ICustomFilter)> ToIndexPair()
        {
            return CustomFilters.Select((a , i ) => (i, (ICustomFilter)new CustomFilter(a.Type1, a.Type2)));
        }

        /// <summary>
        /// Turns the default items into name/mask pairs, kept in the order GetDefaultFilterItems
        /// yields them.
        /// </summary>
        public List<PairS<string, BigInteger>> GetFilterItems()
        {
            return GetDefaultFilterItems().Select((a) => new PairS<string , BigInteger>(a.FilterName, a.FilterType)).ToList();
        }

        BigInteger ToFilterType(Type.DRCCheckType a)
        {
            return a.ToBit();
        }

        /// <summary>
        /// Example: an MRC type whose ToBit is 2^3 maps to 2^303, which leaves the bits below 300
        /// to DRC.
        /// </summary>
        BigInteger ToFilterType(Type.MRCCheckType a)
        {
            int shift = 300;
            return a.ToBit() << shift;
        }

        BigInteger ToFilterType(Type.FRCCheckType a)
        {
            int shift = 600;
            return a.ToBit() << shift;
        }

        /// <summary>
        /// Example: with value = 2^303 + 2, an MRC type with ToBit 2^3 is active, while a DRC type
        /// with ToBit 4 gives 4 &amp; value = 0 and is inactive.
        /// </summary>
        public bool IsActiveFilter(Type.DRCCheckType type, BigInteger value) => (ToFilterType(type) & value) != 0;

        public bool IsActiveFilter(Type.MRCCheckType type, BigInteger value) => (ToFilterType(type) & value) != 0;

        public bool IsActiveFilter(Type.FRCCheckType type, BigInteger value) => (ToFilterType(type) & value) != 0;

        /// <summary>
        /// Sends a boxed check type to its family overload. Any other object maps to 0, which
        /// shares no bit with any mask.
        /// </summary>
        public BigInteger ToFilterType(object type)
        {
            return type switch
            {
                Type.DRCCheckType et => ToFilterType(et),
                Type.MRCCheckType dt => ToFilterType(dt),
                Type.FRCCheckType ct => ToFilterType(ct),
                _ => 0
            };
        }
        public override void AfterDeserialize()
        {
            base.AfterDeserialize();

            if (CustomFilters == null)
            {
                CustomFilters = new ObservableCollection<PairS<string, BigInteger>>();
            }

            // A list that is empty after loading gets one entry named by the localized Str_All
            // message, so callers always find at least one filter.
            if (CustomFilters.Count == 0)
            {
                CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(LM.String.Str_All), BigInteger.MaxValue));
            }
        }
    }
}
