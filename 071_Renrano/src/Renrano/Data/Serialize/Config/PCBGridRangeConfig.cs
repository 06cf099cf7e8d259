/*
 * Supplies ten default ranges to AbstractRangeConfig, written as hex literals with their sizes
 * noted beside them. The last three exceed int.MaxValue, so they are held as long. The list is not
 * sorted by value: the 635μm entry follows 1mm, and indexes follow this order.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace Renrano.Data.Serialize.Config {
    [DataContract(Name = "PCBGridRangeConfig", Namespace = "http://schema.vendor.example/2011")]
    public class PCBGridRangeConfig : AbstractRangeConfig {
        protected override ObservableCollection<Range> DefaultRanges {
            get {
                return new ObservableCollection<Range>() {
                    new Range() { Value = 0x5F5E100 },//0.1mm
                    new Range() { Value = 0xBEBC200 },//0.2mm
                    new Range() { Value = 0xEE6B280 },//0.25mm
                    new Range() { Value = 0x1DCD6500L },//0.5mm
                    new Range() { Value = 0x3B9ACA00L },//1mm
                    new Range() { Value = 0x25D954C0L },//635μm
                    new Range() { Value = 0x4BB2A980L },//1270μm
                    new Range() { Value = 0x97655300L },//2540μm
                    new Range() { Value = 0x12A05F200L },//5mm
                    new Range() { Value = 0x2540BE400L },//10mm
                };
            }
        }
    }
}
