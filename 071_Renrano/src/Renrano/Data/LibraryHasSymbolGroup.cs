using ProtoBuf;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data {
[System.Runtime.Serialization.DataContract(Name = "LibraryHasSymbolGroup", Namespace = "http://schemas.vendor.example/2011")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Runtime.Serialization.KnownTypeAttribute(typeof(Renrano.Data.LibraryHasGateBundleSymbolGroup))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Data.LibraryHasGateBundleSymbolGroup))]
[ProtoContract()]
[ProtoInclude(30, typeof(LibraryHasGateBundleSymbolGroup))]
[System.Xml.Serialization.XmlType(Namespace = "http://schemas.vendor.example/2011")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
public class LibraryHasSymbolGroup  
    : Entity, ISymbolGroupPreviewInfo {
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string instanceIDField;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private RaiseEventList<LibraryHasGate> gatesField;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private RaiseEventList<LibraryHasPinAssign> pinAssignsField;

    [IgnoreDataMember]
    [XmlIgnore]
    public bool IsActive { get { return true; } }

    [IgnoreDataMember]
    [XmlIgnore]
    public List<ISymbolPreviewInfo> GateSymbols { get { return Gates.Select(x => x as ISymbolPreviewInfo).ToList(); } }

    public virtual LibraryHasSymbolGroup Clone() {
        var copy = new LibraryHasSymbolGroup() {
            InstanceID = this.instanceIDField,
        };

        foreach (var it in this.Gates) {
            copy.Gates.Add(it.Clone());
        }

        foreach (var it in this.PinAssigns) {
            copy.PinAssigns.Add(it.Clone());
        }

        return copy;
    }

    public LibraryHasGate GetLibraryHasGate(string gateInstanceIDorGateNumber) {
        foreach (var it in this.Gates) {
            if (it.InstanceID == gateInstanceIDorGateNumber) { return it;}
        }

        foreach(var it in this.Gates) {
            if (it.GateNumber == gateInstanceIDorGateNumber) { return it;}
        }

        return null;
    }

    public IEnumerable<Pair<LibraryHasGate, LibraryHasGateAssign>> GetLibraryHasGateAndLibraryHasGateAssigns(string pinNumber) {
        foreach (var it in this.PinAssigns.Tap()) {
            foreach (var it2 in it.GateAssigns.Tap()) {
                if (it2.PinNumber == pinNumber) {
                    yield return Pair.New(this.GetLibraryHasGate(it2.GateInstanceID), it2);
                }
            }
        }
    }

    public IEnumerable<Pair<LibraryHasPin, LibraryHasGateAssign>> GetLibraryHasPinAndLibraryHasGateAssigns() {
        var parent = this.GetParent<Library>();
        if (parent == null) { yield break; }
        if (parent.Pins.Count != this.PinAssigns.Count) {
            Setting.Break();
            yield break;
        }

        foreach (var it in parent.Pins.Zip(this.PinAssigns)) {
            foreach (var it3 in it.Type2.GateAssigns) {
                yield return Pair.New(it.Type1, it3);
            }
        }
    }

    public IEnumerable<Pair<LibraryHasPin, LibraryHasGateAssign>> GetLibraryHasPinAndLibraryHasGateAssigns(string assignGateInstanceID) {
        if (assignGateInstanceID.IsEmpty()) {
            var gateInstanceID = this.Gates.Select(x => x.InstanceID).ToArray();
            foreach(var it in this.GetLibraryHasPinAndLibraryHasGateAssigns()) {
                if (gateInstanceID.Contains(it.Type2.GateInstanceID) == false) {
                    yield return it;
                }
            }
        } else {
            foreach (var it in this.GetLibraryHasPinAndLibraryHasGateAssigns()) {
                if (it.Type2.GateInstanceID == assignGateInstanceID) {
                    yield return it;
                }
            }
        }
    }

    public Pair<LibraryHasPin, LibraryHasGateAssign> GetLibraryHasPinAndLibraryHasGateAssign(string assignGateInstanceID, string assignPinNumber) {
        foreach (var it in this.GetLibraryHasPinAndLibraryHasGateAssigns()) {
            if (it.Type2.GateInstanceID != assignGateInstanceID) { continue; }
            if (it.Type2.PinNumber == assignPinNumber) { return it; }
        }
        return null;
    }

    protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender) {
        base.OnBeforePropertyChanged(propertyName, sender);
        switch (propertyName) {
            case (nameof(this.Gates)):
            case (nameof(this.gatesField)):
                this.Gates.AddValue -= this.onGatesAddValue;
                this.Gates.RemoveValue -= this.onGatesRemoveValue;
                break;
        }
    }

    protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
        switch (propertyName) {
            case (nameof(this.Gates)):
            case (nameof(this.gatesField)):
                this.Gates.AddValue -= this.onGatesAddValue;
                this.Gates.RemoveValue -= this.onGatesRemoveValue;
                this.Gates.AddValue += this.onGatesAddValue;
                this.Gates.RemoveValue += this.onGatesRemoveValue;
                break;
            case (nameof(this.PinAssigns)):
            case (nameof(this.pinAssignsField)):
                this.PinAssigns.AddValue -= this.onPinAssignsAddValue;
                this.PinAssigns.RemoveValue -= this.onPinAssignsRemoveValue;
                this.PinAssigns.AddValue += this.onPinAssignsAddValue;
                this.PinAssigns.RemoveValue += this.onPinAssignsRemoveValue;
                break;
        }
        base.OnAfterPropertyChanged(propertyName, sender);
    }

    private void onGatesRemoveValue(int Index, LibraryHasGate Value) {
        Value.SetParent(null);
    }

    private void onGatesAddValue(int Index, LibraryHasGate Value) {
        Value.SetParent(this);
    }

    private void onPinAssignsRemoveValue(int Index, LibraryHasPinAssign Value) {
        Value.SetParent(null);
    }

    private void onPinAssignsAddValue(int Index, LibraryHasPinAssign Value) {
        Value.SetParent(this);
    }

   public override void TouchGC() {
       base.TouchGC();
       foreach (var it in this.Gates.Tap()) {
            it.TouchGC();
        }

        foreach (var it in this.PinAssigns.Tap()) {
            it.TouchGC();
        }
    }

    [ProtoMember(1)]
    [XmlElement(Order = 0)]
    [DataMember]
    public virtual string InstanceID {
        get { return this.instanceIDField; }
        set {
            if (this.instanceIDField != null && this.instanceIDField.Equals(value)) { return; }
            this.OnBeforePropertyChanged(nameof(this.InstanceID), this);
            this.instanceIDField = value;
            this.OnAfterPropertyChanged(nameof(this.InstanceID), this);
        }
    }

    [ProtoMember(2)]
    [XmlElement("Gates", Order = 1)]
    [DataMember]
    public virtual RaiseEventList<LibraryHasGate> Gates {
        get {
            if (this.gatesField == null) {
                this.gatesField = new RaiseEventList<LibraryHasGate>();
                this.OnAfterPropertyChanged(nameof(this.gatesField), this);
            }
            return this.gatesField;
        }
        set {
            if (this.gatesField != null && this.gatesField.Equals(value)) { return; }
            this.OnBeforePropertyChanged(nameof(this.Gates), this);
            this.gatesField = value;
            this.OnAfterPropertyChanged(nameof(this.Gates), this);
        }
    }

    [ProtoMember(3)]
    [XmlElement("PinAssigns", Order = 2)]
    [DataMember]
    public virtual RaiseEventList<LibraryHasPinAssign> PinAssigns {
        get {
            if (this.pinAssignsField == null) {
                this.pinAssignsField = new RaiseEventList<LibraryHasPinAssign>();
                this.OnAfterPropertyChanged(nameof(this.pinAssignsField), this);
            }
            return this.pinAssignsField;
        }
        set {
            if (this.pinAssignsField != null && this.pinAssignsField.Equals(value)) { return; }
            this.OnBeforePropertyChanged(nameof(this.PinAssigns), this);
            this.pinAssignsField = value;
            this.OnAfterPropertyChanged(nameof(this.PinAssigns), this);
        }
    }
}
}
