namespace Renrano.Data.Web
{
    using Renrano.Data.CommandMenu;
    using Renrano.Data.Extension;
    using Renrano.Data.Interface;
    using Renrano.Data.IO;
    using static Renrano.Data.IO.Parts;
    using Renrano.Data.PCB;
    using Renrano.Data.Serialize.Config;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011/api", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(
        Name = "Environment", Namespace = "http://schemas.vendor.example/2011/api")]
    public class Environment : global::Renrano.Data.Web.PartsBase, IPartsHeaderTypeable, IPartsHeaderSubTypeable {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private ObservableCollection<Element> elementsField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string typeField;

        [System.Xml.Serialization.XmlElementAttribute("Elements", Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObservableCollection<Element> Elements {
            get {
                if (this.elementsField == null) {
                    this.elementsField = new ObservableCollection<Element>();
                    this.OnAfterPropertyChanged("elementsField", this);
                }
                return this.elementsField;
            }
            set {
                if ((this.elementsField == null) || (this.elementsField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Elements", this);
                    this.elementsField = value;
                    this.OnAfterPropertyChanged("Elements", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Type {
            get {
                return this.typeField;
            }
            set {
                if ((this.typeField == null) || (this.typeField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Type", this);
                    this.typeField = value;
                    this.OnAfterPropertyChanged("Type", this);
                }
            }
        }

        public Environment() {
        }

        public override string ToString() {
            return "env:name={0}, type={1}, elements.len={2}".F(
                this.Name,
                this.Type,
                this.Elements.CountOrZero());
        }


        private static readonly ModelCollection<Model> _models = new ModelCollection<Model>();
        public enum ElementsType 
        {
            Unknown,

            System,

            Frame,

            Pin,

            PowerPin,

            PortPin,

            Symbol,

            Library,

            Schematic,

            DeviceBlock,

            FootPrint,

            IPCFootPrint,

            PCB,

            Project,

            Workspace,

            Panel,
            // Names the PCB commands (062) use.
            Text,
            // Name the footprint document (090) reads its default attribute text settings by.
            AttributeText,
            // Element types of another generation that 089's save and open dialogs title (no header carries them).
            Capacitor,
            Coil,
            Diode,
            IC,
            Inductor,
            Jumper,
            LED,
            Lock,
            Resistance,
            Transistor,
            Terminator,
            Plate,
            antenna,
            chip,
            emi,
            heatsink,
            optical,
            thermaledge,
            dictionary,
            cooling,
            calculation,
            material,
            fan,
            enclosure
        }
        public enum Model {

            _Bigin = 0,

            Variant1 = 1,

            Variant2 = 2,

            Variant3 = 3,

            Variant4 = 4,

            Variant5 = 5,

            Variant6 = 6,

            Variant7 = 7,

            Variant8 = 8,

            Variant9 = 9,

            Variant10 = 10,

            Variant11 = 11,

            Variant12 = 12,

            Variant13 = 13,

            _Unknown = 14,
        }

        /// <summary>
        /// Environment的所有型號
        /// 用支援的型號進行判定時使用
        /// 如果有追加新型號時需定義並在這邊登錄
        /// </summary>
        public static ModelCollection<Model> Models {
            get {
                return _models;
            }
        }

        public override string[] KnownModels() {
            return Models.KnownModels();
        }
        public override object ConvrtBody(object body) {
            throw new NotSupportedException("obsolete operation.");
        }

        public void AfterReadEnvironment(object root, IEnumerable<IEnvironmentableObject> targets) {
            foreach (var target in targets) {
                target.AfterReadEnvironment(_originModel, root);
            }
        }

        public static ElementsType ToElementsType(string self) {
            if (Enum.IsDefined(typeof(ElementsType), self ?? string.Empty)) {
                return (ElementsType)Enum.Parse(typeof(ElementsType), self);
            } else {
                return ElementsType.Unknown;
            }
        }
        [IgnoreDataMember, XmlIgnore]
        public ElementsType ProxyType {
            get { return ToElementsType(Type); }
            set { Type = value.ToStringOrNull(); }
        }

        public static Environment CreateFrom(object obj) {
            return CreateFrom(string.Empty, obj);
        }


        public static Environment CreateFrom(string hierarchy_string, object obj, IEnumerable<string> force_propertys) {

            var src = new Environment();

            foreach(var element in CreateFrom(hierarchy_string,obj).Elements) {

                foreach (var key in force_propertys) {
                    if (element.Name.StartsWith(key)) {
                        src.Elements.Add(element);
                    }
                }
            }

            return src;
        }

        static bool IsEnvsField(PropertyInfo param) {

            bool flag = TypeConst.IsPrimitive(param.PropertyType);
            flag |= param.PropertyType==typeof(System.Numerics.BigInteger);
            flag |= param.PropertyType.FullName.StartsWith("Renrano.Type.");
            flag |= param.PropertyType==typeof(ISettingModel);
            return flag;
        }

        public static Environment CreateFrom(string hierarchy_string, object obj) {

            if(obj==null) {
                return new Environment();
            }

            return CreateFrom(hierarchy_string,obj,obj.GetType());
        }

        public static Environment CreateFrom(string hierarchy_string,object obj,Type type) {

            var src = new Environment();

            var propertys = type.GetProperties();
            try {

                foreach (var property in propertys) {

                    if (property.PropertyType.Name.Contains("BOMConfigDialogConfig")) continue;

                    if (!property.CanWrite || !property.CanRead) {
                        continue;
                    }

                    if (property.PropertyType != typeof(ISettingModel)
                        && (System.Attribute.IsDefined(property, typeof(XmlIgnoreAttribute))
                        || System.Attribute.IsDefined(property, typeof(IgnoreWriteDataMemberAttribute)))) {
                        continue;
                    }
                    var val = property.GetValue(obj, null);
                    if (val == null) continue; // 空っぽポはシツレイしちゃう。。。

                    
                    var name = property.Name;


                    if (obj is AbstractConfig) {
                        var attrs = property.GetCustomAttributes(typeof(DataMemberAttribute), false);
                        if (attrs != null && attrs.Length > 0) {
                            var info = (attrs.FirstOrDefault() as DataMemberAttribute);


                            if (info != null && !info.Name.IsEmpty()) {
                                name = info.Name;
                            }
                        }
                    }

                    if (IsEnvsField(property)) {

                        var tmp = Element.Create(hierarchy_string + name, val, property.PropertyType);
                        src.Elements.Add(tmp);

                    } else if (property.PropertyType.AssemblyQualifiedName.Contains("FactoryList")){
                        Type type_ =val.GetType();
                        var prop_count =type_.GetProperty("Count");
                        PropertyInfo prop_itemindexof = type_.GetProperty("Item");
                        int data_length = (int)(prop_count.GetValue(val, null));
                        for (int i = 0; i < data_length; i++) {
                            object elem_obj = prop_itemindexof.GetValue(val, new object[] { i });
                            var env_tmp = CreateFrom("{0}{1}[{2}]{3}".F(hierarchy_string,name,i,'.'), elem_obj);
                            foreach(var element in env_tmp.Elements) {
                                src.Elements.Add(element);
                            }
                        }


                    } else if(property.PropertyType.AssemblyQualifiedName.Contains("ObservableCollection")
                            || property.PropertyType.AssemblyQualifiedName.Contains("System.Collections.Generic.List")
                            || property.PropertyType.AssemblyQualifiedName.Contains("RaiseEventList")
                            || property.PropertyType.AssemblyQualifiedName.Contains("Renrano.Data.CommandMenu.Menu")
                            || property.PropertyType.AssemblyQualifiedName.Contains("ToolBarLocationCollection")
                            || property.PropertyType.AssemblyQualifiedName.Contains("StrokeCircleConfig")
                            || property.PropertyType.AssemblyQualifiedName.Contains("Renrano.Data.BatchPrintSettings")
                            || property.PropertyType.AssemblyQualifiedName.Contains("Renrano.Data.Serialize.Config.PrintDialogConfig")
                            || property.PropertyType.AssemblyQualifiedName.Contains("PCB.LayerStack")
                            || property.PropertyType.AssemblyQualifiedName.Contains("Renrano.Data.Serialize.Config.PropertyPaletteConfig")
                            || property.PropertyType.AssemblyQualifiedName.Contains("PCB.PadStack")
                            || property.PropertyType.AssemblyQualifiedName.Contains("PCB.ViaStack")
                            || property.PropertyType.AssemblyQualifiedName.Contains("Renrano.Data.Serialize.Config.PCBDrawSettingConfig")
                            || property.PropertyType.AssemblyQualifiedName.Contains("Renrano.Data.Serialize.Config.DrawSettingConfig")
                            || property.PropertyType.FullName.Equals("Renrano.Data.LibraryAttributeSetting") // Type
                            || val is ICollection
                        ) {

                        if (val != null) {
                            var tmp = Element.Create(hierarchy_string + name, val, property.PropertyType);
                            src.Elements.Add(tmp);
                        }

                    } else {
                        foreach (var element in CreateFrom(hierarchy_string + name + ".", val).Elements) {
                            src.Elements.Add(element);
                        }
                    }

                }

            } catch(SerializerException e) {
                ExceptionTool.Trap_ShowMessage(e);
            } catch(Exception) { }
            return src;
        }

        public static void SetValue(object obj, Environment envs, IEnumerable<string> force_propertys) {

            var src = (Environment)new Environment().DipsModel(envs);

            foreach (var element in envs.Elements) {

                foreach (var key in force_propertys) {
                    if (element.Name.StartsWith(key)) {
                        src.Elements.Add(element);
                        break;
                    }
                }
            }

            SetValue(obj, src);
        }

        public static void SetValue(object obj, Environment envs) {

            if (obj == null) {
                return;
            }

            var read_objs = new List<IEnvironmentableObject>();
            SetValue(obj, envs, obj.GetType(), ref read_objs);
            envs.AfterReadEnvironment(obj, read_objs);
        }


        static void SetValue(object obj, Environment envs, Type type, ref List<IEnvironmentableObject> read_objs) {
            if (envs == null) {
                return;
            }


            // indexer []　配列なので、それに応じてここでコレクションに再生成が必要


            Dictionary<string, Element> dicitonary = new Dictionary<string, Element>();
            Dictionary<string, Environment> dicitonary2 = new Dictionary<string, Environment>();
            var dic3 = new Dictionary<string, Dictionary<string, Dictionary<string, Element>>>();
            foreach (var envs_element in envs.Elements) {
                
                if (envs_element.Name.Contains('.')) {
                    var index = envs_element.Name.IndexOf('.');
                    var top_property_name = envs_element.Name.Substring(0, index);
                    var sub_property_name = envs_element.Name.Substring(index + 1, envs_element.Name.Length - index - 1);
                    
                    // コレクションか否か:[ => indexerなので .first()[1] のようにデシリアライズして前に挿して行く

                    if (top_property_name.Contains('[') && top_property_name.Contains(']')) {
                        string[] a = top_property_name.Split('[');


                        var print_name = a.First();
                        var indexer_name = a[1].Trim(']');

                        if (!dic3.ContainsKey(print_name)) {
                            dic3[print_name] = new Dictionary<string, Dictionary<string, Element>>();
                        }
                        if (!dic3[print_name].ContainsKey(indexer_name)) {
                            dic3[print_name][indexer_name] = new Dictionary<string, Element>();
                        }
                        dic3[print_name][indexer_name][sub_property_name] = new Element() { Name = sub_property_name, Type = envs_element.Type, Value=envs_element.Value, HexBinary=envs_element.HexBinary} ;

                        continue;
                    } 

                    if(dicitonary2.ContainsKey(top_property_name) == false) {
                        dicitonary2[top_property_name] =(Environment)new Environment().DipsModel(envs);
                    }

                    dicitonary2[top_property_name].Elements.Add(new Element() { Name = sub_property_name, Type = envs_element.Type,Value=envs_element.Value ,HexBinary=envs_element.HexBinary });
                    continue;
                }


                dicitonary[envs_element.Name] = envs_element;
            }


            var properties = type.GetProperties();
            foreach (var property in properties) {
                var name = property.Name;

                var attr = property.GetCustomAttributes(typeof(IgnoreDataMemberAttribute), false);
                
                if (attr != null && attr.Length != 0 && property.PropertyType != typeof(ISettingModel)) continue;

                if (obj is AbstractConfig) {
                    var attrs = property.GetCustomAttributes(typeof(DataMemberAttribute), false);
                    if (attrs != null && attrs.Length > 0) {
                        var info = (attrs.FirstOrDefault() as DataMemberAttribute);


                        if (info != null && !info.Name.IsEmpty()) {
                            name = info.Name;
                        }
                    }
                }


                if (dic3.ContainsKey(name)) {
                     var  propety_struct_instance = property.GetValue(obj, null);
                    if(propety_struct_instance != null) {
                        var m1 = propety_struct_instance.GetType().GetMethod("Create");
                        if (m1 != null) {
                           
                            foreach (var dic4 in dic3[name].Values) {
                                var create = m1.Invoke(propety_struct_instance, null);

                                foreach (var create_property in create.GetType().GetProperties()) {
                                    if (dic4.ContainsKey(create_property.Name)) {
                                        var sub_data = dic4[create_property.Name];

                                        var sub_instance = sub_data.GetDeserialize();
                                        create_property.SetValue(create, sub_instance, null);

                                        if(sub_instance is IEnvironmentableObject os1) {
                                            read_objs.Add(os1);
                                        }
                                    }
                                }
                            }


                            if(propety_struct_instance is IEnvironmentableObject me) {
                                read_objs.Add(me);
                            }
                        }

                    }
                }
                else if (dicitonary2.ContainsKey(name)) { 
                    var find_property = property.GetValue(obj, null);
                    var file = dicitonary2[name];
                    if (find_property != null) {
                        if (find_property is SchematicEnvironmentDrawPriority me) {
                            // 描画優先度のやつ
                            if (file.Elements.FirstOrDefault(a => a.Name == "EditType")?.Value != me.EditType) {
                                if (file.Elements.FirstOrDefault(a => a.Name == "EditType")?.Value.EqualsAny("Schematic", "DeviceBlock") != true
                                    || me.EditType.EqualsAny("Schematic", "DeviceBlock")==false) {
                                    continue;
                                }

                            }

                            
                        }

                        SetValue(find_property, file, find_property.GetType(), ref read_objs);
                        if (find_property is IEnvironmentableObject ei) {

                            read_objs.Add(ei);
                        }
                    }


                }
                else if (property.CanWrite && dicitonary.ContainsKey(name)) {
                    try {
                        var val = dicitonary[name].GetDeserialize();

                        if (val == null || property.PropertyType.IsInstanceOfType(val)) {
                            // プリミティブ型　boolとかstringとかだた

                            if (val is LayerStack layerStack) {
                                layerStack.SpritRestricedLayer();
                            }


                            property.SetValue(obj, val, null);
                        } else {
                            // List<>型
                            var listType = property.PropertyType;
                            var v = val as IEnumerable;
                            if (v != null) {
                                var temp = Activator.CreateInstance(listType, new[] { v });
                                if (temp != null) {
                                    property.SetValue(obj, temp, null);
                                }
                            } else {
                                Renrano.Utility.Debug.Setting.Break();
                            }

                        }

                        if(val is IEnvironmentableObject ei) {

                            read_objs.Add(ei);
                        }
                    } catch (Exception) {
                        /* nil*/
                    }
                }
            }
        }

     

        public static string To(Type type) {
            var name = type.AssemblyQualifiedName;
            System.Type.GetType(name);
            return name;
        }


        public void FromDictionary(Dictionary<string,object> dic) {
            Elements.Clear();
            foreach(var kv in dic) {
                Elements.Add(Element.Create(kv.Key, kv.Value));
            }
        }

        /// <summary>
        /// コレクションが変わったらdictionaryを再生成したいので
        /// </summary>
        protected override void EntityBaseInitialized() {
            base.EntityBaseInitialized();
            Elements.CollectionChanged +=OnElementsCollectionChanged;
        }

        void OnElementsCollectionChanged(object _, NotifyCollectionChangedEventArgs __) {
            _dicitonary = null;
        }

        Dictionary<string, Element> _dicitonary=null;


        [XmlIgnore, IgnoreDataMember]
        public Dictionary<string, Element> Dicitonary {
            get {
                if (_dicitonary == null) {
                    _dicitonary = new Dictionary<string, Element>();
                    foreach(var element in Elements) {
                        _dicitonary[element.Name] = element;
                    }
                }
                return _dicitonary;
            }
        }

        public void AddRange(Environment other) {
            foreach(var element in other.Elements) {
                Elements.Add(element);
            }
        }


        public static Environment CreateDefault(ElementsType type) {
            return CreateDefault(type.ToStringOrEmpty());
        }

        public static Environment CreateDefault(string type) {
            try {
                var header = IO.Parts.Header.Create(AbstractConfig.DefaultEnvironmentsSettingConfig.GetPath(type));
                if (header == null) return new Environment();
                var obj = DefaultIO.At_Cached(header) as Environment;
                if (obj == null) return new Environment() { IsNotFound = true };

                var ret = new Environment() {
                    Directory = new  Directory() {
                        ID = obj.Directory.ID,
                        Path = obj.Directory.Path,
                    }
                };
                ret.Dips(obj);// DipsHierarchy  がいるならば Pathの持ち方が変わる
                ret.Path = obj.Path;
                ret.ID = obj.ID;
                ret.Version = obj.Version;
                ret.Name = obj.Name;
                ret.Breath = obj.Breath;
                ret.ModifiedAt = obj.ModifiedAt;
                ret.Elements = new ObservableCollection<Element>(obj.Elements);
                ret.Type = obj.Type;
                ret.Tag = obj.Tag;

                return ret;
            } catch(Renrano.Utility.WebUnAuthorizedException) {
                throw;
            } catch {
                Renrano.Utility.Debug.Setting.Break();
            }
            return new Environment();
        }

        Renrano.Data.IO.Parts.Header.Types IPartsHeaderTypeable.PartsHeaderType => Renrano.Data.IO.Parts.Header.Types.environment;
        Renrano.Data.IO.Parts.Header.SubTypes IPartsHeaderSubTypeable.SubType => Renrano.Data.IO.Parts.Header.SubTypes.envs;

        public HashSet<string> CreateAllElementNames(bool separate = false) {
            var tmp = new HashSet<string>();
            if (separate) {
                var cash = new List<string>(32);
                foreach (var element in Elements) {
                    cash.Clear();
                    foreach (var elm in (element.Name ?? string.Empty).Split('.')) {
                        cash.Add(elm);
                        tmp.Add(string.Join(".", cash.ToArray()));
                    }
                }

            } else {
                foreach (var element in Elements) {
                    tmp.Add(element.Name ?? string.Empty);
                }
            }
            tmp.Remove(string.Empty);
            return tmp;
        }


        public int RemoveElement(IEnumerable<string> remove_property_names) {
            var deleted = new List<Element>();
            foreach(var element in Elements) {
                foreach(var property_name in remove_property_names) {
                    if(element.Name.StartsWith(property_name)) {
                        deleted.Add(element);
                    }
                }
            }
            foreach(var del in deleted) {
                Elements.Remove(del);
            }
            return deleted.Count;
        }

        public bool ContainsElement(string property_name) {
            foreach (var element in Elements) {
                if (element.Name.StartsWith(property_name)) {
                    return true ;
                }
            }
            return false;
        }
    }
}
