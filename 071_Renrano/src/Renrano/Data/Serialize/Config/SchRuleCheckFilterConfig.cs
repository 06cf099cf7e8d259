/*
 * Holds the schematic rule-check filter settings. SOLDAFEN and DRCSch check types, plus FRC types
 * when IO.Parts.UseCcm2IO is set, each become a named default item with a BigInteger mask.
 * SOLDAFEN bits sit at their ToBit position, DRCSch bits 300 places higher and FRC bits 600
 * higher. This lets a single stored mask cover all three families, and IsActiveFilter checks a
 * type against it with a bitwise AND. Custom filters live as name/mask pairs in CustomFilters, are
 * reached through the ICustomFilterCollection members, and gain a default catch-all entry in
 * AfterDeserialize when none were loaded.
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
    public class SchRuleCheckFilterConfig : ConfigSupport, IDefaultFilterItemCollection, ICustomFilterCollection, IEnvironmentableObject
    {
        /// <summary>
        /// Items are yielded lazily in the order SOLDAFEN, DRC, FRC. The UseCcm2IO check happens
        /// only when enumeration gets that far.
        /// </summary>
        public IEnumerable<IFilterItem> GetDefaultFilterItems()
        {
            foreach (var item in Type.SOLDAFENCheckType.Dictionary.Values)
            {
                yield return new FilterItem("SOLDAFEN:" + item.ToDescription(), ToFilterType(item));
            }
            foreach (var item in Type.DRCSchCheckType.Dictionary.Values)
            {
                yield return new FilterItem("DRC:" + item.ToDescription(), ToFilterType(item));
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
        /// The property getter replaces a null value with a new empty list, so readers of
        /// CustomFilters never see null.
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
        /// Wraps each stored pair in a new CustomFilter, with Type1 as the name and Type2 as the
        /// mask.
        /// </summary>
        public IEnumerator<ICustomFilter> GetEnumerator()
        {
            return CustomFilters.Select((a) => new CustomFilter(a.Type1, a.Type2)).GetEnumerator();
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public SchRuleCheckFilterConfig() : base(nameof(SchRuleCheckFilterConfig))
        {
        }

        void ICustomFilterCollection.Add(ICustomFilter filter)
        {
            // Stores the filter as its name plus its combined AllFilterValue mask.
            CustomFilters.Add(new PairS<string, BigInteger>(filter.CustomFIlterName, filter.AllFilterValue));
        }

        ICustomFilter ICustomFilterCollection.At(int index)
        {
            // An entry whose name is empty is reported as null, not as a CustomFilter.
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
        /// Filters can be removed only by position, through the index overload; this overload
        /// throws.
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
        /// The index in each tuple is the list position that At and Remove(int) expect.
        /// </summary>
        public IEnumerable<(int, ICustomFilter)> ToIndexPair()
        {
            return CustomFilters.Select((a, i) => (i, (ICustomFilter)new CustomFilter(a.Type1, a.Type2)));
        }

        /// <summary>
        /// Gives the default items as a list of name/mask pairs for callers that need PairS values.
        /// </summary>
        public List<PairS<string, BigInteger>> GetFilterItems()
        {
            return GetDefaultFilterItems().Select((a) => new PairS<string , BigInteger>(a.FilterName, a.FilterType)).ToList();
        }

        BigInteger ToFilterType(Type.SOLDAFENCheckType a)
        {
            return a.ToBit();
        }

        /// <summary>
        /// DRC bits sit 300 places above SOLDAFEN bits. For example, DRC bit 5 becomes 2^305. This only
        /// stays separate while every SOLDAFEN ToBit value is below 2^300.
        /// </summary>
        BigInteger ToFilterType(Type.DRCSchCheckType a)
        {
            int shift = 300;
            return a.ToBit() << shift;
        }

        /// <summary>
        /// FRC bits start at bit 600. For example, FRC ToBit 2^1 becomes 2^601, above the DRC range
        /// that begins at 2^300.
        /// </summary>
        BigInteger ToFilterType(Type.FRCCheckType a)
        {
            int shift = 600;
            return a.ToBit() << shift;
        }

        /// <summary>
        /// Example: mask 2^601 + 1 makes a SOLDAFEN type with ToBit 1 active, but a SOLDAFEN type
        /// with ToBit 2 inactive, since 2 &amp; mask = 0.
        /// </summary>
        public bool IsActiveFilter(Type.SOLDAFENCheckType type, BigInteger value) => (ToFilterType(type) & value) != 0;

        public bool IsActiveFilter(Type.DRCSchCheckType type, BigInteger value) => (ToFilterType(type) & value) != 0;

        public bool IsActiveFilter(Type.FRCCheckType type, BigInteger value) => (ToFilterType(type) & value) != 0;

        /// <summary>
        /// Maps a check type of unknown static type through its family overload. Anything else
        /// yields 0, which IsActiveFilter-style tests never match.
        /// </summary>
        public BigInteger ToFilterType(object type)
        {
            return type switch
            {
                Type.SOLDAFENCheckType et => ToFilterType(et),
                Type.DRCSchCheckType dt => ToFilterType(dt),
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

            // When no custom filters were loaded, a single entry labelled with the localized
            // Str_All text is added, so the list is not left empty.
            if (CustomFilters.Count == 0)
            {
                CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(LM.String.Str_All), BigInteger.MaxValue));
            }
        }

        /// <summary>
        /// Reading an environment leaves this config unchanged.
        /// </summary>
        public void AfterReadEnvironment(string model, object root)
        {
        }
    }
}
