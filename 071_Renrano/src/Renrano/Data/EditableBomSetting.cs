using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Type;
using Renrano.Data.Web;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.Data
{
    /// <remarks/>
    [DataContract(Name = "EditableBomSetting", Namespace = "http://schemas.vendor.example/2011")]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    public class EditableBomSetting : Entity, IEnvironmentableObject
    {

        private RaiseEventList<EditableBomSettingAttribute> attributesField;

        private bool isViewNoneBomExportLibraryField;

        private bool isGroupingSameAttributeField;

        private bool isGroupingViewFormatListingField;


        public EditableBomSetting Clone()
        {
            return Clone<EditableBomSetting>() ?? (new EditableBomSetting());
        }

        public void SetDefaultSetting(bool schematic = false)
        {
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.Reference.ToString(),
                IsVisible = true
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.Value.ToString(),
                IsVisible = true,
                ColumnLength = 116,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.ExportBom.ToString(),
                IsVisible = true,
                ColumnLength = 66,

            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.OutputBom.ToString(),
                IsVisible = true,
                ColumnLength = 66,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.Chip1Stop_Part_Number.ToString(),
                IsVisible = true,
                ColumnLength = 140,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.Digi_Key_Part_Number.ToString(),
                IsVisible = true,
                ColumnLength = 140,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.RS_Components_Part_Number.ToString(),
                IsVisible = true,
                ColumnLength = 172,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.Mouser_Part_Number.ToString(),
                IsVisible = true,
                ColumnLength = 140,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.CoreStaff_Part_Number.ToString(),
                IsVisible = true,
                ColumnLength = 140,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.ComponentFileName.ToString(),
                IsVisible = true,
                ColumnLength = 140,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.SymbolFileName.ToString(),
                IsVisible = true,
                ColumnLength = 140,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.FootPrintFileName.ToString(),
                IsVisible = true,
                ColumnLength = 140,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.UseBottomFootprint.ToString(),
                IsVisible = true,
            });

            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.Link.ToString(),
                IsVisible = true,
                ColumnLength = 66,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.CCM.ToString(),
                IsVisible = true,
                ColumnLength = 66,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.Workspace.ToString(),
                IsVisible = true,
                ColumnLength = 140,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.CCMComponentLink.ToString(),
                IsVisible = true,
                ColumnLength = 200
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.PlacementSide.ToString(),
                IsVisible = true,
                ColumnLength = 100,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.MaxHeightTop.ToString(),
                IsVisible = true,
                ColumnLength = 100
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.MaxHeightBottom.ToString(),
                IsVisible = true,
                ColumnLength = 100
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.IsUnAnnotateReference.ToString(),
                IsVisible = true,
                ColumnLength = 100,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.ExportNet.ToString(),
                IsVisible = true,
                ColumnLength = 100
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.IsLocked.ToString(),
                IsVisible = true,
                ColumnLength = 100
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.Jumper.ToString(),
                IsVisible = true,
                ColumnLength = 100
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.ElectricalPartType.ToString(),
                IsVisible = true,
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.MountType.ToString(),
                IsVisible = true
            });
            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.PCBFootprint.ToString(),
                IsVisible = true

            });

            Attributes.Add(new EditableBomSettingAttribute()
            {
                AttributeName = DefinitionedAttribute.VariationComponent.ToString(),
                IsVisible = true
            });

            IsGroupingSameAttribute = true;
            IsGroupingViewFormatListing = false;

            var requierdAttributes = new HashSet<string>(GetRequiredAttributeNames(schematic));

            for (int i = Attributes.Count - 1; i >= 0; i--)
            {
                if (requierdAttributes.Contains(Attributes[i].AttributeName))
                {
                    continue;
                }
                Attributes.RemoveAt(i);
            }
        }

        //Bom設定で利用する属性
        public static IEnumerable<string> GetRequiredAttributeNames(bool schematic)
        {
            if (schematic)
            {
                DefinitionedAttribute[] DefAtts = new DefinitionedAttribute[] 
                {
                    DefinitionedAttribute.Quantity,
                    DefinitionedAttribute.Reference,
                    DefinitionedAttribute.Value,
                    DefinitionedAttribute.NoMount,
                    DefinitionedAttribute.ExportBom,
                    DefinitionedAttribute.OutputBom,
                    DefinitionedAttribute.Chip1Stop_Part_Number,
                    DefinitionedAttribute.Digi_Key_Part_Number,
                    DefinitionedAttribute.RS_Components_Part_Number,
                    DefinitionedAttribute.Mouser_Part_Number,
                    DefinitionedAttribute.CoreStaff_Part_Number,
                    DefinitionedAttribute.ComponentFileName,
                    DefinitionedAttribute.SymbolFileName,
                    DefinitionedAttribute.FootPrintFileName,
                    DefinitionedAttribute.FootprintFileName_Top,
                    DefinitionedAttribute.FootprintFileName_Bottom,
                    DefinitionedAttribute.UseBottomFootprint,
                    DefinitionedAttribute.Link,
                    DefinitionedAttribute.CCM,
                    DefinitionedAttribute.Workspace,
                    DefinitionedAttribute.CCMComponentLink,
                    DefinitionedAttribute.IsUnAnnotateReference,
                    DefinitionedAttribute.MechanismElement,
                    DefinitionedAttribute.ExportNet,
                    DefinitionedAttribute.ElectricalPartType,
                    DefinitionedAttribute.MountType,
                    DefinitionedAttribute.PCBFootprint,
                    DefinitionedAttribute.VariationComponent,
                };

                foreach (var DefAtt in DefAtts)
                {
                    if (DefAtt.IsNotUsed ||
                        DefAtt.IsNotUsedInSch)
                    {
                        continue;
                    }

                    yield return DefAtt.ToString();
                }

                DefAtts = null;
            }
            else
            {
                DefinitionedAttribute[] DefAtts = new DefinitionedAttribute[] 
                {
                    DefinitionedAttribute.Quantity,
                    DefinitionedAttribute.Reference,
                    DefinitionedAttribute.Value,
                    DefinitionedAttribute.NoMount,
                    DefinitionedAttribute.ExportBom,
                    DefinitionedAttribute.OutputBom,
                    DefinitionedAttribute.Chip1Stop_Part_Number,
                    DefinitionedAttribute.Digi_Key_Part_Number,
                    DefinitionedAttribute.RS_Components_Part_Number,
                    DefinitionedAttribute.Mouser_Part_Number,
                    DefinitionedAttribute.CoreStaff_Part_Number,
                    DefinitionedAttribute.ComponentFileName,
                    DefinitionedAttribute.PlacementSide,
                    DefinitionedAttribute.IsUnAnnotateReference,
                    DefinitionedAttribute.IsLocked,
                    DefinitionedAttribute.Jumper,
                    DefinitionedAttribute.ElectricalPartType,
                    DefinitionedAttribute.MountType,
                    DefinitionedAttribute.PCBFootprint,
                    DefinitionedAttribute.FootPrintFileName,
                    DefinitionedAttribute.UseBottomFootprint,
                    DefinitionedAttribute.Link,
                    DefinitionedAttribute.CCM,
                    DefinitionedAttribute.Workspace,
                    DefinitionedAttribute.CCMComponentLink,
                    DefinitionedAttribute.MaxHeightTop,
                    DefinitionedAttribute.MaxHeightBottom
                };

                foreach (var DefAtt in DefAtts)
                {
                    if (DefAtt.IsNotUsed ||
                        DefAtt.IsNotUsedInPCB)
                    {
                        continue;
                    }

                    yield return DefAtt.ToString();
                }

                DefAtts = null;
            }

        }

        public void Import(BomSetting src)
        {
            if (src == null)
            {
                return;
            }

            IsGroupingSameAttribute = src.IsGroupingSameAttribute;
            IsGroupingViewFormatListing = src.IsGroupingViewFormatListing;
            IsViewNoneBomExportLibrary = src.IsViewNoneBomExportLibrary;
            Attributes.Clear();

            Attributes.AddRange(src.AttributeHeader.Where(a => !(a.AttributeName ?? "").StartsWith(BomSetting.GetDigikeyAttributePrefix())).Select(a => new EditableBomSettingAttribute(a)));
        }

        public BomSetting CloneToBomSetting()
        {
            BomSetting bomSetting = new BomSetting
            {
                IsGroupingSameAttribute = IsGroupingSameAttribute,
                IsGroupingViewFormatListing = IsGroupingViewFormatListing,
                IsViewNoneBomExportLibrary = IsViewNoneBomExportLibrary
            };
            bomSetting.AttributeHeader.Clear();
            bomSetting.AttributeHeader.AddRange(Attributes.Select(a => new BomSettingAttributeHeader(a)));
            return bomSetting;

        }

        public void AppendCurrentDocumentAttributes(string path = "")
        {
            var attributes = new List<string>();
            var message = new GenericMessageWithArgs<ICollection<string>>(this, "get_document_used_attributes", attributes)
            {
                Arguments = new Dictionary<string, object>() { { "Path", path } }
            };

            Messenger.Default.Send(message);

            var names = new HashSet<string>(Attributes.Select(a => a.AttributeName));
            var list = Attributes.ToList();

            foreach (var name in attributes)
            {
                if (names.Contains(name))
                {
                    continue;
                }

                list.Add(new EditableBomSettingAttribute
                {
                    AttributeName = name,
                    IsVisible = true,
                });
            }

            Attributes.Clear();

            foreach (var group in list.GroupBy(a => DefinitionedAttribute.ToViewName(a.AttributeName)))
            {
                var first = group.FirstOrDefault();

                if (group.Count() > 1)
                {
                    foreach (var attribute in group)
                    {
                        if (Parts.IsUcrOrCcmAttribute(attribute.AttributeName))
                        {
                            first = attribute;
                            break;
                        }
                    }

                }

                Attributes.Add(first);
            }

        }

        public EditableBomSettingAttribute FindAttribute(string name)
        {
            foreach (var attribute in Attributes)
            {
                if (attribute.AttributeName == name)
                {
                    return attribute;
                }
            }

            return null;
        }

        [OnDeserialized()]
        private void OnDeserializedMethod(StreamingContext context)
        {
            ConvertMaxHeightAttribute();
        }

        //v1し内部の旧属性名を変更する
        private void ConvertMaxHeightAttribute()
        {
            var maxheights = Attributes.Where(a => a.AttributeName == DefinitionedAttribute.ComponentMaxHeight.ToString()).ToArray();

            if (maxheights.Any())
            {
                var maxheight = maxheights.FirstOrDefault();
                var index = Attributes.IndexOf(maxheight);
                Attributes.Insert(index, new EditableBomSettingAttribute()
                {
                    AttributeName = DefinitionedAttribute.MaxHeightTop.ToString(),
                    ColumnLength = maxheight.ColumnLength,
                    IsVisible = maxheight.IsVisible
                });
                Attributes.Insert(index + 1, new EditableBomSettingAttribute()
                {
                    AttributeName = DefinitionedAttribute.MaxHeightBottom.ToString(),
                    ColumnLength = maxheight.ColumnLength,
                    IsVisible = maxheight.IsVisible
                });
                Attributes.Remove(maxheight);
            }
        }

        public void Convert(PanelFileIdentifier_Model from_ver, EditType type)
        {
        }

        public void Convert(PCBFileIdentifier_Model from_ver, EditType type)
        {
            if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value14, from_ver))
            {
                bool schematic = type.IsSchematicType();
                Convert(schematic, this, true);
            }
            if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value26, from_ver))
            {
                var src = Attributes.Where(a => a.AttributeName == DefinitionedAttribute.ComponentHeight.ToString()).ToArray();
                if (src.Any())
                {
                    src.FirstOrDefault().AttributeName = DefinitionedAttribute.ComponentMaxHeight.ToString();
                }
            }
            if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value30, from_ver))
            {
                var src = Attributes.Where(a => a.AttributeName == DefinitionedAttribute.ComponentSide.ToString()).ToArray();
                if (src.Any())
                {
                    src.FirstOrDefault().AttributeName = DefinitionedAttribute.PlacementSide.ToString();
                }
            }
        }

        public void Convert(ProjectEnvironment_Model from_ver, EditType type)
        {
            if (Models_ProjectEnvironment.IsConvertModel(ProjectEnvironment_Model.Value8, from_ver))
            {
                bool schematic = type.IsSchematicType();
                Convert(schematic, this, true);
            }

            if (Models_ProjectEnvironment.IsConvertModel(ProjectEnvironment_Model.Value9, from_ver))
            {
                var src = Attributes.Where(a => a.AttributeName == DefinitionedAttribute.ComponentHeight.ToString()).ToArray();
                if (src.Any())
                {
                    src.FirstOrDefault().AttributeName = DefinitionedAttribute.ComponentMaxHeight.ToString();
                }
            }

        }

        private static void Convert(bool schematic, EditableBomSetting setting, bool addIfNotContain = false)
        {
            var namesForSch = new HashSet<string>(GetRequiredAttributeNames(schematic));
            var namesForPCB = new HashSet<string>(GetRequiredAttributeNames(!schematic).Except(namesForSch));
            var names = new HashSet<string>(setting.Attributes.Select(a => a.AttributeName));

            if (addIfNotContain || !names.IsSupersetOf(namesForSch))
            {
                var settingDefault = new EditableBomSetting();
                settingDefault.SetDefaultSetting(schematic);

                var namesDefaults = settingDefault.Attributes.Select(a => a.AttributeName).ToArray();
                var clones = new List<EditableBomSettingAttribute>(setting.Attributes);

                setting.Attributes.Clear();

                foreach (var bs in settingDefault.Attributes)
                {
                    if (namesForSch.Contains(bs.AttributeName))
                    {
                        setting.Attributes.Add(bs);
                        continue;
                    }

                }

                foreach (var bs in clones.AsEnumerable())
                {
                    var name = bs.AttributeName ?? "";

                    if (!namesDefaults.Contains(name))
                    {
                        setting.Attributes.Add(bs);
                    }
                }

            }

            for (int i = setting.Attributes.Count - 1; i >= 0; i--)
            {
                var name = setting.Attributes[i].AttributeName;
                bool noset = false;

                var attribute = DefinitionedAttribute.DictionaryIncludingNotUsedAttributes.At(name);

                if (attribute != null)
                {
                    noset |= attribute.IsNotUsed;
                    noset |= (schematic && attribute.IsNotUsedInSch);
                    noset |= (!schematic && attribute.IsNotUsedInPCB);
                }
                noset |= name.StartsWith(BomSetting.GetDigikeyAttributePrefix());
                noset |= name == DefinitionedAttribute.Quantity.ToString();
                noset |= namesForPCB.Contains(name);
                if (noset)
                {
                    setting.Attributes.RemoveAt(i);
                }
            }

            var defrefFirst = setting.FindAttribute(DefinitionedAttribute.Reference.ToString());
            if (defrefFirst != null)
            {
                var index = setting.Attributes.IndexOf(defrefFirst);
                if (index != 0)
                {
                    setting.Attributes.RemoveAt(index);
                    setting.Attributes.Insert(0, defrefFirst);

                }
            }
        }

        void IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            var pj = root as ProjectEnvironment;
            if (pj != null)
            {
                var v = ParseProjectEnvironemt(model);
                Convert(v, EditType.Schematic);
            }
            else
            {
                var v = ParsePCB(model);
                Convert(v, EditType.PCB);
            }

        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attributes")]
        [DataMember]
        public RaiseEventList<EditableBomSettingAttribute> Attributes
        {
            get
            {
                if ((this.attributesField == null))
                {
                    this.attributesField = new RaiseEventList<EditableBomSettingAttribute>();
                    OnAfterPropertyChanged(nameof(attributesField), this);
                }
                return this.attributesField;
            }
            set
            {
                if ((this.attributesField != null))
                {
                    if ((this.attributesField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged(nameof(Attributes), this);
                        this.attributesField = value;
                        OnAfterPropertyChanged(nameof(Attributes), this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged(nameof(Attributes), this);
                    this.attributesField = value;
                    OnAfterPropertyChanged(nameof(Attributes), this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public bool IsViewNoneBomExportLibrary
        {
            get
            {
                return this.isViewNoneBomExportLibraryField;
            }
            set
            {
                if ((this.isViewNoneBomExportLibraryField.Equals(value) != true))
                {
                    OnBeforePropertyChanged(nameof(IsViewNoneBomExportLibrary), this);
                    this.isViewNoneBomExportLibraryField = value;
                    OnAfterPropertyChanged(nameof(IsViewNoneBomExportLibrary), this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public bool IsGroupingSameAttribute
        {
            get
            {
                return this.isGroupingSameAttributeField;
            }
            set
            {
                if ((this.isGroupingSameAttributeField.Equals(value) != true))
                {
                    OnBeforePropertyChanged(nameof(IsGroupingSameAttribute), this);
                    this.isGroupingSameAttributeField = value;
                    OnAfterPropertyChanged(nameof(IsGroupingSameAttribute), this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public bool IsGroupingViewFormatListing
        {
            get
            {
                return this.isGroupingViewFormatListingField;
            }
            set
            {
                if ((this.isGroupingViewFormatListingField.Equals(value) != true))
                {
                    OnBeforePropertyChanged(nameof(IsGroupingViewFormatListing), this);
                    this.isGroupingViewFormatListingField = value;
                    OnAfterPropertyChanged(nameof(IsGroupingViewFormatListing), this);
                }
            }
        }

    }
}
