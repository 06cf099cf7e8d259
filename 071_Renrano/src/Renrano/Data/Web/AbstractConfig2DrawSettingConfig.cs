using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.Data.Web
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.example/2011")]
    [DataContract(Name = "AbstractConfig2DrawSettingConfig", Namespace = "http://schemas.example/2011")]
    
    public class AbstractConfig2DrawSettingConfig : EntityBase
      {
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private bool isAllowDragObjectField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private bool isAllowDragObjectApproachPinPointField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private int activetedMoveDistanceField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private string cursorTypeField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private string cursorVisualTypeField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private bool canEditPinField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private string canEditPinNameField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private bool linkRibbonWithSelectObjectField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private bool visibleGridField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private bool visibleSnapField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private bool visiblePinPointField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private bool visibleLableField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private bool isSnapToObjectField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private bool useOppositeVoidEgdeField;
      
      public AbstractConfig2DrawSettingConfig()
        {
        }
      
      [DataMember]
      public virtual bool IsAllowDragObject
        {
        get
          {
            return this.isAllowDragObjectField;
          }
        set
          {
          if ((this.isAllowDragObjectField.Equals(value) != true))
            {
            OnBeforePropertyChanged("IsAllowDragObject", this);
            this.isAllowDragObjectField = value;
            OnAfterPropertyChanged("IsAllowDragObject", this);
            }
          }
        }
      
      [DataMember]
      public virtual bool IsAllowDragObjectApproachPinPoint
        {
        get
          {
            return this.isAllowDragObjectApproachPinPointField;
          }
        set
          {
          if ((this.isAllowDragObjectApproachPinPointField.Equals(value) != true))
            {
            OnBeforePropertyChanged("IsAllowDragObjectApproachPinPoint", this);
            this.isAllowDragObjectApproachPinPointField = value;
            OnAfterPropertyChanged("IsAllowDragObjectApproachPinPoint", this);
            }
          }
        }
      
      [DataMember]
      public virtual int ActivetedMoveDistance
        {
        get
          {
            return this.activetedMoveDistanceField;
          }
        set
          {
          if ((this.activetedMoveDistanceField.Equals(value) != true))
            {
            OnBeforePropertyChanged("ActivetedMoveDistance", this);
            this.activetedMoveDistanceField = value;
            OnAfterPropertyChanged("ActivetedMoveDistance", this);
            }
          }
        }
      
      [DataMember]
      public virtual string CursorType
        {
        get
          {
            return this.cursorTypeField;
          }
        set
          {
          if ((this.cursorTypeField != null))
            {
            if ((this.cursorTypeField.Equals(value) != true))
              {
              OnBeforePropertyChanged("CursorType", this);
              this.cursorTypeField = value;
              OnAfterPropertyChanged("CursorType", this);
              }
            }
          else
            {
            OnBeforePropertyChanged("CursorType", this);
            this.cursorTypeField = value;
            OnAfterPropertyChanged("CursorType", this);
            }
          }
        }
      
      [DataMember]
      public virtual string CursorVisualType
        {
        get
          {
            return this.cursorVisualTypeField;
          }
        set
          {
          if ((this.cursorVisualTypeField != null))
            {
            if ((this.cursorVisualTypeField.Equals(value) != true))
              {
              OnBeforePropertyChanged("CursorVisualType", this);
              this.cursorVisualTypeField = value;
              OnAfterPropertyChanged("CursorVisualType", this);
              }
            }
          else
            {
            OnBeforePropertyChanged("CursorVisualType", this);
            this.cursorVisualTypeField = value;
            OnAfterPropertyChanged("CursorVisualType", this);
            }
          }
        }
      
      [DataMember]
      public virtual bool CanEditPin
        {
        get
          {
            return this.canEditPinField;
          }
        set
          {
          if ((this.canEditPinField.Equals(value) != true))
            {
            OnBeforePropertyChanged("CanEditPin", this);
            this.canEditPinField = value;
            OnAfterPropertyChanged("CanEditPin", this);
            }
          }
        }
      
      [DataMember]
      public virtual string CanEditPinName
        {
        get
          {
            return this.canEditPinNameField;
          }
        set
          {
          if ((this.canEditPinNameField != null))
            {
            if ((this.canEditPinNameField.Equals(value) != true))
              {
              OnBeforePropertyChanged("CanEditPinName", this);
              this.canEditPinNameField = value;
              OnAfterPropertyChanged("CanEditPinName", this);
              }
            }
          else
            {
            OnBeforePropertyChanged("CanEditPinName", this);
            this.canEditPinNameField = value;
            OnAfterPropertyChanged("CanEditPinName", this);
            }
          }
        }
      
      [DataMember]
      public virtual bool LinkRibbonWithSelectObject
        {
        get
          {
            return this.linkRibbonWithSelectObjectField;
          }
        set
          {
          if ((this.linkRibbonWithSelectObjectField.Equals(value) != true))
            {
            OnBeforePropertyChanged("LinkRibbonWithSelectObject", this);
            this.linkRibbonWithSelectObjectField = value;
            OnAfterPropertyChanged("LinkRibbonWithSelectObject", this);
            }
          }
        }
      
      [DataMember]
      public virtual bool VisibleGrid
        {
        get
          {
            return this.visibleGridField;
          }
        set
          {
          if ((this.visibleGridField.Equals(value) != true))
            {
            OnBeforePropertyChanged("VisibleGrid", this);
            this.visibleGridField = value;
            OnAfterPropertyChanged("VisibleGrid", this);
            }
          }
        }
      
      [DataMember]
      public virtual bool VisibleSnap
        {
        get
          {
            return this.visibleSnapField;
          }
        set
          {
          if ((this.visibleSnapField.Equals(value) != true))
            {
            OnBeforePropertyChanged("VisibleSnap", this);
            this.visibleSnapField = value;
            OnAfterPropertyChanged("VisibleSnap", this);
            }
          }
        }
      
      [DataMember]
      public virtual bool VisiblePinPoint
        {
        get
          {
            return this.visiblePinPointField;
          }
        set
          {
          if ((this.visiblePinPointField.Equals(value) != true))
            {
            OnBeforePropertyChanged("VisiblePinPoint", this);
            this.visiblePinPointField = value;
            OnAfterPropertyChanged("VisiblePinPoint", this);
            }
          }
        }
      
      [DataMember]
      public virtual bool VisibleLable
        {
        get
          {
            return this.visibleLableField;
          }
        set
          {
          if ((this.visibleLableField.Equals(value) != true))
            {
            OnBeforePropertyChanged("VisibleLable", this);
            this.visibleLableField = value;
            OnAfterPropertyChanged("VisibleLable", this);
            }
          }
        }
      
      [DataMember]
      public virtual bool IsSnapToObject
        {
        get
          {
            return this.isSnapToObjectField;
          }
        set
          {
          if ((this.isSnapToObjectField.Equals(value) != true))
            {
            OnBeforePropertyChanged("IsSnapToObject", this);
            this.isSnapToObjectField = value;
            OnAfterPropertyChanged("IsSnapToObject", this);
            }
          }
        }
      
      [DataMember]
      public virtual bool UseOppositeVoidEgde
        {
        get
          {
            return this.useOppositeVoidEgdeField;
          }
        set
          {
          if ((this.useOppositeVoidEgdeField.Equals(value) != true))
            {
            OnBeforePropertyChanged("UseOppositeVoidEgde", this);
            this.useOppositeVoidEgdeField = value;
            OnAfterPropertyChanged("UseOppositeVoidEgde", this);
            }
          }
        }
      }
}
