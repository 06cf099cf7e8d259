using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;
using System.Windows;
using System.IO;
using System.IO.Compression;
using System.Xml;
using System.Text;
using static Renrano.Data.IO.Parts;
using System;
using Renrano.Utility.Converter;
using System.Drawing;
using System.Linq;
using Renrano.Utility.Collection;
using Renrano.Type;
using Renrano.Utility.Debug;
using System.Runtime.Serialization;
using ProtoBuf;

namespace Renrano.Data
{
#pragma warning disable CS1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name= "SCHClipboard", Namespace = "http://schemas.zaldarel.com/2011")]
    [ProtoContract]
    public class SCHClipboard : SerializableObject {

        private static string _default_text_align;
        private static uint _default_text_color;
        private static long _default_text_size;
        private static string _default_text_font_name;
        private static bool _default_text_bold;
        private static bool _default_text_italic;
        private static bool _default_text_underline;
        private static bool _default_text_strikeout;

        static SCHClipboard()
        {
            _default_text_align = Align.LeftTop.ToString();
            _default_text_color = 0;
            _default_text_size = Utility.Converter.UnitConverterD.Pt2Du(7);
            _default_text_font_name = "Arial";
            _default_text_bold = false;
            _default_text_italic = false;
            _default_text_underline = false;
            _default_text_strikeout = false;
        }

        private RaiseEventList<ProjectHasLibrary> _project_has_libraries_field;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string editTypeField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string documentPathField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private RaiseEventList<AbstractData> selectedObjectsField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private bool isCutField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string textField;

        [System.Xml.Serialization.XmlElement("ProjectHasLibraries", Order = 1001)]
        [System.Runtime.Serialization.DataMember()]
        public virtual RaiseEventList<ProjectHasLibrary> ProjectHasLibraries
        {
            get
            {
                if((_project_has_libraries_field == null))
                {
                    this._project_has_libraries_field = new RaiseEventList<ProjectHasLibrary>();
                    this.OnAfterPropertyChanged("projectHasLibrariesField", this);
                }
                return this._project_has_libraries_field;
            }
            set
            {
                if((this._project_has_libraries_field != value))
                {
                    OnBeforePropertyChanged("ProjectHasLibraries", this);
                    this._project_has_libraries_field = value;
                    this.OnAfterPropertyChanged("ProjectHasLibraries", this);
                }
            }
        }


        protected override void EntityBaseInitialized()
        {

            base.EntityBaseInitialized();
            this.onDeserialized(new StreamingContext());
        }

        [System.Runtime.Serialization.OnDeserialized()]
        private void onDeserialized(StreamingContext context)
        {

            foreach (var symbol in SelectedObjects.OfType<Symbol>())
            {
                if (string.IsNullOrEmpty(symbol.LibraryInstanceID)) continue;

                foreach (var phl in ProjectHasLibraries.Tap())
                {
                    if(phl.Library == null || phl.Library.InstanceID != symbol.LibraryInstanceID)
                        continue;
                    symbol.ParentLibrary = phl.Library;
                    break;
                }
            }
        }
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {

            base.OnBeforePropertyChanged(property_name, sender);
            if ("SelectedObjects" == property_name)
            {
                SelectedObjects.AddValue -= SelectedObjectsAddValue;
                SelectedObjects.RemoveValue -= SelectedObjectsRemoveValue;
            }
        }
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            if (property_name == "selectedObjectsField" || ("SelectedObjects" == property_name))
            {
                SelectedObjects.AddValue -= SelectedObjectsAddValue;
                SelectedObjects.RemoveValue -= SelectedObjectsRemoveValue;

                SelectedObjects.AddValue += SelectedObjectsAddValue;
                SelectedObjects.RemoveValue += SelectedObjectsRemoveValue;
            }
            base.OnAfterPropertyChanged(property_name, sender);
        }
        private void SelectedObjectsRemoveValue(int index, AbstractData value)
        {
        }
        private void SelectedObjectsAddValue(int index, AbstractData value)
        {
        }

        public ProjectHasLibrary GetProjectHasLibrary(string library_instance_id)
        {
            foreach (var phl in ProjectHasLibraries.Tap())
            {
                if (phl.Library == null || phl.Library.InstanceID != library_instance_id)
                    continue;
                return phl;
            }
            return null;
        }

        public DataObject CreateDataObject()
        {
            var data_object = new DataObject();

            // 文字列
            if (Text.IsEmpty()) Text = GetLocalText();
            if (!Text.IsEmpty())
                data_object.SetText(Text);


            using (var ms = new MemoryStream(1024 * 10))
            {
                using (var gs = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    var xws = new XmlWriterSettings {
                        Encoding = Encoding.UTF8,
                        Indent = false,
                        OmitXmlDeclaration = false,
                        CloseOutput = false,
                    };
                    using (var xw = XmlWriter.Create(gs, xws))
                    {
                        SerializeXml(xw);
                    }
                }
                data_object.SetData(typeof(SCHClipboard).FullName + ".gz", ms.ToArray());
            }

            return data_object;
        }

