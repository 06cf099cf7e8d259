/*
 * Moves a snapshot of selected entities between this program and the system clipboard, in two
 * forms: plain text and a private binary format. Save fills a DataObject with text (given, or
 * derived from the entities when Text is empty) and with this object's XML serialization,
 * gzip-compressed, under a format key made of the full type name plus ".private". It then hands
 * the DataObject to WrapperClipBoard. Load reads that same key back, decompresses and deserializes
 * it through SerializableObject, and then restores Text from the clipboard's text, because Text is
 * not serialized. LoadText reads only the plain text, with a size cap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Utility.Interface;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;
using System.Windows;
using System.Windows.Input;
using Renrano.Utility.IO;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "LocalClipboard", Namespace = "http://schema.zaldarel.com/2011")]
    public partial class LocalClipboard : SerializableObject
    {
        /// <summary>
        /// Backing fields for the serialized properties; the setters below raise before/after
        /// change notifications around each assignment.
        /// </summary>
        private string _ClipType;
        private string _IOShadow;
        private string _Tag;
        /// <summary>
        /// Starts null; the AnyEntity getter creates an empty Entity on first read.
        /// </summary>
        private Entity _AnyEntity;
        private ObservableCollection< Entity > _AnyEntities;

		[DataMember()]
        public virtual string ClipType
        {
            get { return _ClipType; }
            set
            {
                // The change is skipped only when the current value is non-null and Equals the new
                // one, so with ClipType null, assigning null again still raises both
                // notifications.
                if (!(_ClipType != null && _ClipType.Equals(value)))
                {
                   OnBeforePropertyChanged("ClipType", this);
                   _ClipType = value;
                   OnAfterPropertyChanged("ClipType", this);                
                }
            }
        }
		[DataMember()]
        public virtual string IOShadow
        {
            get { return _IOShadow; }
            set
            {
                if (!(_IOShadow != null && _IOShadow.Equals(value)))
                {
                   OnBeforePropertyChanged("IOShadow", this);
                   _IOShadow = value;
                   OnAfterPropertyChanged("IOShadow", this);                
                }
            }
        }
		[DataMember()]
        public virtual string Tag
        {
            get { return _Tag; }
            set
            {
                if (!(_Tag != null && _Tag.Equals(value)))
                {
                   OnBeforePropertyChanged("Tag", this);
                   _Tag = value;
                   OnAfterPropertyChanged("Tag", this);                
                }
            }
        }
		[DataMember()]
        public virtual Entity AnyEntity
        {
            get
            {
                // Lazy creation raises only the after-change notification, with no before-change
                // call, so listeners may see AnyEntity change without a matching before event.
                if (_AnyEntity == null)
                {
                    _AnyEntity = new Entity();
                    OnAfterPropertyChanged("AnyEntity", this);
                }
                return _AnyEntity;
            }
            set
            {
                if (!(_AnyEntity != null && _AnyEntity.Equals(value)))
                {
                   OnBeforePropertyChanged("AnyEntity", this);
                   _AnyEntity = value;
                   OnAfterPropertyChanged("AnyEntity", this);                
                }
            }
        }
		[DataMember()]
        public virtual ObservableCollection< Entity > AnyEntities
        {
            get
            {
                // A plain read can create the collection, which means Save's count of AnyEntities
                // never sees null.
                if (_AnyEntities == null)
                {
                    _AnyEntities = new ObservableCollection< Entity >();
                    OnAfterPropertyChanged("AnyEntities", this);
                }
                return _AnyEntities;
            }
            set
            {
                // ObservableCollection does not override Equals, so this compares references:
                // assigning a different collection that holds the same items still raises both
                // notifications.
                if (!(_AnyEntities != null && _AnyEntities.Equals(value)))
                {
                   OnBeforePropertyChanged("AnyEntities", this);
                   _AnyEntities = value;
                   OnAfterPropertyChanged("AnyEntities", this);                
                }
            }
        }
        /// <summary>
        /// Text is excluded from both serializers, so the compressed private payload never carries
        /// it; Load refills it from the clipboard's plain text instead.
        /// </summary>
        public const string TextProperty = "Text";        
        protected string _Text;
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string Text
        {
            get { return this._Text; }
            set
            {
				// Unlike the other setters, this uses string ==, so setting null over null raises
				// no notification.
				if (value == _Text)
					return;
				OnBeforePropertyChanged("Text", this);
                _Text = value;
                OnAfterPropertyChanged("Text", this);
            }
        }

        /// <summary>
        /// Text comes first from the entities or the existing Text; the compressed XML is then
        /// always added, and the whole DataObject is placed on the clipboard in one call.
        /// </summary>
        public void Save()
        {
            DataObject obj = new DataObject();
            if (Text.IsEmpty())
            {

                // Exactly one entity gives a header ID built from a path; any other count, zero
                // included, gives a comma-joined ID list.
                var count = AnyEntities.Count();
                if (count == 1)
                {
                    var entity = AnyEntities.FirstOrDefault();

                    {
                        string path = null;

                        // The type checks run in order and each match overwrites path, so the last
                        // one that applies wins. For example, an entity that is both
                        // LibraryHasGate and ObjectImpl ends with ObjectImpl.Path.
                        var group_gate = entity as LibraryHasSymbolGroup;
                        if (group_gate != null)
                        {
                            if (group_gate.CurrentGate != null)
                                path = group_gate.CurrentGate.SymbolPath;
                        }

                        var has_gate = entity as LibraryHasGate;
                        if (has_gate != null)
                            path = has_gate.SymbolPath;

                        var has_fp = entity as LibraryHasFootPrint;
                        if (has_fp != null)
                            path = has_fp.FootPrintPath;

                        var has_ipcfp = entity as LibraryHasIPCFootPrint;
                        if (has_ipcfp != null && has_ipcfp.IPCFootPrint != null)
                            path = has_ipcfp.IPCFootPrint.Path;

                        var ent = entity as ObjectImpl;
                        if (ent != null)
                            path = ent.Path;

                        // path stays null when no check matched. If Header.Create returns null,
                        // Text stays empty and no text is placed on the clipboard.
                        var header = Header.Create(path, null);

                        if (header != null)
                            Text = header.ID;
                    }
                }
                else
                {
                    var ne = new List<string>();
                    // Only ObjectImpl items contribute. IDs "a" and "b" give "a,b"; an empty
                    // collection gives an empty string.
                    foreach (var i in AnyEntities.OfType<ObjectImpl>())
                    {
                        ne.Add(i.ID);
                    }
                    Text = string.Join(",", ne.ToArray());
                }

                // Empty text is never set on the DataObject, so the clipboard then carries only
                // the private format.
                if (!Text.IsEmpty())
                    obj.SetText(Text);
            }
            else if (!Text.IsEmpty())
            {
                obj.SetText(Text);
            }
            {

                // 10 * 1024 = 10240 bytes is only the initial capacity; the stream grows as
                // needed.
                using (MemoryStream stream = new MemoryStream(10 * 1024))
                {
                    // leaveOpen is true so that disposing gzip flushes its final block without
                    // closing the MemoryStream. ToArray must therefore run after this using block
                    // ends, or the compressed data would be truncated.
                    using (GZipStream gzip = new GZipStream(stream, CompressionMode.Compress, true))
                    {
                        using (var writer = XmlWriter.Create(gzip, new XmlWriterSettings()
                        {
                            Encoding = System.Text.Encoding.UTF8,
                            Indent = false,
                            OmitXmlDeclaration = false,
                            CloseOutput = false
                        }))
                        {
                            this.SerializeXml(writer);
                        }
                    }
                    // This key must match the one Load reads; a change on only one side makes Load
                    // return null.
                    obj.SetData(typeof(LocalClipboard).FullName + ".private", stream.ToArray());
                }

                // When right Shift is held, the text slot is overwritten with the uncompressed XML
                // of this object, replacing any text set above.
                if (Keyboard.IsKeyDown(Key.RightShift))
                    obj.SetText(this.SerializeXml());

                var clip = new WrapperClipBoard();
                clip.SetDataObject(obj);
            }
        }

        /// <summary>
        /// A null io clears IOShadow rather than leaving the previous value in place.
        /// </summary>
        public void SetIOMark(IPartsIO io)
        {
            if (io != null)
                this.IOShadow = io.Shadow;
            else
                this.IOShadow = null;
        }

        /// <summary>
        /// Returns null when the clipboard has no object, has no data under the private key, holds
        /// a root that is not a LocalClipboard, or when any step throws; exceptions are only
        /// logged.
        /// </summary>
        public static LocalClipboard Load()
        {
            try
            {
                var data = new WrapperClipBoard();
                var obj = data.GetObject();
                if (obj != null)
                {
                    var data_obj = obj.GetData(typeof(LocalClipboard).FullName + ".private") as byte[];
                    if (data_obj != null)
                    {
                        using (var stream = new MemoryStream(data_obj))
                        {
                            using (var gzip = new GZipStream(stream, CompressionMode.Decompress))
                            {
                                using (var reader = XmlReader.Create(gzip, new XmlReaderSettings()))
                                {
                                    var clip = DeserializeXml(reader) as LocalClipboard;
                                    // Restores Text, which the serialized payload never contains,
                                    // from the clipboard's current text.
                                    if (clip != null)
                                        clip.Text = data.GetText() as string;
                                    return clip;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Default.Out("LocalClipboard Not Found", e.Message);
            }
            return null;
        }

        public static string LoadText()
        {
            try
            {
                var data = new WrapperClipBoard();
                var obj = data.GetText();
                // Text longer than 1,000,000 characters is discarded and null returned; failures
                // are logged and also give null.
                if (obj != null && ((string)obj).Length > 1000000) return null;
                return obj;
            }
            catch (Exception e)
            {
                Logger.Default.Out("LocalClipboard Text", e.Message);
            }
            return null;
        }
        public LocalClipboard() { }
    }
}
