using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.Data.Web
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.example/2011")]
    [DataContract(Name = "AbstractConfig2ColorPaletteConfig", Namespace = "http://schemas.example/2011")]
    
    public class AbstractConfig2ColorPaletteConfig : EntityBase
      {
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private ObservableCollection<uint> colorsField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private ObservableCollection<uint> customColorsField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private uint selectedColorField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private ObservableCollection<AbstractConfig2ColorPaletteConfigTest> testField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private AbstractConfig2ColorPaletteConfigTest2 test2Field;
      
      public AbstractConfig2ColorPaletteConfig()
        {
        }
      
      [System.Xml.Serialization.XmlElementAttribute("Colors")]
      [DataMember]
      public virtual ObservableCollection<uint> Colors
        {
        get
          {
          if ((this.colorsField == null))
            {
            this.colorsField = new ObservableCollection<uint>();
            OnAfterPropertyChanged("colorsField", this);
            }
            return this.colorsField;
          }
        set
          {
          if ((this.colorsField != null))
            {
            if ((this.colorsField.Equals(value) != true))
              {
              OnBeforePropertyChanged("Colors", this);
              this.colorsField = value;
              OnAfterPropertyChanged("Colors", this);
              }
            }
          else
            {
            OnBeforePropertyChanged("Colors", this);
            this.colorsField = value;
            OnAfterPropertyChanged("Colors", this);
            }
          }
        }
      
      [System.Xml.Serialization.XmlElementAttribute("CustomColors")]
      [DataMember]
      public virtual ObservableCollection<uint> CustomColors
        {
        get
          {
          if ((this.customColorsField == null))
            {
            this.customColorsField = new ObservableCollection<uint>();
            OnAfterPropertyChanged("customColorsField", this);
            }
            return this.customColorsField;
          }
        set
          {
          if ((this.customColorsField != null))
            {
            if ((this.customColorsField.Equals(value) != true))
              {
              OnBeforePropertyChanged("CustomColors", this);
              this.customColorsField = value;
              OnAfterPropertyChanged("CustomColors", this);
              }
            }
          else
            {
            OnBeforePropertyChanged("CustomColors", this);
            this.customColorsField = value;
            OnAfterPropertyChanged("CustomColors", this);
            }
          }
        }
      
      [DataMember]
      public virtual uint SelectedColor
        {
        get
          {
            return this.selectedColorField;
          }
        set
          {
          if ((this.selectedColorField.Equals(value) != true))
            {
            OnBeforePropertyChanged("SelectedColor", this);
            this.selectedColorField = value;
            OnAfterPropertyChanged("SelectedColor", this);
            }
          }
        }
      
      [System.Xml.Serialization.XmlElementAttribute("test")]
      [DataMember]
      public virtual ObservableCollection<AbstractConfig2ColorPaletteConfigTest> test
        {
        get
          {
          if ((this.testField == null))
            {
            this.testField = new ObservableCollection<AbstractConfig2ColorPaletteConfigTest>();
            OnAfterPropertyChanged("testField", this);
            }
            return this.testField;
          }
        set
          {
          if ((this.testField != null))
            {
            if ((this.testField.Equals(value) != true))
              {
              OnBeforePropertyChanged("test", this);
              this.testField = value;
              OnAfterPropertyChanged("test", this);
              }
            }
          else
            {
            OnBeforePropertyChanged("test", this);
            this.testField = value;
            OnAfterPropertyChanged("test", this);
            }
          }
        }
      
      [DataMember]
      public virtual AbstractConfig2ColorPaletteConfigTest2 test2
        {
        get
          {
          if ((this.test2Field == null))
            {
            this.test2Field = new AbstractConfig2ColorPaletteConfigTest2();
            OnAfterPropertyChanged("test2Field", this);
            }
            return this.test2Field;
          }
        set
          {
          if ((this.test2Field != null))
            {
            if ((this.test2Field.Equals(value) != true))
              {
              OnBeforePropertyChanged("test2", this);
              this.test2Field = value;
              OnAfterPropertyChanged("test2", this);
              }
            }
          else
            {
            OnBeforePropertyChanged("test2", this);
            this.test2Field = value;
            OnAfterPropertyChanged("test2", this);
            }
          }
        }
      }
}
