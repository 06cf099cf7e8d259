/*
 * Builds bill-of-materials rows either from a project's net-library calculator or, when a PCB is
 * given, from that PCB's footprints. CreateBomData stores its inputs in fields that
 * _get_components then reads, so those fields always belong to the latest call. _get_components
 * wraps each source object in a BomComponent and groups the components by reference into buckets.
 * CreateBomData turns each bucket into one BomItem, taking most columns from the bucket's first
 * component, and sorts the rows. BomComponent also classifies a package type from pin numbering or
 * from the layout of pad centres.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.UI.Dialog;
using System.Text.RegularExpressions;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The fields below are overwritten on each CreateBomData call and read by _get_components, so
    /// they act as per-call parameters.
    /// </summary>
    public class ElefabBom
    {
        private IProjectManager project_manager = null;
        private IPCBDataCore pcb_data = null;
        private string manufacturer_attr = string.Empty;
        private string part_number_attr = string.Empty;
        private string value_attr = string.Empty;

        /// <summary>
        /// Null attribute names become empty strings, so every BomComponent lookup receives a
        /// string. Example: a bucket holding two R1 components, one of them NoMount, yields
        /// Reference "R1,R1" and Quantity 1, while the other columns copy the first component.
        /// </summary>
        public List<BomItem> CreateBomData(IProjectManager project, IPCBDataCore pcb, string manufacturer_attribute, string par_number_attribute, string value_attribute)
        {
            project_manager = project;
            pcb_data = pcb;

            manufacturer_attr = manufacturer_attribute ?? string.Empty;
            part_number_attr = par_number_attribute ?? string.Empty;
            value_attr = value_attribute ?? string.Empty;

            var ret_list = new List<BomItem>();

            foreach (var pair in _get_components())
            {
                // Lists are created only immediately before an Add, so every bucket has at least
                // one component and First() cannot fail.
                var data = new BomItem()
                {
                    Reference = string.Join(",", pair.Value.Select(comp => comp.Reference).ToArray()),
                    Pins = pair.Value.First().Pins,
                    Quantity = pair.Value.Where(lib => !lib.NoMount).Count(),
                    Manufacturer = pair.Value.First().Manufacturer,
                    PartNumber = pair.Value.First().PartNumber,
                    MountType = pair.Value.First().MountType,
                    PackageType = pair.Value.First().PackageType,
                    MountSurface = pair.Value.First().MountSurface,
                    NoMount = pair.Value.First().NoMount,
                    Value = pair.Value.First().Value,
                };
                ret_list.Add(data);
            }

            // Rows are ordered with a culture-sensitive string.Compare on the ToCompareString form
            // of the joined reference text.
            ret_list.Sort(delegate (BomItem x, BomItem y)
            {
                return string.Compare(x.Reference.ToCompareString(), y.Reference.ToCompareString());
            });

            return ret_list;
        }

        /// <summary>
        /// Returns components keyed by reference. Without a PCB it reads the project's net-library
        /// calculator, and with a PCB it reads only footprints. With no project manager it returns
        /// an empty dictionary, even if a PCB was supplied.
        /// </summary>
        private Dictionary<string, List<BomComponent>> _get_components()
        {
            var ret_dic = new Dictionary<string, List<BomComponent>>();

            if (project_manager != null)
            {
                if (pcb_data == null)
                {
                    var netlibcal = project_manager.GetNetLibraryCalculator(false);
                    // The calculator is configured and its cache is built before GetGhosts and
                    // GetLibraries are enumerated below.
                    netlibcal.FillterExportBom = false;
                    netlibcal.MakeCacheLibrary(Renrano.Data.Interface.INetCalculatorHasGOD.MergeDeviceBlocks);

                    // Ghost entries and library entries go into the same dictionary, so a
                    // reference that appears in both ends up in one bucket.
                    foreach (var pair in netlibcal.GetGhosts())
                    {
                        var data = new BomComponent(pair.Type2, manufacturer_attr, part_number_attr, value_attr);
                        // The null check covers a key not yet present: the list is created and
                        // stored the first time a reference is seen.
                        var list = ret_dic.At(data.Key);
                        if (list == null)
                        {
                            ret_dic[data.Key] = list = new List<BomComponent>();
                        }
                        list.Add(data);
                    }

                    foreach (var pair in netlibcal.GetLibraries())
                    {
                        var data = new BomComponent(pair.Type2, manufacturer_attr, part_number_attr, value_attr);
                        var list = ret_dic.At(data.Key);
                        if (list == null)
                        {
                            ret_dic[data.Key] = list = new List<BomComponent>();
                        }
                        list.Add(data);
                    }
                }
            }

            if (project_manager != null && pcb_data != null)
            {
                // Every panel object returned for the default GetIncludeObjectsType is scanned,
                // and each footprint in its data manager becomes a component.
                foreach (var pair in ((IGetablePanelIncludeObjects)pcb_data).GetPanelIncludeObjects(new[] { default(GetIncludeObjectsType) }))
                {
                    foreach (var fp in pair.Type2.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>())
                    {
                        var data = new BomComponent(fp, manufacturer_attr, part_number_attr, value_attr);
                        var list = ret_dic.At(data.Key);
                        if (list == null)
                        {
                            ret_dic[data.Key] = list = new List<BomComponent>();
                        }
                        list.Add(data);
                    }
                }
            }

            // Components inside each bucket are ordered with the same comparison that is used for
            // the rows.
            foreach (var dicvalue in ret_dic.Values)
            {
                dicvalue.Sort(delegate (BomComponent x, BomComponent y)
                {
                    return string.Compare(x.Reference.ToCompareString(), y.Reference.ToCompareString());
                });
            }

            return ret_dic;
        }

        /// <summary>
        /// One output row. Reference holds comma-joined references and Quantity counts only
        /// components that are not NoMount.
        /// </summary>
        public class BomItem
        {
            public string Reference { get; set; }
            public int Quantity { get; set; }
            public int Pins { get; set; }
            public string Manufacturer { get; set; }
            public string PartNumber { get; set; }
            public string Value { get; set; }
            public string MountType { get; set; }
            public string PackageType { get; set; }
            public string MountSurface { get; set; }
            public bool NoMount { get; set; }
        }

        /// <summary>
        /// A flattened view of one source object. The constructor overload decides how pins,
        /// attributes, package type and mount surface are read.
        /// </summary>
        internal class BomComponent
        {
            public string Reference { get; set; }
            public int Pins { get; set; }
            public string Manufacturer { get; set; }
            public string PartNumber { get; set; }
            public string Value { get; set; }
            public string MountType { get; set; }
            public string PackageType { get; set; }
            public string MountSurface { get; set; }
            public bool NoMount { get; set; }

            public BomComponent(Symbol obj, string manufacturer_attribute, string part_number_attribute, string value_attribute)
            {
                Reference = obj.Reference;
                Pins = obj.GetPinCount();
                Manufacturer = _get_value(obj, manufacturer_attribute);
                PartNumber = _get_value(obj, part_number_attribute);
                Value = _get_value(obj, value_attribute);
                MountType = _get_value(obj, DefinitionedAttribute.MountType.ToString());
                PackageType = _get_package_type(obj);
                // Symbol components always get the back card direction, while Library components
                // always get the front one.
                MountSurface = bundle.resources.messages.CARD_DIRECTION_BACK;
                NoMount = !obj.IsExportBom;
            }

            public BomComponent(Library obj, string manufacturer_attribute, string part_number_attribute, string value_attribute)
            {
                Reference = obj.Reference;
                Pins = obj.GetPinCount();
                Manufacturer = _get_value(obj, manufacturer_attribute);
                PartNumber = _get_value(obj, part_number_attribute);
                Value = _get_value(obj, value_attribute);
                MountType = _get_value(obj, DefinitionedAttribute.MountType.ToString());
                PackageType = _get_package_type(obj);
                MountSurface = bundle.resources.messages.CARD_DIRECTION_FRONT;
                NoMount = !obj.IsExportBom;
            }

            public BomComponent(FootPrint obj, string manufacturer_attribute, string par_number_attribute, string value_attribute)
            {
                Reference = obj.Reference;
                // The pin count comes from enumerating the footprint's pins.
                Pins = obj.GetPins().Count();
                Manufacturer = _get_value(obj, manufacturer_attribute);
                PartNumber = _get_value(obj, par_number_attribute);
                Value = _get_value(obj, value_attribute);
                MountType = _get_value(obj, DefinitionedAttribute.MountType.ToString());
                PackageType = _get_package_type(obj);
                // A footprint with SharedMirror set is tagged with the back card direction;
                // otherwise it gets the front one.
                MountSurface = (obj as FootPrint).SharedMirror ? bundle.resources.messages.CARD_DIRECTION_BACK : bundle.resources.messages.CARD_DIRECTION_FRONT;
                NoMount = !obj.IsExportBom;
            }

            /// <summary>
            /// The grouping key used in _get_components, so components with equal references share
            /// one BOM row.
            /// </summary>
            public string Key { get { return Reference; } }

            /// <summary>
            /// A missing attribute or a null value gives an empty string; any other value is
            /// returned trimmed.
            /// </summary>
            protected string _get_value(Symbol obj, string attribute)
            {
                var attr = obj.GetSymbolHasAttribute(attribute);
                if (attr != null && attr.Value != null)
                {
                    return attr.Value.Trim();
                }
                return string.Empty;
            }

            protected string _get_value(Library obj, string attribute)
            {
                var attr = obj.GetLibraryHasAttribute(attribute);
                if (attr != null && attr.Value != null)
                {
                    return attr.Value.Trim();
                }
                return string.Empty;
            }

            /// <summary>
            /// The footprint lookup returns the value text itself, so null is the only case that
            /// needs checking.
            /// </summary>
            protected string _get_value(FootPrint obj, string attribute)
            {
                var attr = obj.GetFootPrintHasAttribute(attribute);
                if (attr != null)
                {
                    return attr.Trim();
                }
                return string.Empty;
            }

            /// <summary>
            /// When more than three pin numbers exist (MultiPinNos flattened across all pins), any
            /// pin number that is not all ASCII digits yields string_15280. Example: pins 1, 2, 3
            /// and A1 give a count of 4, A1 fails the digit test, and the result is string_15280.
            /// With three or fewer pin numbers the result is always empty.
            /// </summary>
            protected string _get_package_type(Symbol obj)
            {
                var pins = obj.GetPins().SelectMany(pin => pin.MultiPinNos);
                var pins_count = pins.Count();
                foreach (var pin in pins)
                {
                    if (pins_count > 3 && !new Regex(@"^[0-9]+$").Match(pin).Success)
                    {
                        return bundle.resources.messages.string_15280;
                    }
                }
                return string.Empty;
            }

            /// <summary>
            /// Follows the same rule as the Symbol overload, except that digits and half- or
            /// full-width Latin letters all pass. Only other characters trigger string_15280; for
            /// example, "1-1" fails, while "A1" passes.
            /// </summary>
            protected string _get_package_type(Library obj)
            {
                var pins = obj.Pins.SelectMany(pin => pin.MultiPinNos).ToArray();
                var pins_count = pins.Count();
                foreach (var pin in pins)
                {
                    if (pins_count > 3 && !new Regex(@"^[0-9Ａ-Ｚａ-ｚa-zA-Z]+$").Match(pin).Success)
                    {
                        return bundle.resources.messages.string_15280;
                    }
                }
                return string.Empty;
            }

            /// <summary>
            /// Classifies a footprint from its pad stacks. Any pad stack that is not SMD ends the
            /// scan with string_15282. With more than three pads, the first pad whose pin number is
            /// not all digits and that has an electric-layer pad 1 returns string_15286 if that pad
            /// is round, or empty otherwise. The remaining cases are decided by comparing the outer
            /// rows and columns of pad centres.
            /// </summary>
            protected string _get_package_type(FootPrint obj)
            {
                var pad_count = obj.SharedInnerObjects.PadStackIDs.Count();
                var padstack_dic = new Dictionary<System.Drawing.PointL, PadStack>();
                foreach (var p_id in obj.SharedInnerObjects.PadStackIDs)
                {
                    var padstack = obj.SharedInnerObjects[p_id] as PadStack;

                    // This check runs inside the loop, so a non-SMD pad found after earlier SMD
                    // pads still decides the result.
                    if (!padstack.GetLayerLength().IsSMD) return bundle.resources.messages.string_15282;

                    if (pad_count > 3 && !new Regex(@"^[0-9]+$").Match(padstack.SharedPinNo).Success)
                    {
                        var pad1 = padstack.GetPad(1, PCBLayerType.Electric);
                        if (pad1 != null)
                        {
                            if ((pad1 as Renrano.Data.PCB.AbstractData).ItemType == PCBItemType.RoundPad) return bundle.resources.messages.string_15286;
                            return string.Empty;
                        }
                    }

                    // Pads sharing a centre overwrite each other, so the dictionary can hold fewer
                    // entries than pad_count.
                    padstack_dic[padstack.CenterPoint()] = padstack;
                }

                // Three or fewer distinct centres are left unclassified.
                if (padstack_dic.Keys.Count() <= 3) return string.Empty;

                var pads1 = new List<PadStack>();
                var pads2 = new List<PadStack>();
                var pads3 = new List<PadStack>();
                var pads4 = new List<PadStack>();

                HashSet<int> pin_nos;

                // pads1 collects the pads with the same Y as the first point in PointLComparerY
                // order. pads2 does the same for the last point. Each list is ordered with
                // PointLComparer.
                var y_sorted = padstack_dic.Keys.ToList();
                y_sorted.Sort(PointLComparerY.Instance);
                var y_p = y_sorted.First();
                var y_f = ExtractionPointLArray.ForSameY(y_sorted.ToList(), y_p).ToList();
                y_f.Sort(PointLComparer.Instance);

                foreach (var p in y_f)
                {
                    pads1.Add(padstack_dic[p]);
                }

                if (y_sorted.Count == 1)
                {
                    pads2.AddRange(pads1);
                }
                else
                {
                    y_p = y_sorted[y_sorted.Count - 1];
                    y_f = ExtractionPointLArray.ForSameY(y_sorted.ToList(), y_p).ToList();
                    y_f.Sort(PointLComparer.Instance);
                    foreach (var p in y_f)
                    {
                        pads2.Add(padstack_dic[p]);
                    }
                }

                // pads3 and pads4 do the same for the first and last points in PointLComparer
                // order, taking pads with the same X and ordering them by Y.
                var x_sorted = padstack_dic.Keys.ToList();
                x_sorted.Sort(PointLComparer.Instance);
                var x_p = x_sorted.First();
                var x_f = ExtractionPointLArray.ForSameX(x_sorted, x_p).ToList();
                x_f.Sort(PointLComparerY.Instance);

                foreach (var p in x_f)
                {
                    pads3.Add(padstack_dic[p]);
                }

                if (x_sorted.Count == 1)
                {
                    pads4.AddRange(pads3);
                }
                else
                {
                    x_p = x_sorted[x_sorted.Count - 1];
                    x_f = ExtractionPointLArray.ForSameX(x_sorted, x_p).ToList();
                    x_f.Sort(PointLComparerY.Instance);
                    foreach (var p in x_f)
                    {
                        pads4.Add(padstack_dic[p]);
                    }
                }

                // The set keeps only the distinct edge counts, so its size shows how many
                // different edge lengths exist.
                pin_nos = new HashSet<int>()
                {
                    pads1.Count,
                    pads2.Count,
                    pads3.Count,
                    pads4.Count
                };

                // If the four edges together account for every pad, the result is string_15285.
                // Example: 16 pads with 4 on each edge and no corner pad counted twice give
                // 4+4+4+4 = 16.
                if (pads1.Count + pads2.Count + pads3.Count + pads4.Count == pad_count)
                {
                    return bundle.resources.messages.string_15285;
                }
                // When all edge counts are equal, a count of 2 or fewer gives empty and a larger
                // count gives string_15285.
                if (pin_nos.Count == 1)
                {
                    if (pin_nos.First() <= 2) return string.Empty;
                    return bundle.resources.messages.string_15285;
                }
                // With two distinct counts, the result is empty if one of them is 1 and
                // string_15103 otherwise. Example: {8, 2} gives string_15103, while {8, 1} gives
                // empty.
                if (pin_nos.Count == 2)
                {
                    foreach (var p in pin_nos)
                    {
                        if (p == 1) return string.Empty;
                    }
                    return bundle.resources.messages.string_15103;
                }
                // Three distinct counts give string_15103, and four distinct counts fall through
                // to empty.
                if (pin_nos.Count == 3)
                {
                    return bundle.resources.messages.string_15103;
                }
                return string.Empty;
            }
        }
    }
}
