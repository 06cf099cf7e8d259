using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Utility.Collection;
using ProtoBuf;


namespace Renrano.Data
{

    /// <summary>
    ///ライブラリピンアサイン
    /// </summary>
    [ProtoContract()]
    [XmlType(Namespace= "http://schemas.example/2011")]
    [XmlRoot(Namespace="http://schemas.example/2011", IsNullable=true)]
    [DesignerCategory("code")]
    [DataContract(Name = "LibraryHasPinAssign", Namespace = "http://schemas.example/2011")]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    public class LibraryHasPinAssign : Entity
    {


        [EditorBrowsable(EditorBrowsableState.Never)]
        private string dummyField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private RaiseEventList<LibraryHasGateAssign> gateAssignsField;

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        public LibraryHasPinAssign Clone()
        {
            var clone = new LibraryHasPinAssign();
            foreach (var gate in GateAssigns)
                clone.GateAssigns.Add(gate.Clone());

            return clone;
        }

        public string GetSeparatedGateNumber()
        {
            var separated = string.Empty;
            var parent = GetParent<LibraryHasSymbolGroup>();
            if (parent != null)
            {
                var items = new List<string>();
                foreach (var assign in GateAssigns)
                {
                    var gate = parent.GetLibraryHasGate(assign.GateInstanceID);
                    if (gate != null)
                        items.Add(gate.GateNumber);
                }

                separated = string.Join(",", items.ToArray());
            }

            return separated;
        }

        public string GetSeparatedPinNumber()
        {
            var separated = string.Empty;
            var items = new List<string>();
            foreach (var assign in GateAssigns)
                items.Add(assign.PinNumber);

            separated = string.Join(",", items.ToArray());

            if (items.Distinct().Count() == 1)
                separated = items[0];

            return separated;
        }

        // ############### プロパティ ############### //
        [ProtoMember(1)]
        [XmlElement(Order = 0)]
        [DataMember()]
        public virtual string dummy
        {
            get
            {
                return this.dummyField;
            }
            set
            {
                if ((dummyField != null))
                {
                    if ((dummyField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("dummy", this);
                        this.dummyField = value;
                        this.OnAfterPropertyChanged("dummy", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("dummy", this);
                    this.dummyField = value;
                    this.OnAfterPropertyChanged("dummy", this);
                }
            }
        }

        [ProtoMember(2)]
        [XmlElement("GateAssigns", Order = 1)]
        [DataMember()]
        public virtual RaiseEventList<LibraryHasGateAssign> GateAssigns
        {
            get
            {
                if ((this.gateAssignsField == null))
                {
                    this.gateAssignsField = new RaiseEventList<LibraryHasGateAssign>();
                    this.OnAfterPropertyChanged("gateAssignsField", this);
                }
                return this.gateAssignsField;
            }
            set
            {
                if ((gateAssignsField != null))
                {
                    if ((gateAssignsField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("GateAssigns", this);
                        this.gateAssignsField = value;
                        this.OnAfterPropertyChanged("GateAssigns", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("GateAssigns", this);
                    this.gateAssignsField = value;
                    this.OnAfterPropertyChanged("GateAssigns", this);
                }
            }
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
        }
    }
}
