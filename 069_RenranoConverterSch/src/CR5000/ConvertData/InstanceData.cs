/*
 * Holds one schematic instance read from CR5000 parse data and turns it into output objects.
 * SetDatas fills the name, view reference, transform, designator, port instances and property list
 * from a ParsecData node. ToObjects converts them: PreConvert rebuilds the working state, then,
 * when a view name is set, the view's symbol pins are loaded, pin numbers chosen, per-port pin
 * info gathered, and library, gate and pin entries built, before ConvertParts transforms the
 * output and attaches attributes. Pin maps keyed by pin object ID and by port name carry data
 * between these steps, so the steps depend on running in that order. Results and warnings also go
 * into the shared CR5000FileHelper and FailedMessageList singletons.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Utility = Renrano.Converter.Sch.CR5000.Utility;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    /// <summary>
    /// DataContract serialization writes only the members marked DataMember: name, designator, view
    /// reference, port instances, property list and transform. The private working fields below are
    /// not serialized and are rebuilt by PreConvert at the start of every ToObjects call.
    /// </summary>
    [DataContract(Name = "InstanceData")]
    public class InstanceData : AbstractParsecData
    {
        /// <summary>
        /// Status given through SetStatus. ConvertCurrentRevision reads its Format while turning
        /// designator attribute items into reference attributes, so it has to be set before
        /// ToObjects reaches that loop.
        /// </summary>
        [IgnoreDataMember] private IStatus liquidus_;
        /// <summary>
        /// Pin info keyed by symbol pin object ID. ConvertPortInstances fills it for pins whose
        /// port name matches a port instance, and CreateDeviceBlock copies entries to the IDs of
        /// the port pins it builds. ConvertPin and CreateDeviceBlock read it by indexer.
        /// </summary>
        private Dictionary<int, PinInfo> pinInstanceData_;
        /// <summary>
        /// Pin info for port instances whose name matches no symbol pin group. CreateGate turns
        /// each one into a library pin with a pin assign that has no gate entries.
        /// </summary>
        private List<PinInfo> standaloneConvertData_;
        /// <summary>
        /// Symbol pin objects grouped by port name, taken from the view in LoadSymbolPins; it stays
        /// empty when no view is found. CreateDeviceBlock replaces each group's contents with the
        /// port pins it builds, and later steps then work on those port pins.
        /// </summary>
        private Dictionary<string, List<Renrano.Data.AbstractData>> connectPinNameConvertData_;
        /// <summary>
        /// Port number records keyed by symbol pin object ID, built in LoadSymbolPins.
        /// EditCurrentSymbol decides which text ends up in each record's PinNo, which CreateGate
        /// and ConvertPin then prefer over the pin's own number.
        /// </summary>
        private Dictionary<int, PortPinNumber> instanceInstanceData_;
        /// <summary>
        /// Summary of PropertyList made once per ToObjects call in PreConvert; it supplies gate
        /// name, gate count, attributes, inner attributes and attribute pairs to the later steps.
        /// </summary>
        private PropertyDigest propertyDigest_;
        /// <summary>
        /// Starts as the digest's reference attribute and is replaced by the last attribute item of
        /// the designator in ConvertCurrentRevision. When non-null it supplies the reference text,
        /// enables placed-gate tracking and gives the model name used in ConvertPin warnings.
        /// </summary>
        private Renrano.Data.AbstractData annotateAttribute_;
        /// <summary>
        /// Set when a cell object has a Frame parent. ConvertParts then skips registering items
        /// other than symbols, device blocks and pins, moves the inner attributes onto the helper's
        /// frame and returns an empty list.
        /// </summary>
        private bool isIgnoreDisplayInformation_;
        /// <summary>
        /// Set when a device block is met in the cell; ConvertParts then calls ConvertGlobalPin for
        /// the block's attributes and port pins.
        /// </summary>
        private bool isOverlay_;
        private NameData name_;
        private StringDisplayData designator_;
        private ViewRefData viewName_;
        private System.Collections.ObjectModel.ObservableCollection<PortInstanceData> portInstance_;
        private System.Collections.ObjectModel.ObservableCollection<PropertyData> propertyList_;
        private TransformData transform_;

        /// <summary>
        /// Creates every serialized member with an empty object so SetDatas can add to the
        /// collections and read Name and Designator without null checks. Only after-change
        /// notifications are raised here. DataContractSerializer does not run this constructor, so
        /// a deserialized instance gets these members only from the serialized data.
        /// </summary>
        public InstanceData()
        {
            transform_ = new TransformData();
            OnAfterPropertyChanged(ao.ase(24487), this);
            propertyList_ = new System.Collections.ObjectModel.ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(ao.ase(24502), this);
            portInstance_ = new System.Collections.ObjectModel.ObservableCollection<PortInstanceData>();
            OnAfterPropertyChanged(ao.ase(24512), this);
            viewName_ = new ViewRefData();
            OnAfterPropertyChanged(ao.ase(24530), this);
            designator_ = new StringDisplayData();
            OnAfterPropertyChanged(ao.ase(24544), this);
            name_ = new NameData();
            OnAfterPropertyChanged(ao.ase(24560), this);
        }

        /// <summary>
        /// The setter returns early when the current value equals the new one, so no notifications
        /// fire; a null current value always takes the new one. The other serialized properties
        /// below follow the same pattern, each with its own notification key.
        /// </summary>
        [DataMember]
        public NameData Name
        {
            get { return name_; }
            set
            {
                if (name_ != null && name_.Equals(value)) return;

                OnBeforePropertyChanged(ao.ase(24570), this);
                name_ = value;
                OnAfterPropertyChanged(ao.ase(24570), this);
            }
        }

        /// <summary>
        /// SetDatas assigns the last StringDisplayData it finds here; its text becomes the parts
        /// footer when no reference attribute exists, and its attribute items become reference
        /// attributes in ConvertCurrentRevision.
        /// </summary>
        [DataMember]
        public StringDisplayData Designator
        {
            get { return designator_; }
            set
            {
                if (designator_ != null && designator_.Equals(value)) return;

                OnBeforePropertyChanged(ao.ase(23559), this);
                designator_ = value;
                OnAfterPropertyChanged(ao.ase(23559), this);
            }
        }

        /// <summary>
        /// An empty ViewName.ViewName makes ToObjects skip gate conversion entirely. Views and
        /// cells are resolved from it by gate name or footer.
        /// </summary>
        [DataMember]
        public ViewRefData ViewName
        {
            get { return viewName_; }
            set
            {
                if (viewName_ != null && viewName_.Equals(value)) return;

                OnBeforePropertyChanged(ao.ase(23562), this);
                viewName_ = value;
                OnAfterPropertyChanged(ao.ase(23562), this);
            }
        }

        /// <summary>
        /// Collection equality here is reference equality, so assigning a different collection with
        /// the same items still raises both notifications.
        /// </summary>
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<PortInstanceData> PortInstance
        {
            get { return portInstance_; }
            set
            {
                if (portInstance_ != null && portInstance_.Equals(value)) return;

                OnBeforePropertyChanged(ao.ase(23571), this);
                portInstance_ = value;
                OnAfterPropertyChanged(ao.ase(23571), this);
            }
        }

        /// <summary>
        /// Read by PropertyDigest at the start of each ToObjects call and by ToGeometry to pick a
        /// gate footer.
        /// </summary>
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<PropertyData> PropertyList
        {
            get { return propertyList_; }
            set
            {
                if (propertyList_ != null && propertyList_.Equals(value)) return;

                OnBeforePropertyChanged(ao.ase(23584), this);
                propertyList_ = value;
                OnAfterPropertyChanged(ao.ase(23584), this);
            }
        }

        /// <summary>
        /// Applied to every output item in ConvertParts and ToGeometry; its mirror setting also
        /// decides isMirrorAngle in ConvertPin.
        /// </summary>
        [DataMember]
        public TransformData Transform
        {
            get { return transform_; }
            set
            {
                if (transform_ != null && transform_.Equals(value)) return;

                OnBeforePropertyChanged(ao.ase(23605), this);
                transform_ = value;
                OnAfterPropertyChanged(ao.ase(23605), this);
            }
        }

        /// <summary>
        /// Fills the instance from one parsed node. The second child, when present and non-empty,
        /// seeds Name; each child is then dispatched by type name to a command that yields a name,
        /// view reference or transform, to the designator conversion, or to general conversion that
        /// yields port instances and properties. Results of an unexpected type, and a node without
        /// children, are reported to CommandCheck with the node's type name.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // Index 1 is the second child, so with fewer than two children Name keeps the
                // constructor's empty NameData. SystemName and Value get the same text.
                if (data.Propertys.Count > 1 && !Renrano.Utility.Extension.String_.IsEmpty(data.Propertys[1].Data))
                {
                    Name = new NameData
                    {
                        SystemName = data.Propertys[1].Data,
                        Value = data.Propertys[1].Data
                    };
                }
                
                foreach (var pd in data.Propertys)
                {
                    var type = pd.GetTypeName();
                    // A child with the same type name as the node itself is skipped.
                    if (type == data.GetTypeName()) continue;

                    if (string.Equals(type, ao.ase(24266)))
                    {
                        // A null or non-NameData result fails the pattern and is reported as an
                        // error instead of changing Name.
                        if (ParsecData.Commands[type].Excecute(pd, data.GetTypeName()) is NameData nameData)
                        {
                            // An empty system name leaves the earlier Name in place, such as the
                            // one seeded from the second child.
                            if (!Renrano.Utility.Extension.String_.IsEmpty(nameData.SystemName))
                            {
                                Name = nameData;
                            }
                        }
                        else
                        {
                            Utility.CommandCheck.Instance.SetErrorCommand(pd, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(type, ao.ase(24279)))
                    {
                        // Handled the same way as the previous name branch, through the command
                        // for this type.
                        if (ParsecData.Commands[type].Excecute(pd, data.GetTypeName()) is NameData nameData)
                        {
                            if (!Renrano.Utility.Extension.String_.IsEmpty(nameData.SystemName))
                            {
                                Name = nameData;
                            }
                        }
                        else
                        {
                            Utility.CommandCheck.Instance.SetErrorCommand(pd, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(type, ao.ase(24286)))
                    {
                        // A result that is not a ViewRefData is reported and ViewName keeps its
                        // previous value.
                        if (ParsecData.Commands[type].Excecute(pd, data.GetTypeName()) is ViewRefData viewData)
                        {
                            ViewName = viewData;
                        }
                        else
                        {
                            Utility.CommandCheck.Instance.SetErrorCommand(pd, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(type, ao.ase(24294)))
                    {
                        // A result that is not a TransformData is reported and Transform keeps its
                        // previous value.
                        if (ParsecData.Commands[type].Excecute(pd, data.GetTypeName()) is TransformData
                            transformData)
                        {
                            Transform = transformData;
                        }
                        else
                        {
                            Utility.CommandCheck.Instance.SetErrorCommand(pd, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(type, ao.ase(24296)))
                    {
                        // Every StringDisplayData result overwrites Designator, so with several
                        // results the last one wins; other results are reported.
                        var convertData = pd.ToConvertData(data.GetTypeName());

                        foreach (var abstractData in convertData)
                        {
                            if (abstractData is StringDisplayData displayData)
                            {
                                Designator = displayData;
                            }
                            else
                            {
                                Utility.CommandCheck.Instance.SetErrorCommand(pd, data.GetTypeName());
                            }
                        }

                        // When conversion gave nothing, an empty designator value takes the
                        // child's second sub-property text. For example, a child with no
                        // convertible data and sub-properties whose second text is U1 sets
                        // Designator.Value to U1.
                        if (convertData.Count < 1 && pd.Propertys.Count > 1 &&
                            Renrano.Utility.Extension.String_.IsEmpty(Designator.Value) &&
                            !Renrano.Utility.Extension.String_.IsEmpty(pd.Propertys[1].Data))
                        {
                            Designator.Value = pd.Propertys[1].Data;
                        }
                    }
                    else if (Renrano.Utility.Extension.String_.IsEmpty(Name.SystemName) || Name.SystemName != pd.Data)
                    {
                        var convertData = pd.ToConvertData(data.GetTypeName());

                        foreach (var abstractData in convertData)
                        {
                            // Port instances and properties are appended in child order; anything
                            // else is reported.
                            if (abstractData is PortInstanceData instanceData)
                            {
                                PortInstance.Add(instanceData);
                            }
                            else if (abstractData is PropertyData propertyData)
                            {
                                PropertyList.Add(propertyData);
                            }
                            else
                            {
                                Utility.CommandCheck.Instance.SetErrorCommand(pd, data.GetTypeName());
                            }
                        }
                    }
                }
            }
            else
            {
                // A node without children is reported with an empty parent type name and changes
                // nothing.
                Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// PreConvert resets the working state first, so calling ToObjects again starts fresh from
        /// the current members. Gate conversion runs only with a view name; without one,
        /// ConvertParts still runs its pin steps on empty maps and returns the empty list.
        /// </summary>
        public override List<Renrano.Data.AbstractData> ToObjects()
        {
            PreConvert();
            var abstractDatas = new List<Renrano.Data.AbstractData>();
            if (!Renrano.Utility.Extension.String_.IsEmpty(ViewName.ViewName))
            {
                ConvertGate(abstractDatas);
            }

            // ConvertParts may return a new empty list instead of the one passed in, when display
            // information is ignored.
            abstractDatas = ConvertParts(abstractDatas);

            return abstractDatas;
        }

        /// <summary>
        /// Builds only the cell graphics for the gate chosen by the properties; the view's cell for
        /// that footer supplies the geometry and each item is transformed about its own center. It
        /// reads no PreConvert state, so it can be called without ToObjects.
        /// </summary>
        public List<Renrano.Data.AbstractData> ToGeometry()
        {
            var result = new List<Renrano.Data.AbstractData>();
            var footer = string.Empty;
            // Properties are scanned in order and matched on lower-cased names. The first key sets
            // the footer outright; the second is skipped once the footer is non-empty and
            // otherwise converts a number n to the footer for index n - 1, or uses its raw text;
            // the third converts a number n to the footer for index n and may overwrite anything
            // set earlier. So text 2 under the second key gives index 1, under the third key index
            // 2.
            foreach (var propertyData in PropertyList)
            {
                if (propertyData.Name.SystemName.ToLower() == ao.ase(24307))
                {
                    footer = propertyData.Text.GetString();
                    continue;
                }

                if (propertyData.Name.SystemName.ToLower() == ao.ase(24326))
                {
                    if (!Renrano.Utility.Extension.String_.IsEmpty(footer)) continue;

                    if (int.TryParse(propertyData.Text.GetString(), out var gateNo))
                    {
                        footer = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(gateNo - 1);
                    }
                    else
                    {
                        footer = propertyData.Text.GetString();
                    }

                    continue;
                }

                if (propertyData.Name.SystemName.ToLower() != ao.ase(24333)) continue;

                if (int.TryParse(propertyData.Text.GetString(), out var gateNumber))
                {
                    footer = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(gateNumber);
                }
            }

            // The footer may still be empty when no property matched; GetCell receives it as is.
            var cell = ViewName.GetCell(footer);
            result.AddRange(cell.ToGeometry());

            foreach (var data in result)
            {
                // Each geometry item is rotated and mirrored about its own center point, not a
                // shared origin.
                Transform.StartConvert(data, data.CenterPoint());
            }

            return result;
        }
        
        /// <summary>
        /// Returns this so the call can be chained before ToObjects.
        /// </summary>
        public InstanceData SetStatus(IStatus status)
        {
            liquidus_ = status;
            return this;
        }

        /// <summary>
        /// Replaces every per-conversion map so nothing from an earlier ToObjects call remains, and
        /// rebuilds the digest from the current PropertyList. Both display flags are cleared so a
        /// previous frame or device block does not carry over.
        /// </summary>
        private void PreConvert()
        {
            connectPinNameConvertData_ = new Dictionary<string, List<Renrano.Data.AbstractData>>();
            pinInstanceData_ = new Dictionary<int, PinInfo>();
            standaloneConvertData_ = new List<PinInfo>();
            instanceInstanceData_ = new Dictionary<int, PortPinNumber>();
            propertyDigest_ = new PropertyDigest(PropertyList);
            annotateAttribute_ = propertyDigest_.ReferenceAttribute;
            isIgnoreDisplayInformation_ = false;
            isOverlay_ = false;
        }

        /// <summary>
        /// Convert must run first, since ConvertCurrentRevision reads the pin maps it fills when
        /// building gates and pins.
        /// </summary>
        private void ConvertGate(List<Renrano.Data.AbstractData> abstractDatas)
        {
            Convert();
            ConvertCurrentRevision(abstractDatas);
        }

        /// <summary>
        /// LoadSymbolPins comes first because EditCurrentSymbol works on the records it creates and
        /// ConvertPortInstances matches port names against the symbol pins it loads.
        /// </summary>
        private void Convert()
        {
            LoadSymbolPins();
            EditCurrentSymbol();
            ConvertPortInstances();
        }

        /// <summary>
        /// Looks up the view for the digest's gate name; without one all pin maps stay empty. Each
        /// view port whose key is also a symbol pin group gives every pin of that group its own
        /// PortPinNumber built from the same port data. Ports without a matching group are skipped.
        /// </summary>
        private void LoadSymbolPins()
        {
            var view = ViewName.GetView(propertyDigest_.GateName);
            if (view == null) return;

            connectPinNameConvertData_ = view.GetSymbolPins();
            foreach (var pair in view.GetPortDataDictyonary())
            {
                if (!connectPinNameConvertData_.ContainsKey(pair.Key)) continue;

                foreach (var data in connectPinNameConvertData_[pair.Key])
                {
                    instanceInstanceData_[data.ID] = new PortPinNumber(pair.Value);
                }
            }
        }

        /// <summary>
        /// For each port instance, builds a PinInfo from its properties and fallbacks, then
        /// attaches it to every symbol pin with the same port name, or keeps it as a standalone pin
        /// when the name matches no group.
        /// </summary>
        private void ConvertPortInstances()
        {
            foreach (var portInstance in PortInstance)
            {
                var pinInfo = new PinInfo();
                var pinName = portInstance.Name.GetNameString();
                // Property names are compared lower-cased. Two names give the pin name and its
                // visibility, one the electric type, one the pin number and its visibility; when a
                // name repeats, the last property wins.
                foreach (var propertyData in portInstance.PropertyList)
                {
                    var propertyName = propertyData.Name.SystemName.ToLower();
                    if (propertyName == ao.ase(24351) || propertyName == ao.ase(24352))
                    {
                        pinName = propertyData.Text.GetString();
                        pinInfo.pinNameVisible = propertyData.Text.Display.IsVisible();
                    }
                    else if (propertyName == ao.ase(24364))
                    {
                        pinInfo.electricType = Utility.ConvertUtility.ConvertElectricType(propertyData.Text.Value);
                    }
                    else if (propertyName == ao.ase(24367))
                    {
                        pinInfo.pinNo = propertyData.Text.GetString();
                        pinInfo.pinNoVisible = propertyData.Text.Display.IsVisible();
                    }
                }

                // An empty pin name is never shown, whatever its property said.
                if (Renrano.Utility.Extension.String_.IsEmpty(pinName))
                {
                    pinInfo.pinNameVisible = false;
                }

                pinInfo.pinName = pinName;
                // The pin number falls back to the port instance designator, then to the pin name.
                // For example, with no number property, an empty designator and pin name A, pinNo
                // becomes A and is hidden.
                if (Renrano.Utility.Extension.String_.IsEmpty(pinInfo.pinNo))
                {
                    pinInfo.pinNo = portInstance.Designator.GetString();
                    pinInfo.pinNoVisible = portInstance.Designator.IsVisible();
                }

                if (Renrano.Utility.Extension.String_.IsEmpty(pinInfo.pinNo))
                {
                    pinInfo.pinNoVisible = false;
                    pinInfo.pinNo = pinName;
                }

                // A comma at position 0 is left alone, since IndexOf must be greater than zero.
                // For a name D0,D1 the pin name becomes D0, and a BusNetPinName warning records
                // the instance designator, the full name and D0.
                if (pinInfo.pinName.IndexOf(',') > 0)
                {
                    var busPinName = pinInfo.pinName.Substring(0, pinInfo.pinName.IndexOf(','));
                    Utility.FailedMessageList.Instance.SetFailedConvert(
                        Utility.FailedMessageList.FailedType.BusNetPinName,
                        new[] { Designator.GetString(), pinInfo.pinName, busPinName });
                    pinInfo.pinName = busPinName;
                }

                // The same PinInfo object is shared by every symbol pin of this port, so a change
                // through one ID is seen through the others. Shared name and number are filled
                // only when empty, while the electric type is always overwritten.
                if (connectPinNameConvertData_.ContainsKey(portInstance.Name.SystemName))
                {
                    foreach (var data in connectPinNameConvertData_[portInstance.Name.SystemName])
                    {
                        if (Renrano.Utility.Extension.String_.IsEmpty(data.SharedPinName))
                        {
                            // An empty shared pin name is filled with the pin name.
                            data.SharedPinName = pinInfo.pinName;
                        }

                        if (Renrano.Utility.Extension.String_.IsEmpty(data.SharedPinNo))
                        {
                            data.SharedPinNo = pinInfo.pinNo;
                        }

                        data.SharedPinElectricType = pinInfo.electricType;
                        pinInstanceData_[data.ID] = pinInfo;
                    }

                    // Matched ports do not go to the standalone list.
                    continue;
                }

                standaloneConvertData_.Add(pinInfo);
            }
        }
        
        /// <summary>
        /// 回路図の出力
        /// </summary>
        private void ConvertCurrentRevision(List<Renrano.Data.AbstractData> abstractDatas)
        {
            // Builds output for the cell of the current gate: attribute defaults, reference text
            // from the designator, library and gate records for part items, prepared pins,
            // expanded device blocks and other items as they are. When nothing was produced, the
            // view's own objects are used instead. assetItemHeader stays null until a part item
            // finds or creates its library.
            Renrano.Data.ProjectHasLibrary assetItemHeader = null;
            // The footer starts as the component name and falls back to the cell name; it later
            // has the reference text appended and seeds the library ID.
            var footer = propertyDigest_.ComponentName;
            var cellContainer = ViewName.GetCell(propertyDigest_.GateName);

            if (cellContainer != null)
            {
                if (Renrano.Utility.Extension.String_.IsEmpty(footer))
                {
                    footer = cellContainer.Name.GetNameString();
                }

                var projectFolderName = Utility.CR5000FileHelper.Instance.EDIFName;
                if (projectFolderName == null)
                {
                    projectFolderName = string.Empty;
                }

                var projectName = Utility.CR5000FileHelper.Instance.ProjectName;
                if (projectName == null)
                {
                    projectName = string.Empty;
                }

                // Default attributes only fill names the properties did not set.
                foreach (var attribute in Renrano.Data.LibraryHasAttribute.CreateDefaultAttribute())
                {
                    if (!propertyDigest_.Attributes.ContainsKey(attribute.Name))
                    {
                        propertyDigest_.Attributes[attribute.Name] = attribute;
                    }
                }

                // Unlike the defaults above, this attribute is always replaced; its value joins
                // fixed text with the folder and project names, each empty when the helper had
                // none.
                propertyDigest_.Attributes[ao.ase(24374)] = new Renrano.Data.LibraryHasAttribute(ao.ase(24374),
                    ao.ase(24383) + projectFolderName + ao.ase(24391) + projectName,
                    false);

                // Each attribute item of the designator becomes a reference attribute added to the
                // inner attributes; the last one becomes annotateAttribute_, replacing any
                // reference found in the properties.
                foreach (var abstractData in Designator.ToObjects())
                {
                    if (abstractData.ObjectType != Renrano.Type.ItemType.AttributeItem) continue;

                    // For the INTEL format, a reference text ending with the gate name loses that
                    // suffix; with gate name B, text U3B becomes U3. An empty gate name leaves the
                    // text alone.
                    if (liquidus_.Format == FormatType.INTEL && !Renrano.Utility.Extension.String_.IsEmpty(propertyDigest_.GateName) && abstractData.SharedText.EndsWith(propertyDigest_.GateName))
                    {
                        abstractData.SharedText = abstractData.SharedText.Substring(0,
                            abstractData.SharedText.Length - propertyDigest_.GateName.Length);
                    }
                    
                    abstractData.SharedAttribute = Renrano.Type.DefinitionedAttribute.Reference.ToString();
                    annotateAttribute_ = abstractData;
                    propertyDigest_.InnerAttributes.Add(abstractData);
                }

                // With a reference attribute the footer becomes footer, separator and reference
                // text, so it differs per referenced part.
                if (annotateAttribute_ != null)
                {
                    footer = footer + ao.ase(24404) +
                             annotateAttribute_.SharedText;
                }

                // Sorting the pairs with the comparer before joining them makes the description,
                // and the ID generated from it, follow that order rather than property order.
                propertyDigest_.AttributePairs.Sort(Renrano.Utility.Pair<string, string>.ComparerAsType1());
                var description = string.Empty;
                // The first pair starts the text and each later pair is appended after a
                // separator, each pair written as name, inner separator, value.
                foreach (var keyValuePair in propertyDigest_.AttributePairs)
                {
                    if (Renrano.Utility.Extension.String_.IsEmpty(description))
                    {
                        description = keyValuePair.Type1 + ao.ase(24406) + keyValuePair.Type2;
                    }
                    else
                    {
                        description = description + ao.ase(24400) +
                                      keyValuePair.Type1 + ao.ase(24406) + keyValuePair.Type2;
                    }
                }

                // symbolHeader only supplies the library path set below; the library search
                // compares against libraryHeader's ID, which is generated from the footer.
                var symbolHeader = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.convert, Renrano.Data.IO.Parts.Header.SubTypes.symbols, Renrano.Data.Web.AbstractHeader.GenerateNewId(description), null);
                var libraryHeader = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.convert, Renrano.Data.IO.Parts.Header.SubTypes.symbols, Renrano.Data.Web.AbstractHeader.GenerateNewId(footer), null);

                // The parts footer is the reference text when a reference attribute exists,
                // otherwise the designator text; it feeds the reference given to new libraries and
                // single symbols.
                string partsFooter;
                if (annotateAttribute_ != null)
                {
                    partsFooter = annotateAttribute_.SharedText;
                }
                else
                {
                    partsFooter = Designator.GetString();
                }

                // Cell objects are routed by type: part items become library gates, power and port
                // pins are prepared by ToPin, device blocks are expanded by CreateDeviceBlock, and
                // everything other than part items and device blocks is added to the output.
                foreach (var abstractData in cellContainer.ToObjects())
                {
                    if (abstractData.ObjectType == Renrano.Type.ItemType.PartItem)
                    {
                        var partItem = abstractData as Renrano.Data.Library;
                        var symbolData = new Renrano.Data.LibraryHasGate();
                        var isOriginalGate = false;
                        var symbolDatas = new List<Renrano.Data.LibraryHasGate>();
                        // Copies link data from each gate in turn until one whose number equals
                        // the digest's gate name has been copied, so symbolData ends with that
                        // gate's data, or the last gate's when none matches. Every gate is
                        // collected into symbolDatas regardless.
                        foreach (var gate in partItem.GetLibraryHasGates())
                        {
                            if (!isOriginalGate)
                            {
                                symbolData.InstanceID = gate.InstanceID;
                                symbolData.SymbolLink = gate.SymbolLink;
                                symbolData.SymbolName = gate.SymbolName;
                                symbolData.SymbolPath = gate.SymbolPath;
                                if (gate.GateNumber == propertyDigest_.GateName)
                                {
                                    isOriginalGate = true;
                                }
                            }

                            symbolDatas.Add(gate);
                        }

                        // Without a library name or a reference attribute, a gate with a symbol
                        // link becomes a standalone symbol through CreateSingleGate and no library
                        // is touched; a null link falls through to library handling.
                        if (Renrano.Utility.Extension.String_.IsEmpty(propertyDigest_.LibraryName) || annotateAttribute_ == null)
                        {
                            if (symbolData.SymbolLink != null)
                            {
                                CreateSingleGate(abstractDatas, footer, partsFooter, symbolData);
                                continue;
                            }
                        }

                        // Searches the helper's libraries and then the project's for the
                        // footer-derived ID; the first match is taken. With no match, a library
                        // found for an earlier part item in this call is kept.
                        foreach (var hasLibrary in Utility.CR5000FileHelper.Instance.Libraries
                                     .Concat(Utility.CR5000FileHelper.Instance.Project.Libraries))
                        {
                            if (hasLibrary.Library.InstanceID != libraryHeader.ID) continue;

                            assetItemHeader = hasLibrary;
                            break;
                        }

                        // On a miss, the helper's ProjectHasLibrary is given the ID and
                        // registered, so a later instance with the same ID finds it in the search
                        // above. Its reference attribute and the library's required attributes are
                        // set up only here, at creation.
                        if (assetItemHeader == null)
                        {
                            assetItemHeader = Utility.CR5000FileHelper.Instance.ProjectHasLibrary;
                            assetItemHeader.Library.InstanceID = libraryHeader.ID;
                            Utility.CR5000FileHelper.Instance.Libraries.Add(assetItemHeader);
                            
                            // SetPartsAttribute returns null when a reference attribute exists,
                            // which leaves the digest's reference entry unchanged.
                            var symbolAttribute = SetPartsAttribute(partsFooter, assetItemHeader.Library);
                            if (symbolAttribute != null)
                            {
                                propertyDigest_.Attributes[Renrano.Type.DefinitionedAttribute.Reference.ToString()] = symbolAttribute;
                            }

                            foreach (var attributeName in Renrano.Type.DefinitionedAttribute
                                .NecessaryAttributesForLibrary)
                            {
                                // Each required attribute is created empty on the library and only
                                // fills digest names that are not already present.
                                var attribute = assetItemHeader.Library.SetLibraryHasAttribute(attributeName, string.Empty, false);
                                if (!propertyDigest_.Attributes.ContainsKey(attributeName))
                                {
                                    propertyDigest_.Attributes[attributeName] = attribute;
                                }
                            }
                        }

                        // Path and library name are written on every pass, whether the library was
                        // found or just created.
                        assetItemHeader.Library.Path = symbolHeader.Path;
                        assetItemHeader.Library.SharedLibraryName = propertyDigest_.LibraryName;

                        // Clones the collected gates in order until the library holds GateCount
                        // gates. Each clone is numbered by the library's gate count at that
                        // moment, so numbering continues after the existing gates: with GateCount
                        // 4 and one gate present, clones get the footers for indexes 1, 2 and 3.
                        while (assetItemHeader.Library.GetLibraryHasGates().Count() < propertyDigest_.GateCount)
                        {
                            foreach (var gate in symbolDatas)
                            {
                                var addedSymbolData = gate.Clone();
                                addedSymbolData.GateNumber =
                                    Renrano.Utility.Converter.GateFooterConverter
                                        .ToGateFooterWithOutDiagonal(assetItemHeader.Library.GetLibraryHasGates().Count());
                                assetItemHeader.CreateSymbolFromGate(addedSymbolData);
                                foreach (var symbolProperty in assetItemHeader.Library.SymbolGroups)
                                {
                                    symbolProperty.Gates.Add(addedSymbolData);
                                }

                                // After registration the clone takes the source gate's instance
                                // ID, and its symbol path is the qproj spatial path of its symbol
                                // link.
                                addedSymbolData.InstanceID = gate.InstanceID;
                                addedSymbolData.SymbolPath = Renrano.Data.IO.Parts.Header
                                    .Create(addedSymbolData.SymbolLink.Path, null)
                                    .TouchSpatial(Renrano.Data.IO.Parts.Header.Spatials.qproj).Path;
                                if (assetItemHeader.Library.GetLibraryHasGates().Count() >= propertyDigest_.GateCount)
                                {
                                    break;
                                }
                            }
                        }

                        // A gate name that ToIndex cannot resolve gives a negative index, which
                        // falls back to gate 0.
                        var gateIndex = Renrano.Utility.Converter.GateFooterConverter.ToIndex(propertyDigest_.GateName);
                        if (gateIndex < 0)
                        {
                            gateIndex = 0;
                        }

                        symbolData.GateNumber = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(gateIndex);
                        // With a reference attribute, the helper keeps the set of gate footers
                        // already placed for each reference text, so two instances sharing a
                        // reference don't take the same gate.
                        if (annotateAttribute_ != null)
                        {
                            var referenceValue = annotateAttribute_.SharedText;
                            if (!Utility.CR5000FileHelper.Instance.PlasedGateSymbolList.ContainsKey(referenceValue))
                            {
                                Utility.CR5000FileHelper.Instance.PlasedGateSymbolList[referenceValue] = new HashSet<string>();
                            }

                            // If the wanted gate is taken, later gates are tried in turn, wrapping
                            // once past the end. With 4 gates, index 2 and gates 2 and 3 taken,
                            // the loop tries 3, then 4 - 4 = 0, and settles on 0. If all are
                            // taken, symbolData keeps the last footer tried.
                            if (Utility.CR5000FileHelper.Instance.PlasedGateSymbolList[referenceValue]
                                .Contains(symbolData.GateNumber))
                            {
                                for (var i = 0; i < assetItemHeader.Library.GetLibraryHasGates().Count(); i++)
                                {
                                    var gateNumber = gateIndex + i + 1;
                                    if (assetItemHeader.Library.GetLibraryHasGates().Count() <= gateNumber)
                                    {
                                        gateNumber -= assetItemHeader.Library.GetLibraryHasGates().Count();
                                    }

                                    symbolData.GateNumber =
                                        Renrano.Utility.Converter.GateFooterConverter
                                            .ToGateFooterWithOutDiagonal(gateNumber);
                                    if (!Utility.CR5000FileHelper.Instance.PlasedGateSymbolList[referenceValue]
                                        .Contains(symbolData.GateNumber))
                                    {
                                        gateIndex = gateNumber;
                                        break;
                                    }
                                }
                            }

                            // When every gate is taken, symbolData is cloned with the next new
                            // footer, registered on the library like the clones above, and used
                            // for this instance, with gateIndex set to its index.
                            if (Utility.CR5000FileHelper.Instance.PlasedGateSymbolList[referenceValue]
                                .Contains(symbolData.GateNumber))
                            {
                                var extraSymbolData = symbolData.Clone();
                                extraSymbolData.GateNumber =
                                    Renrano.Utility.Converter.GateFooterConverter
                                        .ToGateFooterWithOutDiagonal(assetItemHeader.Library.GetLibraryHasGates().Count());
                                assetItemHeader.CreateSymbolFromGate(extraSymbolData);
                                foreach (var symbolProperty in assetItemHeader.Library.SymbolGroups)
                                {
                                    symbolProperty.Gates.Add(extraSymbolData);
                                }

                                extraSymbolData.InstanceID = symbolData.InstanceID;
                                extraSymbolData.SymbolPath = Renrano.Data.IO.Parts.Header
                                    .Create(extraSymbolData.SymbolLink.Path, null)
                                    .TouchSpatial(Renrano.Data.IO.Parts.Header.Spatials.qproj).Path;
                                symbolData = extraSymbolData;
                                gateIndex =
                                    Renrano.Utility.Converter.GateFooterConverter.ToIndex(extraSymbolData
                                        .GateNumber);
                            }

                            // Records the chosen gate so the next instance with the same reference
                            // skips it.
                            Utility.CR5000FileHelper.Instance.PlasedGateSymbolList[referenceValue]
                                .Add(symbolData.GateNumber);
                        }

                        // CreateGate builds the gate's symbol at gateIndex; the continue keeps the
                        // part item itself out of the output.
                        CreateGate(abstractDatas, cellContainer, assetItemHeader, footer, symbolData,
                            gateIndex);
                        continue;
                    }

                    if (abstractData.ObjectType == Renrano.Type.ItemType.PowerPinItem ||
                        abstractData.ObjectType == Renrano.Type.ItemType.PortPinItem)
                    {
                        ToPin(abstractData);
                    }
                    else
                    {
                        if (abstractData.ObjectType == Renrano.Type.ItemType.DeviceBlockItem)
                        {
                            // The block itself is not output; CreateDeviceBlock adds its inner
                            // items and port pins, and the overlay flag makes ConvertParts add
                            // global pin data.
                            isOverlay_ = true;
                            CreateDeviceBlock(abstractDatas, cellContainer, abstractData);
                            continue;
                        }

                        // An item inside a frame switches ConvertParts into frame mode, where the
                        // instance attributes go to the helper's frame and an empty list is
                        // returned; the item is still added here.
                        if (abstractData.GetParentObject<Renrano.Data.Frame>() != null)
                        {
                            isIgnoreDisplayInformation_ = true;
                        }
                    }

                    abstractDatas.Add(abstractData);
                }
            }

            // The view is used only as a fallback: when nothing came from the cell, the view's
            // objects are output, and symbol items get all symbol pins plus the designator's
            // attributes as visible symbol attributes.
            var view = ViewName.GetView(propertyDigest_.GateName);

            if (view != null)
            {
                if (abstractDatas.Count < 1)
                {
                    foreach (var abstractData in view.ToObjects())
                    {
                        if (abstractData.ObjectType == Renrano.Type.ItemType.SymbolItem)
                        {
                            foreach (var pc in connectPinNameConvertData_.Values)
                            {
                                abstractData.SharedInnerObjects.Objects.AddRange(pc);
                            }

                            foreach (var attributeText in Designator.ToObjects())
                            {
                                (abstractData as Renrano.Data.Symbol).SetSymbolHasAttribute(attributeText.SharedAttribute
                                    , attributeText.SharedText, true);
                            }
                        }

                        abstractDatas.Add(abstractData);
                    }
                }
            }
        }

        /// <summary>
        /// Outputs the gate's symbol link as an independent symbol: it gets an ID generated from
        /// the footer, its library, gate and parent links are cleared, netlist and BOM export are
        /// turned off and its reference is flagged as not annotated. Digest attributes fill only
        /// missing or empty symbol attributes, and every symbol pin is added as an inner object.
        /// </summary>
        private void CreateSingleGate(List<Renrano.Data.AbstractData> abstractDatas, string footer, string partsFooter,
            Renrano.Data.LibraryHasGate singleGateData)
        {
            var symbol = singleGateData.SymbolLink;
            var symbolHeader = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.convert,
                Renrano.Data.IO.Parts.Header.SubTypes.foot_prints,
                Renrano.Data.Web.AbstractHeader.GenerateNewId(footer), null);
            symbol.InstanceID = symbolHeader.ID;
            symbol.LibraryInstanceID = null;
            symbol.GateInstanceID = null;
            symbol.ParentLibrary = null;
            symbol.IsExportNetlist = false;
            symbol.IsExportBom = false;
            symbol.IsUnAnnotateReference = true;
            
            // ParentLibrary was just cleared, so this call only sets the symbol's reference and
            // returns null.
            SetSymbolAttributeCollection(partsFooter, symbol);
            foreach (var key in propertyDigest_.Attributes.Keys)
            {
                var libraryHasAttribute = propertyDigest_.Attributes[key];
                var symbolHasAttribute = symbol.GetSymbolHasAttribute(libraryHasAttribute.Name);
                if (symbolHasAttribute == null)
                {
                    symbol.SetSymbolHasAttribute(libraryHasAttribute.Name,
                        libraryHasAttribute.Value, libraryHasAttribute.Visible);
                }
                else if (Renrano.Utility.Extension.String_.IsEmpty(symbolHasAttribute.Value))
                {
                    symbolHasAttribute.Value = libraryHasAttribute.Value;
                    symbolHasAttribute.Visible = libraryHasAttribute.Visible;
                }
            }

            foreach (var pc in connectPinNameConvertData_.Values)
            {
                symbol.SharedInnerObjects.Objects.AddRange(pc);
            }

            abstractDatas.Add(symbol);
        }

        /// <summary>
        /// Places symbolData at gateIndex in its symbol group, links its symbol to the library,
        /// merges digest attributes into library and symbol, and builds library pins and pin
        /// assigns from the pin maps. A null symbolData produces no output.
        /// </summary>
        private void CreateGate(List<Renrano.Data.AbstractData> abstractDatas, CellData cellContainer,
            Renrano.Data.ProjectHasLibrary assetItemHeader, string footer, Renrano.Data.LibraryHasGate symbolData, int gateIndex)
        {
            if (symbolData == null) return;

            var symbolHeader = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.convert,
                Renrano.Data.IO.Parts.Header.SubTypes.foot_prints,
                Renrano.Data.Web.AbstractHeader.GenerateNewId(footer + ao.ase(24402) + symbolData.GateNumber), null);
            var symbols = assetItemHeader.Symbols;
            symbols.Add(symbolData.SymbolLink);
            var symbolProperty = assetItemHeader.Library.GetLibraryHasSymbolGroup(symbolData.SymbolLink.SymbolGroupInstanceID);
            // Replaces the group's gate at gateIndex with symbolData, so gateIndex has to be
            // within the group's gate list.
            symbolProperty.Gates.RemoveAt(gateIndex);
            symbolProperty.Gates.Insert(gateIndex, symbolData);
            // The gate ID is generated from a format of the cell name and gate footer, and the
            // symbol link is then pointed at this gate and its library.
            symbolData.InstanceID = Renrano.Data.Web.AbstractHeader.GenerateNewId(
                string.Format(ao.ase(24412), cellContainer.Name.GetNameString(), symbolData.GateNumber));
            symbolData.SymbolLink.InstanceID = symbolHeader.ID;
            symbolData.SymbolLink.LibraryInstanceID = assetItemHeader.Library.InstanceID;
            symbolData.SymbolLink.GateInstanceID = symbolData.InstanceID;
            symbolData.SymbolLink.ParentLibrary = assetItemHeader.Library;
            // For each inner attribute that is an attribute item, the symbol's own text with the
            // same attribute name is removed.
            foreach (var attribute in propertyDigest_.InnerAttributes)
            {
                if (attribute.ObjectType != Renrano.Type.ItemType.AttributeItem) continue;
                
                var innerAttribute = symbolData.SymbolLink.GetInnerAttributeText(attribute.SharedAttribute);
                if (innerAttribute != null)
                {
                    symbolData.SymbolLink.SharedInnerObjects.Remove(innerAttribute.ID);
                }
            }

            // Digest attributes are written to the library and to the symbol only where the name
            // is missing or the current value is empty; existing non-empty values stay.
            foreach (var key in propertyDigest_.Attributes.Keys)
            {
                var libraryHasAttribute = propertyDigest_.Attributes[key];
                var libraryAttribute = assetItemHeader.Library.GetLibraryHasAttribute(libraryHasAttribute.Name);
                var symbolHasAttribute = symbolData.SymbolLink.GetSymbolHasAttribute(libraryHasAttribute.Name);
                if (libraryAttribute == null)
                {
                    assetItemHeader.Library.SetLibraryHasAttribute(libraryHasAttribute.Name,
                        libraryHasAttribute.Value, libraryHasAttribute.Visible);
                }
                else if (Renrano.Utility.Extension.String_.IsEmpty(libraryAttribute.Value))
                {
                    libraryAttribute.Value = libraryHasAttribute.Value;
                    libraryAttribute.Visible = libraryHasAttribute.Visible;
                }

                if (symbolHasAttribute == null)
                {
                    symbolData.SymbolLink.SetSymbolHasAttribute(libraryHasAttribute.Name,
                        libraryHasAttribute.Value, libraryHasAttribute.Visible);
                }
                else if (Renrano.Utility.Extension.String_.IsEmpty(symbolHasAttribute.Value))
                {
                    symbolHasAttribute.Value = libraryHasAttribute.Value;
                    symbolHasAttribute.Visible = libraryHasAttribute.Visible;
                }
            }

            // Every symbol pin group is added to the symbol, so the pin loop below sees them by
            // ID.
            foreach (var attributeTextConvertData in connectPinNameConvertData_.Values)
            {
                symbolData.SymbolLink.SharedInnerObjects.Objects.AddRange(attributeTextConvertData);
            }

            // Each pin's number comes from instanceInstanceData_ when present, otherwise from the
            // pin. A pin with port info either joins the first library pin whose number equals the
            // port instance's pin number, adding a gate assign at that pin's position, or creates
            // a new library pin with its own assign.
            foreach (var id in symbolData.SymbolLink.SharedInnerObjects.PinIDs)
            {
                var pin = symbolData.SymbolLink.SharedInnerObjects[id] as Renrano.Data.Interface.IUnLinkedPin;
                var pinNo = instanceInstanceData_.ContainsKey(id)
                    ? instanceInstanceData_[id].PinNo
                    : pin.PinNo;
                if (pinInstanceData_.ContainsKey(id))
                {
                    var isInCorrespondence = false;
                    foreach (var current in assetItemHeader.Library.Pins)
                    {
                        if (current.PinNumber != pinInstanceData_[id].pinNo) continue;

                        var corresponding = new Renrano.Data.LibraryHasGateAssign();

                        // PinAssigns is indexed by the library pin's position, so the group's
                        // assigns are expected to line up one to one with Library.Pins.
                        var pinInfo =
                            symbolProperty.PinAssigns[assetItemHeader.Library.Pins.IndexOf(current)];
                        corresponding.GateInstanceID = symbolData.InstanceID;
                        corresponding.PinNumber = pinNo;
                        pinInfo.GateAssigns.Add(corresponding);
                        // A pin shared with an existing library pin has its swap text cleared.
                        current.Swap = string.Empty;
                        isInCorrespondence = true;
                        break;
                    }

                    if (!isInCorrespondence)
                    {
                        var prop = new Renrano.Data.LibraryHasPin();
                        // isNotNull holds the pin number to use: the mapped number, or the port
                        // instance's number when the mapped one is empty.
                        var isNotNull = Renrano.Utility.Extension.String_.IsEmpty(pinNo) ? pinInstanceData_[id].pinNo : pinNo;
                        prop.ElectricType = pinInstanceData_[id].electricType.ToString();
                        prop.PinName = pinInstanceData_[id].pinName;
                        prop.PinNumber = pinInstanceData_[id].pinNo;
                        prop.Connect = pinInstanceData_[id].connect;
                        prop.Visible = pin.PinVisibleType.ToString();
                        // A swap text is written only when the group has more than one gate; it
                        // formats a fixed prefix with the gate footer and pin number.
                        if (symbolProperty.Gates.Count > 1)
                        {
                            prop.Swap = string.Format(ao.ase(24417),
                                ao.ase(24437), symbolData.GateNumber,
                                isNotNull);
                        }

                        prop.Remarks = string.Empty;
                        assetItemHeader.Library.Pins.Add(prop);
                        var relativity = new Renrano.Data.LibraryHasGateAssign()
                        {
                            GateInstanceID = symbolData.InstanceID,
                            PinNumber = isNotNull
                        };
                        var info = new Renrano.Data.LibraryHasPinAssign();
                        info.GateAssigns.Add(relativity);
                        symbolProperty.PinAssigns.Add(info);
                    }
                }
            }

            // Standalone port instances also become library pins, each with an assign holding no
            // gate entries, which keeps Pins and PinAssigns in step.
            foreach (var pinInstanceData in standaloneConvertData_)
            {
                var prop = new Renrano.Data.LibraryHasPin()
                {
                    ElectricType = pinInstanceData.electricType.ToString(),
                    PinName = pinInstanceData.pinName,
                    PinNumber = pinInstanceData.pinNo,
                    Connect = pinInstanceData.connect,
                    Visible = pinInstanceData.GetPinVisibleType().ToString(),
                    Remarks = string.Empty
                };

                assetItemHeader.Library.Pins.Add(prop);
                var info = new Renrano.Data.LibraryHasPinAssign();
                symbolProperty.PinAssigns.Add(info);
            }

            abstractDatas.Add(symbolData.SymbolLink);
        }

        /// <summary>
        /// Expands a device block: inner items other than polygons and pins are output directly,
        /// polygon areas are kept enlarged, and every symbol pin becomes a PortPin fitted inside
        /// the block's overall area. The device and its ports are recorded in the helper under the
        /// instance name, and a DeviceBlock warning is logged with the cell name.
        /// </summary>
        private void CreateDeviceBlock(List<Renrano.Data.AbstractData> abstractDatas, CellData cellContainer, Renrano.Data.AbstractData abstractData)
        {
            var abstractDictionary = new Dictionary<System.Drawing.RectangleL, Renrano.Data.AbstractData>();
            var maximalAreaBuilder = new Renrano.Utility.Builder.MaximalAreaBuilder();
            foreach (int key in abstractData.SharedInnerObjects.Keys)
            {
                Renrano.Data.AbstractData innerAbstractDatum = abstractData.SharedInnerObjects[key];
                // Every inner item's area, polygons and pins included, extends the block area used
                // to fit the port pins.
                maximalAreaBuilder.AddArea(innerAbstractDatum.GetArea());
                if (innerAbstractDatum.ObjectType == Renrano.Type.ItemType.PolygonItem)
                {
                    // The polygon area grows 10000 units on each side: X and Y move back 10000 and
                    // width and height grow 20000, so a 100 by 50 area becomes 20100 by 20050.
                    var geometryLShapedBlockData = (System.Drawing.RectangleL) innerAbstractDatum.GetArea();
                    geometryLShapedBlockData.X -= 10000L;
                    geometryLShapedBlockData.Y -= 10000L;
                    geometryLShapedBlockData.Width += 20000L;
                    geometryLShapedBlockData.Height += 20000L;
                    abstractDictionary[geometryLShapedBlockData] = innerAbstractDatum;
                    continue;
                }

                if (innerAbstractDatum.ObjectType == Renrano.Type.ItemType.PinItem)
                {
                    continue;
                }

                abstractDatas.Add(innerAbstractDatum);
            }

            var blockArea = maximalAreaBuilder.Build();
            // Each device's ports are kept under the instance name, and its device data is
            // replaced with one for this cell on the current page.
            if (!Utility.CR5000FileHelper.Instance.DevicePorts.ContainsKey(Name.SystemName))
            {
                Utility.CR5000FileHelper.Instance.DevicePorts[Name.SystemName] =
                    new Dictionary<string, string>();
            }

            Utility.CR5000FileHelper.Instance.DeviceInstances[Name.SystemName] =
                new Utility.DeviceData(cellContainer)
                {
                    ParentSheetName = Utility.FailedMessageList.Instance.GetCurrentPageName()
                };

            var portNameSetofOneDevice = new List<string>();
            
            // The pin name figure is preferred; otherwise the first figure group is taken,
            // replaced by the first group whose lower-cased key contains a fixed text. FigureGroup
            // needs at least one group for First.
            var fontGroup = Utility.CR5000FileHelper.Instance.GetPinNameFigure();
            if (fontGroup == null)
            {
                fontGroup = Utility.CR5000FileHelper.Instance.FigureGroup.Values.First();
                foreach (var pair in Utility.CR5000FileHelper.Instance.FigureGroup.Keys)
                {
                    if (pair.ToLower().IndexOf(ao.ase(24434)) <= -1) continue;

                    fontGroup = Utility.CR5000FileHelper.Instance.FigureGroup[pair];
                    break;
                }
            }

            if (fontGroup == null)
            {
                fontGroup = Utility.CR5000FileHelper.Instance.FigureGroup.Values.First();
            }

            // Each port is registered with an empty value; its pins become port pins, skipping
            // pins with no name and names already used in this device, so a pin name appears at
            // most once per device block.
            foreach (var portName in connectPinNameConvertData_.Keys)
            {
                Utility.CR5000FileHelper.Instance.DevicePorts[Name.SystemName][portName] = string.Empty;
                var disconnectedPins = new List<Renrano.Data.AbstractData>();
                foreach (var pin in connectPinNameConvertData_[portName])
                {
                    // The name comes from the pin's PinName attribute text, otherwise from the pin
                    // info recorded for its ID.
                    var pinName = pin.SharedInnerObjects.GetAttributeTextValue(Renrano.Type.DefinitionedAttribute.PinName.ToString());
                    if (Renrano.Utility.Extension.String_.IsEmpty(pinName))
                    {
                        pinName = pinInstanceData_[pin.ID].pinName;
                    }

                    if (Renrano.Utility.Extension.String_.IsEmpty(pinName) || portNameSetofOneDevice.Contains(pinName)) continue;

                    var portPin = new Renrano.Data.PortPin();
                    // A pin with inner objects other than pin points keeps copies of them;
                    // otherwise hidden device port shapes are generated with a 1.27 mm size, the
                    // pin's colors and thickness, and the figure group's font, color and text
                    // size.
                    if (pin.SharedInnerObjects.Objects.Count - pin.SharedInnerObjects.PinPointIDs.Count > 0)
                    {
                        portPin.SharedPointX = pin.SharedPointX;
                        portPin.SharedPointY = pin.SharedPointY;
                        portPin.SharedInnerObjects.AddRange(pin.SharedInnerObjects.Objects);
                    }
                    else
                    {
                        foreach (Renrano.Data.AbstractData data in Renrano.Data.DevicePort.GetDevicePortShapes(
                                     Renrano.Utility.Converter.UnitConverterD.Mm2Du(1.27),
                                     pin.SharedLineColor,
                                     pin.SharedFilledColor,
                                     fontGroup.Color, pin.SharedThickness,
                                     fontGroup.GetFont(),
                                     Renrano.Utility.Converter.UnitConverterD.Pt2Du(
                                         fontGroup.GetTextSize()),
                                     pinName,
                                     pin.SharedPortIOType))
                        {
                            data.SharedVisible = false;
                            portPin.SharedInnerObjects.Add(data);
                        }

                        portPin.SharedPointX = pin.SharedPointX;
                        portPin.SharedPointY = pin.SharedPointY;
                    }

                    // The port pin is fitted into the block by trying a mirror, then a rotation,
                    // then a vertical mirror, each only while the area still lies outside; the
                    // steps accumulate. After a rotation the port length is taken from the height
                    // of the area without attributes, otherwise from its width.
                    portPin.UpdatePortLength();
                    var isRotated = false;
                    if (!blockArea.Contains(portPin.GetArea(Renrano.Data.AbstractData.AreaStates.Coordinate)))
                    {
                        portPin.Mirror(portPin.CenterPoint());
                    }

                    if (!blockArea.Contains(portPin.GetArea(Renrano.Data.AbstractData.AreaStates.Coordinate)))
                    {
                        isRotated = true;
                        portPin.Rotate(portPin.CenterPoint());
                    }

                    if (!blockArea.Contains(portPin.GetArea(Renrano.Data.AbstractData.AreaStates.Coordinate)))
                    {
                        portPin.MirrorVertical(portPin.CenterPoint());
                    }

                    var innerRectangleL = portPin.GetArea(Renrano.Data.AbstractData.AreaStates.CoordinateExcludeAttribute);
                    if (isRotated)
                    {
                        portPin.SharedPortLength = innerRectangleL.Height;
                    }
                    else
                    {
                        portPin.SharedPortLength = innerRectangleL.Width;
                    }

                    portPin.SharedPinName = pinName;
                    portPin.SharedPortIOType = pin.SharedPortIOType;
                    portNameSetofOneDevice.Add(pinName);
                    disconnectedPins.Add(portPin);
                    // The new port pin inherits the source pin's info, so ConvertPin can find it
                    // under the new ID.
                    pinInstanceData_[portPin.ID] = pinInstanceData_[pin.ID];
                    abstractDatas.Add(portPin);
                }

                // The port's list is replaced by the new port pins, so the pin steps in
                // ConvertParts work on them rather than the original pins.
                connectPinNameConvertData_[portName].Clear();
                connectPinNameConvertData_[portName].AddRange(disconnectedPins);
            }

            Utility.FailedMessageList.Instance.SetFailedConvert(
                Utility.FailedMessageList.FailedType.DeviceBlock, new[] { cellContainer.Name.GetNameString() });
        }

        /// <summary>
        /// Prepares a power or port pin from the cell. Without a PinName attribute text, one is
        /// added at the origin with angle 0, using the value of the last matching attribute pair,
        /// and an AddPinNameText warning is logged. An empty pin name then falls back to the
        /// instance name, and port pins get their length updated.
        /// </summary>
        private void ToPin(Renrano.Data.AbstractData abstractData)
        {
            // Stays true only while no PinName attribute text is found, and then means a text must
            // be added.
            var foundAttribute = true;
            foreach (int innerAttributeText in abstractData.SharedInnerObjects.AttributeTextIDs)
            {
                if (abstractData.SharedInnerObjects[innerAttributeText].SharedAttribute
                    != Renrano.Type.DefinitionedAttribute.PinName.ToString()) continue;

                foundAttribute = false;
                break;
            }

            if (foundAttribute)
            {
                var factoryItem = Utility.ConvertUtility.ConvertAlign(string.Empty);
                var fontGroup = Utility.CR5000FileHelper.Instance.GetPinNameFigure();
                var libraryHasName = string.Empty;
                // Three lower-cased names qualify; the last matching pair in list order wins, and
                // with none the text is empty. The list was already sorted in
                // ConvertCurrentRevision.
                foreach (var pair in propertyDigest_.AttributePairs)
                {
                    if (pair.Type1.ToLower() == ao.ase(24447) ||
                        pair.Type1.ToLower() == ao.ase(24452) ||
                        pair.Type1.ToLower() == ao.ase(24461))
                    {
                        libraryHasName = pair.Type2;
                    }
                }

                var attributeText = new Renrano.Data.AttributeText(Renrano.Type.DefinitionedAttribute.PinName
                        .ToString(), libraryHasName, fontGroup.GetFont(),
                    Renrano.Utility.Converter.UnitConverterD.Pt2Du(
                        fontGroup.GetTextSize()),
                    fontGroup.Color, false, false, false, false,
                    false, 0L, 0L, 0L,
                    factoryItem);
                abstractData.SharedInnerObjects.Objects.Add(attributeText);
                abstractData.SharedPinName = libraryHasName;
                Utility.FailedMessageList.Instance.SetFailedConvert(
                    Utility.FailedMessageList.FailedType.AddPinNameText,
                    new[] { abstractData.ObjectType.ToString(), libraryHasName });
            }

            if (Renrano.Utility.Extension.String_.IsEmpty(abstractData.SharedPinName))
            {
                abstractData.SharedPinName = Name.GetNameString();
            }

            if (abstractData.ObjectType == Renrano.Type.ItemType.PortPinItem)
            {
                var portPin = abstractData as Renrano.Data.PortPin;
                if (portPin == null) return;

                portPin.UpdatePortLength();
            }
        }
        
        /// <summary>
        /// Finishes the instance: records pin label angles, transforms each output item, attaches
        /// instance attributes, registers the instance and off-page wires in the helper, then runs
        /// the pin steps. In frame mode it moves the attributes to the frame and returns an empty
        /// list instead.
        /// </summary>
        private List<Renrano.Data.AbstractData> ConvertParts(List<Renrano.Data.AbstractData> abstractDatas)
        {
            var cellContainer = ViewName.GetCell(propertyDigest_.GateName);
            // For each symbol pin, records whether its PinName and PinNo texts have the angle
            // value 90000000000; the flags are read before any transform below and passed to
            // PortInstanceData.ToPin in ConvertPin.
            var angles = new Dictionary<int, Renrano.Utility.Pair<bool, bool>>();
            foreach (var key in connectPinNameConvertData_.Keys)
            {
                foreach (var data in connectPinNameConvertData_[key])
                {
                    var rotation = new Renrano.Utility.Pair<bool, bool>(false, false);

                    if (data.SharedInnerObjects != null)
                    {
                        foreach (var id in data.SharedInnerObjects.AllAttributeTextIDs)
                        {
                            if (!(data.SharedInnerObjects[id] is Renrano.Data.AttributeText pin))
                            {
                                continue;
                            }

                            if (pin.Attribute == Renrano.Type.DefinitionedAttribute.PinName.ToString())
                            {
                                rotation.Type1 = pin.SharedAngle == 90000000000L;
                            }
                            else if (pin.Attribute == Renrano.Type.DefinitionedAttribute.PinNo.ToString())
                            {
                                rotation.Type2 = pin.SharedAngle == 90000000000L;
                            }
                        }
                    }

                    angles[data.ID] = rotation;
                }
            }

            // Holds the current page name; an instance map is created for it when it is non-empty.
            var failedMessageList = Utility.FailedMessageList.Instance.GetCurrentPageName();
            if (!Renrano.Utility.Extension.String_.IsEmpty(failedMessageList) &&
                !Utility.CR5000FileHelper.Instance.Instances.ContainsKey(failedMessageList))
            {
                Utility.CR5000FileHelper.Instance.Instances[failedMessageList] =
                    new Dictionary<string, Renrano.Data.AbstractData>();
            }

            var removable = new HashSet<Renrano.Data.AbstractData>();
            foreach (var abstractData in abstractDatas)
            {
                if (cellContainer != null)
                {
                    abstractData.SharedLibraryName = cellContainer.Name.GetNameString();
                }
                var rotationPoint = abstractData.CenterPoint();
                // For cells of one type, items rotate about the origin instead of their own
                // centers.
                if (cellContainer != null && cellContainer.CellType?.ToLower() == ao.ase(24468))
                {
                    rotationPoint = new System.Drawing.PointL(0L, 0L);
                }

                Transform.StartConvert(abstractData, rotationPoint);

                // Symbols and device blocks get each inner attribute copied onto their text with
                // the same attribute name, or added; power and port pins have such texts replaced.
                // In frame mode other items are skipped here, so they are neither registered nor
                // collected as wires.
                if (abstractData.ObjectType == Renrano.Type.ItemType.SymbolItem ||
                    abstractData.ObjectType == Renrano.Type.ItemType.DeviceBlockItem)
                {
                    foreach (var annotateAttribute in propertyDigest_.InnerAttributes)
                    {
                        var id = abstractData.SharedInnerObjects.GetAttributeTextId(annotateAttribute.SharedAttribute);
                        if (abstractData.SharedInnerObjects.ContainsKey(id))
                        {
                            abstractData.SharedInnerObjects[id].ShallowCopyFrom(annotateAttribute);
                        }
                        else
                        {
                            abstractData.SharedInnerObjects.Objects.Add(annotateAttribute);
                        }
                    }
                }
                else if (abstractData.ObjectType == Renrano.Type.ItemType.PowerPinItem ||
                         abstractData.ObjectType == Renrano.Type.ItemType.PortPinItem)
                {
                    foreach (var attribute in propertyDigest_.InnerAttributes)
                    {
                        var id = abstractData.SharedInnerObjects.GetAttributeTextId(attribute.SharedAttribute);
                        if (abstractData.SharedInnerObjects.ContainsKey(id))
                        {
                            abstractData.SharedInnerObjects.Remove(id);
                        }

                        abstractData.SharedInnerObjects.Objects.Add(attribute);
                    }
                }
                else
                {
                    if (isIgnoreDisplayInformation_)
                        continue;
                }

                // Only the first item registered for an instance name on a page is kept; later
                // items and later instances with the same name leave it unchanged.
                if (!Renrano.Utility.Extension.String_.IsEmpty(failedMessageList) &&
                    Utility.CR5000FileHelper.Instance.Instances.ContainsKey(failedMessageList) &&
                    !Renrano.Utility.Extension.String_.IsEmpty(Name.SystemName) &&
                    !Utility.CR5000FileHelper.Instance.Instances[failedMessageList].ContainsKey(
                        Name.SystemName))
                {
                    Utility.CR5000FileHelper.Instance.Instances[failedMessageList][Name.SystemName] =
                        abstractData;
                }

                // In those cells, signal wires leave the output: both end points are recorded with
                // the page name in OffPagePinPoint, and the wire goes into the page's RipperList
                // with two false flags.
                if (cellContainer != null && cellContainer.CellType?.ToLower() == ao.ase(24468) &&
                    abstractData.ObjectType == Renrano.Type.ItemType.SignalWireItem)
                {
                    if (!Utility.CR5000FileHelper.Instance.OffPagePinPoint.ContainsKey(abstractData
                            .SharedStartPointX))
                    {
                        Utility.CR5000FileHelper.Instance.OffPagePinPoint[
                            abstractData.SharedStartPointX] = new Dictionary<long, HashSet<string>>();
                    }

                    if (!Utility.CR5000FileHelper.Instance.OffPagePinPoint[abstractData.SharedStartPointX]
                            .ContainsKey(abstractData.SharedStartPointY))
                    {
                        Utility.CR5000FileHelper.Instance
                            .OffPagePinPoint[abstractData.SharedStartPointX][
                                abstractData.SharedStartPointY] =
                            new HashSet<string>();
                    }

                    Utility.CR5000FileHelper.Instance.OffPagePinPoint[abstractData.SharedStartPointX][
                        abstractData.SharedStartPointY]
                        .Add(Utility.FailedMessageList.Instance.GetCurrentPageName());

                    if (!Utility.CR5000FileHelper.Instance.OffPagePinPoint.ContainsKey(abstractData
                            .SharedEndPointX))
                    {
                        Utility.CR5000FileHelper.Instance.OffPagePinPoint[
                            abstractData.SharedEndPointX] = new Dictionary<long, HashSet<string>>();
                    }

                    if (!Utility.CR5000FileHelper.Instance.OffPagePinPoint[abstractData.SharedEndPointX]
                            .ContainsKey(abstractData.SharedEndPointY))
                    {
                        Utility.CR5000FileHelper.Instance
                            .OffPagePinPoint[abstractData.SharedEndPointX][
                                abstractData.SharedEndPointY] =
                            new HashSet<string>();
                    }

                    Utility.CR5000FileHelper.Instance.OffPagePinPoint[abstractData.SharedEndPointX][
                        abstractData.SharedEndPointY]
                        .Add(Utility.FailedMessageList.Instance.GetCurrentPageName());

                    if (!Utility.CR5000FileHelper.Instance.RipperList.ContainsKey(failedMessageList))
                    {
                        Utility.CR5000FileHelper.Instance.RipperList[failedMessageList] =
                            new HashSet<Renrano.Utility.Pair<Renrano.Data.AbstractData, bool, bool>>();
                    }

                    Utility.CR5000FileHelper.Instance.RipperList[failedMessageList]
                        .Add(new Renrano.Utility.Pair<Renrano.Data.AbstractData, bool, bool>(abstractData,
                            false, false));
                    removable.Add(abstractData);
                }
            }

            // Removal waits until after the loop, because changing abstractDatas inside its
            // foreach would throw.
            if (removable.Count > 0)
            {
                foreach (var abstractData in removable)
                {
                    abstractDatas.Remove(abstractData);
                }
            }

            // Frame mode discards the collected output; only the instance attributes survive, on
            // the helper's frame.
            if (isIgnoreDisplayInformation_)
            {
                foreach (var data in propertyDigest_.InnerAttributes)
                {
                    Utility.CR5000FileHelper
                        .Instance.Frame.SharedInnerObjects.Add(data);
                }

                return new List<Renrano.Data.AbstractData>();
            }

            if (isOverlay_)
            {
                ConvertGlobalPin(abstractDatas);
            }

            // The pin steps run on the pin maps, which hold the port pins built by
            // CreateDeviceBlock when there was a device block.
            ConvertPin(angles);
            ConvertNetListOrBomExportFlag();
            return abstractDatas;
        }

        /// <summary>
        /// For device blocks, each inner attribute is output again as plain text with its font,
        /// position, angle and alignment, and every pin position is recorded in OffPagePinPoint
        /// with the current page name.
        /// </summary>
        private void ConvertGlobalPin(List<Renrano.Data.AbstractData> abstractDatas)
        {
            foreach (var a in propertyDigest_.InnerAttributes)
            {
                abstractDatas.Add(new Renrano.Data.Text(a.SharedText, a.SharedFontName, a.SharedTextSize, a.SharedTextColor, a.SharedBold, a.SharedItalic, a.SharedUnderline, a.SharedStrikeout, a.SharedPointX, a.SharedPointY, a.SharedAngle, a.SharedAlign));
            }

            foreach (var key in connectPinNameConvertData_.Keys)
            {
                foreach (var a in connectPinNameConvertData_[key])
                {
                    if (!Utility.CR5000FileHelper.Instance.OffPagePinPoint.ContainsKey(a.SharedPointX)) {

                        Utility.CR5000FileHelper.Instance.OffPagePinPoint[a.SharedPointX] = new Dictionary<long, HashSet<string>>();
                    }

                    if (!Utility.CR5000FileHelper.Instance.OffPagePinPoint[a.SharedPointX].ContainsKey(a.SharedPointY)) {

                        Utility.CR5000FileHelper.Instance.OffPagePinPoint[a.SharedPointX][a.SharedPointY] = new HashSet<string>();
                    }

                    Utility.CR5000FileHelper.Instance.OffPagePinPoint[a.SharedPointX][a.SharedPointY].Add(Utility.FailedMessageList.Instance.GetCurrentPageName());

                }
            }
        }
        
        /// <summary>
        /// リードの表示制御
        /// </summary>
        private void ConvertPin(Dictionary<int, Renrano.Utility.Pair<bool, bool>> angles)
        {
            // Sets how each symbol pin of a port instance shows its name and number: pins not
            // visible are drawn with both hidden, visible pins follow the PinInfo flags. Missing
            // PinName and PinNo texts are created at the pin's point and angle with an
            // AddPinNameText warning, and an existing PinNo text takes the mapped number. A
            // non-zero mirror type passes isMirrorAngle to ToPin.
            var isMirrorAngle = (int)Utility.ConvertUtility.ConvertMirrorType(Transform.Angle.Mirror) != 0;
            var modelName = string.Empty;
            if (annotateAttribute_ is Renrano.Data.AttributeText text)
            {
                modelName = text.SharedText;
            }
            
            foreach (var propertyData in PortInstance)
            {
                if (!connectPinNameConvertData_.ContainsKey(propertyData.Name.SystemName)) continue;

                foreach (var data in connectPinNameConvertData_[propertyData.Name.SystemName])
                {
                    // angles and pinInstanceData_ are read by indexer, so every listed pin needs
                    // entries, which ConvertParts and ConvertPortInstances or CreateDeviceBlock
                    // provide.
                    var angle = angles[data.ID];
                    var isHidden = pinInstanceData_[data.ID];
                    if (!data.SharedVisible)
                    {
                        propertyData.ToPin(data, isMirrorAngle, angle.Type1, angle.Type2, false, false, modelName);
                        data.PinVisibleType = Renrano.Type.PinVisibleType.Hidden;
                    }
                    else
                    {
                        data.PinVisibleType = isHidden.GetPinVisibleType();
                        propertyData.ToPin(data, isMirrorAngle, angle.Type1, angle.Type2,
                            isHidden.pinNameVisible, isHidden.pinNoVisible, modelName);
                    }

                    var index =
                        data.SharedInnerObjects.GetAttributeTextId(
                            Renrano.Type.DefinitionedAttribute.PinName.ToString());
                    // An ID below 1 is treated as no such text on the pin.
                    if (index < 1)
                    {
                        var fontGroup = Utility.CR5000FileHelper.Instance.GetPinNameFigure();
                        var fontSizeRate = fontGroup.GetTextSize();
                        // A zero text size becomes 1.0 before conversion to drawing units.
                        if (fontSizeRate == 0.0)
                        {
                            fontSizeRate = 1.0;
                        }

                        var attributeText = new Renrano.Data.AttributeText(
                            Renrano.Type.DefinitionedAttribute.PinName.ToString()
                            , isHidden.pinName
                            , fontGroup.GetFont(),
                            Renrano.Utility.Converter.UnitConverterD.Pt2Du(fontSizeRate),
                            fontGroup.Color,
                            false, false, false, false, false, data.SharedPointX, data.SharedPointY,
                            data.SharedAngle,
                            Renrano.Type.Align.MiddleCenter);
                        data.SharedInnerObjects.Add(attributeText);
                        Utility.FailedMessageList.Instance.SetFailedConvert(
                            Utility.FailedMessageList.FailedType.AddPinNameText,
                            new[] { modelName, isHidden.pinName });
                    }

                    index = data.SharedInnerObjects.GetAttributeTextId(
                        Renrano.Type.DefinitionedAttribute.PinNo.ToString());
                    if (index < 1)
                    {
                        var fontGroup = Utility.CR5000FileHelper.Instance.GetPinNameFigure();
                        var fontSizeRate = fontGroup.GetTextSize();
                        if (fontSizeRate == 0.0)
                        {
                            fontSizeRate = 1.0;
                        }

                        // The mapped port number is preferred over the port instance's pin number.
                        var pinNo = instanceInstanceData_.ContainsKey(data.ID)
                            ? instanceInstanceData_[data.ID].PinNo
                            : isHidden.pinNo;
                        var attributeText = new Renrano.Data.AttributeText(
                            Renrano.Type.DefinitionedAttribute.PinNo.ToString()
                            , pinNo,
                            fontGroup.GetFont(),
                            Renrano.Utility.Converter.UnitConverterD.Pt2Du(fontSizeRate),
                            fontGroup.Color,
                            false, false, false, false, false, data.SharedPointX, data.SharedPointY,
                            data.SharedAngle,
                            Renrano.Type.Align.MiddleCenter);
                        data.SharedInnerObjects.Add(attributeText);
                        Utility.FailedMessageList.Instance.SetFailedConvert(
                            Utility.FailedMessageList.FailedType.AddPinNameText, new[] { modelName, pinNo });
                    }
                    else if (instanceInstanceData_.ContainsKey(data.ID))
                    {
                        Utility.CR5000FileHelper.SetTextPinNoAttribute(
                            data.SharedInnerObjects[index] as Renrano.Data.AttributeText,
                            instanceInstanceData_[data.ID].PinNo);
                    }

                    // Linked pins get the same visibility the pin object just received.
                    if (data is Renrano.Data.Interface.ILinkedPin linkedPin)
                    {
                        linkedPin.PinVisibleType = data.PinVisibleType;
                    }
                }
            }
        }

        /// <summary>
        /// Registers this instance's pins in InstancePins under the current cell name and instance
        /// name, one entry per port name. Empty or already registered port names are skipped, and
        /// within one port the last pin object overwrites earlier ones.
        /// </summary>
        private void ConvertNetListOrBomExportFlag()
        {
            var name = Utility.CR5000FileHelper.Instance.GetState_CurrentCellName();
            if (!Utility.CR5000FileHelper.Instance
                    .InstancePins.ContainsKey(name))
            {
                Utility.CR5000FileHelper.Instance.InstancePins[name] =
                    new Dictionary<string, Dictionary<string, Renrano.Data.AbstractData>>();
            }

            if (!Utility.CR5000FileHelper.Instance.InstancePins[name].ContainsKey(Name.SystemName))
            {
                Utility.CR5000FileHelper.Instance.InstancePins[name][
                        Name.SystemName] =
                    new Dictionary<string, Renrano.Data.AbstractData>();
            }

            foreach (var pinName in connectPinNameConvertData_.Keys)
            {
                if (Renrano.Utility.Extension.String_.IsEmpty(pinName) || Utility.CR5000FileHelper.Instance
                        .InstancePins[name][Name.SystemName]
                        .ContainsKey(pinName)) continue;

                foreach (var abstractData in connectPinNameConvertData_[
                             pinName])
                {
                    Utility.CR5000FileHelper.Instance
                                .InstancePins[name][Name.SystemName][
                                    pinName] =
                        abstractData;
                }
            }
        }

        /// <summary>
        /// Chooses the pin number source for all mapped pins at once: when every value is non-empty
        /// and unique, values become pin numbers; otherwise designators are used when all are
        /// non-empty and unique; failing both, each record keeps its system name. For example,
        /// values 1, 2, 2 fail the first test, and designators A1, A2, A3 are then used.
        /// </summary>
        private void EditCurrentSymbol()
        {
            var convertDatas = instanceInstanceData_.Values;
            if (!convertDatas.Any(data => Renrano.Utility.Extension.String_.IsEmpty(data.Value)) &&
                !convertDatas.GroupBy(data => data.Value).Any(group => group.Count() > 1))
            {
                foreach (var data in convertDatas)
                {
                    data.PinNo = data.Value;
                }

                return;
            }

            if (convertDatas.Any(data => Renrano.Utility.Extension.String_.IsEmpty(data.Designator)))
            {
                return;
            }

            if (convertDatas.GroupBy(data => data.Designator).Any(group => group.Count() > 1))
            {
                return;
            }

            foreach (var data in convertDatas)
            {
                data.PinNo = data.Designator;
            }
        }

        /// <summary>
        /// Gives the symbol a reference attribute: the annotation attribute's name, text and
        /// visibility when present, otherwise the parts footer or a new generated reference, hidden
        /// and logged as AddReferenceText. With a parent library and a Reference attribute on the
        /// symbol, the same attribute is set on the library and returned; otherwise null.
        /// </summary>
        private Renrano.Data.LibraryHasAttribute SetSymbolAttributeCollection(string partsFooter, Renrano.Data.Symbol symbol)
        {
            if (annotateAttribute_ != null)
            {
                symbol.SetSymbolHasAttribute(annotateAttribute_.SharedAttribute, annotateAttribute_.SharedText,
                    annotateAttribute_.SharedVisible);
            }
            else
            {
                var reference = partsFooter;
                if (Renrano.Utility.Extension.String_.IsEmpty(partsFooter))
                {
                    reference = Utility.CR5000FileHelper.Instance.GetNewReference(ao.ase(24467));
                }

                symbol.SetSymbolHasAttribute(Renrano.Type.DefinitionedAttribute.Reference, reference, false);
                Utility.FailedMessageList.Instance.SetFailedConvert(
                    Utility.FailedMessageList.FailedType.AddReferenceText, new[] { reference });
            }

            if (symbol.ParentLibrary == null)
            {
                return null;
            }

            var symbolHasAttribute = symbol.GetSymbolHasAttribute(Renrano.Type.DefinitionedAttribute.Reference);
            if (symbolHasAttribute == null)
            {
                return null;
            }

            return symbol.ParentLibrary.SetLibraryHasAttribute(symbolHasAttribute.Name, symbolHasAttribute.Value,
                symbolHasAttribute.Visible);
        }

        /// <summary>
        /// With an annotation attribute, it is copied onto the library and null is returned, so the
        /// caller keeps its own reference entry. Otherwise the parts footer, or a new generated
        /// reference when it is empty, becomes a hidden Reference attribute, is logged as
        /// AddReferenceText, and is returned.
        /// </summary>
        private Renrano.Data.LibraryHasAttribute SetPartsAttribute(string partsFooter, Renrano.Data.Library library)
        {
            if (annotateAttribute_ != null)
            {
                library.SetLibraryHasAttribute(annotateAttribute_.SharedAttribute, annotateAttribute_.SharedText,
                    annotateAttribute_.SharedVisible);
                return null;
            }

            var reference = partsFooter;
            if (Renrano.Utility.Extension.String_.IsEmpty(partsFooter))
            {
                reference = Utility.CR5000FileHelper.Instance.GetNewReference(ao.ase(24473));
            }

            Utility.FailedMessageList.Instance.SetFailedConvert(
                Utility.FailedMessageList.FailedType.AddReferenceText, new[] { reference });
            return library.SetLibraryHasAttribute(Renrano.Type.DefinitionedAttribute.Reference, reference, false);
        }

        /// <summary>
        /// MemberwiseClone gives a shallow copy: the clone shares the collections, transform and
        /// working maps with this instance, so adding to PortInstance or PropertyList on either
        /// affects both until a setter or PreConvert replaces them.
        /// </summary>
        public virtual InstanceData Clone()
        {
            return (InstanceData)MemberwiseClone();
        }

        /// <summary>
        /// Display and electric data for one port instance, gathered by ConvertPortInstances. Names
        /// and numbers start empty and visible, with an undefined electric type.
        /// </summary>
        private class PinInfo
        {
            public bool connect;
            public string pinName = string.Empty;
            public string pinNo = string.Empty;
            public bool pinNameVisible = true;
            public bool pinNoVisible = true;
            public Renrano.Type.ElectricType electricType = Renrano.Type.ElectricType.UndefinedPin;

            /// <summary>
            /// Both flags give VisibleAll, number only VisiblePinAndNo, name only
            /// VisiblePinAndName, and neither VisiblePin.
            /// </summary>
            internal Renrano.Type.PinVisibleType GetPinVisibleType()
            {
                if (pinNameVisible && pinNoVisible)
                {
                    return Renrano.Type.PinVisibleType.VisibleAll;
                }

                if (pinNoVisible)
                {
                    return Renrano.Type.PinVisibleType.VisiblePinAndNo;
                }

                if (pinNameVisible)
                {
                    return Renrano.Type.PinVisibleType.VisiblePinAndName;
                }

                return Renrano.Type.PinVisibleType.VisiblePin;
            }
        }

        /// <summary>
        /// Name, designator and value of one view port, copied for each symbol pin of that port.
        /// PinNo starts as the system name, and EditCurrentSymbol may switch it to the value or
        /// designator. A null port or name gives empty strings.
        /// </summary>
        private class PortPinNumber
        {
            public PortPinNumber(PortData portData)
            {
                SystemName = portData?.Name?.SystemName ?? string.Empty;
                Value = portData?.Name?.Value ?? string.Empty;
                Designator = portData?.Designator ?? string.Empty;
                PinNo = SystemName;
            }

            public string SystemName { get; set; }

            public string Designator { get; set; }

            public string Value { get; set; }

            public string PinNo { get; set; }
        }

        /// <summary>
        /// Reads the instance properties once into what conversion needs: reference attribute,
        /// attribute map, inner display attributes, name and value pairs, component and library
        /// name, gate name and gate count.
        /// </summary>
        private class PropertyDigest
        {
            public Renrano.Data.AbstractData ReferenceAttribute { get; private set; }

            public Dictionary<string, Renrano.Data.LibraryHasAttribute> Attributes { get; private set; }

            public List<Renrano.Data.AbstractData> InnerAttributes { get; private set; }

            public List<Renrano.Utility.Pair<string, string>> AttributePairs { get; private set; }

            public string ComponentName { get; private set; }

            public string GateName { get; private set; }

            public int GateCount { get; private set; }

            public string LibraryName { get; private set; }

            public PropertyDigest(IEnumerable<PropertyData> properties)
            {
                Renrano.Data.AbstractData referenceAttribute = null;
                var attributes = new Dictionary<string, Renrano.Data.LibraryHasAttribute>();
                var innerAttributes = new List<Renrano.Data.AbstractData>();
                var attributePairs = new List<Renrano.Utility.Pair<string, string>>();
                var componentName = string.Empty;
                var gateText = string.Empty;
                var gateNumber = string.Empty;
                var gateFooter = string.Empty;
                var gateCount = 1;
                var libraryName = string.Empty;
                // Names are compared lower-cased. One sets a gate number n to the footer for index
                // n, one sets gate text, one sets a footer from n - 1 or raw text, one the gate
                // count, one component and library name plus a pair, one the BOM export flag, and
                // two yield reference attributes. Others become attributes, first occurrence kept,
                // with display objects added when visible and a pair recorded.
                foreach (var property in properties)
                {
                    var propertyName = property.Name.SystemName.ToLower();
                    if (propertyName == ao.ase(23615))
                    {
                        if (int.TryParse(property.Text.GetString(), out var number))
                        {
                            gateNumber = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(number);
                        }
                    }
                    else if (propertyName == ao.ase(23625))
                    {
                        gateText = property.Text.GetString();
                    }
                    else if (propertyName == ao.ase(23644))
                    {
                        if (int.TryParse(property.Text.GetString(), out var index))
                        {
                            gateFooter = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(index - 1);
                        }
                        else
                        {
                            gateFooter = property.Text.GetString();
                        }
                    }
                    else if (propertyName == ao.ase(23643))
                    {
                        // TryParse writes 0 on failure, so the count is reset to 1.
                        if (!int.TryParse(property.Text.GetString(), out gateCount))
                        {
                            gateCount = 1;
                        }
                    }
                    else if (propertyName == ao.ase(23671))
                    {
                        componentName = libraryName = property.Text.GetString();
                        attributePairs.Add(new Renrano.Utility.Pair<string, string>(property.Name.SystemName,
                            property.Text.GetString()));
                    }
                    else if (propertyName == ao.ase(23679))
                    {
                        var attributeName = Renrano.Type.DefinitionedAttribute.ExportBom.ToString();
                        // BOM export is true unless the lower-cased text equals one fixed value.
                        var isExportBom = property.Text.GetString().ToLower() != ao.ase(23692);
                        attributes[attributeName] =
                            new Renrano.Data.LibraryHasAttribute(attributeName, isExportBom.ToString(), false);
                    }
                    else if (propertyName == ao.ase(23661) || propertyName == ao.ase(23687))
                    {
                        foreach (var abstractData in property.ToObjects())
                        {
                            if (abstractData.ObjectType != Renrano.Type.ItemType.AttributeItem) continue;

                            abstractData.SharedAttribute = Renrano.Type.DefinitionedAttribute.Reference.ToString();
                            // Each attribute item becomes a reference attribute; the last one seen
                            // is the digest's reference.
                            referenceAttribute = abstractData;
                            innerAttributes.Add(abstractData);
                        }
                    }
                    else
                    {
                        var attribute = property.ToAttribute();
                        if (!attributes.ContainsKey(attribute.Name))
                        {
                            attributes[attribute.Name] = attribute;
                        }

                        if (attribute.Visible)
                        {
                            innerAttributes.AddRange(property.ToObjects());
                        }

                        attributePairs.Add(new Renrano.Utility.Pair<string, string>(property.Name.SystemName,
                            property.Text.GetString()));
                    }
                }

                // Gate name priority from lowest to highest: numbered gate, gate text, then the
                // footer, which counts only when the gate count is not 1. For example, number 2,
                // footer C and count 4 give C; with count 1 they give the footer for index 2.
                var gateName = string.Empty;
                if (Renrano.Utility.Extension.String_.IsPresent(gateNumber))
                {
                    gateName = gateNumber;
                }

                if (Renrano.Utility.Extension.String_.IsPresent(gateText))
                {
                    gateName = gateText;
                }

                if (Renrano.Utility.Extension.String_.IsPresent(gateFooter) && gateCount != 1)
                {
                    gateName = gateFooter;
                }

                ReferenceAttribute = referenceAttribute;
                Attributes = attributes;
                InnerAttributes = innerAttributes;
                AttributePairs = attributePairs;
                ComponentName = componentName;
                GateCount = gateCount;
                LibraryName = libraryName;
                GateName = gateName;
            }
        }
    }
}
