/*
 * Holds one named paper size (width, height and a default flag) as a serializable config entry.
 * Each serialized property setter compares the incoming value with the stored one. Only when they
 * differ does it write the field, bracketed by the base class's before- and after-change
 * notifications. UnitWidth and UnitHeight are read-only views that pass the stored sizes through
 * UnitConverterD.SomeUnit2Du, using the unit of the Frame edit type's default setting. Those two
 * views are left out of all three serializers and are recomputed on every read.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Utility.Converter;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Name = "PaperSizeInfo", Namespace = "http://schema.zaldarel.com/2011")]
    public class PaperSizeInfo : ConfigEntity
    {
        /// <summary>
        /// Backing fields are written only by the property setters, which keeps the change
        /// notifications paired with every real write.
        /// </summary>
        private bool isDefaultField;

        private string nameField;

        private long widthField;

        private long heightField;

        public PaperSizeInfo()
        {

        }

        [DataMember]
        public virtual bool IsDefault
        {
            get
            {
                return isDefaultField;
            }
            set
            {
                // Equals on the bool skips a write of the same value, so no before or after
                // notification fires for a no-op assignment.
                if (isDefaultField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("IsDefault", this);
                    this.isDefaultField = value;
                    this.OnAfterPropertyChanged("IsDefault", this);
                }
            }
        }

        [DataMember]
        public virtual string Name
        {
            get
            {
                return nameField;
            }
            set
            {
                // A null value bypasses the equality test and always goes through with
                // notifications, so assigning null to an already-null name still fires both calls;
                // only an equal non-null value returns early.
                if ((value != null))
                {
                    if (((nameField != null)
                                && nameField.Equals(value)))
                    {
                        return;
                    }
                }
                this.OnBeforePropertyChanged("Name", this);
                this.nameField = value;
                this.OnAfterPropertyChanged("Name", this);
            }
        }

        [DataMember]
        public virtual long Width
        {
            get
            {
                return widthField;
            }
            set
            {
                if (widthField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("Width", this);
                    this.widthField = value;
                    this.OnAfterPropertyChanged("Width", this);
                }
            }
        }

        [DataMember]
        public virtual long Height
        {
            get
            {
                return heightField;
            }
            set
            {
                if (heightField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("Height", this);
                    this.heightField = value;
                    this.OnAfterPropertyChanged("Height", this);
                }
            }
        }

        /// <summary>
        /// Assigns through the setters, so each argument that differs from the field default raises
        /// a notification pair: (false, "A4", 0, 0) fires only the Name pair, while passing true
        /// for isDefault adds the IsDefault pair.
        /// </summary>
        public PaperSizeInfo(bool isDefault, string name, long width, long height)
        {
            IsDefault = isDefault;
            Name = name;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Computed on each read from the current Frame default setting's unit, so a change of that
        /// unit shows up here without touching Width; the three ignore attributes keep it out of
        /// protobuf, XML and data-contract output.
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public long UnitWidth => UnitConverterD.SomeUnit2Du(SchematicEnvironment.GetDefaultSetting(Type.EditType.Frame).Unit, Width);

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public long UnitHeight => UnitConverterD.SomeUnit2Du(SchematicEnvironment.GetDefaultSetting(Type.EditType.Frame).Unit, Height);

        /// <summary>
        /// 指定したプロパティが変更されたときに発生します
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// PropertyChangedイベントを発生させます
        /// </summary>
        /// <param name="propertyName">変更されて通知を行うプロパティ名</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Returns early when no handler is attached, so the event is raised only when there
            // are subscribers.
            if (PropertyChanged == null)
            {
                return;
            }

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