        public static SCHClipboard Load()
        {
            try
            {
                IDataObject ido = ClipBoardManager.Instance.GetDataObject();

                if (ido != null)
                {
                    var array = ido.GetData(typeof(SCHClipboard).FullName + ".gz") as byte[];
                    if (array != null)
                    {
                        using (var ms = new MemoryStream(array))
                        using (var gs = new GZipStream(ms, CompressionMode.Decompress))
                        using (var xr = XmlReader.Create(gs, new XmlReaderSettings()))
                        {
                            return DeserializeXml(xr) as SCHClipboard;
                        }
                    }
                }
            }
            catch(Exception e)
            {
                Logger.Default.Out("no report. -> {0}", e.Message);
            }

            return null;
        }

        public static bool Exists()
        {
            try
            {
                return ClipBoardManager.Instance.CanPaste();
            }
            catch { }
            return false;
        }

        public static string LoadText()
        {

            var text = ClipBoardManager.Instance.ReadSystemText();
            if (1000000 < text.LengthOrZero()) return null;
            return text;
        }

        public static void SpuitTextFormat(Text text)
        {
            if (text == null) return;

            _default_text_align = text.Align;
            _default_text_size = text.Size;
            _default_text_color = text.Color;
            _default_text_font_name = text.FontName;
            _default_text_bold = text.Bold;
            _default_text_italic = text.Italic;
            _default_text_underline = text.Underline;
            _default_text_strikeout = text.Strikeout;
        }
        public static void SpuitTextFormat(SchematicEnvironment env)
        {
            if (env == null) return;
            if (env.Mode == null) return;
            if (env.Mode.TextMode == null) return;
            
            _default_text_align = env.Mode.TextMode.Align;
            _default_text_size = env.Mode.TextMode.FontSize;
            _default_text_font_name = env.Mode.TextMode.Font;
            _default_text_bold = env.Mode.TextMode.IsBold;
            _default_text_italic = env.Mode.TextMode.IsItalic;
            _default_text_underline = env.Mode.TextMode.IsUnderline;
        }

        public void Save()
        {
            var data_object = CreateDataObject();
            ClipBoardManager.Instance.CopyFrom(data_object);
        }

        private string GetLocalText()
        {
            try
            {

                var text = SelectedObjects.Tap().OfType<Text>().FirstOrDefault();
                SpuitTextFormat(text);

                var id_set = new HashSet<string>();
                // リストに登録
                foreach (var ad in SelectedObjects.Tap().OfType<AbstractEditData>())
                {
                    var header = 
                        IO.Parts.Header.Create(ad.Path, ad.Name) ?? 
                        ((ad as DeviceBlock) != null ? IO.Parts.Header.Create(ad.Name, null) : null);

                    if (header == null) continue;
                    id_set.Add(header.ID);
                }

                foreach (var phl in ProjectHasLibraries.Tap())
                {
                    if (phl.Library == null)
                    {
                        continue;
                    }
                    var header = IO.Parts.Header.Create(phl.Library.Path, phl.Library.Name);

                    if (header != null)
                    {
                        id_set.Add(header.ID);
                    }
                }

                if (0 < id_set.Count())
                    return string.Join(" ", id_set.ToArray());

                // 擬似的にマイクロデータ相当の形式でテキスト情報を出力する
                try
                {

                    var dic_y = new Dictionary<long, List<Text>>();

                    var yj_grid_size = Utility.Converter.UnitConverterD.Mil2Du(100);
                    if (Serialize.Config.AbstractConfig.GridRange.SelectedRange != null)
                    {
                        yj_grid_size = Serialize.Config.AbstractConfig.GridRange.SelectedRange.Value;
                    }
                    if (yj_grid_size <= 0) yj_grid_size = 1;

                    foreach (var text_object in SelectedObjects.Tap().OfType<Text>())
                    {
                        var yj = text_object.PointY / yj_grid_size;
                        if (!dic_y.ContainsKey(yj))
                            dic_y.Add(yj, new List<Text>());
                        dic_y[yj].Add(text_object);
                    }

                    if (0 < dic_y.Count())
                    {
                        var dic_x = new HashSet<long>();
                        foreach (var kvp in dic_y.Tap())
                        {
                            foreach (var text_object in kvp.Value.Tap())
                            {
                                var xj = text_object.PointX / yj_grid_size;
                                dic_x.Add(xj);
                            }
                        }
                        var list_x = new List<long>(dic_x);
                        list_x.Sort();

                        var list_y = new List<long>(dic_y.Keys);
                        list_y.Sort();
                        var lines = new List<string>();
                        foreach (var yj in list_y.OfType<long>().Reverse().Tap())
                        {
                            var records = new List<string>();
                            foreach (var xj in list_x)
                            {
                                var record = new List<string>();
                                foreach (var o in dic_y[yj].Tap())
                                {
                                    if (xj == o.PointX / yj_grid_size)
                                    {
                                        var at = o as AttributeText;
                                        if (at != null)
                                            record.Add(at.GetLinkedContent(true));
                                        else
                                            record.Add(o.Content);
                                    }
                                }

                                for (int index = 0; index < record.Count(); index++)
                                {
                                    var value = record[index].ToStringOrEmpty();
                                    if (-1 != value.IndexOf("\n")
                                        || -1 != value.IndexOf("\t"))
                                    {
                                        value = "\"{0}\"".F(value.Replace("\"", "\"\""));
                                        record[index] = value;
                                    }
                                }
                                if (0 < record.Count()) records.Add(string.Join(" ", record.ToArray()));
                                else records.Add(string.Empty);
                            }
                            if (0 < records.Count()) lines.Add(string.Join("\t", records.ToArray()));
                        }
                        if (0 < lines.Count()) return string.Join("\r\n", lines.ToArray());
                    }
                }
                catch { }
            }
            catch { }
            
            return null;
        }

