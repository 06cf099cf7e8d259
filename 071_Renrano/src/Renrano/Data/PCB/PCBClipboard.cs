/*
 * Moves a PCB selection to and from the system clipboard as gzip-compressed XML, with plain text
 * listing the parts it uses. Save builds a WPF DataObject that holds the compressed bytes under
 * the type's full name plus ".gz" and, when text is available, a text entry, then hands it to
 * ClipBoardManager. Exists and Load look up the same format name, so the three must agree on it.
 * Each property setter wraps its store in before/after change hooks and skips both when the value
 * is unchanged.
 */
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [global::System.Xml.Serialization.XmlRootAttribute("PCBClipboard", Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PCBClipboard", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoBuf.ProtoContractAttribute()]
    public class PCBClipboard : SerializableObject
    {
        private string _EditType;

        private string _DocumentPath;

        private string _Text;

        private global::Renrano.Utility.Collection.RaiseEventList<AbstractData> _SelectedObjects;

        [global::System.Xml.Serialization.XmlElementAttribute("SelectedObjects")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Renrano.Utility.Collection.RaiseEventList<AbstractData> SelectedObjects
        {
            // Creates the list on first read, so the getter never returns null and readers can add
            // items to it. That creation is announced as "selectedObjectsField", not
            // "SelectedObjects", so listeners that match the property name do not see it.
            get
            {
                if ((_SelectedObjects == null))
                {
                    _SelectedObjects = new global::Renrano.Utility.Collection.RaiseEventList<AbstractData>();
                    this.OnAfterPropertyChanged("selectedObjectsField");
                }
                return this._SelectedObjects;
            }
            set
            {
                // While the field is null, every assignment raises both hooks, even assigning null
                // again. Once a value is set, the hooks fire only when Equals reports a
                // difference, so setting Text from "A" to "A" raises nothing.
                if ((this._SelectedObjects == null))
                {
                    this.OnBeforePropertyChanged("SelectedObjects");
                    this._SelectedObjects = value;
                    this.OnAfterPropertyChanged("SelectedObjects");
                }
                else
                {
                    // Uses the list type's own Equals, so assigning the instance already held
                    // raises no hooks.
                    if ((this._SelectedObjects.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("SelectedObjects");
                        this._SelectedObjects = value;
                        this.OnAfterPropertyChanged("SelectedObjects");
                    }
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EditType
        {
            get
            {
                return this._EditType;
            }
            set
            {
                if ((this._EditType == null))
                {
                    this.OnBeforePropertyChanged("EditType");
                    this._EditType = value;
                    this.OnAfterPropertyChanged("EditType");
                }
                else
                {
                    if ((this._EditType.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("EditType");
                        this._EditType = value;
                        this.OnAfterPropertyChanged("EditType");
                    }
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentPath
        {
            get
            {
                return this._DocumentPath;
            }
            set
            {
                if ((this._DocumentPath == null))
                {
                    this.OnBeforePropertyChanged("DocumentPath");
                    this._DocumentPath = value;
                    this.OnAfterPropertyChanged("DocumentPath");
                }
                else
                {
                    if ((this._DocumentPath.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DocumentPath");
                        this._DocumentPath = value;
                        this.OnAfterPropertyChanged("DocumentPath");
                    }
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Text
        {
            get
            {
                return this._Text;
            }
            set
            {
                if ((this._Text == null))
                {
                    this.OnBeforePropertyChanged("Text");
                    this._Text = value;
                    this.OnAfterPropertyChanged("Text");
                }
                else
                {
                    if ((this._Text.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Text");
                        this._Text = value;
                        this.OnAfterPropertyChanged("Text");
                    }
                }
            }
        }

        /// <summary>
        /// Value-typed properties have no null branch, so the first assignment of false to a new
        /// clipboard raises no hooks, because false is already the default.
        /// </summary>
        private bool _IsCut;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCut
        {
            get
            {
                return this._IsCut;
            }
            set
            {
                if ((this._IsCut.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsCut");
                    this._IsCut = value;
                    this.OnAfterPropertyChanged("IsCut");
                }
            }
        }

        private global::Renrano.Utility.Collection.RaiseEventList<PCBClipboardObjectWithAttributes> _ObjectWithAttributes;

        [global::System.Xml.Serialization.XmlElementAttribute("ObjectWithAttributes")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Renrano.Utility.Collection.RaiseEventList<PCBClipboardObjectWithAttributes> ObjectWithAttributes
        {
            get
            {
                if ((_ObjectWithAttributes == null))
                {
                    // Created lazily like SelectedObjects and announced as
                    // "objectWithAttributesField".
                    _ObjectWithAttributes = new global::Renrano.Utility.Collection.RaiseEventList<PCBClipboardObjectWithAttributes>();
                    this.OnAfterPropertyChanged("objectWithAttributesField");
                }
                return this._ObjectWithAttributes;
            }
            set
            {
                if ((this._ObjectWithAttributes == null))
                {
                    this.OnBeforePropertyChanged("ObjectWithAttributes");
                    this._ObjectWithAttributes = value;
                    this.OnAfterPropertyChanged("ObjectWithAttributes");
                }
                else
                {
                    if ((this._ObjectWithAttributes.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ObjectWithAttributes");
                        this._ObjectWithAttributes = value;
                        this.OnAfterPropertyChanged("ObjectWithAttributes");
                    }
                }
            }
        }

        /// <summary>
        /// The base point is two separate 64-bit values that both start at 0, so moving it in both
        /// directions raises two pairs of hooks.
        /// </summary>
        private long _BasePointX;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long BasePointX
        {
            get
            {
                return this._BasePointX;
            }
            set
            {
                if ((this._BasePointX.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("BasePointX");
                    this._BasePointX = value;
                    this.OnAfterPropertyChanged("BasePointX");
                }
            }
        }

        private long _BasePointY;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long BasePointY
        {
            get
            {
                return this._BasePointY;
            }
            set
            {
                if ((this._BasePointY.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("BasePointY");
                    this._BasePointY = value;
                    this.OnAfterPropertyChanged("BasePointY");
                }
            }
        }

        /// <summary>
        /// Building the payload may also fill Text as a side effect before the result goes to
        /// ClipBoardManager.
        /// </summary>
        public void Save()
        {
            var dataObj = CreateDataObject();

            ClipBoardManager.Instance.CopyFrom(dataObj);
        }

        /// <summary>
        /// Returns true only when the payload is present as a byte array under the shared format
        /// name; any exception while reading the clipboard gives false.
        /// </summary>
        public static bool Exists()
        {
            try
            {
                var data = ClipBoardManager.Instance.GetDataObject();
                if (data != null && data.GetData(typeof(PCBClipboard).FullName + ".gz") is byte[]) return true;
            }
            catch
            {

            }
            return false;
        }

        /// <summary>
        /// Does the reverse of CreateDataObject: it reads the bytes under the same format name,
        /// inflates them and reads the XML back. It returns null when the format is missing, when
        /// the result is not a PCBClipboard, or when anything throws, and in that last case it logs
        /// only the exception message.
        /// </summary>
        public static PCBClipboard Load()
        {
            try
            {
                var data = ClipBoardManager.Instance.GetDataObject();
                if (data != null && data.GetData(typeof(PCBClipboard).FullName + ".gz") is byte[] bin)
                {
                    // The using declarations dispose the reader, the gzip stream and the memory
                    // stream in reverse order as the method returns, after deserialization has
                    // finished.
                    using var mem = new System.IO.MemoryStream(bin);
                    using var gzip = new System.IO.Compression.GZipStream(mem, System.IO.Compression.CompressionMode.Decompress);
                    using var reader = System.Xml.XmlReader.Create(gzip, new System.Xml.XmlReaderSettings { });

                    return DeserializeXml(reader) as PCBClipboard;
                }
            }
            catch (System.Exception ex)
            {
                Renrano.Utility.Debug.Logger.Default.Out("no report. -> {0}", ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Runs from the EntityBase constructor, before any constructor body of this class.
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        private System.Windows.DataObject CreateDataObject()
        {
            var dataObject = new System.Windows.DataObject();
            // Fills an empty Text from the selected footprints through the property setter. This
            // raises the change hooks and leaves the IDs on the object for later saves.
            if (Text.IsEmpty())
            {
                Text = CollectPartIds();
            }

            // CollectPartIds can return null, so the text format is added only when it produced
            // something.
            if (!this.Text.IsEmpty())
            {
                dataObject.SetText(Text);
            }

            // 10 × 1024 = 10240 bytes is only the starting capacity; the stream grows for larger
            // selections.
            using (var stream0 = new System.IO.MemoryStream(1024 * 10))
            {
                // leaveOpen is true so that disposing the gzip stream, which writes its final
                // block and footer, leaves stream0 open. ToArray runs only after this block ends,
                // because reading it earlier would miss that tail.
                using (var comp = new System.IO.Compression.GZipStream(stream0, System.IO.Compression.CompressionMode.Compress, true))
                {
                    // CloseOutput false stops the writer from closing the gzip stream. The writer
                    // is declared later, so it is disposed first at the end of the block and
                    // flushes the XML before compression finishes.
                    var xmlsettings = new System.Xml.XmlWriterSettings
                    {
                        Encoding = System.Text.Encoding.UTF8,
                        Indent = false,
                        OmitXmlDeclaration = false,
                        CloseOutput = false
                    };
                    using var xmlwriter = System.Xml.XmlWriter.Create(comp, xmlsettings);

                    SerializeXml(xmlwriter);
                }
                // This format name must match the one that Exists and Load query.
                dataObject.SetData(typeof(PCBClipboard).FullName + ".gz", stream0.ToArray());
            }

            return dataObject;
        }

        /// <summary>
        /// Gathers the header IDs named by each selected FootPrint's Path and LibraryPath and joins
        /// them with single spaces. For example, IDs "P1", "L1", "P2", "L1" from two footprints
        /// give three distinct IDs in one string. Returns null when no ID is found, or when any
        /// step throws, which discards the IDs already gathered.
        /// </summary>
        private string CollectPartIds()
        {
            try
            {
                var ids = new System.Collections.Generic.HashSet<string>();
                // Only FootPrint items contribute; any other selected object is passed over.
                foreach (var item in SelectedObjects.Tap().OfType<FootPrint>())
                {
                    // A missing Path does not skip the footprint, because its LibraryPath is still
                    // checked below.
                    if (item.Path is not null)
                    {
                        var header = Renrano.Data.IO.Parts.Header.Create(item.Path, null);
                        if (header is not null) ids.Add(header.ID);
                    }
                    if (item.LibraryPath is null) continue;
                    var libheader = Renrano.Data.IO.Parts.Header.Create(item.LibraryPath, null);
                    if (libheader is null) continue;
                    ids.Add(libheader.ID);
                }

                if (ids.Count() > 0)
                {
                    return string.Join(" ", ids.ToArray());
                }
            }
            catch
            {

            }
            return null;
        }

    }
}
