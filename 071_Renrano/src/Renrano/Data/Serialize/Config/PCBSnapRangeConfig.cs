/*
 * Supplies an empty default list, so a fresh config has no ranges and SelectedDu lookups find
 * nothing until entries are added.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace Renrano.Data.Serialize.Config {
    [DataContract(Name = "PCBSnapRangeConfig", Namespace = "http://schema.vendor.example/2011")]
    public class PCBSnapRangeConfig : AbstractRangeConfig {
        protected override ObservableCollection<Range> DefaultRanges {
            get {
                return new ObservableCollection<Range>() {
                };
            }
        }
    }
}
