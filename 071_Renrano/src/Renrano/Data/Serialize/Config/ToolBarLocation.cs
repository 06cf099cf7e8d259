/*
 * Stores the placement and look of one toolbar as a serializable config entry: its key and index,
 * header text, floating window bounds, tray offsets, band, tray position, and floating and visible
 * flags. Every serialized setter compares the new value with its backing field. Only on a change
 * does it bracket the write with the base class's before- and after-change notifications. The
 * two-argument constructor builds a docked, visible toolbar at the top of the tray, with a key
 * derived from its index. CommandMenuItemHeader is runtime-only state: it is excluded from all
 * serializers and raises no notifications.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Data.CommandMenu;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Name = "ToolBarLocation", Namespace = "http://schema.zaldarel.com/2011")]
    public class ToolBarLocation : ConfigEntity
    {
        /// <summary>
        /// Backing fields; each serialized one is changed only through its property, so
        /// notifications stay paired with writes.
        /// </summary>
        private string keyField;

        private int keyIndexField;

        private string headerField;

        /// <summary>
        /// Bounds kept for the toolbar's floating state, stored independently of IsFloating.
        /// </summary>
        private double floatingTopField;

        private double floatingLeftField;

        private double floatingWidthField;

        private double floatingHeightField;

        private double horizontalOffsetField;

        private double verticalOffsetField;

        private int toolBarBandField;

        private bool isFloatingField;

        private bool isVisibleField;

        /// <summary>
        /// Runtime-only link set through CommandMenuItemHeader; deserialization does not restore
        /// it.
        /// </summary>
        private CommandMenuItemHeader commandMenuItemHeaderField;

        private ToolBarTrayPosition positionField;

        public ToolBarLocation()
        {
        }

        [DataMember]
        public virtual string Key
        {
            get
            {
                return keyField;
            }
            set
            {
                // Only an equal non-null value returns early; assigning null always notifies, even
                // when the key is already null.
                if ((value != null)
                    && keyField != null
                    && keyField.Equals(value))
                {
                    return;
                }
                this.OnBeforePropertyChanged("Key", this);
                keyField = value;
                this.OnAfterPropertyChanged("Key", this);
            }
        }

        [DataMember]
        public virtual int KeyIndex
        {
            get
            {
                return keyIndexField;
            }
            set
            {
                // int Equals skips same-value writes, so no notification pair fires when the index
                // is reassigned unchanged.
                if (keyIndexField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("KeyIndex", this);
                    keyIndexField = value;
                    this.OnAfterPropertyChanged("KeyIndex", this);
                }
            }
        }

        [DataMember]
        public virtual string Header
        {
            get
            {
                return headerField;
            }
            set
            {
                // Same rule as Key: null always notifies, and an equal non-null header is skipped.
                if ((value != null)
                    && headerField != null
                    && headerField.Equals(value))
                {
                    return;
                }
                this.OnBeforePropertyChanged("Header", this);
                headerField = value;
                this.OnAfterPropertyChanged("Header", this);
            }
        }

        [DataMember]
        public virtual double FloatingTop
        {
            get
            {
                return floatingTopField;
            }
            set
            {
                // double.Equals treats NaN as equal to NaN, unlike ==, so writing NaN over NaN is
                // skipped; 0.0 and -0.0 also compare equal, so a sign-only change is skipped too.
                if (floatingTopField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("FloatingTop", this);
                    floatingTopField = value;
                    this.OnAfterPropertyChanged("FloatingTop", this);
                }
            }
        }

        [DataMember]
        public virtual double FloatingLeft
        {
            get
            {
                return floatingLeftField;
            }
            set
            {
                if (floatingLeftField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("FloatingLeft", this);
                    floatingLeftField = value;
                    this.OnAfterPropertyChanged("FloatingLeft", this);
                }
            }
        }

        [DataMember]
        public virtual double FloatingWidth
        {
            get
            {
                return floatingWidthField;
            }
            set
            {
                if (floatingWidthField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("FloatingWidth", this);
                    floatingWidthField = value;
                    this.OnAfterPropertyChanged("FloatingWidth", this);
                }
            }
        }

        [DataMember]
        public virtual double FloatingHeight
        {
            get
            {
                return floatingHeightField;
            }
            set
            {
                if (floatingHeightField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("FloatingHeight", this);
                    floatingHeightField = value;
                    this.OnAfterPropertyChanged("FloatingHeight", this);
                }
            }
        }

        [DataMember]
        public virtual double HorizontalOffset
        {
            get
            {
                return horizontalOffsetField;
            }
            set
            {
                // The offsets follow the same double.Equals rule, so a NaN or sign-of-zero change
                // triggers no notification.
                if (horizontalOffsetField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("HorizontalOffset", this);
                    horizontalOffsetField = value;
                    this.OnAfterPropertyChanged("HorizontalOffset", this);
                }
            }
        }

        [DataMember]
        public virtual double VerticalOffset
        {
            get
            {
                return verticalOffsetField;
            }
            set
            {
                if (verticalOffsetField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("VerticalOffset", this);
                    verticalOffsetField = value;
                    this.OnAfterPropertyChanged("VerticalOffset", this);
                }
            }
        }

        [DataMember]
        public virtual int ToolBarBand
        {
            get
            {
                return toolBarBandField;
            }
            set
            {
                // Band changes notify only when the number actually differs.
                if (toolBarBandField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("ToolBarBand", this);
                    toolBarBandField = value;
                    this.OnAfterPropertyChanged("ToolBarBand", this);
                }
            }
        }

        [DataMember]
        public virtual bool IsFloating
        {
            get
            {
                return isFloatingField;
            }
            set
            {
                // Setting IsFloating does not move or resize anything here; it only stores the
                // flag and notifies on a real change.
                if (isFloatingField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("IsFloating", this);
                    isFloatingField = value;
                    this.OnAfterPropertyChanged("IsFloating", this);
                }
            }
        }

        [DataMember]
        public virtual bool IsVisible
        {
            get
            {
                return isVisibleField;
            }
            set
            {
                if (isVisibleField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("IsVisible", this);
                    isVisibleField = value;
                    this.OnAfterPropertyChanged("IsVisible", this);
                }
            }
        }

        /// <summary>
        /// Assigns through the setters in this order, so the Header, KeyIndex and Key pairs fire
        /// first; IsFloating false matches the field default and fires nothing, while IsVisible
        /// true fires its pair.
        /// </summary>
        public ToolBarLocation(string header, int index)
        {
            Header = header;
            KeyIndex = index;
            // The key is built from the index, so index 3 gives "ToolBar_3"; a later KeyIndex
            // write does not update Key.
            Key = "ToolBar_" + index;
            IsFloating = false;
            IsVisible = true;
            Position = ToolBarTrayPosition.Top;
        }

        /// <summary>
        /// Plain, non-virtual getter and setter with no equality check and no notifications, unlike
        /// the serialized properties; the ignore attributes keep it out of protobuf, XML and
        /// data-contract output.
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public CommandMenuItemHeader CommandMenuItemHeader
        {
            get => commandMenuItemHeaderField;
            set => commandMenuItemHeaderField = value;
        }

        [DataMember]
        public virtual ToolBarTrayPosition Position
        {
            get
            {
                return positionField;
            }
            set
            {
                // Enum Equals compares the underlying values, so reassigning the current position
                // is a no-op with no notifications.
                if (positionField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("Position", this);
                    positionField = value;
                    this.OnAfterPropertyChanged("Position", this);
                }
            }
        }
    }
}
