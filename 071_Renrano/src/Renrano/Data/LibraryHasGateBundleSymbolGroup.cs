using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;

using System.Collections.ObjectModel;
using System.Collections.Generic;
using System;
using System.Runtime.Serialization;

using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
#pragma warning disable 1591

namespace Renrano.Data
{
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [DataContract(Name = "LibraryHasGateBundleSymbolGroup", Namespace = "http://schemas.cadvendor.example/2011")]
    [XmlType(Namespace = "http://schemas.cadvendor.example/2011")]
    [XmlRoot(Namespace = "http://schemas.cadvendor.example/2011", IsNullable = true)]
    [ProtoBuf.ProtoContract]
    public class LibraryHasGateBundleSymbolGroup : Renrano.Data.LibraryHasSymbolGroup
    {

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Renrano.Utility.Collection.RaiseEventList<Renrano.Data.LibraryHasGateBundle> gateBundlesField;

        /// <remarks/>
        [XmlElement("GateBundles", Order = 0)]
        [ProtoBuf.ProtoMember(1)]
        [DataMember]
        public virtual RaiseEventList<Renrano.Data.LibraryHasGateBundle> GateBundles
        {
            get
            {
                if ((this.gateBundlesField == null))
                {
                    this.gateBundlesField = new Renrano.Utility.Collection.RaiseEventList<Renrano.Data.LibraryHasGateBundle>();

                    OnAfterPropertyChanged(nameof(gateBundlesField), this);
                }
				return this.gateBundlesField;
            }
            set
            {
                if (((this.gateBundlesField != null) 
                            && this.gateBundlesField.Equals(value)))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(GateBundles), this);
                this.gateBundlesField = value;
                OnAfterPropertyChanged(nameof(GateBundles), this);
            }
        }

        public override LibraryHasSymbolGroup Clone()
        {
            var copy = new LibraryHasGateBundleSymbolGroup { InstanceID = InstanceID };
            foreach (var gate in Gates)
                copy.Gates.Add(gate.Clone());
            foreach (var pinAssign in PinAssigns)
                copy.PinAssigns.Add(pinAssign.Clone());
            foreach (var bundle in GateBundles)
                copy.GateBundles.Add(bundle.Clone());

            return copy;
        }

        public LibraryHasGate GetLibraryHasGate(string gateInstanceIDorGateNumber) {
            foreach (var g in Gates) {
                if (g.InstanceID == gateInstanceIDorGateNumber) {
                    return g;
                }
            }

            foreach (var g in Gates)
            {
                if (g.GateNumber == gateInstanceIDorGateNumber)
                {
                    return g;
                }
            }

            return null;
        }

        public IEnumerable<Pair<LibraryHasGate, LibraryHasGateAssign>> GetLibraryHasGateAndLibraryHasGateAssigns(string pinNumber) {
            foreach(var p in PinAssigns.Tap())
            {
                foreach (var a in p.GateAssigns.Tap()) {
                    if (a.PinNumber != pinNumber) continue;
                    yield return Pair.New(GetLibraryHasGate(a.GateInstanceID), a);
                }
            }
        }

        public IEnumerable<Pair<LibraryHasPin, LibraryHasGateAssign>> GetLibraryHasPinAndLibraryHasGateAssigns()
        {
            var library = GetParent<Library>();
            if (library == null) yield break;
            if (library.Pins.Count != PinAssigns.Count)
            {
                Renrano.Utility.Debug.Setting.Break();
                yield break;
            }

            foreach(var ppa in library.Pins.Zip(PinAssigns))
            {
                foreach (var a in ppa.Type2.GateAssigns)
                {
                    yield return Pair.New(ppa.Type1, a);
                }
            }
        }

        public IEnumerable<Pair<LibraryHasPin, LibraryHasGateAssign>> GetLibraryHasPinAndLibraryHasGateAssigns(string assignGateInstanceID)
        {
            //IDがなければGatesに含まれないゲートのピンを検索する。
            if (assignGateInstanceID.IsEmpty())
            {
                var s = Gates.Select(g => g.InstanceID).ToArray();
                foreach (var gga in GetLibraryHasPinAndLibraryHasGateAssigns())
                {
                    if (s.Contains(gga.Type2.GateInstanceID)) continue;
                    yield return gga;
                }
            }
            else
            {
                foreach (var gga in GetLibraryHasPinAndLibraryHasGateAssigns())
                {
                    if (gga.Type2.GateInstanceID != assignGateInstanceID) continue;
                    yield return gga;
                }
            }
        }

        public Pair<LibraryHasPin, LibraryHasGateAssign> GetLibraryHasPinAndLibraryHasGateAssign(string assignGateInstanceID, string assignPinNumber)
        {
            foreach (var gga in GetLibraryHasPinAndLibraryHasGateAssigns())
            {
                if (gga.Type2.GateInstanceID != assignGateInstanceID) continue;
                if (gga.Type2.PinNumber != assignPinNumber) continue;
                return gga;
            }
            return null;
        }

        public void SplitGateBundlesFromGate()
        {
            List<LibraryHasGateBundle> newBundles = new List<LibraryHasGateBundle>();
            foreach(var bundle in GateBundles)
            {
                LibraryHasGateBundle first = bundle.Clone();
                LibraryHasGateBundle current = first;
                current.Gates.Clear();
                //順序を守ったまま分割する。
                foreach (var gate in bundle.Gates)
                {
                    var sample = GetLibraryHasGate(gate.GateID);
                    if (current.SymbolName != sample.SymbolName || current.SymbolPath != sample.SymbolPath)
                    {
                        if (current.Gates.Any())
                        {
                            newBundles.Add(current);
                        }
                        current = bundle.Clone();
                        current.SymbolName = sample.SymbolName;
                        current.SymbolPath = sample.SymbolPath;
                        current.Gates.Clear();
                    }
                    current.Gates.Add(new GateBundleHasGateInfo { GateID = sample.InstanceID, GateNumber = sample.GateNumber });
                }
                if (!current.Gates.Any())
                {
                    continue;
                }
                newBundles.Add(current);
            }
            GateBundles.Clear();
            GateBundles.AddRange(newBundles);
        }

    }

}
#pragma warning restore 1591
