/*
 * Maps a component's physical pins onto the node order a SPICE model expects, then writes out the
 * matching net names. The constructor picks the pin order from the item type. Validate checks the
 * component's pin count against that order. ToSpiceNetListStringForPinOrder pairs each model node
 * with a pin, first by an explicit SpiceOrder and otherwise by handing out unordered pins in
 * pin-number order, and then emits net names with ground nets written as 0. Both public methods
 * stop early when no pin order was set.
 */
using static Renrano.Data.Netlist;
using Renrano.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.Spice
{
    using SpicePinOrder = Renrano.Type.SpicePinOrder;
    public class SpicePin : SpiceValueObject
    {
        /// <summary>
        /// SPICE接地ネット名
        /// </summary>
        SpiceGndNetName _gnd_net_name;

        /// <summary>
        /// SPICEピン定義
        /// </summary>
        SpicePinOrder _pin_order;

        /// <summary>
        /// 部品情報
        /// </summary>
        Component _component;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SpicePin(LibraryHasSpiceItem item, Component component, SpiceGndNetName gnd_net_name)
            : this(item, component, gnd_net_name, null)
        {
        }

        /// <summary>
        /// Device items take their order from the device identify, sized by the component's pin
        /// count and the optional library. Power supplies use the fixed two-node order. Any other
        /// type leaves PinNodes null, which makes Validate return false and the netlist builder
        /// return an empty string.
        /// </summary>
        public SpicePin(LibraryHasSpiceItem item, Component component, SpiceGndNetName gnd_net_name, SpiceLib spice_lib) : base(item)
        {
            _component = component;
            _gnd_net_name = gnd_net_name;

            switch (new SpiceItemType(item).ToEnum())
            {
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypeDevice:
                    _pin_order = new SpiceDeviceIdentify(item).ToSpicePinOrder(component.Pins.Count, spice_lib);
                    break;

                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypePowerSupply:
                    _pin_order = DefaultPinOrder();
                    break;

                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypeUndefined:
                default:
                    _pin_order.PinNodes = null;
                    break;
            }
        }

        /// <summary>
        /// 部品整合性チェック
        /// </summary>
        public bool Validate(List<string> errors)
        {
            // A missing pin order means the item type was not recognised, so this returns false
            // without adding a message.
            if (_pin_order.PinNodes == null)
            {
                return false;
            }

            // Too few pins always fails, and the message gets the actual count and the minimum.
            if (_component.Pins.Count < _pin_order.MinPinNum)
            {
                errors.Add(System.Renrano_.Message(1234).F(_component.Pins.Count, _pin_order.MinPinNum));
                return false;
            }

            // Extra pins pass only if the pins that carry a SpiceOrder fall into exactly MaxPinNum
            // distinct orders, so several pins may share one model node. For example, MaxPinNum 3
            // with five pins ordered 1, 2, 3, 3 plus one unordered pin gives three groups and
            // passes.
            if (_component.Pins.Count > _pin_order.MaxPinNum)
            {
                if ((from q in (from p in _component.Pins where p.Value.SpiceOrder.IsPresent() select p) group q by q.Value.SpiceOrder).Count() != _pin_order.MaxPinNum)
                {
                    errors.Add(System.Renrano_.Message(1235).F(_component.Pins.Count, _pin_order.MaxPinNum));
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Pinの定義順に並べたSPICEネットリスト文字列を作る
        /// </summary>
        public SpiceNetString ToSpiceNetListStringForPinOrder(SpiceDeviceIdentify identify)
        {
            if (_pin_order.PinNodes == null)
            {
                return new SpiceNetString();
            }

            var gnd_net_name_insert = true;
            var is_digital = false;
            // A null identify or type keeps both defaults: ground fill on and not digital. Analog
            // turns ground fill off, so an unmatched bracketed node is not filled.
            switch (identify?.GetSpiceDeviceType()?.ToBitType())
            {
                case SpiceDeviceType.BitType.Digital: is_digital = true; break;
                case SpiceDeviceType.BitType.Analog: gnd_net_name_insert = false; break;
            }

            Dictionary<string, PinEntry> hit_pin_dict = new Dictionary<string, PinEntry>();
            // Pins with no SpiceOrder are handed out in turn to model nodes that no explicit
            // SpiceOrder claims, while pins that have one are matched by name. Both lists sort by
            // PinNumber compared as a string.
            var pin_nodes = PinNodes(_component).ToList();

            // ドライバの任意番号を番号指定ピンに適用する
            var driver_pin_nos =
                (from p in pin_nodes where p.SpiceOrder.IsEmpty() orderby p.PinNumber select p).ToList();
            var board_pin_nos =
                (from p in pin_nodes where !p.SpiceOrder.IsEmpty() orderby p.PinNumber select p).ToList();
            // Index of the next unordered pin to hand out; it only moves forward.
            int driver_pin_no_exp_point = 0;
            foreach (var ds in _pin_order.PinNodes)
            {
                if (ds.IsEmpty())
                {
                    Setting.Break();
                }

                // A node name repeated in the model order is paired once, and the output loop
                // below writes the same net for each repeat.
                if (hit_pin_dict.ContainsKey(ds))
                {
                    // Pin Order重複
                    continue;
                }

                var match = false;
                // An explicit SpiceOrder match wins; when several pins share a name, the lowest
                // pin number is taken.
                foreach (var bs in board_pin_nos)
                {
                    if (bs.SpiceOrder.Equals(ds))
                    {
                        hit_pin_dict.Add(ds, bs);
                        match = true;
                        break;
                    }
                }
                if (!match)
                {
                    // Once the unordered pins are used up, a bracketed model pin is left unmatched
                    // so it falls to the ground fill below; later model pins are still matched.
                    if (gnd_net_name_insert && ds.Contains("[") && driver_pin_no_exp_point >= driver_pin_nos.Count)
                    {
                        continue;
                    }

                    // Example: nodes d, g, s with pin 1 (no order, net A), pin 2 (order g, net B)
                    // and pin 3 (no order, net C) pair d with pin 1, g with pin 2 and s with pin
                    // 3, so the output is A B C.
                    if (driver_pin_nos.Count > 0)
                    {
                        if (driver_pin_no_exp_point >= driver_pin_nos.Count)
                        {
                            Setting.Break();
                        }
                        else
                        {
                            hit_pin_dict.Add(ds, driver_pin_nos.At(driver_pin_no_exp_point++));
                        }
                    }
                }
            }

            var st = new SpiceNetString();
            foreach (var ds in _pin_order.PinNodes)
            {
                // For a node left unpaired, a bracketed node gets a ground fill when that is
                // allowed; any other gap calls Setting.Break and writes nothing for it.
                if (!hit_pin_dict.ContainsKey(ds))
                {
                    if (gnd_net_name_insert && ds.Contains("["))
                    {
                        switch (is_digital)
                        {
                            case true:
                                // Digital devices fill with the net paired to the model node S,
                                // passed through AvoidGndName, or with 0 when there is no S; other
                                // devices fill with 0.
                                if (hit_pin_dict.ContainsKey("S"))
                                {
                                    st.Add(AvoidGndName(hit_pin_dict.At("S").NetName));
                                }
                                else
                                {
                                    st.Add("0");
                                }

                                break;
                            default:
                                st.Add("0");
                                break;
                        }
                    }
                    else
                    {
                        Setting.Break();
                    }

                    continue;
                }
                var ip_net = hit_pin_dict.At(ds);
                // Nets with a ground name are written as SPICE node 0.
                st.Add(AvoidGndName(ip_net.NetName));
            }
            return st;
        }

        /// <summary>
        /// ComponentのPinをPinEntryの配列で得る
        /// </summary>
        IEnumerable<PinEntry> PinNodes(Component component)
        {
            return (from p in component.Pins.Values
                    select new PinEntry { PinNumber = p.No, NetName = p.NetName, SpiceOrder = p.SpiceOrder });
        }

        /// <summary>
        /// GNDネット名ならば 0 に変換した文字列を返す
        /// </summary>
        string AvoidGndName(string n)
        {
            // Because the call is null-conditional, a null _gnd_net_name or any answer other than
            // true falls to the default and returns the name unchanged.
            switch (_gnd_net_name?.IsGndNetName(n))
            {
                case true: return "0";
                default: return n;
            }
        }

        /// <summary>
        /// デフォルトピン順
        /// </summary>
        SpicePinOrder DefaultPinOrder()
        {
            // Used for power supplies: exactly two nodes, n+ then n-.
            return new SpicePinOrder { MaxPinNum = 2, MinPinNum = 2, PinNodes = new[] { "n+", "n-" } };
        }

        /// <summary>
        /// ピン番号・ネット名・SPICEピン順の組
        /// </summary>
        struct PinEntry
        {
            public string PinNumber { get; set; }
            public string NetName { get; set; }
            public string SpiceOrder { get; set; }
        }
    }
}
