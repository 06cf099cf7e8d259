/*
 * Holds the conductor-layer and sub-layer records parsed from a CR5000 PCB design, and turns the
 * sub-layer records into editor layer objects. Each class fills itself in SetDatas from a
 * ParsecData node. SetDatas first checks that the node has more than one child, then skips
 * children whose type name matches the node's own. Each remaining child goes by its type name to a
 * scalar property or, through ToConvertData, to a collection, and anything unexpected is reported
 * to CommandCheck.Instance. Every setter returns early on an unchanged value; otherwise it raises
 * before and after change notifications around the assignment.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData {
    /// <summary>
    /// Conductor layer record: a number, a type, a signal name and a soldering method, plus
    /// relation and property lists gathered from child nodes. The constructor creates both lists so
    /// SetDatas can add to them directly, and it raises only the after-change notification for
    /// them.
    /// </summary>
    [DataContract(Name = "CondLayerData", Namespace = "http://schema.designconverter.example/2011/qconv")]
    public class CondLayerData : AbstractParsecData {
        public CondLayerData() {
            propertyList = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("PropertyList", this);
            nonCondlayerRelation = new ObservableCollection<NonCondlayerRelationData>();
            OnAfterPropertyChanged("NonCondlayerRelation", this);
        }
        int number;
        [DataMember]
        public int Number {
            get { return number; }
            set { if (number.Equals(value)) return; OnBeforePropertyChanged("Number", this); number = value; OnAfterPropertyChanged("Number", this); }
        }
        string condlayerType;
        [DataMember]
        public string CondLayerType {
            get { return condlayerType; }
            // The early return needs a non-null current value, so while the field is null every
            // assignment, even of null, raises both notifications.
            set { if (condlayerType != null && condlayerType.Equals(value)) return; OnBeforePropertyChanged("CondLayerType", this); condlayerType = value; OnAfterPropertyChanged("CondLayerType", this); }
        }
        string signalName;
        [DataMember]
        public string SignalName {
            get { return signalName; }
            set { if (signalName != null && signalName.Equals(value)) return; OnBeforePropertyChanged("SignalName", this); signalName = value; OnAfterPropertyChanged("SignalName", this); }
        }
        string solderingMethod;
        [DataMember]
        public string SolderingMethod {
            get { return solderingMethod; }
            set { if (solderingMethod != null && solderingMethod.Equals(value)) return; OnBeforePropertyChanged("SolderingMethod", this); solderingMethod = value; OnAfterPropertyChanged("SolderingMethod", this); }
        }
        ObservableCollection<NonCondlayerRelationData> nonCondlayerRelation;
        [DataMember]
        public ObservableCollection<NonCondlayerRelationData> NonCondlayerRelation {
            get { return nonCondlayerRelation; }
            // ObservableCollection does not override Equals, so this is a reference check.
            // Assigning a different list with the same items still replaces the list and notifies.
            set { if (nonCondlayerRelation != null && nonCondlayerRelation.Equals(value)) return; OnBeforePropertyChanged("NonCondlayerRelation", this); nonCondlayerRelation = value; OnAfterPropertyChanged("NonCondlayerRelation", this); }
        }
        ObservableCollection<PropertyData> propertyList;
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList {
            get { return propertyList; }
            set { if (propertyList != null && propertyList.Equals(value)) return; OnBeforePropertyChanged("PropertyList", this); propertyList = value; OnAfterPropertyChanged("PropertyList", this); }
        }

        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the NonCondlayerRelation and PropertyList
        /// collections with this object, so adding to one object's list changes the other's.
        /// </summary>
        public virtual CondLayerData Clone() {
            return (CondLayerData)MemberwiseClone();
        }

        /// <summary>
        /// Fills this record from a conductor-layer node. A node with null or at most one child is
        /// reported as an error and leaves the object unchanged. The number is read first because
        /// the loop below uses Number.ToString() to recognise and skip the number child.
        /// </summary>
        public void SetDatas(ParsecData data) {
            if ((data.Propertys != null) && (data.Propertys.Count > 1)) {
                // The numeric command runs against the whole node, not a child. If it yields no
                // NumericData, the error is reported but parsing continues, and Number keeps its
                // previous value (0 on a new object).
                NumericData number = ParsecData.Commands[NumericData.Key].Excecute(data) as NumericData;
                if (number != null) {
                    Number = number.GetInt(); //数字をセットする
                } else {
                    CommandCheck.Instance.SetErrorCommand(data); //命令の構成が予期しなかったため、エラー
                }

                foreach (var item in data.Propertys) {
                    // Skips any child whose text equals the number. For example, with Number 3 a
                    // child whose Data is "3" is ignored, whatever its type.
                    if ((item.Data != Number.ToString())) {
                        string type = item.GetTypeName();
                        // Children with the same type name as the node itself are skipped as well.
                        if (type != data.GetTypeName()) {
                            if (type.Equals("CondLayerType")) {
                                // For enum children the value is the second entry of the child's
                                // own list, Propertys[1]. BinEnumConverter converts it, and the
                                // property stores the enum's name string.
                                CondLayerType = RenranoDataIO._2010c.BinEnumConverter.CondLayerType(item.Propertys[1].Data).ToString();
                            } else if (type.Equals("SignalName")) {
                                // The string command runs on the child itself. A non-string result
                                // is reported with the parent's type name as context.
                                StringData str = ParsecData.Commands[StringData.Key].Excecute(item) as StringData;
                                if (str != null) SignalName = str.Data;
                                else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            } else if (type.Equals("SolderingMethod")) {
                                SolderingMethod = RenranoDataIO._2010c.BinEnumConverter.SolderingMethod(item.Propertys[1].Data).ToString();
                            } else {
                                // Any other child is converted generically and each result is
                                // routed by its runtime type. Relations and properties are
                                // appended in order, and anything else is reported once per
                                // result.
                                List<AbstractParsecData> datas = item.ToConvertData(data.GetTypeName());
                                foreach (var p in datas) {
                                    if (p is NonCondlayerRelationData) NonCondlayerRelation.Add(p as NonCondlayerRelationData);
                                    else if (p is PropertyData) PropertyList.Add(p as PropertyData);
                                    else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                }

                            }
                        }
                    }
                }
            } else CommandCheck.Instance.SetErrorCommand(data); //命令の構成が予期しなかったため、エラー
        }

        /// <summary>
        /// Returns a new empty list, so this record yields no objects of its own.
        /// </summary>
        public override List<AbstractData> ToObjects() {
            return new List<AbstractData>();
        }
        public override void CreateLayerList() {
            //設定しない
        }
    }

    /// <summary>
    /// A relation from a conductor layer to a named non-conductor layer, carrying a relation type
    /// and a user-defined type number.
    /// </summary>
    [DataContract(Name = "NonCondlayerRelationData", Namespace = "http://schema.designconverter.example/2011/qconv")]
    public class NonCondlayerRelationData : AbstractParsecData {
        public NonCondlayerRelationData() { }

        string layerName;
        [DataMember]
        public string LayerName {
            get { return layerName; }
            set { if (layerName != null && layerName.Equals(value)) return; OnBeforePropertyChanged("LayerName", this); layerName = value; OnAfterPropertyChanged("LayerName", this); }
        }
        string nonCondLayerRelationType;
        [DataMember]
        public string NonCondLayerRelationType {
            get { return nonCondLayerRelationType; }
            set { if (nonCondLayerRelationType != null && nonCondLayerRelationType.Equals(value)) return; OnBeforePropertyChanged("NonCondLayerRelationType", this); nonCondLayerRelationType = value; OnAfterPropertyChanged("NonCondLayerRelationType", this); }
        }
        long nonCondLayerRelationUserDefType;
        [DataMember]
        public long NonCondLayerRelationUserDefType {
            get { return nonCondLayerRelationUserDefType; }
            set {if (nonCondLayerRelationUserDefType.Equals(value)) return; OnBeforePropertyChanged("NonCondLayerRelationUserDefType", this); nonCondLayerRelationUserDefType = value; OnAfterPropertyChanged("NonCondLayerRelationUserDefType", this); }
        }
        public virtual NonCondlayerRelationData Clone() {
            return (NonCondlayerRelationData)MemberwiseClone();
        }
        public void SetDatas(ParsecData data) {
            if (data.Propertys != null && data.Propertys.Count > 1) {
                // The second child, Propertys[1], is taken as the layer name before the loop. The
                // loop then skips every child whose text equals that name, so the name child is
                // never dispatched, and any later child with the same text is skipped too.
                LayerName = data.Propertys[1].Data;
                foreach (var all in data.Propertys) {

                    if ((all.Data != LayerName)) {
                        string type = all.GetTypeName();
                        if (type != data.GetTypeName()) {

                            // Only the two relation type names are accepted. Any other child type
                            // is reported as an error, and parsing continues with the next child.
                            if (type.Equals("NonCondLayerRelationType")) {
                                NonCondLayerRelationType = RenranoDataIO._2010c.BinEnumConverter.NonCondLayerRelationType(all.Propertys[1].Data).ToString();
                            } else if (type.Equals("NonCondLayerRelationUserDefType")) {
                                // GetLong keeps the full 64-bit value for the long property. A
                                // child the numeric command cannot read leaves the property
                                // unchanged (0 on a new object).
                                NumericData num = ParsecData.Commands[NumericData.Key].Excecute(all) as NumericData;
                                if (num != null) NonCondLayerRelationUserDefType = num.GetLong();
                                else CommandCheck.Instance.SetErrorCommand(all, data.GetTypeName());
                            } else {
                                CommandCheck.Instance.SetErrorCommand(all, data.GetTypeName());
                            }
                        }
                    }
                }
            } else CommandCheck.Instance.SetErrorCommand(data);
        }

        public override List<AbstractData> ToObjects() {
            return new List<AbstractData>();
        }

    }

    /// <summary>
    /// The XmlInclude and KnownType pairs let XmlSerializer and DataContractSerializer write and
    /// read the three subclasses wherever a member is typed as this base class.
    /// </summary>
    [XmlInclude(typeof(InfoLayerData))]
    [KnownType(typeof(InfoLayerData))]
    [XmlInclude(typeof(DrawLayerData))]
    [KnownType(typeof(DrawLayerData))]
    [XmlInclude(typeof(SystemLayerData))]
    [KnownType(typeof(SystemLayerData))]
    [DataContract(Name = "AbstractSubLayerData", Namespace = "http://schema.designconverter.example/2011/qconv")]
    public class AbstractSubLayerData : AbstractParsecData {
        /// <summary>
        /// MemberwiseClone copies the runtime type, so calling this through a base reference on a
        /// DrawLayerData still returns a DrawLayerData. The subclasses' Clone methods hide this one
        /// with new rather than override it.
        /// </summary>
        public virtual AbstractSubLayerData Clone() {
            return (AbstractSubLayerData)MemberwiseClone();
        }
        /// <summary>
        /// Defaults are no layer and an empty name; subclasses override them as needed.
        /// </summary>
        public virtual EditableLayer ToLayers() {
            return null;
        }
        public virtual string GetName() {
            return string.Empty;
        }
    }

    /// <summary>
    /// Information sub-layer: a reference to a layer plus properties. It keeps the base GetName, so
    /// its name is always empty.
    /// </summary>
    [DataContract(Name = "InfoLayerData", Namespace = "http://schema.designconverter.example/2011/qconv")]
    public class InfoLayerData : AbstractSubLayerData {
        public InfoLayerData() {
            property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property", this);
            // ReferedBy starts as an empty reference object, so ToLayers can call it before
            // SetDatas has supplied one.
            referedBy = new AbstractLayerRefData();
            OnAfterPropertyChanged("ReferedBy", this);
        }
        AbstractLayerRefData referedBy;
        
        [DataMember]
        public AbstractLayerRefData ReferedBy {
            get { return referedBy; }
            set { if (referedBy != null && referedBy.Equals(value)) return; OnBeforePropertyChanged("ReferedBy", this); referedBy = value; OnAfterPropertyChanged("ReferedBy", this); }
        }

        ObservableCollection<PropertyData> property;
        [DataMember]
        public ObservableCollection<PropertyData> Property {
            get { return property; }
            set { if (property != null && property.Equals(value)) return; OnBeforePropertyChanged("Property", this); property = value; OnAfterPropertyChanged("Property", this); }
        }
        public virtual new InfoLayerData Clone() {
            return (InfoLayerData)MemberwiseClone();
        }
        /// <summary>
        /// Unlike the conductor record, no child is taken by position. Every child whose type name
        /// differs from the node's is converted and its results routed. If several layer references
        /// come back, each replaces the previous one, so the last wins.
        /// </summary>
        public void SetDatas(ParsecData data) {
            if (data.Propertys != null && (data.Propertys.Count > 1)) {
                foreach (var item in data.Propertys) {
                    if (item.GetTypeName() != data.GetTypeName()) {
                        List<AbstractParsecData> datas = item.ToConvertData(data.GetTypeName());
                        foreach (var p in datas) {
                            if (p is AbstractLayerRefData) ReferedBy = p as AbstractLayerRefData;
                            else if (p is PropertyData) Property.Add(p as PropertyData);
                            else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                }
            } else CommandCheck.Instance.SetErrorCommand(data);
        }

        public override List<AbstractData> ToObjects() {
            return new List<AbstractData>();
        }
        /// <summary>
        /// Prefers the layer the reference resolves to; the as-cast yields null when that layer is
        /// not an EditableLayer. When the reference resolves to nothing, a CustomLayer named after
        /// the reference is returned instead.
        /// </summary>
        public override EditableLayer ToLayers() {
            AbstractLayer lay = referedBy.ToLayer();
            if (lay != null) return lay as EditableLayer;
            return new CustomLayer() { Name =referedBy.GetName() };
        }

    }

    /// <summary>
    /// Drawing sub-layer, parsed the same way as InfoLayerData, with its layer resolved from
    /// ReferedBy the same way.
    /// </summary>
    [DataContract(Name = "DrawLayerData", Namespace = "http://schema.designconverter.example/2011/qconv")]
    public class DrawLayerData : AbstractSubLayerData {
        public DrawLayerData() {
            property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property", this);
            referedBy = new AbstractLayerRefData();
            OnAfterPropertyChanged("ReferedBy", this);
        }
        string layerName;
        [DataMember]
        public string LayerName {
            get { return layerName; }
            set { if (layerName != null && layerName.Equals(value)) return; OnBeforePropertyChanged("LayerName", this); layerName = value; OnAfterPropertyChanged("LayerName", this); }
        }
        AbstractLayerRefData referedBy;
        [DataMember]
        public AbstractLayerRefData ReferedBy {
            get { return referedBy; }
            set { if (referedBy != null && referedBy.Equals(value)) return; OnBeforePropertyChanged("ReferedBy", this); referedBy = value; OnAfterPropertyChanged("ReferedBy", this); }
        }
        ObservableCollection<PropertyData> property;
        [DataMember]
        public ObservableCollection<PropertyData> Property {
            get { return property; }
            set { if (property != null && property.Equals(value)) return; OnBeforePropertyChanged("Property", this); property = value; OnAfterPropertyChanged("Property", this); }
        }
        public virtual new DrawLayerData Clone() {
            return (DrawLayerData)MemberwiseClone();
        }
        /// <summary>
        /// Any child type name other than the node's own is passed to ToConvertData. Only layer
        /// references and properties are kept, and the other results are reported per item.
        /// </summary>
        public void SetDatas(ParsecData data) {
            if (data.Propertys != null && data.Propertys.Count > 1) {
                foreach (ParsecData item in data.Propertys) {
                    if (item.GetTypeName() != data.GetTypeName()) {
                        List<AbstractParsecData> datas = item.ToConvertData(data.GetTypeName());
                        foreach (var p in datas) {
                            if (p is AbstractLayerRefData) ReferedBy = p as AbstractLayerRefData;
                            else if (p is PropertyData) Property.Add(p as PropertyData);
                            else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                }
            } else CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        public override List<AbstractData> ToObjects() {
            return new List<AbstractData>();
        }
        public override EditableLayer ToLayers() {
            AbstractLayer lay = referedBy.ToLayer();
            if (lay != null) return lay as EditableLayer;
            return new CustomLayer() { Name = referedBy.GetName() };
        }
        /// <summary>
        /// The display name is a localised message prefix followed by the reference's name, so an
        /// unresolved empty reference still gives the prefix alone.
        /// </summary>
        public override string GetName() {
            return Renrano_.Message(LM.String.L__98_0) + referedBy.GetName();
        }
    }

    /// <summary>
    /// System sub-layer identified by a system layer type string. It has no layer reference and
    /// maps to one of the fixed layer classes.
    /// </summary>
    [DataContract(Name = "SystemLayerData", Namespace = "http://schema.designconverter.example/2011/qconv")]
    public class SystemLayerData : AbstractSubLayerData {
        public SystemLayerData() {
            property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("Property", this);
        }
        string systemLayerType;
        [DataMember]
        public string SystemLayerType {
            get { return systemLayerType; }
            set { if (systemLayerType != null && systemLayerType.Equals(value)) return; OnBeforePropertyChanged("SystemLayerType", this); systemLayerType = value; OnAfterPropertyChanged("SystemLayerType", this); }
        }
        ObservableCollection<PropertyData> property;
        [DataMember]
        public ObservableCollection<PropertyData> Property {
            get { return property; }
            set { if (property != null && property.Equals(value)) return; OnBeforePropertyChanged("Property", this); property = value; OnAfterPropertyChanged("Property", this); }
        }
        public virtual new SystemLayerData Clone() {
            return (SystemLayerData)MemberwiseClone();
        }
        public void SetDatas(ParsecData data) {
            if (data.Propertys != null && (data.Propertys.Count > 1)) {
                foreach (var item in data.Propertys) {
                    string type = item.GetTypeName();
                    // A child of the node's own type name is skipped, so only SystemLayerType
                    // children and convertible ones are handled.
                    if (type == data.GetTypeName()) continue;
                    if (type.Equals("SystemLayerType")) {
                        SystemLayerType = RenranoDataIO._2010c.BinEnumConverter.SystemLayerType(item.Propertys[1].Data).ToString();
                    } else {
                        // Only PropertyData results are accepted here; every other result is
                        // reported as an error.
                        List<AbstractParsecData> pdata = item.ToConvertData(data.GetTypeName());
                        foreach (var p in pdata) {
                            if (p is PropertyData) Property.Add(p as PropertyData);
                            else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                }
            } else CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        public override List<AbstractData> ToObjects() {
            return new List<AbstractData>();
        }
        /// <summary>
        /// The stored type string is converted to a display name and compared with localised
        /// messages, so the mapping follows the current message texts. A match gives a BoardLayer
        /// or an ElectricLayer, and the custom-level message gives a CustomLayer with that message
        /// as its name. Any other name gives a CustomLayer carrying that name, so the last two
        /// branches produce the same kind of result.
        /// </summary>
        public override EditableLayer ToLayers() {
            string name = RenranoDataIO._2010c.BinEnumConverter.ConvBinToCeptSystemLayerName(systemLayerType);
            if (name == Renrano_.Message(LM.String.L__561_0)) //"ボード" 
                return new BoardLayer();
            if (name == Renrano_.Message(LM.String.L__105_6)) //"電気"
                return new ElectricLayer();
            if (name == Renrano_.Message(LM.String.L__593_0)) //"カスタムレイヤレベル"
                return new CustomLayer() { Name = Renrano_.Message(LM.String.L__593_0) }; //"カスタムレイヤレベル"
            else
                return new CustomLayer() { Name = name };
        }
        /// <summary>
        /// Returns the raw stored type string, not the converted display name that ToLayers uses.
        /// </summary>
        public override string GetName() {
            return systemLayerType;
        }
    }
}
