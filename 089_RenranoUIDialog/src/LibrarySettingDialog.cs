/*
 * Reads library attribute settings out of a web environment into a SchematicEnvironment owned by
 * the dialog. Construction starts that environment from the default LibraryAttribute setting.
 * _read_environment_extent then merges into it the attribute names the environment holds. Category
 * items, extra environment output and edit handling are left empty, so the dialog adds nothing
 * when an environment is produced.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;

namespace Renrano.UI.Dialog
{
    public class LibrarySettingDialog
        : AbstractSettingDialog
        , Renrano.Interface.UI.Dialog.ILibrarySettingDialog
    {

        private Renrano.Interface.UI.Window.IRenranoWindow _parentWindow = null;

        private Renrano.Interface.UI.Document.ILibraryEditerDocument _libraryDocument = null;

        /// <summary>
        /// Chains through the document overload with the Display start-up view, so both document
        /// constructors end in the parent-window constructor, fed with the document's ParentWindow.
        /// </summary>
        public LibrarySettingDialog(Renrano.Interface.UI.Document.ILibraryEditerDocument window) : 
        this(window, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.Display)
            => _libraryDocument = window;

        public LibrarySettingDialog(Renrano.Interface.UI.Document.ILibraryEditerDocument window, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType startUpViewType) : 
        this(window.ParentWindow, startUpViewType)
            => _libraryDocument = window;

        /// <summary>
        /// Gives _libraryEnvironment a fresh default attribute list, which the reads below only
        /// ever add to.
        /// </summary>
        public LibrarySettingDialog(Renrano.Interface.UI.Window.IRenranoWindow parent, Renrano.Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType startUpViewType) : 
        base(parent, startUpViewType) {

            _parentWindow = parent;
            _libraryEnvironment = new Renrano.Data.SchematicEnvironment() {
                LibraryAttribute = Renrano.Data.LibraryAttributeSetting.GetDefaultSetting()
            };
        }


        protected override void OnEdited(Renrano.UI.Dialog.SystemSetting.CategoryItem item) {
        }

        protected override Renrano.Type.EditType EditType => Renrano.Type.EditType.Library;

        protected override Renrano.UI.Dialog.SystemSetting.CategoryItem CreateCategorygItems() => null;

        /// <summary>
        /// Returns no environments, so this dialog produces nothing beyond what the base class
        /// outputs.
        /// </summary>
        protected override IEnumerable<Renrano.Data.Web.Environment> _create_environment_extent(IEnumerable<string> propertyNames) => Array.Empty<Renrano.Data.Web.Environment>();

        protected override void _read_environment_extent(Renrano.Data.Web.Environment env, IEnumerable<string> propertyNames) {

            if (env == null) return;

            foreach (var item in _viewModels.Settings) {

                // Only attribute setting panels take part; every other setting is skipped.
                if (item.SettingItem.SettingPanel is not Renrano.UI.Dialog.SystemSetting.SettingPanel.LibraryAttributeSettingPanel v) continue;

                var names = new HashSet<string>();

                foreach (var e in env.Elements) {

                    names.Add(e.Name);
                }

                // A panel is used only when at least one of its target element names appears in
                // the environment. For example, elements {A, B} and targets {B, C} share B and go
                // on, while targets {C} are skipped.
                if (0 >= v.TargetElements_v4_1.Intersect(names).Count()) continue;

                var tmp = new Renrano.Data.Library();

                // Fills a throwaway Library from the environment so its Attributes can be read as
                // name/value pairs.
                Renrano.Data.Web.Environment.SetValue(tmp, env, propertyNames);

                if (_libraryEnvironment.LibraryAttribute == null) continue;

                foreach (var a in tmp.Attributes) {

                    // Skips names already present, so a name read from two environments or
                    // panels is added once.
                    if (_libraryEnvironment.LibraryAttribute.Attributes.Any(x => x.Name == a.Name)) continue;
                    // The value read becomes the default of the new attribute, and entries already
                    // present keep their own defaults.
                    _libraryEnvironment.LibraryAttribute.Attributes.Add(new Renrano.Data.LibraryAttributeSettingHasAttribute() {
                        Name = a.Name,
                        DefaultValue = a.Value
                    });
                }
            }
        }

        #region ILibrarySettingDialog 

        /// <summary>
        /// Forwards the interface's DialogResult to the window's own property.
        /// </summary>
        Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult {

            get => base.DialogResult;
            set => base.DialogResult = value;
        }

        #endregion
    }
}
