namespace Renrano.Data.Web {
    using System;
    using System.Linq;
    using Renrano.Data;
    using Renrano.Data.Interface;
    using System.IO;
    using Renrano.Utility.Const;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Debug;
    using System.Text;
    using System.Globalization;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011/api", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Element", Namespace = "http://schemas.vendor.example/2011/api")]
    public class Element : Entity {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string nameField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string typeField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string valueField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private byte[] hexBinaryField;

        public Element() {
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                if (((nameField == null)
                            || (this.nameField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Type {
            get {
                return this.typeField;
            }
            set {
                if (((typeField == null)
                            || (this.typeField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Type", this);
                    this.typeField = value;
                    this.OnAfterPropertyChanged("Type", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                if (((valueField == null)
                            || (this.valueField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("Value", this);
                    this.valueField = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "hexBinary", IsNullable = true, Order = 3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual byte[] HexBinary {
            get {
                return this.hexBinaryField;
            }
            set {
                if (((hexBinaryField == null)
                            || (this.hexBinaryField.Equals(value) != true))) {
                    this.OnBeforePropertyChanged("HexBinary", this);
                    this.hexBinaryField = value;
                    this.OnAfterPropertyChanged("HexBinary", this);
                }
            }
        }

        public override string ToString() {
            int len1 = 0;
            if (!this.Value.IsEmpty()) { len1 = this.Value.Length; }

            int len2 = 0;
            if (this.HexBinary != null) { len2 = this.HexBinary.Length; }

            return "element:name={0}, type={1}, value.len={2}, hex.len={3}"
                .F(this.Name, this.Type, len1, len2);
        }

        public string __value {
            get {
                if (TypeConst.IsPrimitive(this.Type)) {
                    return this.Value;
                }

                if (String_.IsEmpty(this.HexBinary)) {
                    return this.Value;
                }

                return Encoding.UTF8.GetString(this.HexBinary);
            }
        }

        public object GetDeserialize() {
            return Deserialize(this.Type, this.Value, this.HexBinary);
        }

        public static Element Create<T>(string name, T obj) {
            if (obj != null) {
                return Create(name, obj, obj.GetType());
            } else {
                return Create(name, null, typeof(T));
            }
        }

        public static Element Create(
            string name,
            object obj,
            Type type) {
            Element ret = Create(obj, type);

            if (ret != null) {
                ret.Name = name;
            }

            return ret;
        }

        static object Deserialize(string type, string value, byte[] hex) {
            switch (type) {
                case "System.Nullable`1[[System.Boolean, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.Boolean, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return value.OrDefault<bool?>();
                case "System.Nullable`1[[System.Int32, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.Int32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return value.OrDefault<int?>();
                case "System.Nullable`1[[System.Int64, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.Int64, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return value.OrDefault<long?>();
                case "System.Nullable`1[[System.UInt32, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.UInt32, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return value.OrDefault<uint?>();
                case "System.Nullable`1[[System.UInt64, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.UInt64, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return value.OrDefault<ulong?>();
                case "System.Nullable`1[[System.Double, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.Double, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return value.OrDefault<double?>();
                case "System.Nullable`1[[System.DateTime, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.DateTime, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return value.OrDefault<DateTime?>();
                case "System.Nullable`1[[System.Decimal, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                case "System.Nullable`1[[System.Decimal, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089]]":
                    return value.OrDefault<decimal?>();
            }

            if (type == TypeConst.IntName) {
                return int.Parse(value);
            }

            if (type == TypeConst.LongName) {
                return long.Parse(value);
            }

            if (type == TypeConst.BoolName) {
                return bool.Parse(value);
            }

            if (type == TypeConst.UIntName) {
                return uint.Parse(value);
            }

            if (type == TypeConst.ULongName) {
                return ulong.Parse(value);
            }

            if (type == TypeConst.DateTimeName) {
                return DateTime.Parse(value, DateTimeFormatInfo.InvariantInfo);
            }

            if (type == TypeConst.DoubleName) {
                return double.Parse(value);
            }

            if (type == TypeConst.StringName) {
                return value;
            }

            if (type == TypeConst.DecimalName) {
                return decimal.Parse(value);
            }

            if (type == TypeConst.NullableBoolName) {
                return value.OrDefault<bool?>();
            }

            if (type == TypeConst.NullableInt32Name) {
                return value.OrDefault<int?>();
            }

            if (type == TypeConst.NullableInt64Name) {
                return value.OrDefault<long?>();
            }

            if (type == TypeConst.NullableUInt32Name) {
                return value.OrDefault<uint?>();
            }

            if (type == TypeConst.NullableUInt64Name) {
                return value.OrDefault<ulong?>();
            }

            if (type == TypeConst.NullableDoubleName) {
                return value.OrDefault<double?>();
            }

            if (type == TypeConst.NullableDecimalName) {
                return value.OrDefault<decimal?>();
            }

            if (type == TypeConst.NullableDateTimeName) {
                return value.OrDefault<DateTime?>();
            }

            string tn = type;
            if (0 <= type.IndexOf("Renrano.")) {
                Logger.Default.Out("Cange PublicKeyToken!!!!" + type);
                tn = type.Replace("PublicKeyToken=null", "PublicKeyToken=85c4bca48e881176");
            }

            var t = System.Type.GetType(tn);
            if (t == null) {
                return null;
            }

            if (t.IsEnum) {
                return Enum.Parse(t, value);
            }

            if (hex != null) {
                try {
                    if (type == typeof(ISettingModel).AssemblyQualifiedName) {
                        var rr = new FenvoDexile(hex).CreateModel();
                        var res = rr.Item1;
                        var model = rr.Item2;

                        if (res == Data.Interface.AnalyzeResult.Success) {
                            return model;
                        }

                        return null;
                    }

                    var s1 = Utility.IO.XmlDataContractSerializer.Create(t);
                    return s1.Deserialize(hex);
                }
                catch { }

                return null;
            }

            var s = new System.Xml.Serialization.XmlSerializer(t);
            using (var sr = new System.IO.StringReader(value)) {
                try {
                    return s.Deserialize(sr);
                }
                catch (System.Exception _) { }
            }

            return null;
        }

        static Element Create(object obj, Type type) {
            if (TypeConst.IsPrimitive(type)
                || type.FullName.StartsWith("Renrano.Type.")) {

                if (obj != null) {
                    if ((TypeConst.DateTimeName == type.FullName) || (TypeConst.NullableDateTimeName == type.FullName)) {
                        var r = new Element() { Type = type.FullName };
                        DateTime dt = (DateTime)obj;
                        dt = dt.ToUniversalTime();
                        r.Value = dt.ToString("u", DateTimeFormatInfo.InvariantInfo);
                        r.HexBinary = null;
                        return r;
                    }
                }

                return new Element() { Type = type.FullName, Value = obj.ToStringOrNull(), HexBinary = null };
            } else {
                if (type == typeof(ISettingModel)) {
                    using (var s = new MemoryStream()) {
                        new ModelWriter(s, obj as ISettingModel);

                        return new Element() {
                            Type = type.AssemblyQualifiedName,
                            Value = null,
                            HexBinary = s.ToArray()
                        };
                    }
                } else {
                    var serializer = Utility.IO.XmlDataContractSerializer.Create(type);
                    using (var s = new MemoryStream()) {
                        serializer.Serialize(obj, s);

                        return new Element() {
                            Type = type.AssemblyQualifiedName,
                            Value = null,
                            HexBinary = s.ToArray()
                        };
                    }
                }
            }
        }
    }
}
