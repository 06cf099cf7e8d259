namespace Renrano.Data
{
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Renrano.Data.Extension;
    using Renrano.Utility.Extension;

    #pragma warning disable
    #region LibraryAttributeSetting
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryAttributeSetting", Namespace="http://schemas.vendor.example/2011")]
    public class LibraryAttributeSetting : Entity, Renrano.Data.Interface.IEnvironmentableObject
    {
        #region 固定値
        /// <summary> 標準 </summary>
        public static readonly string CATEGORY_DEFAULT = "Default";
        /// <summary> 無し </summary>
        public static string CATEGORY_NONE => System.Renrano_.Message((System.LM.String)622);
        #endregion

        #region 静的メソッド

        /// <summary>
        /// Current絞込み文字列化
        /// </summary>
        /// <param name="libraryFilter"></param>
        /// <returns></returns>
        public static string GetFixFilterString(string libraryFilter)
        {
            return "current ({0})".F(libraryFilter);
        }

        /// <summary> 特別入力文字の属性一覧 </summary>
        public static System.Collections.Generic.IEnumerable<string> SpecialInputAttributeNames
        {
            get
            {
                yield return Renrano.Type.DefinitionedAttribute.Reference.ToString();              // リファレンス
                yield return Renrano.Type.DefinitionedAttribute.NoMount.ToString();                 // NoMount
                yield return Renrano.Type.DefinitionedAttribute.ExportBom.ToString();             // 部品表エクスポート
                yield return Renrano.Type.DefinitionedAttribute.OutputBom.ToString();           // 部品表アウトプット
                yield return Renrano.Type.DefinitionedAttribute.ExportNet.ToString();                // ネットエクスポート
                yield return Renrano.Type.DefinitionedAttribute.IsUnAnnotateReference.ToString(); // UnAnnotateReference
                yield return Renrano.Type.DefinitionedAttribute.IsHiddenGateNumber.ToString();   // GateNumber非表示
                yield return Renrano.Type.DefinitionedAttribute.IsLocked.ToString();                  // 位置の移動不可
                yield return Renrano.Type.DefinitionedAttribute.MechanismElement.ToString();            // 機構部品要素
                yield return Renrano.Type.DefinitionedAttribute.ComponentFileName.ToString();        // コンポーネントファイル名
                yield return Renrano.Type.DefinitionedAttribute.SymbolFileName.ToString();              // シンボルファイル名
                yield return Renrano.Type.DefinitionedAttribute.FootPrintFileName.ToString();           // フットプリントファイル名
                yield return Renrano.Type.DefinitionedAttribute.Link.ToString();                        // リンク
                yield return Renrano.Type.DefinitionedAttribute.CCM.ToString();                         // CCM連携
                yield return Renrano.Type.DefinitionedAttribute.Workspace.ToString();                    // ワークスペース
                yield return Renrano.Type.DefinitionedAttribute.CCMComponentLink.ToString();                // CCM部品値リンク
                yield return Renrano.Type.DefinitionedAttribute.PlacementSide.ToString();                 // 搭載面(非公開属性です)
                yield return Renrano.Type.DefinitionedAttribute.MaxHeightTop.ToString();             // 部品面最大高さ
                yield return Renrano.Type.DefinitionedAttribute.MaxHeightBottom.ToString();          // 裏面部品面最大高さ
                yield return Renrano.Type.DefinitionedAttribute.VariationComponent.ToString();           // Variation情報
                yield return Renrano.Type.DefinitionedAttribute.FootprintFileName_Top.ToString();     // フットプリントファイル名 - 表面
                yield return Renrano.Type.DefinitionedAttribute.FootprintFileName_Bottom.ToString();        // フットプリントファイル名 - 裏面
                yield return Renrano.Type.DefinitionedAttribute.UseBottomFootprint.ToString(); // 裏面フットプリントファイルを2面構造のように扱う
            }
        }
        
        /// <summary>
        /// ディフォルトライブラリ属性設定
        /// </summary>
        public static LibraryAttributeSetting GetSystemSetting(Data.Interface.IPartsIO io = null)
        {
            LibraryAttributeSetting result = new LibraryAttributeSetting();

            // 必須と拡張属性の値を初期化
            result.Attributes.Add(new LibraryAttributeSettingHasAttribute() { Name = Renrano.Type.DefinitionedAttribute.Reference.ToString(), DefaultValue = "U" });
            result.Attributes.Add(new LibraryAttributeSettingHasAttribute() { Name = Renrano.Type.DefinitionedAttribute.ExportBom.ToString(), DefaultValue = true.ToString() });
            result.Attributes.Add(new LibraryAttributeSettingHasAttribute() { Name = Renrano.Type.DefinitionedAttribute.ExportNet.ToString(), DefaultValue = true.ToString() });
            result.Attributes.Add(new LibraryAttributeSettingHasAttribute() { Name = Renrano.Type.DefinitionedAttribute.OutputBom.ToString(), DefaultValue = true.ToString() });
            result.Attributes.Add(new LibraryAttributeSettingHasAttribute() { Name = Renrano.Type.DefinitionedAttribute.IsUnAnnotateReference.ToString(), DefaultValue = false.ToString() });
            result.Attributes.Add(new LibraryAttributeSettingHasAttribute() { Name = Renrano.Type.DefinitionedAttribute.IsHiddenGateNumber.ToString(), DefaultValue = false.ToString() });

            try
            {
                io = io ?? Renrano.Data.IO.Parts.DefaultIO;

                Renrano.Data.Web.Environment environment = null;
                switch (System.LM.CurrentNeutralCulture)
                {
                    case "ja": environment = io.At(Renrano.Data.Serialize.Config.DefaultEnvironmentsSettingConfig.ComponentSettings_ja) as Renrano.Data.Web.Environment; break;
                    case "en": environment = io.At(Renrano.Data.Serialize.Config.DefaultEnvironmentsSettingConfig.ComponentSettings_en) as Renrano.Data.Web.Environment; break;
                }

                if (environment != null)
                {
                    SchematicEnvironment dest = new SchematicEnvironment();
                    Renrano.Data.Web.Environment.SetValue(dest, environment);
                    LibraryAttributeSetting setting = dest.LibraryAttribute ?? result;
                    setting.AddNecessaryCategories();
                    return setting;
                }
            }
            catch
            {
                Utility.Debug.Setting.Break();
            }

            result.AddNecessaryCategories();
            return result;
        }


        /// <summary>
        /// 規定カテゴリを追加
        /// </summary>
        public void AddNecessaryCategories()
        {
            // 規定の名前が存在するかどうか
            LibraryAttributeSettingHasCategory usuallyCat = null;
            foreach (LibraryAttributeSettingHasCategory item in Categories)
            {
                if (item.Name != CATEGORY_DEFAULT)
                    continue;

                usuallyCat = item;
                break;
            }

            // 規定の名前が存在しない
            if (usuallyCat == null)
            {
                usuallyCat = new LibraryAttributeSettingHasCategory();
                usuallyCat.Name = CATEGORY_DEFAULT;
                Categories.Insert(0, usuallyCat);
                ActiveCategory = usuallyCat.Name;
            }
            // 規定の名前が存在する
            else if (Categories[0] != usuallyCat)
            {
                Categories.Remove(usuallyCat);
                Categories.Insert(0, usuallyCat);//先頭位置にうつしかえる
            }

            foreach (LibraryAttributeSettingHasCategory item in Categories)
                item.AddNecessaryAttributes();
        }

        /// <summary>
        /// ディフォルトライブラリ属性設定を取得します
        /// </summary>
        public static LibraryAttributeSetting GetDefaultSetting()
        {
            try
            {
                Renrano.Data.Web.Environment src = Renrano.Data.IO.Parts.At(Renrano.Data.Serialize.Config.AbstractConfig.DefaultEnvironmentsSettingConfig.GetPath(Renrano.Type.EditType.Library.ToString()), (Renrano.Data.Interface.IPartsIO)null) as Renrano.Data.Web.Environment;
                if (src != null)
                {
                    SchematicEnvironment dest = new SchematicEnvironment();
                    Renrano.Data.Web.Environment.SetValue(dest, src);
                    LibraryAttributeSetting setting = dest.LibraryAttribute ?? GetSystemSetting();
                    setting.AddNecessaryCategories();
                    return setting;
                }
            }
            catch
            {}

            return GetSystemSetting();
        }
        #endregion

        /// <summary>
        /// リストから属性名から対象の属性のインデックスを返す。
        /// </summary>
        public int IndexOfAttributes(string attribute)
        {
            foreach (Utility.Pair<int, LibraryAttributeSettingHasAttribute> item in Attributes.ToIndexPair())
            {
                if (item.Type2.Name == attribute)
                    return item.Type1;
            }
            return -1;
        }

        /// <summary>
        /// LibraryAttributeから属性名から対象の属性を返す。
        /// </summary>
        public LibraryAttributeSettingHasAttribute At_LibAttribute(string attribute)
        {
            foreach (LibraryAttributeSettingHasAttribute item in Attributes)
            {
                if (item.Name == attribute)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// LibraryAttributeから属性名から対象のカテゴリーを返す。
        /// </summary>
        public LibraryAttributeSettingHasCategory At_LibCategory(string category)
        {
            foreach (LibraryAttributeSettingHasCategory item in Categories)
            {
                if (item.Name == category)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// 対象のカテゴリーと置き換える。
        /// </summary>
        public void Replace_LibCategory(LibraryAttributeSettingHasCategory category)
        {
            if (category == null)
                return;

            int index = -1;
            foreach (Utility.Pair<int, LibraryAttributeSettingHasCategory> item in Categories.ToIndexPair())
            {
                if (item.Type2.Name == category.Name)
                {
                    index = item.Type1;
                    break;
                }
            }

            if (index == -1)
            {
                Categories.Add(category);
                return;
            }

            Categories.Insert(index, category);
            Categories.RemoveAt(index + 1);
        }

        #region IEnvironmentableObject
        void Renrano.Data.Interface.IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            LegacySettingConverter.Convert(Renrano.Data.Web.Environment.Models.Parse(model), this);
        }
        
        /// <summary>
        /// 環境設定ファイル別 変換方法
        /// </summary>
        static class LegacySettingConverter
        {
            /// <summary>
            /// 環境設定ファイルを変換し、対象のライブラリ属性設定に反映する
            /// </summary>
            public static void Convert(Renrano.Data.Web.Environment.Model from_ver, LibraryAttributeSetting target)
            {
                if (!Renrano.Data.Web.Environment.Models.IsConvertModel(Renrano.Data.Web.Environment.Model.Variant5, from_ver))
                    return;

                try
                {
                    Utility.InputValidators<string> validator = new Utility.InputValidators<string>();
                    validator.Validators.Add(new Utility.AnyCharacterValidator());
                    validator.Validators.Add(new Utility.NotDefinitionedAttributeValidator());
                    validator.Validators.Add(new Utility.NotStartingWithDotValidator());
                    
                    LibraryAttributeSettingHasCategory cat = new LibraryAttributeSettingHasCategory
                    {
                        Name = "User[v9.2]"
                    };
                    
                    Renrano.Data.IO.Parts.Header_attributes header = new Renrano.Data.IO.Parts.Header_attributes(Renrano.Data.IO.Parts.Header.Spatials.local);
                    foreach (Renrano.Data.IO.SQLite.SearchResult.Attribute attr in
                        Renrano.Data.IO.Parts.DefaultIO.Search(header, null).OfType<Renrano.Data.IO.SQLite.SearchResult.Attribute>())
                    {
                        if (validator.IsValid(attr.Name.ToTrimOrEmpty()))
                            cat.Attributes.Add(new LibraryAttributeSettingHasAttribute { Name = attr.Name.ToTrimOrEmpty() });
                    }

                    target.Categories.Insert(0, cat);
                }
                catch { }
            }
        }

        [DataMember]
        public string ActiveCategory
        {
            get
            {
                return this.activeCategoryField;
            }
            set
            {
                if ((this.activeCategoryField != null))
                {
                    if ((this.activeCategoryField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("ActiveCategory", this);
                        this.activeCategoryField = value;
                        this.OnAfterPropertyChanged("ActiveCategory", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("ActiveCategory", this);
                    this.activeCategoryField = value;
                    this.OnAfterPropertyChanged("ActiveCategory", this);
                }
            }
        }

        [XmlElementAttribute("Categories")]
        [DataMember]
        public Utility.Collection.RaiseEventList<LibraryAttributeSettingHasCategory> Categories
        {
            get
            {
                if ((this.categoriesField == null))
                {
                    this.categoriesField = new Utility.Collection.RaiseEventList<LibraryAttributeSettingHasCategory>();
                    this.OnAfterPropertyChanged("categoriesField", this);
                }
                return this.categoriesField;
            }
            set
            {
                if ((this.categoriesField != null))
                {
                    if ((this.categoriesField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Categories", this);
                        this.categoriesField = value;
                        this.OnAfterPropertyChanged("Categories", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Categories", this);
                    this.categoriesField = value;
                    this.OnAfterPropertyChanged("Categories", this);
                }
            }
        }

        [XmlElementAttribute("Attributes")]
        [DataMember]
        public Utility.Collection.RaiseEventList<LibraryAttributeSettingHasAttribute> Attributes
        {
            get
            {
                if ((this.attributesField == null))
                {
                    this.attributesField = new Utility.Collection.RaiseEventList<LibraryAttributeSettingHasAttribute>();
                    this.OnAfterPropertyChanged("attributesField", this);
                }
                return this.attributesField;
            }
            set
            {
                if ((this.attributesField != null))
                {
                    if ((this.attributesField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Attributes", this);
                        this.attributesField = value;
                        this.OnAfterPropertyChanged("Attributes", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Attributes", this);
                    this.attributesField = value;
                    this.OnAfterPropertyChanged("Attributes", this);
                }
            }
        }
        #endregion

        #region フィールド
        private string activeCategoryField;
        
        private Utility.Collection.RaiseEventList<LibraryAttributeSettingHasCategory> categoriesField;		        
        private Utility.Collection.RaiseEventList<LibraryAttributeSettingHasAttribute> attributesField;	
        #endregion
    }

    #endregion
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryAttributeSettingHasAttribute", Namespace="http://schemas.vendor.example/2011")]
    public class LibraryAttributeSettingHasAttribute : Entity
    {
        #region フィールド
		private string nameField;
        private string defaultValueField;
		private bool defaultVisibleField;
        #endregion

        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if ((this.nameField != null))
                {
                    if ((this.nameField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Name", this);
                        this.nameField = value;
                        this.OnAfterPropertyChanged("Name", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [DataMemberAttribute()]
        public string DefaultValue
        {
            get
            {
                return this.defaultValueField;
            }
            set
            {
                if ((this.defaultValueField != null))
                {
                    if ((this.defaultValueField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("DefaultValue", this);
                        this.defaultValueField = value;
                        this.OnAfterPropertyChanged("DefaultValue", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("DefaultValue", this);
                    this.defaultValueField = value;
                    this.OnAfterPropertyChanged("DefaultValue", this);
                }
            }
        }

		[DataMemberAttribute()]
		public bool DefaultVisible
		{
			get
			{
				return this.defaultVisibleField;
			}
			set
			{
                if (this.defaultVisibleField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DefaultVisible", this);
                    this.defaultVisibleField = value;
                    this.OnAfterPropertyChanged("DefaultVisible", this);
                }
			}
		}
    }
}
#pragma warning restore
