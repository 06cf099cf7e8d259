using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Renrano.Utility.Extension;
using Renrano.Utility.Collection;
using Renrano.Utility;
using Renrano.Type;

namespace Renrano.Data
{
    [Serializable]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [DataContractAttribute(Name = "VariationSetting", Namespace = "http://schemas.vendor.example/2011")]
    public class VariationSetting : Entity
    {
        public event VariationSettingChangedEventHandler VariationSettingChangedEvent;

        [XmlElementAttribute("Libraries")]
        [DataMemberAttribute]
        public RaiseEventList<VariationLibrary> Libraries
        {
            get
            {
                if ((this.librariesField == null))
                {
                    this.librariesField = new RaiseEventList<VariationLibrary>();
                    OnAfterPropertyChanged("librariesField", this);
                }
                return this.librariesField;
            }
            set
            {
                if ((this.librariesField != null))
                {
                    if ((this.librariesField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("Libraries", this);
                        this.librariesField = value;
                        OnAfterPropertyChanged("Libraries", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("Libraries", this);
                    this.librariesField = value;
                    OnAfterPropertyChanged("Libraries", this);
                }
            }
        }
        private RaiseEventList<VariationLibrary> librariesField;

        [XmlElementAttribute("Attributes")]
        [DataMemberAttribute]
        public RaiseEventList<string> Attributes
        {
            get
            {
                if ((this.attributesField == null))
                {
                    this.attributesField = new RaiseEventList<string>();
                    OnAfterPropertyChanged("attributesField", this);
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
        private RaiseEventList<string> attributesField;

        [XmlElementAttribute("VariationNames")]
        [DataMemberAttribute]
        public RaiseEventList<VariationName> VariationNames
        {
            get
            {
                if ((this.variationNamesField == null))
                {
                    this.variationNamesField = new RaiseEventList<VariationName>();
                    OnAfterPropertyChanged("variationNamesField", this);
                }
                return this.variationNamesField;
            }
            set
            {
                if ((this.variationNamesField != null))
                {
                    if ((this.variationNamesField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("VariationNames", this);
                        this.variationNamesField = value;
                        this.OnAfterPropertyChanged("VariationNames", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("VariationNames", this);
                    this.variationNamesField = value;
                    this.OnAfterPropertyChanged("VariationNames", this);
                }
            }
        }
        private RaiseEventList<VariationName> variationNamesField;

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();

            InstallEventHandlers();

            VariationSettingChangedEvent += VariationSetting_VariationSettingChangedEvent;
        }

        private void VariationSetting_VariationSettingChangedEvent(object sender, VariationSettingChangedEventArgs e)
        {
        }

        private void InstallEventHandlers()
        {
            Libraries.AddValue += Libraries_AddValue;
            Libraries.RemoveValue += Libraries_RemoveValue;

            Attributes.AddValue += Attributes_AddValue;
            Attributes.RemoveValue += Attributes_RemoveValue;

            VariationNames.AddValue += VariationNames_AddValue;
            VariationNames.RemoveValue += VariationNames_RemoveValue;
        }

        private void invoke_notify_event(String property)
        {
            if (VariationSettingChangedEvent == null)
                return;

            lock (_notify_event_lock)
            {
                _notify_event_stack.Add(property);
            }

            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                VariationSettingChangedEventArgs e = new VariationSettingChangedEventArgs();

                lock (_notify_event_lock)
                {
                    e.ChangeProperties = _notify_event_stack.ToArray();
                    _notify_event_stack.Clear();
                }

                if (e.ChangeProperties.Any() == false)
                    return;

                VariationSettingChangedEventHandler hand = VariationSettingChangedEvent;
                if (hand == null)
                    return;
                hand(this, e);
            }));
        }

        void VariationNames_RemoveValue(int index, VariationName obj)
        {
            invoke_notify_event("VariationNames");
        }

        void VariationNames_AddValue(int index, VariationName obj)
        {
            invoke_notify_event("VariationNames");
        }

        void Attributes_RemoveValue(int index, String obj)
        {
            invoke_notify_event("Attributes");
        }

        void Attributes_AddValue(int index, String obj)
        {
            invoke_notify_event("Attributes");
        }

        void Libraries_RemoveValue(int index, VariationLibrary obj)
        {
            invoke_notify_event("Libraries");
        }

        void Libraries_AddValue(int index, VariationLibrary obj)
        {
            invoke_notify_event("Libraries");
        }

        public VariationSetting Clone()
        {
            var clone_object = this.Clone<VariationSetting>();

            if (clone_object == null)
                return new VariationSetting();
            return clone_object;
        }

        private object _notify_event_lock = new object();
        private HashSet<string> _notify_event_stack = new HashSet<string>();

        public class VariationSettingChangedEventArgs
        {
            private string[] _change_properties;
            public string[] ChangeProperties
            {
                get { return _change_properties; }
                set { _change_properties = value; }
            }
        }
        public delegate void VariationSettingChangedEventHandler(object sender, VariationSettingChangedEventArgs e);

        public enum ImplementationStatus
        {
            Mount,
            NoMount,
            Alternate,
            None
        }

        public IEnumerable<String> GetVariationAttributeKeys()
        {
            var variation_name = this.VariationNames.FirstOrDefault();
            if (variation_name == null)
                return new List<string>();

            RaiseEventList<VariationAttribute> attributes = variation_name.Attributes;

            if (attributes == null)
                return new List<string>();

            var keys = attributes.Select(x => x.Name).ToList();

            if (keys == null)
                keys = new List<string>();
            return keys;
        }

        public VariationLibrary GetVariationLibrary(String instance_id)
        {
            return this.Libraries.Where(x => x.LibraryKey.Value == instance_id).FirstOrDefault();
        }

        public Implementation GetVariationState(string variation_name, string instance_id)
        {
            var target_library = this.Libraries.Where(x => x.LibraryKey.Value == instance_id).FirstOrDefault();
            if (target_library != null)
                return target_library.GetVariationState(variation_name);

            return null;
        }


        public string GetDocumentTooltipMessage(Library library)
        {
            string result = Renrano_.Message(LM.String.Str_Variation) + " [" + Renrano_.Message(LM.String.Str_Error) + "]";
            HashSet<string> tooltip_collection = new HashSet<string>();
            var libstate = this.Libraries.Where(x => x.LibraryKey.Value == library.InstanceID).FirstOrDefault();
            if (libstate != null)
            {
                if (this.GetImplementationStatus(library) == ImplementationStatus.Mount)
                {
                    tooltip_collection.Add(Renrano_.Message(LM.String.Str_Variation_Standard));
                }
                tooltip_collection.AddRange(libstate.GetAvaiableVariationNames());
                result = Renrano_.Message(LM.String.Str_Variation) + " [" + String.Join(", ", tooltip_collection) + "]";
            }

            return result;
        }

        private ImplementationStatus GetImplementationStatus(Library library)
        {
            LibraryHasAttribute byxml_library_att = library.GetLibraryHasAttribute(DefinitionedAttribute.ExportBom.ToString(), (string)null);

            if (byxml_library_att == null)
                return ImplementationStatus.None;

            Boolean? is_mounted = byxml_library_att.Value.ToBool3();

            ImplementationStatus result = is_mounted == true ? ImplementationStatus.Mount : ImplementationStatus.NoMount;

            return result;
        }

    }
}