        public static IEnumerable<AbstractData> Text2Objects(string text)
        {
            if (text.IsEmpty()) yield break;

            var yj_grid_size = Utility.Converter.UnitConverterD.Mil2Du(100);
            if (Serialize.Config.AbstractConfig.GridRange.SelectedRange != null)
            {
                yj_grid_size = Serialize.Config.AbstractConfig.GridRange.SelectedRange.Value / 2;
            }
            if (yj_grid_size <= 0) yj_grid_size = 1;

            var ss = Utility.MathText.Instance.GetTextDrawSizeL("|", _default_text_font_name, _default_text_bold, _default_text_italic, _default_text_underline, _default_text_strikeout, _default_text_size, 1);

            var line_height = ss.Height;
            {
                line_height = (line_height + yj_grid_size - 1) / yj_grid_size * yj_grid_size;
            }

            using (var sr = new StringReader(text))
            {
                // ペースト用のクラスを作成する
                new SCHClipboard().Text = text;

                long yj = 0;
                while (0 < sr.Peek())
                {
                    var line = sr.ReadLine();
                    if (!line.IsEmpty())
                    {
                        yield return new Text() {
                            Content = line,
                            Color = _default_text_color,
                            Align = _default_text_align,
                            Underline = _default_text_underline,
                            Italic = _default_text_italic,
                            Strikeout = _default_text_strikeout,
                            Bold = _default_text_bold,
                            FontName = _default_text_font_name,
                            Size = _default_text_size,
                            PointY = yj,
                        };
                    }
                    yj -= line_height;
                }
            }
        } 

        [ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string EditType
        {
            get
            {
                return this.editTypeField;
            }
            set
            {
                if ((this.editTypeField != null))
                {
                    if ((editTypeField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("EditType", this);
                        this.editTypeField = value;
                        this.OnAfterPropertyChanged("EditType", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("EditType", this);
                    this.editTypeField = value;
                    this.OnAfterPropertyChanged("EditType", this);
                }
            }
        }

        [ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DocumentPath
        {
            get
            {
                return this.documentPathField;
            }
            set
            {
                if ((this.documentPathField != null))
                {
                    if ((documentPathField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("DocumentPath", this);
                        this.documentPathField = value;
                        this.OnAfterPropertyChanged("DocumentPath", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("DocumentPath", this);
                    this.documentPathField = value;
                    this.OnAfterPropertyChanged("DocumentPath", this);
                }
            }
        }

        [ProtoMember(3)]
        [System.Xml.Serialization.XmlElementAttribute("SelectedObjects", Order = 2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual RaiseEventList<AbstractData> SelectedObjects
        {
            get
            {
                if ((this.selectedObjectsField == null))
                {
                    this.selectedObjectsField = new RaiseEventList<AbstractData>();
                    this.OnAfterPropertyChanged("selectedObjectsField", this);
                }
                return this.selectedObjectsField;
            }
            set
            {
                if ((this.selectedObjectsField != null))
                {
                    if ((selectedObjectsField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("SelectedObjects", this);
                        this.selectedObjectsField = value;
                        this.OnAfterPropertyChanged("SelectedObjects", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("SelectedObjects", this);
                    this.selectedObjectsField = value;
                    this.OnAfterPropertyChanged("SelectedObjects", this);
                }
            }
        }

        [ProtoMember(4)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool IsCut
        {
            get
            {
                return this.isCutField;
            }
            set
            {
                if ((isCutField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("IsCut", this);
                    this.isCutField = value;
                    this.OnAfterPropertyChanged("IsCut", this);
                }
            }
        }

        [ProtoMember(5)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                if ((this.textField != null))
                {
                    if ((textField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("Text", this);
                        this.textField = value;
                        this.OnAfterPropertyChanged("Text", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("Text", this);
                    this.textField = value;
                    this.OnAfterPropertyChanged("Text", this);
                }
            }
        }
    }
}
