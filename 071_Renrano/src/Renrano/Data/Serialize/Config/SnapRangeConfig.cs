/*
 * Supplies six default ranges in ascending order, starting with 0, to AbstractRangeConfig. A fresh
 * config's SelectedIndex of 0 therefore points at the 0 entry, and each DefaultRanges read builds
 * a new set of Range objects.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace Renrano.Data.Serialize.Config {
    [DataContract(Name = "SnapRangeConfig", Namespace = "http://schema.vendor.example/2011")]
    public class SnapRangeConfig : AbstractRangeConfig {
        protected override ObservableCollection<Range> DefaultRanges {
            get {
                return new ObservableCollection<Range>() {
                    new Range() { Value = 0L },
                    new Range() { Value = 254000000L },
                    new Range() { Value = 317500000L },
                    new Range() { Value = 635000000L },
                    new Range() { Value = 1270000000L },
                    new Range() { Value = 2540000000L },
                };
            }
        }
    }
}
