/*
 * Turns one placed component instance from the parsed schematic source into drawing objects for
 * the target library and sheet. SetDatas fills the instance's name, view reference, transform,
 * designator, port instances and property list from the parsed child records, and must run before
 * ToObjects. ToObjects builds a LibraryData from the property list and matches each port instance
 * to the view's symbol pins. It then creates or reuses a library entry with a gate and symbol
 * link, or handles power and port pins, device blocks and frame pieces, and finally mirrors,
 * rotates and moves every result. Along the way it reads and writes shared state on
 * OrCADFileHelper.Instance and FailedMessageList.Instance. ToGeometry applies only the same
 * transform to the cell's geometry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Symbol = Renrano.Data.Symbol;
using PortPin = Renrano.Data.PortPin;
using Pin = Renrano.Data.Pin;
using Library = Renrano.Data.Library;
using Header = Renrano.Data.IO.Parts.Header;
using Frame = Renrano.Data.Frame;
using t = Renrano.Converter.Sch.OrCAD.OrCAD_Enums;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// A data-contract type whose six DataMember properties raise before-change and after-change
    /// notifications only when the new value differs from the current one. The constructor creates
    /// every member, so none of them starts out null.
    /// </summary>
    [DataContract(Name = "InstanceData")]
    public class InstanceData : AbstractParsecData
    {
        // Sub Types
        private class LibraryData
        {
            /// <summary>
            /// Backing fields for the properties below. The constructor sets each one once at its
            /// end. Afterwards only SetDesignator rewrites CellName, while ToObjects keeps adding
            /// to the Attributes and Outlines lists through the references these properties hand
            /// out.
            /// </summary>
            private string m_CommentData;
            private List<LibraryHasAttribute> m_Attributes;
            private List<AbstractData> m_Outlines;
            private List<Pair<string, string>> m_AttributeValues;
            private string m_CellName;
            private string m_GateNumber;
            private bool m_DesignatorVisible;
            private bool m_NameVisible;
            private bool m_NoVisible;
            public string CommentData
            {
                get { return m_CommentData; }
                private set { m_CommentData = value; }
            }
            public List<LibraryHasAttribute> Attributes
            {
                get { return m_Attributes; }
                private set { m_Attributes = value; }
            }
            public List<AbstractData> Outlines
            {
                get { return m_Outlines; }
                private set { m_Outlines = value; }
            }
            public List<Pair<string, string>> AttributeValues
            {
                get { return m_AttributeValues; }
                private set { m_AttributeValues = value; }
            }
            /// <summary>
            /// ToObjects repeatedly rewrites this through SetDesignator, first with the cell name
            /// and then with the cell name joined to the reference text. The final value seeds the
            /// preview header ID that is used to find or assign the shared library.
            /// </summary>
            public string CellName
            {
                get { return m_CellName; }
                private set { m_CellName = value; }
            }
            /// <summary>
            /// This is empty when no gate property exists or its text is not an integer. ToObjects
            /// treats an empty value as "take the first gate" and otherwise picks the gate whose
            /// number matches.
            /// </summary>
            public string GateNumber
            {
                get { return m_GateNumber; }
                private set { m_GateNumber = value; }
            }
            /// <summary>
            /// This starts as true and becomes false only when a matching property reads false.
            /// ToObjects combines it with each port's NameVisible when it decides pin text
            /// visibility.
            /// </summary>
            public bool DesignatorVisible
            {
                get { return m_DesignatorVisible; }
                private set { m_DesignatorVisible = value; }
            }
            /// <summary>
            /// ToObjects combines this with each port's NoVisible, not with NameVisible, when it
            /// decides which pin texts to show.
            /// </summary>
            public bool NameVisible
            {
                get { return m_NameVisible; }
                private set { m_NameVisible = value; }
            }
            public bool NoVisible
            {
                get { return m_NoVisible; }
                private set { m_NoVisible = value; }
            }
            /// <summary>
            /// Walks the properties once, and each property lands in the first branch whose name
            /// test matches. A later property with the same name overwrites the value from an
            /// earlier one. The visibility flags default to true and the strings default to empty,
            /// so a list with none of these properties gives visible texts, no comment, no cell
            /// name and no gate.
            /// </summary>
            public LibraryData(IEnumerable<PropertyData> datas)
            {
                string comment = string.Empty;
                List<LibraryHasAttribute> attributes = new List<LibraryHasAttribute>();
                List<AbstractData> outlines = new List<AbstractData>();
                List<Pair<string, string>> attributeValues = new List<Pair<string, string>>();
                string cell = string.Empty;
                string gate = string.Empty;
                bool designator = true;
                bool name = true;
                bool no = true;
                foreach (var property in datas)
                {
                    // The comment text is kept apart so that ToObjects can strip it from the end
                    // of the reference text.
                    if (property.Name.SystemName == ao.ase(14811))
                    {
                        comment = property.Text.GetString();
                    }
                    else if (property.Name.SystemName == ao.ase(14830) || property.Name.SystemName == ao.ase(14842))
                    {
                        // Two alternative property names drive the same flag. If both are present,
                        // the one later in the list wins.
                        name = property.Text.ToBool();
                    }
                    else if (property.Name.SystemName == ao.ase(9756) || property.Name.SystemName == ao.ase(9774))
                    {
                        designator = property.Text.ToBool();
                    }
                    else if (property.Name.SystemName == ao.ase(9798) || property.Name.SystemName == ao.ase(9809))
                    {
                        no = property.Text.ToBool();
                    }
                    else if (property.Name.SystemName == ao.ase(9834) || property.Name.SystemName == ao.ase(9849))
                    {
                        // The cell-name property is stored and also recorded in AttributeValues,
                        // so it takes part in the sorted cellPath key even though it never becomes
                        // a LibraryHasAttribute.
                        cell = property.Text.GetString();
                        attributeValues.Add(new Pair<string, string>(property.Name.SystemName, property.Text.GetString()));
                    }
                    else if (property.Name.SystemName == ao.ase(9867))
                    {
                        int gateNo;
                        // Non-numeric gate text is silently ignored and leaves the gate empty.
                        // Numeric text is turned into a gate footer by GateFooterConverter.
                        if (int.TryParse(property.Text.GetString(), out gateNo))
                        {
                            gate = GateFooterConverter.ToGateFooterWithOutDiagonal(gateNo);
                        }
                    }
                    else if (property.Name.SystemName != ao.ase(9893) && property.Name.SystemName != ao.ase(9910))
                    {
                        // Every property not handled above, except the two excluded names, becomes
                        // an attribute. Only visible attributes add drawing objects to Outlines,
                        // but every one of them adds a name/value pair to AttributeValues.
                        LibraryHasAttribute attribute = property.ToAttribute();
                        attributes.Add(attribute);
                        if (attribute.Visible) outlines.AddRange(property.ToObjects());
                        attributeValues.Add(new Pair<string, string>(property.Name.SystemName, property.Text.GetString()));
                    }
                }
                CommentData = comment;
                Attributes = attributes;
                Outlines = outlines;
                AttributeValues = attributeValues;
                CellName = cell;
                GateNumber = gate;
                DesignatorVisible = designator;
                NameVisible = name;
                NoVisible = no;
            }
            /// <summary>
            /// This replaces CellName outright. Callers that want to extend it pass the old
            /// CellName plus a separator and a suffix.
            /// </summary>
            internal void SetDesignator(string designator) { CellName = designator; }
        }
        /// <summary>
        /// Label data for one pin, built by GetPortData. A visibility flag stays true unless the
        /// matching name or number was empty.
        /// </summary>
        private class PortData
        {
            public bool IsAngled;
            public string Name = string.Empty;
            public string Number = string.Empty;
            public bool NameVisible = true;
            public bool NoVisible = true;
            public PortData()
            {
                Name = string.Empty;
                Number = string.Empty;
                IsAngled = false;
                NameVisible = true;
                NoVisible = true;
            }
        }


        // Variables
        private LibraryData m_LibraryData;
        /// <summary>
        /// Backing fields for the notifying properties. The constructor creates them all, so
        /// SetDatas and ToObjects can dereference Designator, Name, PortInstance, PropertyList,
        /// ViewName and Transform without null checks.
        /// </summary>
        private NameData m_Name;
        private StringDisplayData m_Designator;
        private ViewRefData m_ViewName;
        private ObservableCollection<PortInstanceData> m_PortInstance;
        private ObservableCollection<PropertyData> m_PropertyList;
        private TransformData m_Transform;
        /// <summary>
        /// Each setter replaces the field only when it is null or not Equal to the new value.
        /// Assigning an equal value therefore raises no notification and leaves the old instance in
        /// place.
        /// </summary>
        [DataMember]
        public NameData Name { get { return m_Name; } set { if (m_Name == null || !m_Name.Equals(value)) { OnBeforePropertyChanged(ao.ase(14758), this); m_Name = value; OnAfterPropertyChanged(ao.ase(14758), this); } } }
        [DataMember]
        public StringDisplayData Designator { get { return m_Designator; } set { if (m_Designator == null || !m_Designator.Equals(value)) { OnBeforePropertyChanged(ao.ase(14755), this); m_Designator = value; OnAfterPropertyChanged(ao.ase(14755), this); } } }
        [DataMember]
        public ViewRefData ViewName { get { return m_ViewName; } set { if (m_ViewName == null || !m_ViewName.Equals(value)) { OnBeforePropertyChanged(ao.ase(14774), this); m_ViewName = value; OnAfterPropertyChanged(ao.ase(14774), this); } } }
        [DataMember]
        public ObservableCollection<PortInstanceData> PortInstance { get { return m_PortInstance; } set { if (m_PortInstance == null || !m_PortInstance.Equals(value)) { OnBeforePropertyChanged(ao.ase(14783), this); m_PortInstance = value; OnAfterPropertyChanged(ao.ase(14783), this); } } }
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList { get { return m_PropertyList; } set { if (m_PropertyList == null || !m_PropertyList.Equals(value)) { OnBeforePropertyChanged(ao.ase(14796), this); m_PropertyList = value; OnAfterPropertyChanged(ao.ase(14796), this); } } }
        [DataMember]
        public TransformData Transform { get { return m_Transform; } set { if (m_Transform == null || !m_Transform.Equals(value)) { OnBeforePropertyChanged(ao.ase(14801), this); m_Transform = value; OnAfterPropertyChanged(ao.ase(14801), this); } } }

        /// <summary>
        /// Fills this instance from one parsed record. The record needs at least two child
        /// properties, and the second one is read as the instance name. Each child is then
        /// dispatched by its type name either to a command in ParsecData.Commands or to
        /// ToConvertData. Results of an unexpected type are reported to CommandCheck and do not
        /// stop the loop. A record with fewer than two children is reported as a whole and changes
        /// nothing.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // Count > 1 is required because index 1 is read right below.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    // The raw second token becomes both SystemName and Value. A name command found
                    // later in the loop can replace it.
                    Name = new NameData { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
                }
                foreach (var pd in data.Propertys)
                {
                    var cm = pd.GetTypeName();
                    // A child whose type name equals the record's own type is skipped.
                    if (cm == data.GetTypeName())
                    {
                        //スキップ
                    }
                    else if (string.Equals(cm, ao.ase(14523)))
                    {
                        // Both name-type commands assign Name, so if both appear, the one
                        // processed last wins.
                        var vd = ParsecData.Commands[cm].Excecute(pd, data.GetTypeName()) as NameData;
                        if (vd != null)
                        {
                            Name = vd;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(pd, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(cm, ao.ase(14528)))
                    {
                        var nd = ParsecData.Commands[cm].Excecute(pd, data.GetTypeName()) as NameData;
                        if (nd != null)
                        {
                            Name = nd;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(pd, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(cm, ao.ase(14543)))
                    {
                        // A null result means the command returned something other than
                        // ViewRefData, and that is reported as an error on this child.
                        var vd = ParsecData.Commands[cm].Excecute(pd, data.GetTypeName()) as ViewRefData;
                        if (vd != null)
                        {
                            ViewName = vd;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(pd, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(cm, ao.ase(14551)))
                    {
                        // The transform later drives the mirror, rotation and move of every object
                        // ToObjects and ToGeometry return.
                        var td = ParsecData.Commands[cm].Excecute(pd, data.GetTypeName()) as TransformData;
                        if (td != null)
                        {
                            Transform =  td;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(pd, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(cm, ao.ase(14553)))
                    {
                        // Every StringDisplayData produced here overwrites Designator, so the last
                        // one wins. Any other object type is reported as an error.
                        var odata = pd.ToConvertData(data.GetTypeName());
                        foreach (var obj in odata)
                        {
                            if (obj is StringDisplayData)
                            {
                                Designator = obj as StringDisplayData;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(pd, data.GetTypeName());
                            }
                        }
                        // Fallback when conversion produced nothing. If the designator value is
                        // still empty and the child has a second token, that token becomes the
                        // designator value. For example, a child whose tokens are a type name and
                        // "U1" yields Designator.Value "U1". This depends on Designator being
                        // non-null from the constructor.
                        if (odata.Count < 1 && pd.Propertys.Count >1 && string.IsNullOrEmpty(Designator.Value))
                        {
                            if (!string.IsNullOrEmpty(pd.Propertys[1].Data))
                            {
                                Designator.Value = pd.Propertys[1].Data;
                            }
                        }
                    }
                    else if (Name.SystemName != pd.Data)
                    {
                        var odata = pd.ToConvertData(data.GetTypeName());
                        foreach (var obj in odata)
                        {
                            if (obj is PortInstanceData)
                            {
                                // Port instances and properties are appended, never replaced, so
                                // calling SetDatas twice on the same object duplicates them.
                                PortInstance.Add(obj as PortInstanceData);
                            }
                            else if (obj is PropertyData)
                            {
                                PropertyList.Add(obj as PropertyData);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(pd, data.GetTypeName());
                            }
                        }
                    }
                    else
                    {
                        // いらないデータ
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
        /// <summary>
        /// Produces the drawing objects for this instance and must run after SetDatas. It returns
        /// an empty list when there is no view name or when the instance turns out to belong to the
        /// frame. Device blocks return their non-pin shapes, generated port pins and plain texts.
        /// Besides the result, it updates OrCADFileHelper.Instance: libraries, Instances,
        /// InstancePins, DevicePorts, DeviceInstances and OffPagePinPoint.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> resultData = new List<AbstractData>();

            //--Variables----------------------------------------------------------
            ViewData viewData = null;
            // Both stay null without a view name. Objects are only added to resultData in branches
            // that checked viewData, which keeps later uses of viewData inside the result loop
            // non-null.
            CellData cellData = null;

            // This holds the designator attribute text chosen as the reference. It stays null when
            // the designator yields no attribute item, and that sends the code down the fallback
            // paths that build the reference from the plain designator string.
            AbstractData reference = null;
            ProjectHasLibrary projectHasLibrary = null;
            // This is replaced by the view's symbol pins when a view exists. Otherwise it stays
            // empty, and every later pin loop does nothing.
            Dictionary<string, List<AbstractData>> pins = new Dictionary<string, List<AbstractData>>(); //KeyPinNo, pins
            Dictionary<int, Pair<bool, bool>> sizes = new Dictionary<int, Pair<bool, bool>>(); //PinID, Pair(PinNameSize, PinNoSize)
            Dictionary<int, PortData> names = new Dictionary<int, PortData>(); //PinID, PortData
            // Set when a non-part symbol has a Frame parent. Its outlines then go into the shared
            // frame and the method returns an empty list.
            bool frame = false; //Frame取得中
            // Set when a device block is met. Its outlines are then returned as plain texts and
            // its pin positions are stored for off-page matching.
            bool device = false; //デバイスブロック取得中
            //--End of Variables---------------------------------------------------
            
            if (!string.IsNullOrEmpty(Name.SystemName)
                && OrCADFileHelper.Instance.InstanceBAList.ContainsKey(Name.SystemName))
            {
                // Any back-annotation registered under this instance name is applied before
                // anything else is read from the instance, so whatever it changes is seen by the
                // steps below.
                OrCADFileHelper.Instance.InstanceBAList[Name.SystemName].SetBackAnnotate(this);
            }

            // LibraryData is rebuilt on every call from the current PropertyList, so Attributes
            // and Outlines additions from an earlier call do not carry over.
            m_LibraryData = new LibraryData(PropertyList);
            if (!string.IsNullOrEmpty(ViewName.ViewName)) //Has View
            {
                viewData = ViewName.GetView();
                cellData = ViewName.GetCell();

                if (viewData != null) { pins = viewData.GetSymbolPins(); }
                // Links each port instance to the symbol pins with the same name. Each such pin
                // gets a shared pin name if it had none, and names[pin ID] points to the port's
                // label data. A single PortData object is shared by all pins under that name, so a
                // change made for one pin is seen by the following ones.
                foreach (var pin in PortInstance)
                {
                    if (pins.ContainsKey(pin.Name.SystemName))
                    {
                        var pinData = GetPortData(pin);
                        foreach (var abs in pins[pin.Name.SystemName])
                        {
                            if (string.IsNullOrEmpty(abs.SharedPinName))
                            {
                                abs.SharedPinName = pinData.Name;
                            }
                            // When the port's label is only the encoded SystemName, it is replaced
                            // by the symbol pin's own shared name. A name defined on the symbol
                            // therefore wins over the bare identifier.
                            if (pinData.Name == StringHelper.EncodeString(pin.Name.SystemName))
                            {
                                pinData.Name = abs.SharedPinName;
                            }
                            names[abs.ID] = pinData;
                        }
                    }
                }
                // The library, gate and symbol are built only when both the cell and the view
                // resolve.
                if (cellData != null && viewData != null)
                {
                    // With no cell-name property, the cell's own name becomes the starting
                    // CellName.
                    if (string.IsNullOrEmpty(m_LibraryData.CellName))
                    {
                        m_LibraryData.SetDesignator(cellData.Name.GetNameString());
                    }

                    string libraryName = OrCADFileHelper.Instance.LibraryName;
                    if (libraryName == null) libraryName = string.Empty;
                    // Attribute
                    m_LibraryData.Attributes.AddRange(LibraryHasAttribute.CreateDefaultAttribute());
                    // One extra hidden attribute is added, with its value built from EDIFName and
                    // the library name, the latter taken as empty when null.
                    m_LibraryData.Attributes.Add(new LibraryHasAttribute(ao.ase(14572), "" + ao.ase(14581) + OrCADFileHelper.Instance.EDIFName + ao.ase(14589) + libraryName, false));
                    // Each attribute item produced by the designator is tagged as the Reference
                    // attribute and becomes the reference. If there are several, reference ends as
                    // the last one, and CellName gets each reference text appended in turn.
                    foreach (var output in Designator.ToObjects())
                    {
                        if (output.ObjectType == ItemType.AttributeItem)
                        {
                            output.SharedAttribute = DefinitionedAttribute.Reference.ToString();
                            if (!string.IsNullOrEmpty(m_LibraryData.CommentData) && output.SharedText.EndsWith(m_LibraryData.CommentData))
                            {
                                // Strips the comment text as an exact suffix and then any trailing
                                // '/' or '-'. For example, with comment "X" and text "R1-X", this
                                // gives "R1-" and then "R1".
                                output.SharedText = output.SharedText.Substring(0, output.SharedText.Length - m_LibraryData.CommentData.Length);
                                output.SharedText = output.SharedText.TrimEnd('/', '-');
                            }
                            reference = output;
                            m_LibraryData.SetDesignator(m_LibraryData.CellName + ao.ase(14594) + reference.SharedText);
                            m_LibraryData.Outlines.Add(output);
                        }
                    }
                    if (reference == null) // SetReferenceData not exec
                    {
                        string referenceString = Designator.GetString();
                        // TrimEnd with a character array removes any trailing characters that
                        // appear in the comment, not the exact suffix. For example, with comment
                        // "AB", "R1BA" becomes "R1".
                        if (!string.IsNullOrEmpty(m_LibraryData.CommentData)) { referenceString = referenceString.TrimEnd(m_LibraryData.CommentData.ToCharArray()); }
                        m_LibraryData.SetDesignator(m_LibraryData.CellName + ao.ase(14594) + referenceString);
                    }
                    // Sorting by name makes cellPath independent of the order the properties
                    // arrived in. Instances with the same attribute names and values therefore
                    // give the same string to GenerateNewId.
                    m_LibraryData.AttributeValues.Sort(Pair<string, string>.ComparerAsType1());
                    string cellPath = String_.Join(m_LibraryData.AttributeValues.Select(i => i.Type1 + ao.ase(9933) + i.Type2), ao.ase(14604));
                    // The symbol header's path later becomes the library path, and the preview
                    // header's ID, derived from CellName, is the key used to find or assign the
                    // shared library.
                    var symbolHeader = new Header_objs
                        (Header.Spatials.convert,
                         Header.SubTypes.symbols,
                         AbstractHeader.GenerateNewId(cellPath),
                         null);
                    var previewHeader = new Header_objs
                        (Header.Spatials.convert,
                         Header.SubTypes.symbols,
                         AbstractHeader.GenerateNewId(m_LibraryData.CellName),
                         null);
                    // The current-view-name section stays active while the cell creates its
                    // objects and is disposed once they have all been handled.
                    using (OrCADFileHelper.Instance.CreateSection_CurrentViewName(viewData.Name.GetNameString()))
                    {
                        // Symbol : Simblolを作成する
                        foreach (var symbol in cellData.ToObjectsByGate(m_LibraryData.GateNumber))
                        {
                            // Part items build or reuse a library entry, pick a gate, wire up a
                            // symbol link and register pins. Every other item type is handled in
                            // the else branch.
                            if (symbol.ObjectType == ItemType.PartItem)
                            {
                                if (!string.IsNullOrEmpty(Designator.GetString()) && Designator.GetString().Last() == '?')
                                {
                                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.UnassignedReference, Designator.GetString());
                                    //OrCADで、部品のリファレンス名を指定していない際に使われます。 
                                }
                                int index = 0;
                                LibraryHasGate gateData = null;

                                // Looks for a library already stamped with the preview ID, first
                                // among the converter's libraries and then among the project's.
                                // Instances with the same CellName therefore share one library. If
                                // nothing matches, any library found for an earlier part item in
                                // this call is kept.
                                foreach (var project in OrCADFileHelper.Instance.Libraries.Concat(OrCADFileHelper.Instance.Project.Libraries))
                                {
                                    if (project.Library.InstanceID == previewHeader.ID)
                                    {
                                        projectHasLibrary = project;
                                        break;
                                    }
                                }
                                // If no library was found, the helper's ProjectHasLibrary is
                                // stamped with the preview ID and registered. It is then seeded
                                // with the reference and with every attribute listed as necessary
                                // for a library, the missing ones as hidden empty values.
                                if (projectHasLibrary == null)
                                {
                                    projectHasLibrary = OrCADFileHelper.Instance.ProjectHasLibrary;
                                    projectHasLibrary.Library.InstanceID = previewHeader.ID;
                                    OrCADFileHelper.Instance.Libraries.Add(projectHasLibrary);
                                    if (reference != null)
                                    {
                                        projectHasLibrary.Library.SetLibraryHasAttribute(reference.SharedAttribute, reference.SharedText, true);
                                    }
                                    foreach (var necessaryAttributesForLibrary in DefinitionedAttribute.NecessaryAttributesForLibrary)
                                    {
                                        if (projectHasLibrary.Library.GetLibraryHasAttribute(necessaryAttributesForLibrary) == null)
                                        {
                                            projectHasLibrary.Library.SetLibraryHasAttribute(necessaryAttributesForLibrary, string.Empty, false);
                                        }
                                    }
                                }
                                // Without a reference text, the library's Reference attribute is
                                // set from the plain designator, trimmed like above and added to
                                // the instance attributes. This is logged as added reference text.
                                if (reference == null)
                                {
                                    var defReference = projectHasLibrary.Library.SetLibraryHasAttribute(DefinitionedAttribute.Reference.ToString(), Designator.GetString(), false);
                                    if (!string.IsNullOrEmpty(m_LibraryData.CommentData)) defReference.Value = defReference.Value.TrimEnd(m_LibraryData.CommentData.ToCharArray());
                                    m_LibraryData.Attributes.Add(defReference);
                                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.AddReferenceText, Designator.GetString());
                                }

                                // The library path is overwritten on every part item with the path
                                // derived from the sorted attribute key.
                                projectHasLibrary.Library.Path = symbolHeader.Path;

                                //========================================
                                //ゲートを作成する
                                //========================================
                                foreach (var gate in ((Library)symbol).GetLibraryHasGates())
                                {
                                    if (string.IsNullOrEmpty(m_LibraryData.GateNumber) || gate.GateNumber == m_LibraryData.GateNumber)
                                    {
                                        gateData = new LibraryHasGate
                                        {
                                            GateNumber = gate.GateNumber,
                                            InstanceID = gate.InstanceID,
                                            SymbolLink = gate.SymbolLink,
                                            SymbolName = gate.SymbolName,
                                            SymbolPath = gate.SymbolPath,
                                        };
                                        break;
                                    }
                                    index++;
                                }
                                // Returns true for a gate with the instance's gate number that
                                // already has a symbol link.
                                bool NotFound(LibraryHasGate igate) { return igate.GateNumber == m_LibraryData.GateNumber && igate.SymbolLink != null; }
                                // When a previously registered library already has such a gate, a
                                // new symbol is created from the chosen gate under the next gate
                                // number. For example, with two existing gates, index becomes 2
                                // and the gate number becomes the footer for 2. This step
                                // dereferences gateData, so it relies on a gate having been chosen
                                // above.
                                if (projectHasLibrary != OrCADFileHelper.Instance.ProjectHasLibrary && projectHasLibrary.Library.GetLibraryHasGates().Any(NotFound))
                                {
                                    // シンボル作成
                                    index = projectHasLibrary.Library.GetLibraryHasGates().Count();
                                    gateData.GateNumber = GateFooterConverter.ToGateFooterWithOutDiagonal(index);
                                    projectHasLibrary.CreateSymbolFromGate(gateData);
                                    // The symbol path is rebuilt from the link's path with its
                                    // spatial switched to qproj.
                                    gateData.SymbolPath = Header.Create(gateData.SymbolLink.Path, null).TouchSpatial(Header.Spatials.qproj).Path;
                                }
                                if (gateData != null)
                                {
                                    // ゲート追加
                                    Header_objs gateHeader = new Header_objs
                                        (Header.Spatials.convert,
                                         Header.SubTypes.symbols,
                                         AbstractHeader.GenerateNewId(m_LibraryData.CellName + ao.ase(14594) + gateData.GateNumber),
                                         null);
                                    // シンボルを追加
                                    projectHasLibrary.Symbols.Add(gateData.SymbolLink);

                                    // シンボルグループ上に追加
                                    var group = projectHasLibrary.Library.GetLibraryHasSymbolGroup(gateData.SymbolLink.SymbolGroupInstanceID);
                                    // The gate is placed at its own position in the symbol group,
                                    // replacing what was there, or appended past the end. For
                                    // example, with index 1 and three gates, gate 1 is replaced,
                                    // while with index 3 the gate is appended.
                                    if (index < group.Gates.Count())
                                    {
                                        group.Gates.RemoveAt(index);
                                        group.Gates.Insert(index, gateData);
                                    }
                                    else { group.Gates.Add(gateData); }

                                    // シンボル情報を入力
                                    gateData.InstanceID = AbstractHeader.GenerateNewId(string.Format(ao.ase(14606), cellData.Name.GetNameString(), gateData.GateNumber));
                                    var symbolLink = gateData.SymbolLink;
                                    symbolLink.InstanceID = gateHeader.ID;
                                    symbolLink.LibraryInstanceID = projectHasLibrary.Library.InstanceID;
                                    symbolLink.GateInstanceID = gateData.InstanceID;
                                    symbolLink.ParentLibrary = projectHasLibrary.Library;

                                    // シンボルに適用する属性値の調整
                                    foreach (var attribute in m_LibraryData.Outlines)
                                    {
                                        if (attribute.ObjectType == ItemType.AttributeItem)
                                        {
                                            // デフォルトのAttributeを取得
                                            var original = symbolLink.GetInnerAttributeText(attribute.SharedAttribute);
                                            // 取得出来たら削除
                                            if (original != null) { symbolLink.SharedInnerObjects.Remove(original.ID); }
                                        }
                                    }

                                    // 属性を適用
                                    foreach (var libAttr in m_LibraryData.Attributes)
                                    {
                                        var parentAttribute = projectHasLibrary.Library.GetLibraryHasAttribute(libAttr.Name);
                                        var symbolAttribute = symbolLink.GetSymbolHasAttribute(libAttr.Name);

                                        // 属性を適用(Library)
                                        if (parentAttribute == null)
                                        {
                                            projectHasLibrary.Library.SetLibraryHasAttribute(libAttr.Name, libAttr.Value, libAttr.Visible);
                                        }
                                        else if (string.IsNullOrEmpty(parentAttribute.Value))
                                        {
                                            parentAttribute.Value = libAttr.Value;
                                            parentAttribute.Visible = libAttr.Visible;
                                        }

                                        // 属性を適用(Symbol)
                                        if (symbolAttribute == null)
                                        {
                                            symbolLink.SetSymbolHasAttribute(libAttr.Name, libAttr.Value, libAttr.Visible);
                                        }
                                        else if (string.IsNullOrEmpty(symbolAttribute.Value))
                                        {
                                            symbolAttribute.Value = libAttr.Value;
                                            symbolAttribute.Visible = libAttr.Visible;
                                        }
                                    }

                                    // 必要な属性が無い場合追加する
                                    if (symbolLink.GetInnerAttributeText(DefinitionedAttribute.Reference) == null)
                                    {
                                        string Value = symbolLink.GetSymbolHasAttributeValue(DefinitionedAttribute.Reference.ToString());
                                        var align = t.ToAlign(string.Empty);
                                        var figure = OrCADFileHelper.Instance.GetReferenceFigure();
                                        var refText = new AttributeText
                                            (DefinitionedAttribute.Reference.ToString(),
                                             Value,
                                             figure.GetFont(), UnitConverterD.Pt2Du(figure.TextHeight), figure.Color,
                                             false, false, false, false, false,
                                             symbolLink.SharedPointX, symbolLink.SharedPointY, 0, align);
                                        symbolLink.SharedInnerObjects.Objects.Add(refText);
                                    }

                                    // Pin属性を追加
                                    foreach (List<AbstractData> lad in pins.Values)
                                    {
                                        symbolLink.SharedInnerObjects.Objects.AddRange(lad);
                                    }
                                    foreach (int id in symbolLink.SharedInnerObjects.PinIDs)
                                    {
                                        if (!names.ContainsKey(id)) { continue; }
                                        var pin = symbolLink.SharedInnerObjects[id] as IUnLinkedPin;
                                        bool found = false;
                                        foreach (var pin2 in projectHasLibrary.Library.Pins)
                                        {
                                            // A library pin with the same number is reused. Its
                                            // pin assign is found at the same index in
                                            // group.PinAssigns, so PinAssigns must stay parallel
                                            // to Library.Pins. The pin gains an assign for this
                                            // gate, and its Swap is cleared.
                                            if (pin2.PinNumber == names[id].Number)
                                            {
                                                LibraryHasGateAssign assign = new LibraryHasGateAssign();
                                                LibraryHasPinAssign pinAssign = group.PinAssigns[projectHasLibrary.Library.Pins.IndexOf(pin2)];
                                                assign.GateInstanceID = gateData.InstanceID;
                                                assign.PinNumber = pin.PinNo;
                                                pinAssign.GateAssigns.Add(assign);
                                                pin2.Swap = string.Empty;
                                                found = true;
                                                break;
                                            }
                                        }
                                        // With no pin of that number, a new pin assign and a new
                                        // library pin are appended together, which keeps the two
                                        // lists parallel. Swap is filled only when the group has
                                        // more than one gate.
                                        if (!found)
                                        {
                                            var pin2 = new LibraryHasPin();
                                            LibraryHasGateAssign assign = new LibraryHasGateAssign();
                                            LibraryHasPinAssign pinAssign = new LibraryHasPinAssign();
                                            group.PinAssigns.Add(pinAssign);
                                            assign.GateInstanceID = gateData.InstanceID;
                                            assign.PinNumber = pin.PinNo;
                                            pinAssign.GateAssigns.Add(assign);
                                            projectHasLibrary.Library.Pins.Add(pin2);
                                            // The electric type is read by casting the symbol pin
                                            // to Pin, so the pin must be that type.
                                            pin2.ElectricType = ((Pin)pin).ElectricType;
                                            pin2.PinName = names[id].Name;
                                            pin2.PinNumber = names[id].Number;
                                            pin2.Connect = names[id].IsAngled;
                                            pin2.Visible = pin.PinVisibleType.ToString();
                                            if (group.Gates.Count > 1)
                                            {
                                                pin2.Swap = string.Format(ao.ase(14611), ao.ase(14631), gateData.GateNumber, pin.PinNo);
                                            }
                                            pin2.Remarks = string.Empty;
                                        }
                                    }
                                    resultData.Add(gateData.SymbolLink);
                                }
                            }
                            else
                            {
                                // Add Power/Port pin name
                                if (symbol.ObjectType == ItemType.PowerPinItem || symbol.ObjectType == ItemType.PortPinItem)
                                {
                                    bool SetText = true;
                                    foreach (var i in symbol.SharedInnerObjects.AttributeTextIDs)
                                    {
                                        if (symbol.SharedInnerObjects[i].SharedAttribute == DefinitionedAttribute.PinName.ToString())
                                        {
                                            SetText = false;
                                            break;
                                        }
                                    }
                                    if (SetText)
                                    {
                                        // From Library
                                        foreach (var att in Name.ToObjects())
                                        {
                                            if (att.SharedAttribute == DefinitionedAttribute.PinName.ToString())
                                            {
                                                m_LibraryData.Outlines.Add(att.Clone(false));
                                                symbol.SharedInnerObjects.Objects.Add(att);
                                                SetText = false;
                                                break;
                                            }
                                        }
                                    }
                                    if (SetText)
                                    {
                                        // From Figure
                                        var align = t.ToAlign(string.Empty);
                                        var figure = OrCADFileHelper.Instance.GetPinNameFigure();
                                        var pName = new AttributeText
                                            (DefinitionedAttribute.PinName.ToString(),
                                             string.Empty,
                                             figure.GetFont(), UnitConverterD.Pt2Du(figure.TextHeight), figure.Color,
                                             false, false, false, false, false,
                                             0, 0, 0, align);
                                        symbol.SharedInnerObjects.Objects.Add(pName);
                                    }
                                    symbol.SharedPinName = Name.GetNameString();
                                    if (symbol.ObjectType == ItemType.PortPinItem)
                                    {
                                        (symbol as PortPin)?.UpdatePortLength();
                                    }
                                }
                                else if (symbol.ObjectType == ItemType.DeviceBlockItem)
                                {
                                    device = true;
                                    var frames = new Dictionary<RectangleLClass, AbstractData>();
                                    foreach (var key in symbol.SharedInnerObjects.Keys)
                                    {
                                        var obj = symbol.SharedInnerObjects[key];
                                        if (obj.ObjectType == ItemType.PolygonItem)
                                        {
                                            var area = obj.GetArea().ToMargin(-10000);
                                            frames[area] = obj;
                                        }
                                        else if (obj.ObjectType != ItemType.PinItem)
                                        {
                                            resultData.Add(obj);
                                        }
                                    }

                                    // The DevicePorts entry for this instance name is created only
                                    // once, but DeviceInstances is overwritten on every call with
                                    // the current page name.
                                    if (!OrCADFileHelper.Instance.DevicePorts.ContainsKey(Name.SystemName))
                                    {
                                        OrCADFileHelper.Instance.DevicePorts[Name.SystemName] = new Dictionary<string, string>();
                                    }
                                    OrCADFileHelper.Instance.DeviceInstances[Name.SystemName] = new DeviceData(cellData) { ParentSheetName = FailedMessageList.Instance.GetCurrentPageName() };

                                    // Creates one PortPin per distinct, non-empty shared pin name
                                    // across all keys. Each port copies position, IO type, name
                                    // and inner objects from its pin and takes over the pin's
                                    // label data. It is attached to the first frame area that
                                    // contains its point, excluding points on the edge. Each key's
                                    // pin list is then replaced by its new ports, so later steps
                                    // see ports.
                                    var checks = new List<string>();
                                    foreach (var sheet in pins.Keys)
                                    {
                                        OrCADFileHelper.Instance.DevicePorts[Name.SystemName][sheet] = string.Empty;
                                        List<AbstractData> list = new List<AbstractData>();
                                        foreach (var pin in pins[sheet])
                                        {
                                            if (string.IsNullOrEmpty(pin.SharedPinName) || checks.Contains(pin.SharedPinName)) { continue; }
                                            var port = new PortPin();
                                            port.SharedPointX = pin.SharedPointX;
                                            port.SharedPointY = pin.SharedPointY;
                                            port.SharedPortIOType = pin.SharedPortIOType;
                                            port.SharedPinName = pin.SharedPinName;
                                            port.SharedInnerObjects.AddRange(pin.SharedInnerObjects.Objects);
                                            port.UpdatePortLength();
                                            checks.Add(pin.SharedPinName);
                                            list.Add(port);
                                            if (names.ContainsKey(pin.ID)) { names[port.ID] = names[pin.ID]; }
                                            resultData.Add(port);
                                            foreach (var area in frames.Keys)
                                            {
                                                if (!area.ContainsWithoutOnline(port.SharedPointX, port.SharedPointY)) { continue; }
                                                port.Add(frames[area]);
                                                break;
                                            }
                                        }
                                        pins[sheet].Clear();
                                        pins[sheet].AddRange(list);
                                    }
                                    // The block's placement is logged under the reference text, or
                                    // the designator string when there is no reference.
                                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DeviceBlock, reference?.SharedText ?? Designator.GetString());
                                    //部品をデバイスブロック形式（複数の端子であらわされた）で置いたときにおこる  
                                    continue; //ひとまず読まない
                                }
                                else if (symbol.GetParentObject<Frame>() != null)
                                {
                                    frame = true;
                                }

                                // Symbol : Device (not Part)
                                resultData.Add(symbol);
                            }
                        }
                    }
                }
                // If the cell produced nothing, the view's own objects are placed directly, unless
                // the cell has either of two specific type values. Symbol items among them get
                // every pin and receive the designator attributes as visible attributes.
                if (viewData != null && resultData.Count < 1)
                {
                    if (cellData.PropertyCellType != ao.ase(14636) && cellData.PropertyEtcCellType != ao.ase(14641))
                    {
                        //回路上に直接コンポーネントを置いている場合
                        foreach (var symbol in viewData.ToObjects())
                        {
                            if (symbol.ObjectType == ItemType.SymbolItem)
                            {
                                foreach (var sheet in pins.Keys)
                                {
                                    symbol.SharedInnerObjects.Objects.AddRange(pins[sheet]);
                                }
                                foreach (var att in Designator.ToObjects())
                                {
                                    (symbol as Symbol).SetSymbolHasAttribute(att.SharedAttribute, att.SharedText, true);
                                }
                            }
                            resultData.Add(symbol);
                        }
                    }
                }
            }
            // Records for every pin, including generated device ports, whether its PinName and
            // PinNo texts have an angle of exactly 90000000000L. The pin loop near the end reads
            // these flags for each pin ID.
            foreach (var sheet in pins.Keys)
            {
                foreach (var pin in pins[sheet])
                {
                    Pair<bool, bool> size = new Pair<bool, bool>(false, false);
                    if (pin.SharedInnerObjects != null)
                    {
                        foreach (var key in pin.SharedInnerObjects.AllAttributeTextIDs)
                        {
                            var att = pin.SharedInnerObjects[key] as AttributeText;
                            if (att != null)
                            {
                                if (att.Attribute == DefinitionedAttribute.PinName.ToString())
                                {
                                    // Type1 is for the PinName text and Type2 for the PinNo text.
                                    // A pin missing either text keeps false for it.
                                    size.Type1 = att.SharedAngle == 90000000000L;
                                }
                                else if (att.Attribute == DefinitionedAttribute.PinNo.ToString())
                                {
                                    size.Type2 = att.SharedAngle == 90000000000L;
                                }
                            }
                        }
                    }
                    sizes[pin.ID] = size;
                }
            }

            var currentPage = FailedMessageList.Instance.GetCurrentPageName();
            // One placement dictionary is created per page. It is filled below with the first
            // result seen for each instance name.
            if (!string.IsNullOrEmpty(currentPage) && !OrCADFileHelper.Instance.Instances.ContainsKey(currentPage))
            {
                OrCADFileHelper.Instance.Instances[currentPage] = new Dictionary<string, AbstractData>();
            }
            foreach (var result in resultData)
            {
                // resultData is only filled in branches that required viewData, so viewData is
                // non-null here.
                result.SharedLibraryName = viewData.Name.GetNameString();
                // Each result is mirrored, then rotated a quarter turn per step about its own
                // center (r270 means three Rotate calls), and only then moved by the transform
                // origin. Changing this order changes where mirrored, rotated parts end up.
                var mirror = t.ParseMirrorType(Transform.Angle.Mirror);
                if (mirror == t.MirrorType.mx)
                {
                    result.MirrorVertical(result.CenterPoint());
                }
                else if (mirror == t.MirrorType.my)
                {
                    result.Mirror(result.CenterPoint());
                }
                switch (t.ParseAngleType(Transform.Angle.Angle))
                {
                case t.AngleType.r90:
                    result.Rotate(result.CenterPoint());
                    break;
                case t.AngleType.r180:
                    result.Rotate(result.CenterPoint());
                    result.Rotate(result.CenterPoint());
                    break;
                case t.AngleType.r270:
                    result.Rotate(result.CenterPoint());
                    result.Rotate(result.CenterPoint());
                    result.Rotate(result.CenterPoint());
                    break;
                case t.AngleType.r0:
                default:
                    break;
                }
                result.Move(Transform.OriginPoint.PointX, Transform.OriginPoint.PointY);

                // Attributeを上書きする。
                if (result.ObjectType == ItemType.SymbolItem || result.ObjectType == ItemType.DeviceBlockItem || result.ObjectType == ItemType.PowerPinItem || result.ObjectType == ItemType.PortPinItem)
                {
                    foreach (var att in m_LibraryData.Outlines)
                    {
                        var keyi = result.SharedInnerObjects.GetAttributeTextId(att.SharedAttribute);
                        if (result.SharedInnerObjects.ContainsKey(keyi))
                        {
                            result.SharedInnerObjects[keyi].ShallowCopyFrom(att);
                        }
                        else
                        {
                            result.SharedInnerObjects.Objects.Add(att);
                        }
                    }
                }
                else if (frame)
                {
                    // Other results in a frame instance are not registered, because the frame path
                    // returns nothing.
                    continue;
                }

                // シート間連携ポート作成用のシンボル配置情報を保存
                if (!string.IsNullOrEmpty(currentPage) && OrCADFileHelper.Instance.Instances.ContainsKey(currentPage)
                    && !string.IsNullOrEmpty(Name.SystemName) && !OrCADFileHelper.Instance.Instances[currentPage].ContainsKey(Name.SystemName))
                {
                    OrCADFileHelper.Instance.Instances[currentPage][Name.SystemName] = result;
                }

                // OffPage解析のための配置座標保存
                if (cellData.CellType == ao.ase(14660))
                {
                    // オフページコネクタの座標保存
                    if (result.ObjectType == ItemType.SignalWireItem)
                    {
                        if (!OrCADFileHelper.Instance.OffPagePinPoint.ContainsKey(result.SharedStartPointX))
                        {
                            OrCADFileHelper.Instance.OffPagePinPoint[result.SharedStartPointX] = new Dictionary<long, HashSet<string>>();
                        }
                        if (!OrCADFileHelper.Instance.OffPagePinPoint[result.SharedStartPointX].ContainsKey(result.SharedStartPointY))
                        {
                            OrCADFileHelper.Instance.OffPagePinPoint[result.SharedStartPointX][result.SharedStartPointY] = new HashSet<string>();
                        }
                        OrCADFileHelper.Instance.OffPagePinPoint[result.SharedStartPointX][result.SharedStartPointY].Add(FailedMessageList.Instance.GetCurrentPageName());

                        if (!OrCADFileHelper.Instance.OffPagePinPoint.ContainsKey(result.SharedEndPointX))
                        {
                            OrCADFileHelper.Instance.OffPagePinPoint[result.SharedEndPointX] = new Dictionary<long, HashSet<string>>();
                        }
                        if (!OrCADFileHelper.Instance.OffPagePinPoint[result.SharedEndPointX].ContainsKey(result.SharedEndPointY))
                        {
                            OrCADFileHelper.Instance.OffPagePinPoint[result.SharedEndPointX][result.SharedEndPointY] = new HashSet<string>();
                        }
                        OrCADFileHelper.Instance.OffPagePinPoint[result.SharedEndPointX][result.SharedEndPointY].Add(FailedMessageList.Instance.GetCurrentPageName());
                    }
                }
            }
            // A frame instance adds its outlines to the shared frame and returns an empty list,
            // skipping pin visibility, pin texts and InstancePins.
            if (frame)
            {
                foreach (var add in m_LibraryData.Outlines)
                {
                    OrCADFileHelper.Instance.Frame.SharedInnerObjects.Add(add);
                }
                return new List<AbstractData>();
            }
            else if (device)
            {
                foreach (var add in m_LibraryData.Outlines)
                {
                    resultData.Add(new Text(add.SharedText, add.SharedFontName, add.SharedTextSize, add.SharedTextColor,
                                            add.SharedBold, add.SharedItalic, add.SharedUnderline, add.SharedStrikeout,
                                            add.SharedPointX, add.SharedPointY, add.SharedAngle, add.SharedAlign));
                }
                foreach (var key in pins.Keys)
                {
                    foreach (var pin in pins[key])
                    {
                        // シート上のポートの接続先であるポートシンボルの座標を保存  
                        if (!OrCADFileHelper.Instance.OffPagePinPoint.ContainsKey(pin.SharedPointX))
                        {
                            OrCADFileHelper.Instance.OffPagePinPoint[pin.SharedPointX] = new Dictionary<long, HashSet<string>>();
                        }
                        if (!OrCADFileHelper.Instance.OffPagePinPoint[pin.SharedPointX].ContainsKey(pin.SharedPointY))
                        {
                            OrCADFileHelper.Instance.OffPagePinPoint[pin.SharedPointX][pin.SharedPointY] = new HashSet<string>();
                        }
                        OrCADFileHelper.Instance.OffPagePinPoint[pin.SharedPointX][pin.SharedPointY].Add(FailedMessageList.Instance.GetCurrentPageName());
                    }
                }
            }
            // This is true whenever the transform's mirror parses to anything other than the
            // default mirror type, and it is passed to ToPin for each pin.
            var visible = t.ParseMirrorType(Transform.Angle.Mirror) != default(t.MirrorType);
            // resultRef is used only in the messages logged when pin texts have to be added.
            string resultRef = reference is AttributeText ? ((AttributeText)reference).SharedText : string.Empty;
            // sizes and names must both hold an entry for every pin ID reached here, which are
            // filled at the size loop and during port linking or device port creation.
            foreach (var pin in PortInstance)
            {
                if (pins.ContainsKey(pin.Name.SystemName))
                {
                    foreach (var pdata in pins[pin.Name.SystemName])
                    {
                        var size = sizes[pdata.ID];
                        var port = names[pdata.ID];
                        if (pdata.SharedVisible)
                        {
                            // Name text shows only when the library's designator flag and the
                            // port's name flag are both true, and number text only when the
                            // library's name flag and the port's number flag are both true. For
                            // example, both true gives VisibleAll, while only the number gives
                            // VisiblePinAndNo.
                            var type3 = m_LibraryData.DesignatorVisible && port.NameVisible;
                            var type4 = m_LibraryData.NameVisible && port.NoVisible;
                            pin.ToPin(pdata, visible, size.Type1, size.Type2, type3, type4);
                            if (type3 & type4) { pdata.PinVisibleType = PinVisibleType.VisibleAll; }
                            else if (type4) { pdata.PinVisibleType = PinVisibleType.VisiblePinAndNo; }
                            else if (type3) { pdata.PinVisibleType = PinVisibleType.VisiblePinAndName; }
                            else { pdata.PinVisibleType = PinVisibleType.VisiblePin; }
                        }
                        else
                        {
                            // A pin that is not visible gets both texts turned off and the Hidden
                            // visibility type.
                            pin.ToPin(pdata, visible, size.Type1, size.Type2, false, false);
                            pdata.PinVisibleType = PinVisibleType.Hidden;
                        }
                        // These add PinName and PinNo texts only where the pin still has none.
                        AddPinName(resultRef, pdata, port);
                        AddPinNo(resultRef, pdata, port);
                        // Linked pins get the same visibility type that was just set on the pin.
                        var linkedPin = pdata as ILinkedPin;
                        if (linkedPin != null)
                        {
                            linkedPin.PinVisibleType = pdata.PinVisibleType;
                        }
                    }
                }
            }

            // Each pin name is registered only the first time it appears for this instance. Inside
            // that first registration, the last pin under the name wins. For example, a name with
            // two pins stores the second one.
            if (!string.IsNullOrEmpty(Name.SystemName))
            {
                if (!OrCADFileHelper.Instance.InstancePins.ContainsKey(Name.SystemName))
                {
                    OrCADFileHelper.Instance.InstancePins[Name.SystemName] = new Dictionary<string, AbstractData>();
                }
                foreach (var key in pins.Keys)
                {
                    if (!string.IsNullOrEmpty(key) && !OrCADFileHelper.Instance.InstancePins[Name.SystemName].ContainsKey(key))
                    {
                        foreach (var pin in pins[key])
                        {
                            OrCADFileHelper.Instance.InstancePins[Name.SystemName][key] = pin;
                        }
                    }
                }
            }
            return resultData;
        }
        /// <summary>
        /// A port with an empty name gets NameVisible false. With an empty designator, NoVisible
        /// becomes false and the number falls back to the name. IsAngled is true when any property
        /// with the listed name reads true.
        /// </summary>
        private static PortData GetPortData(PortInstanceData port)
        {
            PortData portData = new PortData();
            portData.Name = port.Name.GetNameString();

            if (string.IsNullOrEmpty(portData.Name))
            {
                portData.NameVisible = false;
            }
            portData.Name = StringHelper.EncodeString(portData.Name);
            portData.Number = port.Designator.GetString();
            if (string.IsNullOrEmpty(portData.Number))
            {
                portData.NoVisible = false;
                portData.Number = portData.Name;
            }
            portData.Number = StringHelper.EncodeString(portData.Number);
            if (port.PropertyList.Where(i => i.Name.SystemName == ao.ase(9935)).Any(i => i.Text.ToBool()))
            {
                portData.IsAngled = true;
            }
            return portData;
        }
        /// <summary>
        /// Returns at once when the pin already has a PinName text, since an ID of 1 or more counts
        /// as present. Otherwise it adds the port name centred on the pin's point and angle, using
        /// the pin-name figure. A text size of 0 becomes 1 before conversion to drawing units. The
        /// addition is logged.
        /// </summary>
        private static void AddPinName(string resultRef, AbstractData pin, PortData port)
        {
            int attributeId = pin.SharedInnerObjects.GetAttributeTextId(DefinitionedAttribute.PinName.ToString());
            if (attributeId >= 1) return;
            var figure = OrCADFileHelper.Instance.GetPinNameFigure();
            var size = figure.GetTextSize();
            if (size == 0) size = 1;
            var align = Align.MiddleCenter;
            var attribute = new AttributeText
                (DefinitionedAttribute.PinName.ToString(), port.Name,
                 figure.GetFont(), UnitConverterD.Pt2Du(size), figure.Color,
                 false, false, false, false, false,
                 pin.SharedPointX, pin.SharedPointY, pin.SharedAngle, align);
            pin.SharedInnerObjects.Add(attribute);
            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.AddPinNameText, resultRef, port.Name);
        }
        /// <summary>
        /// Works like AddPinName, but for the PinNo attribute and the port number, with the same
        /// figure and the same failure type.
        /// </summary>
        private static void AddPinNo(string resultRef, AbstractData pin, PortData port)
        {
            int attributeId = pin.SharedInnerObjects.GetAttributeTextId(DefinitionedAttribute.PinNo.ToString());
            if (attributeId >= 1) return;
            var figure = OrCADFileHelper.Instance.GetPinNameFigure();
            var size = figure.GetTextSize();
            if (size == 0) size = 1;
            var align = Align.MiddleCenter;
            var attribute = new AttributeText
                (DefinitionedAttribute.PinNo.ToString(), port.Number,
                 figure.GetFont(), UnitConverterD.Pt2Du(size), figure.Color,
                 false, false, false, false, false,
                 pin.SharedPointX, pin.SharedPointY, pin.SharedAngle, align);
            pin.SharedInnerObjects.Add(attribute);
            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.AddPinNameText, resultRef, port.Number);
        }

        /// <summary>
        /// Returns the cell's geometry with the same mirror, rotation and move as ToObjects, but
        /// without touching any shared state. It returns an empty list when the view reference does
        /// not resolve to a cell.
        /// </summary>
        public List<AbstractData> ToGeometry()
        {
            List<AbstractData> resultData = new List<AbstractData>();

            CellData cellData = ViewName.GetCell();
            if (cellData != null)
            {
                resultData.AddRange(cellData.ToGeometry());
            }
            foreach (var result in resultData)
            {
                var mirror = t.ParseMirrorType(Transform.Angle.Mirror);
                if (mirror == t.MirrorType.mx)
                {
                    result.MirrorVertical(result.CenterPoint());
                }
                else if (mirror == t.MirrorType.my)
                {
                    result.Mirror(result.CenterPoint());
                }
                switch (t.ParseAngleType(Transform.Angle.Angle))
                {
                case t.AngleType.r90:
                    result.Rotate(result.CenterPoint());
                    break;
                case t.AngleType.r180:
                    result.Rotate(result.CenterPoint());
                    result.Rotate(result.CenterPoint());
                    break;
                case t.AngleType.r270:
                    result.Rotate(result.CenterPoint());
                    result.Rotate(result.CenterPoint());
                    result.Rotate(result.CenterPoint());
                    break;
                case t.AngleType.r0:
                default:
                    break;
                }
                result.Move(Transform.OriginPoint.PointX, Transform.OriginPoint.PointY);
            }
            return resultData;
        }
        /// <summary>
        /// Creates every member non-null and raises only after-change notifications, because the
        /// fields are set directly rather than through the property setters.
        /// </summary>
        public InstanceData()
        {
            m_Transform = new TransformData();
            OnAfterPropertyChanged(ao.ase(14659), this);
            m_PropertyList = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(ao.ase(14674), this);
            m_PortInstance = new ObservableCollection<PortInstanceData>();
            OnAfterPropertyChanged(ao.ase(14700), this);
            m_ViewName = new ViewRefData();
            OnAfterPropertyChanged(ao.ase(14718), this);
            m_Designator = new StringDisplayData();
            OnAfterPropertyChanged(ao.ase(14732), this);
            m_Name = new NameData();
            OnAfterPropertyChanged(ao.ase(14748), this);
        }
        /// <summary>
        /// MemberwiseClone is a shallow copy, so the clone shares its collections and data objects
        /// with the original. Adding a port instance to one therefore shows up in the other.
        /// </summary>
        public virtual InstanceData Clone()
        {
            return (InstanceData)MemberwiseClone();
        }
    }
}
