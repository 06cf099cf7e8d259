/*
 * Typed data classes that a parsed bracket tree is converted into. Each SetDatas walks the node's
 * Propertys and skips the child that carries the node's own type name. It hands recognised
 * children to the command registered under their type name in ParsecData.Commands and reports
 * anything it cannot place to CommandCheck.Instance. Setters notify before and after an assignment
 * so a change bubbles up through the owning entities. EdifData is the top of the tree, and its
 * ToObjects turns each collected library into drawing objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Converter.Sch.OrCAD.ConvertData;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using Renrano.Converter.Sch.OrCAD.Utility;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "StringData")]
    public partial class StringData : AbstractParsecData
    {
        private string _value;
        private StringDisplayData _display;

        /// <summary>
        /// Display starts as a fresh object rather than null, so code reading Display right after
        /// construction needs no null check.
        /// </summary>
        public StringData() : base()
        {
            _display = new StringDisplayData();
            OnAfterPropertyChanged("Display", this);
        }

        [DataMember]
        public string Value
        {
            get { return _value; }
            // Like every setter here, it assigns and notifies whenever the stored value is null,
            // even when the new value is also null. Otherwise it skips when Equals reports the
            // same value, so setting "abc" over "abc" raises nothing.
            set { if (_value == null || !_value.Equals(value)) { OnBeforePropertyChanged("Value", this); _value = value; OnAfterPropertyChanged("Value", this); } }
        }
        [DataMember]
        public StringDisplayData Display
        {
            get { return _display; }
            set { if (_display == null || !_display.Equals(value)) { OnBeforePropertyChanged("Display", this); _display = value; OnAfterPropertyChanged("Display", this); } }
        }


        public virtual StringData Clone()
        {
            return (StringData)this.MemberwiseClone();
        }

        public void SetDatas(ParsecData data)
        {
            // Value is cleared first, so a node with no usable child ends with an empty string
            // rather than an earlier value.
            Value = string.Empty;

            foreach (var child in data.Propertys)
            {
                var typeName = child.GetTypeName();
                if (typeName == data.GetTypeName())
                {
                    continue;
                }

                // A display child goes through the display command, and its Value then replaces
                // Value; a result that is not StringDisplayData is reported instead.
                if (string.Equals(typeName, "display"))
                {
                    var datum = ParsecData.Commands[typeName].Excecute(child, data.GetTypeName()) as StringDisplayData;
                    if (datum != null)
                    {
                        Display = datum;
                        Value = datum.Value;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                    }
                    continue;
                }

                // Any other child that carries text becomes Value; when several do, each
                // overwrites the one before, so the last wins. A child with neither a display type
                // nor text is reported as an error.
                if (!string.IsNullOrEmpty(child.Data))
                {
                    Value = child.Data;
                    continue;
                }

                CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());

            }
        }

        private string _string;
        /// <summary>
        /// Returns Value passed through StringHelper.EncodeString and caches it in _string. The
        /// cache is filled only while it is empty, so once a non-empty result exists, later changes
        /// to Value are not reflected, and a MemberwiseClone copy carries the cached text along.
        /// </summary>
        public string GetString()
        {
            if (string.IsNullOrEmpty(_string))
            {
                if (!string.IsNullOrEmpty(Value))
                {
                    _string = StringHelper.EncodeString(Value);
                }
                else
                {
                    _string = string.Empty;
                }
            }
            return _string;
        }

        public bool ToBool()
        {
            // Compares against "True" ignoring case, so "true" and "TRUE" give true, while "1",
            // "yes" or a null Value give false.
            return string.Equals(Value, true.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }
    }
    /// <summary>
    /// Supported parsec elements:
    /// ·         Rectangle
    ///·         Path
    ///·         Polygon
    /// ·         Dot
    /// ·         Circle
    /// ·         Arc
    ///·         Annotate
    /// </summary>
    [XmlInclude(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.RectangleData))]
    [KnownType(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.RectangleData))]
    [XmlInclude(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PathData))]
    [KnownType(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PathData))]
    [XmlInclude(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PolygonData))]
    [KnownType(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.PolygonData))]
    [XmlInclude(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.DotData))]
    [KnownType(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.DotData))]
    [XmlInclude(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.CircleData))]
    [KnownType(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.CircleData))]
    [XmlInclude(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ArcData))]
    [KnownType(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.ArcData))]
    [XmlInclude(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.AnnotateData))]
    [KnownType(typeof(Renrano.Converter.Sch.OrCAD.ConvertData.AnnotateData))]
    [DataContract(Name = "AbstractGeometryData")]
    public class AbstractGeometryData  : AbstractParsecData 
    {
        /// <summary>
        /// Shallow copy typed as AbstractGeometryData; the geometry types listed on this class are
        /// registered so serializers accept them where this type is declared.
        /// </summary>
        public virtual AbstractGeometryData Clone()
        {
            return (AbstractGeometryData)this.MemberwiseClone();
        }
    }
    /// <summary>
    /// Supported parsec elements:
    ///·         Name
    ///·         EdifVersion
    ///·         EdifLevel 
    ///·         KeywordMap
    ///·         Status
    ///·         Library
    /// </summary>
    [DataContract(Name = "EdifData")]
    public class EdifData : AbstractParsecData
    {
        private NameData _name;
        private string _edifVersion;
        private string _edifLevel;
        private string _keywordMap;
        private StatusData _status;
        private ObservableCollection<LibraryData> _libraryList;

        /// <summary>
        /// All three members start non-null because SetDatas reads Name.SystemName and ToObjects
        /// reads Status, Name and LibraryList without checks.
        /// </summary>
        public EdifData() : base()
        {
            _libraryList = new ObservableCollection<LibraryData>();
            OnAfterPropertyChanged("LibraryList", this);
            _status = new StatusData();
            OnAfterPropertyChanged("Status", this);
            _name = new NameData();
            OnAfterPropertyChanged("Name", this);
        }

        [DataMember]
        public NameData Name
        {
            get { return _name; }
            set { if (_name == null || !_name.Equals(value)) { OnBeforePropertyChanged("Name", this); _name = value; OnAfterPropertyChanged("Name", this); } }
        }
        [DataMember]
        public string EdifVersion
        {
            get { return _edifVersion; }
            set { if (_edifVersion == null || !_edifVersion.Equals(value)) { OnBeforePropertyChanged("EdifVersion", this); _edifVersion = value; OnAfterPropertyChanged("EdifVersion", this); } }
        }
        [DataMember]
        public string EdifLevel
        {
            get { return _edifLevel; }
            set { if (_edifLevel == null || !_edifLevel.Equals(value)) { OnBeforePropertyChanged("EdifLevel", this); _edifLevel = value; OnAfterPropertyChanged("EdifLevel", this); } }
        }
        [DataMember]
        public string KeywordMap
        {
            get { return _keywordMap; }
            set { if (_keywordMap == null || !_keywordMap.Equals(value)) { OnBeforePropertyChanged("KeywordMap", this); _keywordMap = value; OnAfterPropertyChanged("KeywordMap", this); } }
        }
        [DataMember]
        public StatusData Status
        {
            get { return _status; }
            set { if (_status == null || !_status.Equals(value)) { OnBeforePropertyChanged("Status", this); _status = value; OnAfterPropertyChanged("Status", this); } }
        }
        [DataMember]
        public ObservableCollection<LibraryData> LibraryList
        {
            get { return _libraryList; }
            set { if (_libraryList == null || !_libraryList.Equals(value)) { OnBeforePropertyChanged("LibraryList", this); _libraryList = value; OnAfterPropertyChanged("LibraryList", this); } }
        }


        public virtual EdifData Clone()
        {
            return (EdifData)this.MemberwiseClone();
        }

        public void SetDatas(ParsecData data)
        {
            // A node with fewer than two children is reported with an empty parent name, and the
            // object keeps its defaults.
            if (data.Propertys == null || data.Propertys.Count <= 1)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            // The second child's text, when present, becomes a provisional name with SystemName
            // and Value both set to it. An edif or name child further on replaces it, and a child
            // whose text equals SystemName is skipped below, so it is not passed to ToConvertData.
            if (!string.IsNullOrEmpty(data.Propertys[1].Data))
            {
                Name = new NameData() { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
            }

            foreach (var child in data.Propertys)
            {
                var typeName = child.GetTypeName();
                if (typeName == data.GetTypeName())
                {
                    continue;
                }

                if (string.Equals(typeName, "edif"))
                {
                    var datum = ParsecData.Commands[typeName].Excecute(child, data.GetTypeName()) as NameData;
                    if (datum != null)
                    {
                        Name = datum;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                    }
                    continue;
                }
                else if (string.Equals(typeName, "name"))
                {
                    var datum = ParsecData.Commands[typeName].Excecute(child, data.GetTypeName()) as NameData;
                    if (datum != null)
                    {
                        Name = datum;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                    }
                    continue;
                }
                else if (string.Equals(typeName, "edifversion"))
                {
                    // Version, level and keyword map get fixed values; the child's contents are
                    // not read.
                    EdifVersion = "2.0.0";
                    continue;
                }
                else if (string.Equals(typeName, "ediflevel"))
                {
                    EdifLevel = "0";
                    continue;
                }
                else if (string.Equals(typeName, "keywordmap"))
                {
                    KeywordMap = "0";
                    continue;
                }
                else if (string.Equals(typeName, "status"))
                {
                    var datum = ParsecData.Commands[typeName].Excecute(child, data.GetTypeName()) as StatusData;
                    if (datum != null)
                    {
                        Status = datum;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                    }
                    continue;
                }
                else if (Name.SystemName == child.Data)
                {
                    continue;
                }

                // Every remaining child is converted with this node's type name as parent. Each
                // LibraryData result is collected, and each other result reports the child once,
                // so a child yielding two non-library objects is reported twice. A child that
                // converts to nothing is neither collected nor reported.
                var cons = child.ToConvertData(data.GetTypeName());
                foreach (var con in cons)
                {
                    if (con is LibraryData)
                    {
                        LibraryList.Add(con as LibraryData);
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                    }
                }
            }
        }
        /// <summary>
        /// FPARSEC 形式のオブジェクトを、各図面オブジェクトへのコンバートを行います。
        /// </summary>
        /// <returns>図面オブジェクトのリスト</returns>
        public override List<Renrano.Data.AbstractData> ToObjects()
        {
            Status.IsCanConvertVersion(Name.GetNameString());

            var objects = new List<Renrano.Data.AbstractData>();

            // The helper singleton's shared library lookup is replaced with a new empty dictionary
            // on each call, so entries from an earlier conversion do not carry over. Objects come
            // back in LibraryList order.
            OrCADFileHelper.Instance.LibraryList = new Dictionary<string, LibraryData>();

            foreach (var library in LibraryList)
            {
                objects.AddRange(library.ToObjects());
            }

            return objects;

        }
    }
}
