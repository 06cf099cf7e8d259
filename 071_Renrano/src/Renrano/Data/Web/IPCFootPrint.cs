using Renrano.Data.DataSymbol;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml.Serialization;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Data.Extension;
using ProtoBuf;

namespace Renrano.Data.Web
{
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/api")]
    [XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/api", IsNullable = true)]
    [DataContract(Name = "IPCFootPrint", Namespace = "http://schemas.zaldarel.com/2011/api")]
    public class IPCFootPrint : PartsBase, IModel
    {

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private ObservableCollection<Element> elementsField;

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string dataSymbolTypeField;

        public static ModelCollection<Model> Models { get; } = new ModelCollection<Model>();

        public IPCFootPrint(IPCFootPrintDto dto)
        {
            Elements = new ObservableCollection<Element>(dto.Elements);
            DataSymbolType = dto.DataSymbolType;
            Breath = dto.Breath;
            Version = dto.Version;
            Directory = dto.Directory;
            ModifiedAt = dto.ModifiedAt;
            Modifier = dto.Modifier;
            UserProfile = dto.UserProfile;
            Metas = new ObservableCollection<Meta>(dto.Metas);
            ID = dto.ID;
            Name = dto.Name;
        }

        public IPCFootPrint()
        {
        }

        [XmlElementAttribute("Elements", Order = 0)]
        [DataMemberAttribute]
        public virtual ObservableCollection<Element> Elements
        {
            get
            {
                if ((elementsField == null))
                {
                    elementsField = new ObservableCollection<Element>();
                    OnAfterPropertyChanged("elementsField", this);
                }
                return elementsField;
            }
            set
            {
                if ((((elementsField == null)
                            || (elementsField.Equals(value) != true))))
                {
                    OnBeforePropertyChanged("Elements", this);
                    elementsField = value;
                    OnAfterPropertyChanged("Elements", this);
                }
            }
        }

        [XmlElementAttribute(Order = 1)]
        [DataMemberAttribute]
        public virtual string DataSymbolType
        {
            get
            {
                return dataSymbolTypeField;
            }
            set
            {
                if ((((dataSymbolTypeField == null)
                            || (dataSymbolTypeField.Equals(value) != true))))
                {
                    OnBeforePropertyChanged("DataSymbolType", this);
                    dataSymbolTypeField = value;
                    OnAfterPropertyChanged("DataSymbolType", this);
                }
            }
        }

        public override string ToString()
        {
            return base.ToString();
        }


        public override string[] KnownModels() => Models.KnownModels();

        public override object ConvrtBody(object body)
        {
            var head = Models.Parse(OriginModel());
            if (Models.IsCurrentModel(head)) return body;
            if (body is DataSymbolDataManager dsd)
                dsd.DataSymbolEnvironment.DataSymbolLayersSettings.Convert(head);
            return body;
        }

        /// <summary>モデル</summary>
        public enum Model
        {
            _Bigin,
            Variant1,
            Variant2,
            Variant3,
            _Unknown,
        }

        /// <summary>DataSymbol環境下で利用する</summary>
        [ProtoIgnore,XmlIgnore,IgnoreDataMember]
        public PCBEnvironment Environment { get; set; }

        public override object LoadBody(IPartsIO io = null)
        {
            return LoadBody(false, io);
        }

        public override T LoadObjectIncludingForce<T>(IPartsIO io = null)
        {
            return LoadBody(false, io) as T;
        }

        public object LoadBody(bool isplace, IPartsIO io = null)
        {
            return LoadBodyInternal(isplace, io);
        }

        public PCB.FootPrint ToFootprint()
        {
            return ToFootprint(this, false);
        }

        private PCB.FootPrint ToFootprint(IPCFootPrint ifp,bool isplace)
        {
            var dhead = new DataSymbolHeader(ifp.DataSymbolType);
            var dsdm = new DataSymbolDataManager(null);
            dsdm.CreateData(dhead);
            var ipcenv = (Environment)new Environment { Elements = ifp.Elements }.DipsModel(this);
            dsdm.Data.ReadEnv(ipcenv);

            var body = ifp.ConvrtBody(dsdm);
            bool ok = false;
            string content = string.Empty;
            if (isplace)
            {
                (ok,content) = dsdm.Data.DrawToPlace();
            }
            else
            {
                (ok, content) = dsdm.Data.DrawAll();
            }

            if (!ok)
            {
                MessageDialog.Show(content, MessageDialog.CaptionType.Error);
                return null;
            }

            Environment = dsdm.PCBEnvironment;
            var fp = new PCB.FootPrint(); 
            foreach(var o in dsdm.Data.objList)
            {
                fp.SharedInnerObjects.Add(o);
            }
            fp.Attributes.Add(new FootPrintHasAttribute {Name = "Reference",Value = "U",Visible = true,QID=string.Empty});
            fp.CreateAssemblyAreaIfNeeded(false);
            SetAssemblyHeight(fp, UnitConverterD.Mm2Du(dsdm.Data.Component.CompDimens.H1.Max));
            fp.Path = ifp.Path;
            fp.Name = ifp.Name;
            fp.FootprintRevision.SetRevision(ifp.Breath);
            return fp;
        }

        private object LoadBodyInternal(bool isplace, IPartsIO io = null)
        {            
            var header = Data.IO.Parts.Header.Create(Path);
            if(header is null)
            {
                return null;
            }
            if(io is null) io = Data.IO.Parts.DefaultIO;
            var body = io.At_Cached(header) as IPCFootPrint;
            if (body is null)
            {
                return null;
            }
            return this.ToFootprint(body, isplace);
        }

        private static void SetAssemblyHeight(PCB.FootPrint f, long height)
        {
            foreach (var area in f.SharedInnerObjects.AssemblyAreas.OfType<AssemblyArea>().Where(a => a.Layer == 1))
            {
                area.Height = height;
            }
        }
    }
}
