/*
 * Turns parsed schematic nodes into typed data objects and then into drawing objects. Each class's
 * SetDatas walks the child entries of one ParsecData node and dispatches on each entry's type
 * name, either to a registered command in ParsecData.Commands or to the entry's own ToConvertData.
 * It files the results into collections created empty by the constructor, and reports anything
 * unexpected through CommandCheck.Instance.SetErrorCommand. ToObjects is meant to run after
 * SetDatas, since it only reads what SetDatas stored. ContentsData.ToObjects also writes pages and
 * off-page connectors into the shared OrCADFileHelper singleton as a side effect.
 */
using Renrano.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Collections.ObjectModel;
using Renrano.Converter.Sch.OrCAD.Utility;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// Gathers the parts of one symbol definition, sorted by kind, so that ToObjects can assemble
    /// them into a single Renrano.Data.Symbol.
    /// </summary>
    [DataContract (Name = "SymbolData")]
    public class SymbolData : AbstractParsecData
	{
        /// <summary>
        /// The constructor makes every backing field non-null; they change only through the
        /// property setters below.
        /// </summary>
        private DisplayData display;
        private UserData userData;
        private ObservableCollection<InstanceData> instanceList;
        private ObservableCollection<AnnotateData> annotateList;
        private ObservableCollection<FigureData> figureList;
        private ObservableCollection<PropertyData> propertyList;
        private ObservableCollection<PortImplementationData> portImplementation;

        /// <summary>
        /// Appends to the existing lists rather than replacing them, so calling this twice on the
        /// same node duplicates instances, figures, ports, properties and annotations. A node whose
        /// Propertys is null or has at most one entry is reported as an error with an empty parent
        /// name, and nothing is stored.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
                foreach (var property in data.Propertys)
                {
                    string strType = property.GetTypeName();

                    // An entry whose type name equals the node's own type name is skipped, so the
                    // node is not processed as its own child.
                    if (strType == data.GetTypeName())
                        continue;
                    else if (string.Equals(strType, "displayProps"))
                    {
                        // Each DisplayData result replaces Display, so when the conversion returns
                        // several, the last one is kept; any other result type is reported against
                        // this entry.
                        var convert = property.ToConvertData(data.GetTypeName());

                        foreach (var conv in convert)
                        {
                            if (conv is DisplayData)
                            {
                                Display = conv as DisplayData;
                            }
                            else
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        }
                        continue;
                    }
                    else if (string.Equals(strType, "userData"))
                    {
                        // The `as` cast gives null both when the command returns nothing and when
                        // it returns another type, and both cases are reported as errors. This
                        // local shadows the field, so the assignment below goes through the
                        // property and raises change notifications.
                        var userData = ParsecData.Commands[strType].Excecute(property, data.GetTypeName()) as UserData;

                        if (userData != null)
                        {
                            UserData = userData;
                            continue;
                        }
                        else
                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        continue;
                    }
                    else if (string.Equals(strType, "instance"))
                    {
                        // Any number of instance entries may appear; each valid one is appended in
                        // input order.
                        var instance = ParsecData.Commands[strType].Excecute(property, data.GetTypeName()) as InstanceData;

                        if (instance != null)
                        {
                            InstanceList.Add(instance);
                        }
                        else
                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        continue;
                    }
                    else
                    {
                        // Every other entry type goes through generic conversion, and its results
                        // are sorted by runtime type. The first matching check wins, so a result
                        // that is an instance of more than one listed type lands only in the
                        // earliest list. A result of no listed type is reported as an error.
                        var convert = property.ToConvertData(data.GetTypeName());
                        foreach (var conv in convert)
                        {
                            if (conv is FigureData)
                                FigureList.Add((FigureData)conv);
                            else if (conv is PortImplementationData)
                                PortImplementation.Add((PortImplementationData)conv);
                            else if (conv is PropertyData)
                                PropertyList.Add((PropertyData)conv);
                            else if (conv is AnnotateData)
                                AnnotateList.Add((AnnotateData)conv);
                            else
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        }
                    }
                }
            else
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        /// <summary>
        /// Builds exactly one Symbol and returns it in a one-element list. Shared inner objects are
        /// added in a fixed order: figures, instance geometry, annotations, and the display objects
        /// last. Properties become symbol attributes instead of inner objects, and port
        /// implementations and UserData are not used here.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            Renrano.Data.Symbol symbol = new Renrano.Data.Symbol();
           
            foreach(var figure in FigureList)
            {
                symbol.SharedInnerObjects.AddRange(figure.ToObjects());
            }
           
            foreach (var instance in InstanceList)
            {
                // Instances contribute through ToGeometry rather than ToObjects.
                symbol.SharedInnerObjects.AddRange(instance.ToGeometry());
            }
            
            foreach (var annotate in AnnotateList)
            {
                symbol.SharedInnerObjects.AddRange(annotate.ToObjects());
            }

            foreach (var property in PropertyList)
            {
                // Properties named PART, REFDES or PKGREF are left out. Every other property
                // becomes a symbol attribute that keeps its name, value and visibility.
                if (property.Name.SystemName != "PART" && property.Name.SystemName != "REFDES" && property.Name.SystemName != "PKGREF")
                {
                    var attribute = property.ToAttribute();
                    symbol.SetSymbolHasAttribute(attribute.Name, attribute.Value, attribute.Visible);
                }
            }
            
            symbol.SharedInnerObjects.AddRange(Display.ToObjects());
            
            return new List<AbstractData>() { symbol };
        }

        /// <summary>
        /// A reduced form of ToObjects. It returns only figure objects followed by display objects
        /// as a flat list, with no Symbol wrapper, no instances, no annotations and no attributes.
        /// </summary>
        public List<AbstractData> ToGeometry()
        {
            var returnValue = new List<AbstractData>();

            foreach (var figure in FigureList)
            {
                returnValue.AddRange(figure.ToObjects());
            }
            returnValue.AddRange(Display.ToObjects());

            return returnValue;
        }

        /// <summary>
        /// True when there is at least one figure or annotation. Instances, properties, ports and
        /// display data do not count, so a node holding only instances gives false.
        /// </summary>
        public bool IsSymbol
        {
            get
            {
                if (FigureList.Count > 0)
                    return true;
                else if (AnnotateList.Count > 0)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Fields are assigned directly here, so only the after-change notification fires for each
        /// one, never the before-change one. Creating every collection and default object up front
        /// lets SetDatas and ToObjects add to them and iterate without null checks.
        /// </summary>
        public SymbolData() 
		{
            portImplementation = new ObservableCollection<PortImplementationData>();
            OnAfterPropertyChanged("PortImplementation", this);

            propertyList = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged("PropertyList", this);

            figureList = new ObservableCollection<FigureData>();
            OnAfterPropertyChanged("FigureList", this);

            annotateList = new ObservableCollection<AnnotateData>();
            OnAfterPropertyChanged("AnnotateList", this);
            
            instanceList = new ObservableCollection<InstanceData>();
            OnAfterPropertyChanged("InstanceList", this);

            userData = new UserData();
            OnAfterPropertyChanged("UserData", this);

            display = new DisplayData();
            OnAfterPropertyChanged("Display", this);
        }

        /// <summary>
        /// Every property in these classes follows the same setter pattern. When the stored value
        /// is null, any new value is taken, including null. Otherwise the value is replaced only if
        /// Equals reports a difference, and the replacement is bracketed by before- and
        /// after-change notifications. For the ObservableCollection properties, Equals is reference
        /// equality, so assigning the same collection again raises nothing.
        /// </summary>
        [DataMember]
        public DisplayData Display
        {
            get { return display; }
            set
            {
                if (display == null || !display.Equals(value))
                {
                    OnBeforePropertyChanged("Display", this);
                    display = value;
                    OnAfterPropertyChanged("Display", this);
                }
            }
        }
        [DataMember]
        public UserData UserData
        {
            get { return userData; }
            set
            {
                if (userData == null || !userData.Equals(value))
                {
                    OnBeforePropertyChanged("UserData", this);
                    userData = value;
                    OnAfterPropertyChanged("UserData", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<InstanceData> InstanceList
        {
            get { return instanceList; }
            set
            {
                if (instanceList == null || !instanceList.Equals(value))
                {
                    OnBeforePropertyChanged("InstanceList", this);
                    instanceList = value;
                    OnAfterPropertyChanged("InstanceList", this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<AnnotateData> AnnotateList
        {
            get { return annotateList; }
            set
            {
                if (annotateList == null || !annotateList.Equals(value))
                {
                    OnBeforePropertyChanged("AnnotateList", this);
                    annotateList = value;
                    OnAfterPropertyChanged("AnnotateList", this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<FigureData> FigureList
        {
            get { return figureList; }
            set
            {
                if (figureList == null || !figureList.Equals(value))
                {
                    OnBeforePropertyChanged("FigureList", this);
                    figureList = value;
                    OnAfterPropertyChanged("FigureList", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get { return propertyList; }
            set
            {
                if (propertyList == null || !propertyList.Equals(value))
                {
                    OnBeforePropertyChanged("PropertyList", this);
                    propertyList = value;
                    OnAfterPropertyChanged("PropertyList", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<PortImplementationData> PortImplementation
        {
            get { return portImplementation; }
            set
            {
                if (portImplementation == null || !portImplementation.Equals(value))
                {
                    OnBeforePropertyChanged("PortImplementation", this);
                    portImplementation = value;
                    OnAfterPropertyChanged("PortImplementation", this);
                }
            }
        }
        /// <summary>
        /// A shallow copy: the clone shares the same collections and the same Display and UserData
        /// objects, so adding to a list on the clone also changes the original.
        /// </summary>
        public virtual SymbolData Clone()
        {
            return (SymbolData)this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Collects a node's figures, pages, off-page connectors and one comment-graphics block. Only
    /// figures and comment graphics become returned objects; pages and connectors are registered
    /// with OrCADFileHelper.
    /// </summary>
    [DataContract (Name = "ContentsData")]
    public class ContentsData : AbstractParsecData
    {
        ObservableCollection<FigureData> figureList;
        ObservableCollection<PageData> pageList;
        ObservableCollection<OffPageConnectorData> offPageConnectorList;
        CommentGraphicsData commentGraphics;
     
        /// <summary>
        /// Uses the same entry rules as SymbolData.SetDatas: null or at most one entry is an error,
        /// the self-typed entry is skipped, and lists are appended to.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
                foreach (var property in data.Propertys)
                {
                    string strType = property.GetTypeName();

                    if (strType == data.GetTypeName())
                        continue;
                    else if (string.Equals(strType, "commentGraphics"))
                    {
                        // A valid comment-graphics entry replaces the current one, so the last
                        // valid entry wins; a null or wrong-typed result is reported.
                        var user = ParsecData.Commands[strType].Excecute(property, data.GetTypeName()) as CommentGraphicsData;

                        if (user != null)
                            CommentGraphics = user;
                        else
                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        continue;
                    }
                    else
                    {
                        // Results are sorted into the first matching list in the order figure,
                        // page, connector; any other type is reported against this entry.
                        var convert = property.ToConvertData(data.GetTypeName());
                        foreach (var conv in convert)
                        {
                            if (conv is FigureData)
                                FigureList.Add((FigureData)conv);
                            else if (conv is PageData)
                                PageList.Add((PageData)conv);
                            else if (conv is OffPageConnectorData)
                                OffPageConnectorList.Add((OffPageConnectorData)conv);
                            else
                                CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        }
                    }
                }
            else
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }
        /// <summary>
        /// Requires at least one entry in OrCADFileHelper.Instance.Cells, because Last() on an
        /// empty sequence throws InvalidOperationException. The cell is the last one in
        /// Cells.Values enumeration order. The current library may be null.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            var returnValue = new List<AbstractData>();

            var cellData = OrCADFileHelper.Instance.Cells.Values.Last();
            var libraryData = OrCADFileHelper.Instance.GetState_CurrentLibraryData();

            foreach(var figure in FigureList)
            {
                returnValue.AddRange(figure.ToObjects());
            }

            foreach (var page in PageList)
            {
                // Each page is registered under the cell name and the page name, with the library
                // name or an empty string when no library is current. Pages are not added to the
                // returned list.
                OrCADFileHelper.Instance.AddPage(cellData.Name.GetNameString(), page.Name.GetNameString(), page, libraryData == null ? string.Empty : libraryData.Name.GetNameString());
            }
            foreach (var ofpage in OffPageConnectorList)
            {
                // Connectors are registered by SystemName under the same cell and are likewise
                // left out of the returned list.
                OrCADFileHelper.Instance.AddOffPageConnector(cellData.Name.GetNameString(), ofpage.Name.SystemName);
            }

            // Comment graphics objects come after all figure objects in the result.
            returnValue.AddRange(CommentGraphics.ToObjects());

            return returnValue;
        }

        /// <summary>
        /// Fields are created directly, raising only after-change notifications, so SetDatas and
        /// ToObjects never meet a null collection or a null CommentGraphics.
        /// </summary>
        public ContentsData()
        {
            commentGraphics = new CommentGraphicsData();
            OnAfterPropertyChanged("CommentGraphics", this);

            offPageConnectorList = new ObservableCollection<OffPageConnectorData>();
            OnAfterPropertyChanged("OffPageConnectorList", this);

            pageList = new ObservableCollection<PageData>();
            OnAfterPropertyChanged("PageList", this);

            figureList = new ObservableCollection<FigureData>();
            OnAfterPropertyChanged("FigureList", this);
        }

        [DataMember]
        public ObservableCollection<FigureData> FigureList
        {
            get { return figureList; }
            set
            {
                if (figureList == null || !figureList.Equals(value))
                {
                    OnBeforePropertyChanged("FigureList", this);
                    figureList = value;
                    OnAfterPropertyChanged("FigureList", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<PageData> PageList
        {
            get { return pageList; }
            set
            {
                if (pageList == null || !pageList.Equals(value))
                {
                    OnBeforePropertyChanged("PageList", this);
                    pageList = value;
                    OnAfterPropertyChanged("PageList", this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<OffPageConnectorData> OffPageConnectorList
        {
            get { return offPageConnectorList; }
            set
            {
                if (offPageConnectorList == null || !offPageConnectorList.Equals(value))
                {
                    OnBeforePropertyChanged("OffPageConnectorList", this);
                    offPageConnectorList = value;
                    OnAfterPropertyChanged("OffPageConnectorList", this);
                }
            }
        }

        [DataMember]
        public CommentGraphicsData CommentGraphics
        {
            get { return commentGraphics; }
            set
            {
                if (commentGraphics == null || !commentGraphics.Equals(value))
                {
                    OnBeforePropertyChanged("CommentGraphics", this);
                    commentGraphics = value;
                    OnAfterPropertyChanged("CommentGraphics", this);
                }
            }
        }
        /// <summary>
        /// A shallow copy that shares its collections and CommentGraphics object with the original.
        /// </summary>
        public virtual ContentsData Clone()
        {
            return (ContentsData)this.MemberwiseClone();
        }
    }

    /// <summary>
    /// Holds only the name of an off-page connector; the name is what ContentsData uses to register
    /// the connector.
    /// </summary>
    [DataContract (Name = "OffPageConnectorData")]
    public class OffPageConnectorData : AbstractParsecData
    {
        NameData name;
        public void SetDatas(ParsecData data)
        {
            // Seeds Name from the second entry's Data, using it for both SystemName and Value. For
            // example, Data "X" gives SystemName "X" and Value "X". Nothing is seeded when that
            // Data is null or empty, and the default Name from the constructor stays.
            if (data.Propertys != null && data.Propertys.Count > 1 && data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                Name = new NameData() { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };

            // The name, offPageRefName and pinArray entries each replace Name, so the last valid
            // one in entry order wins over the seeded value. A pinArray entry supplies its own
            // Name.
            if (data.Propertys != null && data.Propertys.Count > 1)
                foreach (var property in data.Propertys)
                {
                    string strType = property.GetTypeName();

                    if (strType == data.GetTypeName())
                        continue;
                    else if (string.Equals(strType, "name"))
                    {
                        var name = ParsecData.Commands[strType].Excecute(property, data.GetTypeName()) as NameData;

                        if (name != null)
                            Name = name;
                        else
                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                    else if (string.Equals(strType, "offPageRefName"))
                    {
                        var refName = ParsecData.Commands[strType].Excecute(property, data.GetTypeName()) as NameData;

                        if (refName != null)
                            Name = refName;
                        else
                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                    else if (string.Equals(strType, "pinArray"))
                    {
                        var pinArray = ParsecData.Commands[strType].Excecute(property, data.GetTypeName()) as PinArrayData;

                        if (pinArray != null)
                            Name = pinArray.Name;
                        else
                            CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                    else if (Name.SystemName != property.Data)
                        CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                }
            else
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        /// <summary>
        /// A connector produces no drawable objects; it takes part only through its name, which
        /// ContentsData.ToObjects registers.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }
        /// <summary>
        /// A default Name makes sure the SystemName comparison in SetDatas has an object to read
        /// before any name is seeded.
        /// </summary>
        public OffPageConnectorData() { 
            name = new NameData();
            OnAfterPropertyChanged("Name", this);
        }

        [DataMember]
        public NameData Name
        {
            get { return name; }
            set
            {
                if (name == null || !name.Equals(value))
                {
                    OnBeforePropertyChanged("Name", this);
                    name = value;
                    OnAfterPropertyChanged("Name", this);
                }
            }
        }

        /// <summary>
        /// A shallow copy that shares the same NameData object with the original.
        /// </summary>
        public virtual OffPageConnectorData Clone()
        {
            return (OffPageConnectorData)this.MemberwiseClone();
        }
    }
}
