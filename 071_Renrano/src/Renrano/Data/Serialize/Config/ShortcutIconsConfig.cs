/*
 * Keeps named lists of shortcut icons as ConfigSupport sections. The five subclasses differ only
 * in the section name they pass to the base constructor. A ShortcutIcon raises its own
 * PropertyChanged when one of its notifying properties changes, and ShortcutIcons is an
 * ObservableCollection created on first read, so both edits to single icons and edits to the list
 * can be observed. ElectricType and PortIOType are held as strings and exposed as typed values
 * through dictionary lookups. The typed forms and IsOpened are marked to be skipped by
 * serializers, so only the string forms are written. DeepClone builds a new icon by copying the
 * public values through the setters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Renrano.Data.Serialize.Config
{
    public class ShortcutIconsConfig : ConfigSupport
    {
        /// <summary>
        /// The section name always comes from a subclass or caller. This class has no parameterless
        /// constructor.
        /// </summary>
        public ShortcutIconsConfig(string name) : base(name) { }

        public class ShortcutIcon : INotifyPropertyChanged
        {
            /// <summary>
            /// Reference, PinName and PinNo get starting texts written straight to the fields. The
            /// other strings stay null and IsOpened stays false.
            /// </summary>
            public ShortcutIcon()
            {
                _Reference = "U";
                _PinName = "1";
                _PinNo = "1";
            }
            
            private string _iconKey;
            public const string IconKeyProperty = "IconKey";
            /// <summary>
            /// This property is virtual, as are LibraryPath and LibraryName, so a derived icon may
            /// override them. The other properties are not virtual.
            /// </summary>
            public virtual string IconKey
            {
                get
                {
                    return _iconKey;
                }
                set
                {
                    if (_iconKey == value)
                    {
                        return;
                    }

                    _iconKey = value;
                    // The null check covers the case of no subscribers. The event is raised only
                    // after the field is stored, so handlers read the new value.
                    if (PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(IconKeyProperty));
                    }
                }
            }

            private string _libraryPath;
            public const string LibraryPathProperty = "LibraryPath";
            public virtual string LibraryPath
            {
                get
                {
                    return _libraryPath;
                }
                set
                {
                    if (_libraryPath == value)
                    {
                        return;
                    }

                    _libraryPath = value;
                    if (PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(LibraryPathProperty));
                    }
                }
            }

            private string _libraryName;
            public const string LibraryNameProperty = "LibraryName";
            public virtual string LibraryName
            {
                get
                {
                    return _libraryName;
                }
                set
                {
                    if (_libraryName == value)
                    {
                        return;
                    }

                    _libraryName = value;
                    if (PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(LibraryNameProperty));
                    }
                }
            }

            public const string ReferenceProperty = "Reference";
            private string _Reference;
            public string Reference
            {
                get
                {
                    return _Reference;
                }
                set
                {
                    if (value == _Reference)
                    {
                        return;
                    }

                    _Reference = value;
                    if (PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(ReferenceProperty));
                    }
                }
            }

            public const string ValueProperty = "Value";
            private string _Value;
            public string Value
            {
                get
                {
                    return _Value;
                }
                set
                {
                    if (value == _Value)
                    {
                        return;
                    }

                    _Value = value;
                    if (PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(ValueProperty));
                    }
                }
            }

            public const string PinNameProperty = "PinName";
            private string _PinName;
            public string PinName
            {
                get
                {
                    return _PinName;
                }
                set
                {
                    if (value == _PinName)
                    {
                        return;
                    }

                    _PinName = value;
                    if (PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(PinNameProperty));
                    }
                }
            }

            public const string PinNoProperty = "PinNo";
            private string _PinNo;
            public string PinNo 
            {
                get
                {
                    return _PinNo;
                }
                set
                {
                    if (value == _PinNo)
                    {
                        return;
                    }

                    _PinNo = value;
                    if (PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(PinNoProperty));
                    }
                }
            }

            private string _ElectricType;
            /// <summary>
            /// Raw text of the electric type, stored without validation and without a change event.
            /// This string, not the typed property, is what serializers write and read.
            /// </summary>
            public string ElectricTypeString
            {
                get
                {
                    return _ElectricType;
                }
                set
                {
                    _ElectricType = value;
                }
            }
            public const string ElectricTypeProperty = "ElectricType";
            [ProtoBuf.ProtoIgnore, System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Renrano.Type.ElectricType ElectricType
            {
                // Empty or unknown text maps to UndefinedPin. For example, a stored text "X" that
                // is not a dictionary key reads as UndefinedPin.
                get
                {
                    if (!string.IsNullOrEmpty(ElectricTypeString) && Renrano.Type.ElectricType.Dictionary.ContainsKey(ElectricTypeString))
                    {
                        return Renrano.Type.ElectricType.Dictionary[ElectricTypeString];
                    }

                    return Renrano.Type.ElectricType.UndefinedPin;
                }
                set
                {
                    // Compares against the mapped value, not the stored text. With "X" stored,
                    // assigning UndefinedPin returns here, leaving "X" in place and raising
                    // nothing.
                    if (value == this.ElectricType)
                    {
                        return;
                    }

                    // Stores the value's ToString text. That text has to be a dictionary key for
                    // the getter to return the same value again; otherwise it reads back as
                    // UndefinedPin.
                    this.ElectricTypeString = value.ToString();
                    if (PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(ElectricTypeProperty));
                    }
                }
            }

            private string _PortIOType;
            public string PortIOTypeString
            {
                get
                {
                    return _PortIOType;
                }
                set
                {
                    _PortIOType = value;
                }
            }
            public const string PortIOTypeProperty = "PortIOType";
            [ProtoBuf.ProtoIgnore, System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public Renrano.Type.PortIOType PortIOType
            {
                get
                {
                    // Uses the same string-backed scheme as ElectricType. UndefinedPort is the
                    // fallback for empty or unknown text, and the setter returns early whenever
                    // the mapped value is unchanged.
                    if (!string.IsNullOrEmpty(PortIOTypeString) && Renrano.Type.PortIOType.Dictionary.ContainsKey(PortIOTypeString))
                    {
                        return Renrano.Type.PortIOType.Dictionary[PortIOTypeString];
                    }
                    return Renrano.Type.PortIOType.UndefinedPort;
                }
                set
                {
                    if (value == this.PortIOType)
                    {
                        return;
                    }

                    this.PortIOTypeString = value.ToString();
                    if (PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(PortIOTypeProperty));
                    }
                }
            }

            private bool _isOpened;
            public const string IsOpenedProperty = "IsOpened";
            /// <summary>
            /// Marked to be skipped by all three serializers, so the open state is never written
            /// out with the icon.
            /// </summary>
            [ProtoBuf.ProtoIgnore,System.Xml.Serialization.XmlIgnore, System.Runtime.Serialization.IgnoreDataMember]
            public bool IsOpened
            {
                get
                {
                    return _isOpened;
                }
                set
                {
                    if (_isOpened.Equals(value))
                    {
                        return;
                    }

                    _isOpened = value;
                    if (PropertyChanged != null)
                    {
                        this.PropertyChanged(this, new PropertyChangedEventArgs(IsOpenedProperty));
                    }
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Copies through the public setters into a new icon that has no subscribers, so no
            /// events reach anyone and the source's handlers are not carried over. The typed
            /// ElectricType and PortIOType are copied rather than their strings. For example, if
            /// the source holds the unknown text "X", it reads as UndefinedPin, which the copy
            /// already reads, so the copy's text stays null.
            /// </summary>
            public ShortcutIcon DeepClone()
            {
                ShortcutIcon icon = new ShortcutIcon();
                icon.IconKey = this.IconKey;
                icon.IsOpened = this.IsOpened;
                icon.LibraryName = this.LibraryName;
                icon.LibraryPath = this.LibraryPath;
                icon.Reference = this.Reference;
                icon.Value = this.Value;
                icon.PinName = this.PinName;
                icon.PinNo = this.PinNo;
                icon.ElectricType = this.ElectricType;
                icon.PortIOType = this.PortIOType;
                return icon;
            }
        }

        ObservableCollection<ShortcutIcon> _shortcutIcons;
        public ObservableCollection<ShortcutIcon> ShortcutIcons
        {
            get
            {
                // Created on first read and kept, so the getter never returns null. A null
                // assigned through the setter is replaced by a new empty collection on the next
                // read.
                if (_shortcutIcons == null)
                {
                    _shortcutIcons = new ObservableCollection<ShortcutIcon>();
                }
                return _shortcutIcons;
            }
            set
            {
                _shortcutIcons = value;
            }
        }
    }

    /// <summary>
    /// This subclass and the four after it add nothing but a fixed section name for the base
    /// constructor.
    /// </summary>
    public class PinShortcutIconsConfig : ShortcutIconsConfig
    {
        public PinShortcutIconsConfig() : base("PinShortcutIcons") { }
    }

    public class PowerPinShortcutIconsConfig : ShortcutIconsConfig
    {
        public PowerPinShortcutIconsConfig() : base("PowerPinShortcutIcons") { }
    }

    public class PortPinShortcutIconsConfig : ShortcutIconsConfig
    {
        public PortPinShortcutIconsConfig() : base("PortPinShortcutIcons") { }
    }

    public class ConnectorPinShortcutIconsConfig : ShortcutIconsConfig
    {
        public ConnectorPinShortcutIconsConfig() : base("ConnectorPinShortcutIcons") { }
    }

    public class LibraryShortcutIconsConfig : ShortcutIconsConfig
    {
        public LibraryShortcutIconsConfig() : base("LibraryShortcutIcons") { }
    }
}
