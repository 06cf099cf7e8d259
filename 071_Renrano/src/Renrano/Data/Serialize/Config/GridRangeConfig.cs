/*
 * Supplies a two-entry default list to AbstractRangeConfig; each read of DefaultRanges builds new
 * Range objects, so configs never share them.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace Renrano.Data.Serialize.Config {
    [DataContract(Name = "GridRangeConfig", Namespace = "http://schema.vendor.example/2011")]
    public class GridRangeConfig : AbstractRangeConfig {
        protected override ObservableCollection<Range> DefaultRanges {
            get {
                return new ObservableCollection<Range>() {
                    new Range() { Value = 1270000000L },
                    new Range() { Value = 2540000000L },

                };
            }
        }
    }
}
