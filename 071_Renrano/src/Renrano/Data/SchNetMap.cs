/*
 * Assigns a common net name to each connected net across a set of schematic sheets, and returns,
 * per net-object key, that name and the names of the endpoints merged into it. Create first builds
 * a NetCluster for each net-object key on each sheet. A cluster is built from ports, power
 * objects, labels, hidden power pins and wires. Clones of these clusters are then merged across
 * sheets when they share an off-page port name, or when they share a bus port name and a common
 * name. Within each sheet, clusters linked by names form groups. Groups without ports are named at
 * once from their top-ranked endpoint, while the others become NetGroup2 values that are combined
 * per port or bus name, keyed by their top endpoint and renamed through ToUniqueName when their
 * groups do not connect. The fields _rule_type and _prioritized are set at the start of Create and
 * read while clusters are built, so clusters must not be built before Create sets them.
 */
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Data {
	/// <summary>
	/// Holds the bus rule and prioritized-name settings of one Create call; calling Create again on
	/// the same instance overwrites them.
	/// </summary>
	public class SchNetMap {
		/// <summary>
		/// One named endpoint of a net: a port, power object, label or hidden power pin. Equality
		/// and hashing use name, kind and shared flag together, so two endpoints with one name but
		/// different kinds stay distinct in the HashSets below.
		/// </summary>
		private class NetEndpoint {
			/// <summary>
			/// Declaration order gives Port=0, Power=1, Label=2, the values NetEndpointComparer
			/// ranks by, so reordering changes which endpoint names a net. Port, being 0, is also
			/// the kind of a field that is never set.
			/// </summary>
			public enum DefinedType { Port, Power, Label }


			public string Name() => _name;
            private void SetName(string a) => _name = a;

            public DefinedType Kind() => _kind;
            private void SetKind(DefinedType a) => _kind = a;

            /// <summary>
            /// True when the prioritized-name settings map this endpoint's net to its own name;
            /// MergeClusters can later set it to spread the flag to same-named endpoints.
            /// </summary>
            public bool IsShared() => _is_shared;
            public void SetShared(bool a) => _is_shared = a;

            /// <summary>
            /// The shared flag is decided from SharedNetLabelName before the switch, so for a
            /// PinItem it is judged against the label name even though the pin name then replaces
            /// it.
            /// </summary>
            public NetEndpoint(System.Collections.Generic.Dictionary<string, string> prioritized_netname, AbstractData label_power_port) {
                this.SetName(label_power_port.SharedNetLabelName);
                // Example: with prioritized {"N1" -> "VCC"}, an object on net N1 labelled VCC is
                // shared, one labelled VDD on N1 is not, and a net absent from the map is never
                // shared.
                this.SetShared(prioritized_netname.ContainsKey(label_power_port.SharedNetName) && prioritized_netname[label_power_port.SharedNetName] == this.Name());
                switch (label_power_port.ObjectType.ToBitType()) {
                    case ItemType.BitType.Port:
                        this.SetKind(NetEndpoint.DefinedType.Port);
                        break;
                    case ItemType.BitType.Power:
                        this.SetKind(NetEndpoint.DefinedType.Power);
                        break;
                    // A PinItem takes only its pin name; its kind is not set here, so it keeps the
                    // enum default Port and counts as a port in NetCluster.
                    case ItemType.BitType.PinItem:
                        this.SetName(label_power_port.SharedPinName);
                        break;
                    // Every other type, LabelItem included, becomes a Label.
                    default:
                        this.SetKind(NetEndpoint.DefinedType.Label);
                        break;
                }
            }
            /// <summary>
            /// Used for bus-derived ports, which have no source object and are never marked shared.
            /// </summary>
            public NetEndpoint(DefinedType dt, string name) {
                this.SetKind(dt);
                this.SetName(name);
            }

            public override bool Equals(object obj) {
                NetEndpoint other = obj as NetEndpoint;
                if (other == null) return false;

                if (this.Name() != other.Name()) return false;
                if (this.Kind() != other.Kind()) return false;
                if (this.IsShared() != other.IsShared()) return false;

                return true;
            }
            /// <summary>
            /// Concatenates the three equality fields so equal endpoints hash alike; for example
            /// name VCC, kind Label, shared gives the string "VCCLabelTrue".
            /// </summary>
            public override int GetHashCode() => (this.Name() + this.Kind().ToString() + this.IsShared().ToString()).GetHashCode();

            private string _name;
            private DefinedType _kind;
            private bool _is_shared;
        }

        /// <summary>
        /// A sheet-level group in the port and bus stage: Pins holds the ranked endpoints and Names
        /// the cluster keys it covers, with the sheet index it was created with. The lists are kept
        /// by reference, so AddNames on one group changes every NetGroup2 built on the same lists.
        /// </summary>
        private class NetGroup2 {
            public System.Collections.Generic.List<NetEndpoint> Pins() => _pins;
            private void SetPins(System.Collections.Generic.List<NetEndpoint> a) => _pins = a;

            public System.Collections.Generic.List<string> Names() => _names;
            private void SetNames(System.Collections.Generic.List<string> a) => _names = a;

            public int SheetIndex() => _sheet_index;
            private void SetSheetIndex(int a) => _sheet_index = a;

            /// <summary>
            /// Stores the given lists themselves, not copies; AggregatePortGroups and
            /// SplitBusGroups rely on this to grow a group that stays in their input lists.
            /// </summary>
            public NetGroup2(System.Collections.Generic.List<NetEndpoint> names, System.Collections.Generic.List<string> sheetids, int sheetid) {
                this.SetPins(names);
                this.SetNames(sheetids);
                this.SetSheetIndex(sheetid);
            }

            /// <summary>
            /// True when any endpoint name appears in both groups; kind and shared flag are ignored
            /// here, unlike in endpoint equality.
            /// </summary>
            public bool OverlapsWith(NetGroup2 other) {
                System.Collections.Generic.IEnumerable<string> this_defd = this.Pins().Select(e => e.Name());
                System.Collections.Generic.IEnumerable<string> other_defd = other.Pins().Select(e => e.Name());
                return this_defd.Any(other_defd.Contains);
            }
            /// <summary>
            /// Appends endpoints not already present, compared with NetEndpoint.Equals, keeping
            /// first-seen order.
            /// </summary>
            public void AddNames(System.Collections.Generic.List<NetEndpoint> names) { foreach (NetEndpoint name in names) { if (this.Pins().Contains(name)) continue; this.Pins().Add(name); } }
            /// <summary>
            /// Same for cluster keys, compared as strings.
            /// </summary>
            public void AddNames(System.Collections.Generic.List<string> sheetids) { foreach (string id in sheetids) { if (this.Names().Contains(id)) continue; this.Names().Add(id); } }

            private System.Collections.Generic.List<NetEndpoint> _pins;
            private System.Collections.Generic.List<string> _names;
            private int _sheet_index;
        }

        /// <summary>
        /// The endpoints, names, ports, bus ports and wires of one net-object key on one sheet.
        /// Names holds only endpoint names from Pins; Ports holds non-label endpoints plus Format
        /// bus ports, and BusPorts the Name-rule bus ports.
        /// </summary>
        private class NetCluster {
            public System.Collections.Generic.HashSet<NetEndpoint> Pins() => _pins;
            private void SetPins(System.Collections.Generic.HashSet<NetEndpoint> a) => _pins = a;

            public System.Collections.Generic.HashSet<string> Names() => _names;
            private void SetNames(System.Collections.Generic.HashSet<string> a) => _names = a;

            public System.Collections.Generic.HashSet<NetEndpoint> Ports() => _ports;
            private void SetPorts(System.Collections.Generic.HashSet<NetEndpoint> a) => _ports = a;

            public System.Collections.Generic.HashSet<NetEndpoint> BusPorts() => _bus_ports;
            private void SetBusPorts(System.Collections.Generic.HashSet<NetEndpoint> a) => _bus_ports = a;


            /// <summary>
            /// Makes every cluster in the list hold the union of all their sets, so they act as one
            /// net from then on while staying separate objects in their sheet dictionaries.
            /// </summary>
            public static void MergeClusters(System.Collections.Generic.List<NetCluster> a) {
                // Zero or one cluster needs no merge.
                if (a.Count < 2) return;
                System.Collections.Generic.List<string> netnames = new System.Collections.Generic.List<string>();
                foreach (NetCluster tmp in a) {
                    foreach (NetEndpoint ifp in tmp.Pins()) {
                        if (!ifp.IsShared()) continue;
                        netnames.Add(ifp.Name());
                    }
                }

                // A name marked shared in any cluster becomes shared on every endpoint of that
                // name in all clusters, so ranking later treats them alike.
                if (netnames.Any()) {
                    foreach (NetCluster tmp in a) {
                        foreach (NetEndpoint ifp in tmp.Pins()) {
                            if (!netnames.Contains(ifp.Name())) continue;
                            ifp.SetShared(true);
                        }
                    }
                }

                // First pass gathers the union into the first cluster.
                NetCluster select = a[0];
                for (int i = 1; i < a.Count; i++) {
                    select._wires.AddRange(a[i]._wires);
                    select.Ports().AddRange(a[i].Ports());
                    select.BusPorts().AddRange(a[i].BusPorts());
                    select.Pins().AddRange(a[i].Pins());
                    select.Names().AddRange(a[i].Names());
                }

                // Second pass clears each other cluster and copies the union back, so all end with
                // equal contents; for example A{VCC}, B{P1} and C{GND} all end with {VCC, P1,
                // GND}.
                for (int i = 1; i < a.Count; i++) {
                    NetCluster item = a[i];
                    item._wires.Clear();
                    item.Ports().Clear();
                    item.BusPorts().Clear();
                    item.Pins().Clear();
                    item.Names().Clear();
                    item._wires.AddRange(select._wires);
                    item.Ports().AddRange(select.Ports());
                    item.BusPorts().AddRange(select.BusPorts());
                    item.Pins().AddRange(select.Pins());
                    item.Names().AddRange(select.Names());
                }
            }

            /// <summary>
            /// Empty cluster with the Format bus rule; the base for Clone and for the building
            /// constructor.
            /// </summary>
            public NetCluster() {

                this.SetPins(new System.Collections.Generic.HashSet<NetEndpoint>());
                this.SetPorts(new System.Collections.Generic.HashSet<NetEndpoint>());
                this.SetBusPorts(new System.Collections.Generic.HashSet<NetEndpoint>());
                this.SetNames(new System.Collections.Generic.HashSet<string>());
                this._wires = new System.Collections.Generic.HashSet<AbstractData>();
                this._rule_type = BusRuleType.Format;
            }
            /// <summary>
            /// Builds a cluster from one key's net objects. Objects that are keys of the bus-rule
            /// group are skipped here, as they only feed ApplyBusRule.
            /// </summary>
            public NetCluster(NetClusterArgs a) :this() {

                var prioritized = a.Prioritized;
                var rule_type = a.RuleType;
                var objects = a.NetObjects;
                var bus_rule_group = a.BusRuleGroup;

                this._rule_type = rule_type;

                foreach (AbstractData obj in objects) {
                    if (bus_rule_group.ContainsKey(obj)) continue;
                    switch (obj.ObjectType.ToBitType()) {
                        case ItemType.BitType.Wire:
                            this._wires.Add(obj);
                            break;
                        case ItemType.BitType.Port:
                        case ItemType.BitType.Power:
                        case ItemType.BitType.LabelItem:
                            this.Pins().Add(new NetEndpoint(prioritized, obj));
                            break;
                        case ItemType.BitType.PinItem:
                            // A pin joins only when hidden and of power electric type; visible
                            // pins and other pin types add no endpoint.
                            if (!obj.SharedVisible && obj.SharedPinElectricType == ElectricType.PowerPin) this.Pins().Add(new NetEndpoint(prioritized, obj));
                            break;
                    }
                }
                // Ports are taken before ApplyBusRule, so they hold the Port and Power endpoints,
                // including the PinItem ones that keep kind Port.
                this.Ports().AddRange(this.Pins().Where(e => e.Kind() != NetEndpoint.DefinedType.Label));

                // Names are filled after the bus rule, but bus rules add only to Ports and
                // BusPorts, so Names still reflects Pins alone.
                this.ApplyBusRule(bus_rule_group);
                foreach (NetEndpoint item in this.Pins()) this.Names().Add(item.Name());
            }
            /// <summary>
            /// True when the two clusters share at least one endpoint name.
            /// </summary>
            public bool SharesNameWith(NetCluster a) => this.Names().Any(a.Names().Contains);
			/// <summary>
			/// Copies the contents into new sets, so MergeClusters can change a clone's sets
			/// without changing those of the cluster it came from.
			/// </summary>
			public NetCluster Clone() {

                NetCluster copy = new NetCluster();
                copy.Ports().AddRange(this.Ports());
                copy.BusPorts().AddRange(this.BusPorts());
                copy.Pins().AddRange(this.Pins());
                copy.Names().AddRange(this.Names());
                copy._wires.AddRange(this._wires);
                copy._rule_type = this._rule_type;
                return copy;
            }

            /// <summary>
            /// Bundles the settings and objects the building constructor needs.
            /// </summary>
            internal class NetClusterArgs {
                internal System.Collections.Generic.Dictionary<string, string> Prioritized;

                internal BusRuleType RuleType;

                internal System.Collections.Generic.List<AbstractData> NetObjects;

                /// <summary>
                /// For each bus-rule object, its buses and a string set; only the bus list Type1 is
                /// read in this class.
                /// </summary>
                internal System.Collections.Generic.Dictionary<AbstractData, Pair<System.Collections.Generic.List<Bus>, System.Collections.Generic.HashSet<string>>> BusRuleGroup;
            }

			/// <summary>
			/// Chooses how bus connections become ports from the cluster's rule type; any value
			/// other than Name takes the Format path.
			/// </summary>
			private void ApplyBusRule(System.Collections.Generic.Dictionary<AbstractData, Pair<System.Collections.Generic.List<Bus>, System.Collections.Generic.HashSet<string>>> a) {

                BusRuleType.BitType rule_type_bit = this._rule_type.ToBitType();

                switch(rule_type_bit) {
                    case BusRuleType.BitType.Name:
                        this.AddSoldafenBusPorts(a);
                        break;
                    case BusRuleType.BitType.Format:
                    default:
                        this.AddFormatBusPorts(a);
                        break;
                }
            }
            /// <summary>
            /// Format mode: each bus-rule object's pin name expands through
            /// PortPin.DefinedBusPortNames into member names, and a member becomes a Port endpoint
            /// only if the cluster has a Label of that name and one of its wires touches one of the
            /// object's buses. Example: if the expansion yields D0 and D1, a cluster labelled D1
            /// with a wire on the bus gains port D1 only. These go into Ports, so such nets join
            /// others across sheets by port name.
            /// </summary>
            private void AddFormatBusPorts(System.Collections.Generic.Dictionary<AbstractData, Pair<System.Collections.Generic.List<Bus>, System.Collections.Generic.HashSet<string>>> a) {

                System.Collections.Generic.HashSet<NetEndpoint> new_list = new System.Collections.Generic.HashSet<NetEndpoint>();

                foreach (AbstractData item in a.Keys) {
                    var supply_names = PortPin.DefinedBusPortNames(item.SharedPinName);
                    foreach (string name in supply_names) {

                        bool is_contains = false;
                        foreach (NetEndpoint defined in this.Pins()) {
                            if (defined.Kind() == NetEndpoint.DefinedType.Label && defined.Name() == name) {
                                is_contains = true; break;
                            }
                        }
                        // Without a matching label the name is skipped before any wire test.
                        if (!is_contains) continue;

                        bool is_intersect = false;
                        foreach (AbstractData wire in this._wires) {
                            if (a[item].Type1.Any(bus => this.IsOnBus(bus, wire))) {
                                is_intersect = true;
                                break;
                            }
                        }
                        if (!is_intersect) continue;

                        // The HashSet keeps one port per name even when several bus-rule objects
                        // yield it.
                        NetEndpoint w = new NetEndpoint(NetEndpoint.DefinedType.Port, name);
                        new_list.Add(w);
                    }
                }
                this.Ports().AddRange(new_list);
            }
            /// <summary>
            /// In SOLDAFEN mode each bus-rule object adds at most one bus port, named after its pin
            /// name. It is added as soon as any wire touches any bus of its group, and the break
            /// stops further wires from adding duplicates.
            /// </summary>
            private void AddSoldafenBusPorts(System.Collections.Generic.Dictionary<AbstractData, Pair<System.Collections.Generic.List<Bus>, System.Collections.Generic.HashSet<string>>> a) {

                System.Collections.Generic.HashSet<NetEndpoint> new_list = new System.Collections.Generic.HashSet<NetEndpoint>();
                foreach (AbstractData item in a.Keys) {
                    System.Collections.Generic.List<Bus> buses = a[item].Type1;
                    foreach (AbstractData wire in this._wires) {
                        if (!buses.Any(bus => this.IsOnBus(bus, wire))) continue;

                        NetEndpoint w = new NetEndpoint(NetEndpoint.DefinedType.Port, item.SharedPinName);
                        new_list.Add(w);
                        break;
                    }
                }
                // These go to BusPorts instead of Ports, so they are merged through
                // GroupBusClusters, which also needs a shared name, not by port name alone.
                this.BusPorts().AddRange(new_list);
            }

			/// <summary>
			/// Tests each end of the wire against the bus segment with CheckOnLine and is true when
			/// either test passes; points between the wire's ends are not tested.
			/// </summary>
			private bool IsOnBus(Bus a, AbstractData b) => 
                CrossTest.Instance.CheckOnLine(a.SharedStartPointX, a.SharedStartPointY, a.SharedEndPointX, a.SharedEndPointY, b.SharedStartPointX, b.SharedStartPointY)
                || CrossTest.Instance.CheckOnLine(a.SharedStartPointX, a.SharedStartPointY, a.SharedEndPointX, a.SharedEndPointY, b.SharedEndPointX, b.SharedEndPointY);

            private System.Collections.Generic.HashSet<NetEndpoint> _pins;
			private System.Collections.Generic.HashSet<string> _names;
			private System.Collections.Generic.HashSet<NetEndpoint> _ports;
			private System.Collections.Generic.HashSet<NetEndpoint> _bus_ports;
			private System.Collections.Generic.HashSet<AbstractData> _wires;
			private BusRuleType _rule_type;
        }

        /// <summary>
        /// Read by CollectClusters for every cluster it builds; Create sets both before building.
        /// </summary>
        private Renrano.Type.BusRuleType _rule_type;
        private System.Collections.Generic.Dictionary<string, string> _prioritized;

		internal System.Collections.Generic.Dictionary<string, Pair<string, System.Collections.Generic.List<string>>> Create(
            IProjectManagerData project, System.Collections.Generic.IEnumerable<IDataCoreInfo> sheets) {
            // Chooses between Name and Format bus handling for every cluster built below.
            this._rule_type = project.ProjectEnvironment.SOLDAFEN.BusRuleSetting.UsingBusRule.ToBusRuleType();

            // Maps a shared net name to the name preferred for it; NetEndpoint uses it to set the
            // shared flag.
            this._prioritized = project.ProjectEnvironment.SCHNetSetting.ToDictionary();
			System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>> pages = this.CollectClusters(sheets); //Net group in Sheet
            // Counts, per name, the sheets it appears on, taken before merging; a count above 1
            // means the name is drawn on several sheets.
            System.Collections.Generic.Dictionary<string, int> sss_is_conflict = this.CountNames(pages);
            // Merging works on clones, and pages is replaced by the merged copies.
            pages = this.MergeConnectedClusters(pages, this.CollectPortNames(pages), this.CollectBusPortNames(pages));

            // Starts with every drawn name and grows with each generated name, so ToUniqueName is
            // always given the names in use so far.
            System.Collections.Generic.List<string> net_names = new System.Collections.Generic.List<string>(sss_is_conflict.Keys);
            System.Collections.Generic.Dictionary<string, Pair<string, System.Collections.Generic.List<string>>> common_net_dict =
                new System.Collections.Generic.Dictionary<string, Pair<string, System.Collections.Generic.List<string>>>();

            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>> connected_port_portname = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>>();
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>> connected_bus_buspinname = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>>();

			foreach (IDataCoreInfo sheet in pages.Keys) {
				int sheet_index = sheet.GetSheetIndex();
				System.Collections.Generic.Dictionary<string, NetCluster> hash_sss_to_pgss = pages[sheet];
				// Each group lists the keys of clusters on this sheet that GetConnectedGroups
				// links through shared names.
				System.Collections.Generic.List<System.Collections.Generic.List<string>> connected_hash_sss = this.GetConnectedGroups(hash_sss_to_pgss);

				foreach (System.Collections.Generic.List<string> group_hash_sss in connected_hash_sss) {
					System.Collections.Generic.HashSet<NetEndpoint> all_portlabelpinss = new System.Collections.Generic.HashSet<NetEndpoint>();
					System.Collections.Generic.HashSet<NetEndpoint> all_ports_reset = new System.Collections.Generic.HashSet<NetEndpoint>();
					System.Collections.Generic.HashSet<NetEndpoint> all_buses_reset = new System.Collections.Generic.HashSet<NetEndpoint>();


					foreach (string hash_sss in group_hash_sss) {
						NetCluster sss_page = hash_sss_to_pgss[hash_sss];
						all_portlabelpinss.AddRange(sss_page.Pins());

						all_ports_reset.AddRange(sss_page.Ports());
						all_buses_reset.AddRange(sss_page.BusPorts());
					}

					System.Collections.Generic.List<NetEndpoint> sorted_portlabelpinss_names = all_portlabelpinss.ToList();
					// Ranking puts shared endpoints first, then Port, Power, Label, then by name;
					// the first one names the net.
					sorted_portlabelpinss_names.Sort(this.CreateComparer());

                    NetEndpoint prioritized = sorted_portlabelpinss_names[0];

                    // Records whether the group has any port or bus port; such groups are named
                    // later across sheets instead of here.
                    bool b = false;
					foreach (NetEndpoint portreset in all_ports_reset) {
						b = true;
						if (!connected_port_portname.ContainsKey(portreset.Name())) connected_port_portname[portreset.Name()] = new System.Collections.Generic.List<NetGroup2>();
						// The same sorted list and key list are passed to each NetGroup2 of this
						// group, so a later AddNames on one shows through the others.
						connected_port_portname[portreset.Name()].Add(new NetGroup2(sorted_portlabelpinss_names, group_hash_sss, sheet_index));
					}
					foreach (NetEndpoint busreset in all_buses_reset) {
						b = true;
						if (!connected_bus_buspinname.ContainsKey(busreset.Name())) connected_bus_buspinname[busreset.Name()] = new System.Collections.Generic.List<NetGroup2>();
						connected_bus_buspinname[busreset.Name()].Add(new NetGroup2(sorted_portlabelpinss_names, group_hash_sss, sheet_index));
					}

                    // Local nets keep the top name when it appears on at most one sheet; otherwise
                    // a name is made from it and the sheet index. Example: GND drawn on sheets 1
                    // and 3 has count 2, so each sheet's GND group gets its own generated name.
                    if (!b) {
                        string common_net_name = sss_is_conflict[prioritized.Name()] <= 1 ?
                            prioritized.Name() :
                            StringConverter.Instance.ToUniqueName(net_names, prioritized.Name(), sheet_index);
                        
                        // Only generated names are added; a kept name is already in net_names from
                        // the counts.
                        if(sss_is_conflict[prioritized.Name()] > 1) net_names.Add(common_net_name);


						// An equal key seen earlier keeps its first name and only gains endpoint
						// names not yet listed.
						foreach (string item in group_hash_sss) {
                            if(common_net_dict.ContainsKey(item)) {
                                foreach(NetEndpoint dp in sorted_portlabelpinss_names) {
                                    if (!common_net_dict[item].Type2.Contains(dp.Name()))
                                        common_net_dict[item].Type2.Add(dp.Name());
                                }
                            } else {

                                System.Collections.Generic.HashSet<string> dpss = new System.Collections.Generic.HashSet<string>();
                                foreach (NetEndpoint dp in sorted_portlabelpinss_names)
                                    dpss.Add(dp.Name());
                                common_net_dict[item] = new Pair<string, System.Collections.Generic.List<string>>(common_net_name, dpss.ToList());
                            }
                        }
                    }
                }
            }

            // Port groups are combined per port name and bus groups per bus name, then all are
            // keyed by their top-ranked endpoint name.
            System.Collections.Generic.List<System.Collections.Generic.List<NetGroup2>> all_port_bus_buspin = 
                this.CombineGroups(connected_port_portname, connected_bus_buspinname);
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>> all_port_bus_buspin_rename =
                this.GroupByPrimaryName(all_port_bus_buspin);

            // Each renamed group writes its name to all its cluster keys; keys already named by
            // the local pass keep that name and only gain endpoint names.
            foreach(System.Collections.Generic.KeyValuePair<string, NetGroup2> elem in this.Rename(net_names, all_port_bus_buspin_rename)) {
                string name = elem.Key;
                System.Collections.Generic.List<NetEndpoint> define_lps = elem.Value.Pins();
                foreach (string id in elem.Value.Names()) {
                    if(common_net_dict.ContainsKey(id)) {
                        foreach(NetEndpoint dp in define_lps) {
                            if (!common_net_dict[id].Type2.Contains(dp.Name()))
                                common_net_dict[id].Type2.Add(dp.Name());
                        }
                    } else {
                        System.Collections.Generic.HashSet<string> dps = new System.Collections.Generic.HashSet<string>();
                        foreach (NetEndpoint dp in define_lps)
                            dps.Add(dp.Name());
                        common_net_dict[id] = new Pair<string, System.Collections.Generic.List<string>>(name, dps.ToList());
                    }
                        
                }
            }
            return common_net_dict;
        }

        /// <summary>
        /// Clusters without endpoints, such as bare wires, are dropped, and sheets left with none
        /// are absent from the result.
        /// </summary>
        private System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>> CollectClusters(System.Collections.Generic.IEnumerable<IDataCoreInfo> a) {
            System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>> result =
                new System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>>();
            foreach (IDataCoreInfo sheet in a) {
                System.Collections.Generic.Dictionary<string, NetCluster> clusters = new System.Collections.Generic.Dictionary<string, NetCluster>();
                System.Collections.Generic.IDictionary<string, System.Collections.Generic.List<AbstractData>> net_objects = sheet.DataManager.Objects.UnsafeGetNetObjects();
                System.Collections.Generic.Dictionary<AbstractData, Pair<System.Collections.Generic.List<Bus>, System.Collections.Generic.HashSet<string>>> bus_rule_group = sheet.GetBusRuleGroup();

                foreach (string key in net_objects.Keys) {
                    NetCluster cluster = new NetCluster(new NetCluster.NetClusterArgs {
                        Prioritized = this._prioritized,
                        RuleType = this._rule_type,
                        NetObjects = net_objects[key],
                        BusRuleGroup = bus_rule_group
                    });
                    if (cluster.Pins().Any()) clusters[key] = cluster;
                }
                if (clusters.Any()) result[sheet] = clusters;
            }
            return result;
        }

        /// <summary>
        /// Distinct bus-port names over all sheets, each later used to group clusters for merging.
        /// </summary>
        private System.Collections.Generic.IEnumerable<string> CollectBusPortNames(System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>> a) {
            System.Collections.Generic.HashSet<string> names = new System.Collections.Generic.HashSet<string>();
            foreach (System.Collections.Generic.Dictionary<string, NetCluster> clusters in a.Values) {
                foreach (NetCluster cluster in clusters.Values) {
                    names.AddRange(cluster.BusPorts().Select(e => e.Name()));
                }
            }
            return names;
        }

        /// <summary>
        /// Distinct port names over all sheets, each later used to find clusters to merge across
        /// sheets.
        /// </summary>
        private System.Collections.Generic.IEnumerable<string> CollectPortNames(System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>> a) {
            System.Collections.Generic.HashSet<string> names = new System.Collections.Generic.HashSet<string>();
            foreach (System.Collections.Generic.Dictionary<string, NetCluster> clusters in a.Values) {
                foreach (NetCluster cluster in clusters.Values) {
                    names.AddRange(cluster.Ports().Select(e => e.Name()));
                }
            }
            return names;
        }

        /// <summary>
        /// Each sheet adds at most one to a name's count, as names are first gathered into a
        /// per-sheet set; for example VCC in two clusters on sheet 1 and one on sheet 2 counts 2.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> CountNames(System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>> a) {
            CountDictionary<string> kv = new CountDictionary<string>();
            foreach (System.Collections.Generic.Dictionary<string, NetCluster> clusters in a.Values) {
                System.Collections.Generic.HashSet<string> sss = new System.Collections.Generic.HashSet<string>();
                foreach (NetCluster cluster in clusters.Values) {
                    sss.AddRange(cluster.Names());
                }
                foreach (string s in sss) {
                    kv.IncCount(s);
                }
            }
            return kv;
        }

        /// <summary>
        /// Port merges run before bus merges, so a bus merge sees clusters already joined by port
        /// names.
        /// </summary>
        private System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>> MergeConnectedClusters(System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>> a, System.Collections.Generic.IEnumerable<string> b, System.Collections.Generic.IEnumerable<string> c) {
            System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>> result =
                new System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>>();
            foreach (IDataCoreInfo sheet in a.Keys) {
                result[sheet] = new System.Collections.Generic.Dictionary<string, NetCluster>();
                foreach (string key in a[sheet].Keys) {
                    result[sheet][key] = a[sheet][key].Clone();
                }
            }

            foreach (string port_name in b) {
                // All clusters on any sheet carrying this name both as a name and as a port become
                // one net.
                NetCluster.MergeClusters(this.FindOffPageClusters(result, port_name));
            }

            foreach (string bus_port_name in c) {
                // A bus port name merges clusters only within groups that also share a name, so
                // one bus port on unrelated nets stays apart.
                foreach (System.Collections.Generic.List<NetCluster> group in this.GroupBusClusters(result, bus_port_name)) {
                    NetCluster.MergeClusters(group);
                }
            }

            return result;
        }

        /// <summary>
        /// A cluster matches only with both a name and a port endpoint of that name; a Label of
        /// that name alone does not match.
        /// </summary>
        private System.Collections.Generic.List<NetCluster> FindOffPageClusters(System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>> a, string b) {
            System.Collections.Generic.List<NetCluster> found = new System.Collections.Generic.List<NetCluster>();
            foreach (IDataCoreInfo sheet in a.Keys) {
                foreach (string key in a[sheet].Keys) {
                    NetCluster cluster = a[sheet][key];
                    if (cluster.Names().Contains(b) && cluster.Ports().Any(e => e.Name() == b)) {
                        found.Add(cluster);
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Greedy grouping: a cluster joins the first group holding a cluster with a common name,
        /// or starts a new one. Groups are never joined afterwards, so A{X}, B{Y}, C{X,Y} visited
        /// in that order give [A, C] and [B].
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.List<NetCluster>> GroupBusClusters(System.Collections.Generic.Dictionary<IDataCoreInfo, System.Collections.Generic.Dictionary<string, NetCluster>> a, string b) {
            System.Collections.Generic.List<System.Collections.Generic.List<NetCluster>> groups = new System.Collections.Generic.List<System.Collections.Generic.List<NetCluster>>();
            foreach (IDataCoreInfo sheet in a.Keys) {
                foreach (string key in a[sheet].Keys) {
                    NetCluster info = a[sheet][key];
                    if (!info.BusPorts().Select(e => e.Name()).Contains(b)) continue;

                    bool added = false;
                    foreach (System.Collections.Generic.List<NetCluster> group in groups) {
                        if (group.Any(other => info.SharesNameWith(other))) {
                            added = true;
                            group.Add(info);
                            break;
                        }
                    }
                    if (!added) {
                        groups.Add(new System.Collections.Generic.List<NetCluster> { info });
                    }
                }
            }
            return groups;
        }

        /// <summary>
        /// Enters each pair of names of each cluster, with the cluster key as value, into a
        /// ConnectionWeb and returns the groups it reports; Create uses each returned string as a
        /// cluster key.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.List<string>> GetConnectedGroups(System.Collections.Generic.IDictionary<string, NetCluster> a) {
            ConnectionWeb<string, string> cw = new ConnectionWeb<string, string>();

            foreach (string n in a.Keys) {
                NetCluster ns = a[n];
                // A single name is entered as a pair with itself so a one-name cluster still takes
                // part.
                if (ns.Names().Count == 1) {
                    string t = ns.Names().First();
                    cw.AddValue(t, t, n);
                    continue;
                }

                // Example: names {A,B,C} add pairs A-B, A-C and B-C.
                System.Collections.Generic.List<string> group = ns.Names().ToList();
                for (int i = 0; i < group.Count; i++) {
                    for (int j = i + 1; j < group.Count; j++) {
                        cw.AddValue(group[i], group[j], n);
                    }
                }
            }

            System.Collections.Generic.List<System.Collections.Generic.List<string>> ret = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
            foreach (System.Collections.Generic.List<string> connected in cw.GetConnectedGroups()) {
                ret.Add(connected);
            }
            return ret;
        }

        /// <summary>
        /// Port groups come first in the result, then bus groups.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.List<NetGroup2>> CombineGroups(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>> a, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>> b) {
            System.Collections.Generic.List<System.Collections.Generic.List<NetGroup2>> re = this.AggregatePortGroups(a), bus_busin = this.SplitBusGroups(b);
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Concat(re, bus_busin));
        }
        /// <summary>
        /// For each port name, folds all its groups into the first and removes the rest. As the
        /// first NetGroup2 shares its lists with the new aggregate, the fold shows through the
        /// group left in the list.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.List<NetGroup2>> AggregatePortGroups(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>> a) {

			foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<NetGroup2>> item in a) {
				string exist_loops = item.Key;
				System.Collections.Generic.List<NetGroup2> define_lps = item.Value;

				System.Collections.Generic.Dictionary<string, NetGroup2> aggregation_names = new System.Collections.Generic.Dictionary<string, NetGroup2>();
				System.Collections.Generic.HashSet<NetGroup2> delete_targets = new System.Collections.Generic.HashSet<NetGroup2>();

				foreach (NetGroup2 loop in define_lps) {
					System.Collections.Generic.List<NetEndpoint> dd = loop.Pins();
					System.Collections.Generic.List<string> cs = loop.Names();
					int i = loop.SheetIndex();
					// The key is always this port name, so every group after the first is folded
					// in.
					if (aggregation_names.ContainsKey(exist_loops)) {
                        NetGroup2 tmp = aggregation_names[exist_loops];
                        tmp.AddNames(dd);
                        tmp.AddNames(cs);
                        delete_targets.Add(loop);
                    } else {
						aggregation_names[exist_loops] = new NetGroup2(dd, cs, i);
					}
				}
				foreach (NetGroup2 target in delete_targets) {
					define_lps.Remove(target);
				}
			}
			// Each list now holds one group; the input dictionary is changed in place.
			return a.Values.ToList();
		}
		/// <summary>
		/// For each bus name, a group sharing an endpoint name with an earlier aggregate is folded
		/// into it; a group sharing none starts a new aggregate and moves to a new dictionary
		/// entry, so unrelated uses of one bus name stay separate nets.
		/// </summary>
		private System.Collections.Generic.List<System.Collections.Generic.List<NetGroup2>> SplitBusGroups(System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>> a) {
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>> append_names = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>>();

			foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<NetGroup2>> item in a) {
				string exist_loops = item.Key;
				System.Collections.Generic.List<NetGroup2> define_lps = item.Value;

				System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>> aggregation_names = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>>();
				System.Collections.Generic.HashSet<NetGroup2> delete_targets = new System.Collections.Generic.HashSet<NetGroup2>();

				foreach (NetGroup2 loop in define_lps) {
					System.Collections.Generic.List<NetEndpoint> dd = loop.Pins();
					System.Collections.Generic.List<string> cs = loop.Names();
					int i = loop.SheetIndex();
					if (aggregation_names.ContainsKey(exist_loops)) {
						bool added = false;
						foreach (NetGroup2 exist_loop in aggregation_names[exist_loops]) {
                            // A group overlapping several aggregates is folded into each of them.
                            if (!exist_loop.OverlapsWith(loop)) continue;

                            exist_loop.AddNames(dd);
                            exist_loop.AddNames(cs);

                            added = true;
						}
						if (!added) {
							aggregation_names[exist_loops].Add(new NetGroup2(dd, cs, i));
							// The new key is the bus name plus the count of entries split off so
							// far; for example DATA becomes DATA0 for the first split.
							append_names[exist_loops + append_names.Count.ToString()] = new System.Collections.Generic.List<NetGroup2> { loop };
						}
						// Every group after the first leaves the original list, whether folded or
						// moved.
						delete_targets.Add(loop);
					} else {
						aggregation_names[exist_loops] = new System.Collections.Generic.List<NetGroup2> { new NetGroup2(dd, cs, i) };
					}
				}
				foreach (NetGroup2 target in delete_targets) {
					define_lps.Remove(target);
				}
			}
			// Split entries are added only after the loop, since a Dictionary cannot change while
			// it is enumerated.
			foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<NetGroup2>> item in append_names) {
				a[item.Key] = item.Value;
			}
			return a.Values.ToList();
		}
		/// <summary>
		/// Keys each combined group by the name of its top-ranked endpoint over all its pins, and
		/// collects groups with the same top name under one key; a port group and a bus group both
		/// topped by shared VCC end up in one list.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>> GroupByPrimaryName(System.Collections.Generic.List<System.Collections.Generic.List<NetGroup2>> a) {
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>> aggregation_names = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>>();
			foreach (System.Collections.Generic.List<NetGroup2> define_lps in a) {
				System.Collections.Generic.HashSet<NetEndpoint> ngd0 = new System.Collections.Generic.HashSet<NetEndpoint>();
				foreach (NetGroup2 lo in define_lps) {
					ngd0.AddRange(lo.Pins());
				}

				System.Collections.Generic.List<NetEndpoint> sorted = ngd0.ToList();
				sorted.Sort(this.CreateComparer());
				string aggregate_name = sorted[0].Name(); // 最小要素の取得

                if (!aggregation_names.ContainsKey(aggregate_name)) aggregation_names[aggregate_name] = new System.Collections.Generic.List<NetGroup2>();
                aggregation_names[aggregate_name].AddRange(define_lps);
            }
			return aggregation_names;
		}
        /// <summary>
        /// Gives each group its final name: the key itself when the key's groups connect, otherwise
        /// a name from ToUniqueName per group, added to a so later calls see it. Groups ending with
        /// one name are folded together.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, NetGroup2> Rename(System.Collections.Generic.List<string> a, System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<NetGroup2>> b) {
            System.Collections.Generic.Dictionary<string, NetGroup2> re = new System.Collections.Generic.Dictionary<string, NetGroup2>();

            foreach (System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<NetGroup2>> item in b) {
                bool d = this.HasDisconnectedGroups(item.Value);
                string base_name = item.Key;

                foreach (NetGroup2 group in item.Value) {
                    System.Collections.Generic.List<NetEndpoint> dpss = group.Pins();
                    System.Collections.Generic.List<string> scs = group.Names();
                    int sn = group.SheetIndex();

                    string name;
                    if (d) {
                        name = StringConverter.Instance.ToUniqueName(a, base_name, sn);
                        a.Add(name);
                    } else {
                        name = base_name;
                    }

                    // Folding goes through AddNames, so it also grows the lists this NetGroup2 was
                    // built on.
                    if (re.ContainsKey(name)) {
                        NetGroup2 exist = re[name];
                        exist.AddNames(dpss);
                        exist.AddNames(scs);
                    } else {
                        re[name] = new NetGroup2(dpss, scs, sn);
                    }
                }
            }
            return re;
        }

        /// <summary>
        /// Flood fill over the groups' cluster-key lists: it starts from the first list, keeps
        /// taking lists that share a key with those taken, and is true if any list is never
        /// reached. Example: [k1,k2], [k3], [k2,k4] takes the first and third, leaves [k3] and
        /// returns true.
        /// </summary>
        private bool HasDisconnectedGroups(System.Collections.Generic.List<NetGroup2> a) {
            // Zero or one group counts as connected.
            if (a.Count <= 1) return false;

            System.Collections.Generic.List<System.Collections.Generic.List<string>> remaining = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
            foreach (NetGroup2 group in a) {
                remaining.Add(group.Names());
            }

            System.Collections.Generic.List<string> connected = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<System.Collections.Generic.List<string>> found = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
            while (true) {
                found.Clear();
                foreach (System.Collections.Generic.List<string> names in remaining) {
                    // Keys taken earlier in the same pass already count, so a chain can grow
                    // within one pass.
                    if (!connected.Any() || connected.Find(names.Contains) != null) {
                        connected.AddRange(names);
                        found.Add(names);
                    }
                }
                remaining.RemoveAll(found.Contains);
                // Stops once a pass takes nothing new.
                if (!found.Any()) break;
            }
            return remaining.Any();
        }



		/// <summary>
		/// A new comparer per sort; it holds no state.
		/// </summary>
		private System.Collections.Generic.IComparer<NetEndpoint> CreateComparer() => new NetEndpointComparer();
		/// <summary>
		/// Orders shared before unshared, then by kind value Port, Power, Label, then by name
		/// through the project's StringComparer. Example: an unshared Port A sorts after a shared
		/// Label VCC but before an unshared Label A.
		/// </summary>
		private class NetEndpointComparer : System.Collections.Generic.IComparer<NetEndpoint> {
			public int Compare(NetEndpoint a, NetEndpoint b) {
				if (a.IsShared() && !b.IsShared()) return -1;
				if (!a.IsShared() && b.IsShared()) return 1;
				if(a.Kind() != b.Kind())  return ((int)a.Kind()).CompareTo((int)b.Kind());
                return StringComparer.Instance.Compare(a.Name(), b.Name());
			}
		}
    }
}
