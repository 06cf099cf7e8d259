/*
 * Backs a dialog that edits CBM BOM upload settings. The constructor copies BOM-level attributes
 * and element attribute assignments from the two CBM attribute objects into bindable AttributeView
 * rows, and OkCommand writes the edited rows back into those same objects. The element rows share
 * one list of selectable attribute names. That list is gathered by broadcasting a request message
 * and then dropping control-flag and section names. OK is enabled only while every required row
 * has a value. On OK the settings are saved first, then category name, manufacturer and version
 * are mirrored into the project attributes, and only then is an "ok" message sent on the injected
 * messenger.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Interface;
using Renrano.Interface.Manager;
using static Renrano.Soap.CBM.CbmBomFormat;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class Cbm2UploadBomFileDialogViewModel : ObservableObject
    {
        /// <summary>
        /// One editable row. Name identifies the attribute when values are written back, and Value
        /// is the edited text (for element rows, the assigned attribute name). Required feeds
        /// validation, and Source lists the choices offered for Value.
        /// </summary>
        public class AttributeView : ObservableObject
        {
            public const string NamePropertyName = "Name";

            private string _name = string.Empty;

            public const string ValuePropertyName = "Value";

            private string _value = string.Empty;

            public const string RequiredPropertyName = "Required";

            private bool _required;

            public const string SourcePropertyName = "Source";

            private ObservableCollection<string> _source;

            /// <summary>
            /// Assigns through the properties so each value passes through Set like any later edit.
            /// Source stays null unless an object initializer sets it, which only the element rows
            /// do.
            /// </summary>
            public AttributeView(string name, string value, bool required)
            {
                Name = name;
                Value = value;
                Required = required;
            }

            public string Name
            {
                get
                {
                    return _name;
                }
                set
                {
                    Set("Name", ref _name, value);
                }
            }

            public string Value
            {
                get
                {
                    return _value;
                }
                set
                {
                    Set("Value", ref _value, value);
                }
            }

            public bool Required
            {
                get
                {
                    return _required;
                }
                set
                {
                    Set("Required", ref _required, value);
                }
            }

            public ObservableCollection<string> Source
            {
                get
                {
                    return _source;
                }
                set
                {
                    Set("Source", ref _source, value);
                }
            }
        }

        /// <summary>
        /// Both row collections start empty and are filled once by _load_setting. _save_setting and
        /// _validate then read them by Name, Value and Required.
        /// </summary>
        private ObservableCollection<AttributeView> _bomAttributes = new ObservableCollection<AttributeView>();

        public const string BomAttributesPropertyName = "BomAttributes";

        private ObservableCollection<AttributeView> _elementAttributes = new ObservableCollection<AttributeView>();

        public const string ElementAttributesPropertyName = "ElementAttributes";

        public ObservableCollection<AttributeView> BomAttributes
        {
            get
            {
                return _bomAttributes;
            }
            set
            {
                Set("BomAttributes", ref _bomAttributes, value);
            }
        }

        public ObservableCollection<AttributeView> ElementAttributes
        {
            get
            {
                return _elementAttributes;
            }
            set
            {
                Set("ElementAttributes", ref _elementAttributes, value);
            }
        }

        public const string IsIncludePlacementSidePropertyName = "IsIncludePlacementSide";

        private bool _is_include_placement_side;

        /// <summary>
        /// Loaded from and saved to the element attribute object, together with the element rows.
        /// </summary>
        public bool IsIncludePlacementSide
        {
            get
            {
                return _is_include_placement_side;
            }

            set
            {
                Set("IsIncludePlacementSide", ref _is_include_placement_side, value);
            }
        }

        private RelayCommand _ok_command;

        public RelayCommand OkCommand
        {
            get
            {
                // Created on first access and cached, so every binding gets the same command
                // instance. Saving runs before the "ok" message, so listeners see the stored
                // settings.
                return _ok_command ?? (_ok_command = new RelayCommand(() =>
                {
                    _save_setting();
                    _messenger.Send(new MessageBase(this, "ok"));
                },
                () =>
                {
                    // The command calls this to decide whether OK can run.
                    return _validate();
                }));
            }
        }

        private RelayCommand _cancel_command;

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancel_command ?? (_cancel_command = new RelayCommand(() =>
                {
                    _messenger.Send(new MessageBase(this, "cancel"));
                },
                () =>
                {
                    // Cancel is always available and saves nothing; any edits remain only in the
                    // view rows.
                    return true;
                }));
            }
        }

        /// <summary>
        /// Fixed at construction: true when the project's net library calculator reports any
        /// ghosts.
        /// </summary>
        private readonly bool _is_place_symbol;

        public bool IsPlaceSymbol
        {
            get { return _is_place_symbol; }
        }

        private Messenger _messenger;

        private IProjectManager _project;

        private BomCbmBomAttribute _cbm_bom_attribute;

        private BomCbmElementAttribute _cbm_element_attribute;

        /// <summary>
        /// The project argument must be non-null because it is dereferenced for the ghost check.
        /// Loading runs last so that both attribute objects are already stored when it reads them.
        /// </summary>
        public Cbm2UploadBomFileDialogViewModel(IProjectManager project, BomCbmBomAttribute cbm_bom_attribute, BomCbmElementAttribute cbm_element_attribute, Messenger messenger)
        {
            _messenger = messenger;
            _project = project;
            _cbm_bom_attribute = cbm_bom_attribute;
            _cbm_element_attribute = cbm_element_attribute;
            _is_place_symbol = project.GetNetLibraryCalculator().GetGhosts().Any();
            _load_setting();
        }

        private void _load_setting()
        {
            foreach (BomCbmBomAttribute.UploadBomAttribute attribute in _cbm_bom_attribute.GetUploadBomAttributes())
            {
                BomAttributes.Add(new AttributeView(attribute.Name, attribute.Value, attribute.Required));
            }
            // One source list is built once and the same instance is shared by every element row.
            var source = _get_attribute_source();
            foreach (BomCbmElementAttribute.UploadElementAttribute attribute in _cbm_element_attribute.GetUploadElementAttributes(true))
            {
                // Value starts as the currently assigned attribute; GetUploadElementAttributes is
                // called with true.
                ElementAttributes.Add(new AttributeView(attribute.Name, attribute.AssignedAttribute, attribute.Required) { Source = source });
            }
            IsIncludePlacementSide = _cbm_element_attribute.IsIncludePlacementSide();
        }

        private void _save_setting()
        {
            // Rows are matched back to the attribute objects by Name, and each Value is written
            // even when it is unchanged.
            foreach (var attribute in BomAttributes)
            {
                _cbm_bom_attribute.SetUploadBomAttributeValue(attribute.Name, attribute.Value);
            }
            foreach (var attribute in ElementAttributes)
            {
                _cbm_element_attribute.SetUploadElementAttributeAssigendAttribute(attribute.Name, attribute.Value);
            }
            _cbm_element_attribute.SetIsIncludePlacementSide(IsIncludePlacementSide);
            // Must run after the BOM values are written above, because the project attributes are
            // read back from _cbm_bom_attribute rather than from the rows.
            _save_project_attribute_setting();
        }

        private bool _validate()
        {
            // True only when neither list holds a required row whose Value is empty by the IsEmpty
            // extension. With no required rows, or empty lists, OK is allowed.
            return BomAttributes.Where(o => o.Required && o.Value.IsEmpty()).IsEmpty() && ElementAttributes.Where(o => o.Required && o.Value.IsEmpty()).IsEmpty();
        }
        private void _save_project_attribute_setting()
        {
            // Skipped without error when there is no project, no project data or no attribute
            // environment.
            var attributes = _project?.Project?.ProjectAttributesEnvironment;
            if (attributes == null)
                return;

            // Each attribute is flattened to a "key_value" string so the state before and after
            // the replacement can be compared.
            var before_set = new HashSet<string>(attributes.Attribute.Select(o => "{0}_{1}".F(o.Key, o.Value)));
            // The three CBM keys are cleared and then re-added, so repeated saves do not pile up
            // duplicate entries.
            attributes.ClearProjectAttributes(_target_keys());
            attributes.Attribute.AddRange(_to_cbm_project_setting_attributes());
            var after_set = new HashSet<string>(attributes.Attribute.Select(o => "{0}_{1}".F(o.Key, o.Value)));
            // The project setting is re-registered only when the flattened strings differ, so no
            // save happens when the CBM values are unchanged.
            if (!before_set.SequenceEqual(after_set))
            {
                _project.AddSettingAs(null, typeof(ProjectAttributesEnvironment).FullName, true);
            }
        }

        private IEnumerable<ProjectAttribute.ProjectAttributeKey> _target_keys()
        {
            yield return ProjectAttribute.ProjectAttributeKey.CbmOutputBomCategoryName;
            yield return ProjectAttribute.ProjectAttributeKey.ProjectAttributeCbm2ManufactureName;
            yield return ProjectAttribute.ProjectAttributeKey.CbmOutputBomVersion;
        }

        private IEnumerable<ProjectAttribute> _to_cbm_project_setting_attributes()
        {
            // A missing attribute yields null here, and the null-conditional then passes a null
            // value to ToProjectStringValue.
            var category_name = _cbm_bom_attribute.GetUploadBomAttribute(BomAttributeKey.CategoryName);
            var maker = _cbm_bom_attribute.GetUploadBomAttribute(BomAttributeKey.BomAttributeKeyManufacture);
            var version = _cbm_bom_attribute.GetUploadBomAttribute(BomAttributeKey.Version);
            // Yielded in the same key order as _target_keys.
            yield return ProjectAttribute.ToProjectAttribute(ProjectAttribute.ProjectAttributeKey.CbmOutputBomCategoryName, ProjectAttributeValue.ToProjectStringValue(category_name?.Value));
            yield return ProjectAttribute.ToProjectAttribute(ProjectAttribute.ProjectAttributeKey.ProjectAttributeCbm2ManufactureName, ProjectAttributeValue.ToProjectStringValue(maker?.Value));
            yield return ProjectAttribute.ToProjectAttribute(ProjectAttribute.ProjectAttributeKey.CbmOutputBomVersion, ProjectAttributeValue.ToProjectStringValue(version?.Value));
        }

        private ObservableCollection<string> _get_attribute_source()
        {
            var source = new ObservableCollection<string>();

            // Seed names are an empty entry, which serves as a blank choice, plus six predefined
            // attributes. The set ignores a name that a receiver adds if it is already present.
            var defined_attrubute_names = new HashSet<string>() {
                    string.Empty,
                    DefinitionedAttribute.ComponentFileName.ToString(),
                    DefinitionedAttribute.FootPrintFileName.ToString(),
                    DefinitionedAttribute.FootprintFileName_Top.ToString(),
                    DefinitionedAttribute.FootprintFileName_Bottom.ToString(),
                    DefinitionedAttribute.MechanismElement.ToString(),
                    DefinitionedAttribute.Value.ToString()
            };

            var others = new Dictionary<string, object>()
            {
                {"project_path",_project.ProjectPath}
            };

            // The set itself is the message content, so any names a receiver adds during Send are
            // seen by the loop below. The project path goes along as an extra argument. This sends
            // on Messenger.Default, not on the injected messenger.
            var messages = new GenericMessageWithArgs<ICollection<string>>(this, "get_bom_attribute_source_names", defined_attrubute_names) { Arguments = others };
            Messenger.Default.Send(messages);

            // Control flags and pcb/ccm section names are skipped. Every other name, including the
            // empty entry, becomes a choice, in the set's enumeration order.
            foreach (var name in defined_attrubute_names)
            {
                if (name.EqualsAny(
                        DefinitionedAttribute.ExportBom.ToString(),
                        DefinitionedAttribute.OutputBom.ToString(),
                        DefinitionedAttribute.ExportNet.ToString(),
                        DefinitionedAttribute.IsLocked.ToString(),
                        DefinitionedAttribute.IsUnAnnotateReference.ToString(),
                        DefinitionedAttribute.IsHiddenGateNumber.ToString(),
                        DefinitionedAttribute.UseBottomFootprint.ToString(),
                        // pcb section
                        DefinitionedAttribute.Reference.ToString(),
                        DefinitionedAttribute.Link.ToString(),
                        // ccm section
                        DefinitionedAttribute.CCM.ToString(),
                        DefinitionedAttribute.Workspace.ToString(),
                        DefinitionedAttribute.CCMComponentLink.ToString(),
                        DefinitionedAttribute.VariationComponent.ToString()))
                    continue;
                source.Add(name);
            }

            return source;
        }
    }
}
