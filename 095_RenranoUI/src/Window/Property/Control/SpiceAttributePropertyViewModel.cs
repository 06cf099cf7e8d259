/*
 * Builds and applies the SPICE attribute rows shown for the selected schematic symbols.
 * UpdateAttributes rebuilds the Attributes collection from the given libraries and keeps only
 * names present in each of them, merging values across a multi-selection. Each row reports its own
 * property changes back here through OnPropertyChanged, which writes them to the active schematic
 * document found through the main window. A Value edit goes through only when exactly one symbol
 * is selected. A Visible edit is applied to every selected symbol, and both edits finish with a
 * Refresh command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Renrano.Core;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// シンボルの属性表示・編集を管理する
    /// </summary>
    public class SpiceAttributePropertyViewModel : AbstractPropertyViewModel
    {
        public const string SpiceAttributesProperty = "Attributes";
        public virtual SpiceAttributeViewModelCollection Attributes
        {
            get => this._Attributes;
            set
            {
                if (value == this._Attributes) return;
                this._Attributes = value;
                this.OnPropertyChanged("Attributes");
            }
        }
        /// <summary>
        /// Starts as an empty collection, so UpdateAttributes can call Clear on it right away.
        /// </summary>
        protected SpiceAttributeViewModelCollection _Attributes = new SpiceAttributeViewModelCollection();

        /// <summary>
        /// Used only by GetSchCore to reach the active drawing document.
        /// </summary>
        private IRenranoWindow mainframe;

        public SpiceAttributePropertyViewModel(IRenranoWindow mainframe) 
            => this.mainframe = mainframe;

        public void UpdateAttributes(IEnumerable<Data.Library> arg_libs)
        {
            // The input is enumerated once into an array, because its length is compared against
            // name counts later.
            var libs = arg_libs.ToArray();
            this.Attributes.Clear();
            // Maps each attribute name to the number of libraries that list it. For example, with
            // three libraries, a name found in all three reaches 3 and is kept, while one found in
            // two is dropped.
            var names = new Dictionary<string, int>();
            foreach(var lib in libs)
            {
                foreach (var att in lib.SpiceItem.GetTheCurrentSpiceAttribtes())
                {
                    names[att.AttrName] = names.At(att.AttrName) + 1;
                }
            }
            // With no libraries, nothing is counted, so the collection is left empty after the
            // Clear.
            foreach(var name in names.Where(kv => kv.Value == libs.Length).Select(kv => kv.Key))
            {
                var value = default(string);
                var visible = default(bool?);
                var is_read_only = false;
                var is_visible = true;
                // With a single library, its own value, visibility, edit lock and visibility
                // permission are used as they are.
                if(libs.Length == 1)
                {
                    var lib = libs.FirstOrDefault();
                    value = lib.SpiceItem.GetSpiceAttributeValue(name);
                    visible = lib.SpiceItem.GetSpiceAttributeVisible(name);
                    if (lib.SpiceItem.IsDisableEditAttribute(name))
                        is_read_only = true;
                    if (!lib.SpiceItem.IsEnableVisible(name))
                        is_visible = false;
                }
                else
                {
                    // With more than one library, every merged row is read-only and is_visible
                    // stays true.
                    is_read_only = true;
                    var is_first = true;
                    foreach (var lib in libs)
                    {
                        var _value = lib.SpiceItem.GetSpiceAttributeValue(name);
                        var _visible = lib.SpiceItem.GetSpiceAttributeVisible(name);
                        if (lib.SpiceItem.IsDisableEditAttribute(name))
                            is_read_only = true;
                        if (is_first)
                        {
                            value = _value;
                            visible = _visible;
                            is_first = false;
                        }
                        else
                        {
                            // Differing values collapse to an empty string, and differing
                            // visibility collapses to null, which the row shows as a mixed state.
                            if (value != _value) value = string.Empty;
                            if (visible != _visible) visible = default;
                        }
                    }
                }
                this.Attributes.Add(new SpiceAttributeViewModel(this, name, value, visible, is_read_only, is_visible));
            }
        }

        /// <summary>
        /// Receives changes raised by the rows, not by this object. Senders that are not rows
        /// return before the base call, and any other property name still reaches the base call.
        /// </summary>
        public override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is SpiceAttributeViewModel vm))
                return;
            switch (e.PropertyName)
            {
                case "Value":
                    {
                        var core = this.GetSchCore();
                        if (core is null)
                            break;
                        var libs = this._selected_symbols_with_libraryinfo(core).ToArray();
                        // Value edits are ignored unless exactly one symbol with a parent library
                        // is selected.
                        if (libs.Length != 1)
                            break;
                        var lib = libs.FirstOrDefault();
                        var symbol = lib.Item1;
                        var library = lib.Item2;
                        // If the symbol already holds its own attribute text for this name, the
                        // SetText command edits that text by its ID. Otherwise, the library is
                        // marked in history before its SPICE value changes.
                        if (symbol.GetInnerAttributeText(vm.Attribute) is Data.AttributeText at)
                        {
                            core.CommandManager.Commands.SetText.Exucecute(at.ID, vm.Value);
                        }
                        else
                        {
                            library.BeginMemorizing(core, core.History);
                            library.SpiceItem.SetSpiceAttributeValue(vm.Attribute, vm.Value);
                        }
                        core.CommandManager.Commands.Refresh.Exucecute();
                        break;
                    }
                case "Visible":
                    {
                        var core = this.GetSchCore();
                        if (core is null)
                            break;
                        var libs = this._selected_symbols_with_libraryinfo(core).ToArray();
                        var ms = core.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
                        // A null mixed state counts as false, so that choice hides the attribute
                        // on every selected symbol.
                        var visible = vm.Visible.GetValueOrDefault();
                        // All the per-symbol changes run inside the section created here, which is
                        // disposed when the loop ends.
                        using (core.CreateSection_SheetMultiEntryCommand())
                        {
                            foreach(var lib in libs)
                            {
                                var symbol = lib.Item1;
                                var library = lib.Item2;
                                library.BeginMemorizing(core, core.History);
                                library.SpiceItem.SetSpiceAttribteVisibility(vm.Attribute, visible);
                                // Only when the attribute is made visible is each symbol recorded
                                // in history and its inner attributes set from the parent library,
                                // using the attribute item mode setting.
                                if (visible)
                                {
                                    symbol.BeginMemorizing(core, core.History);
                                    symbol.SetParentLibraryToInnerAttributes(ms);
                                }
                            }
                        }
                        core.CommandManager.Commands.Refresh.Exucecute();
                        break;
                    }
            }
            base.OnPropertyChanged(sender, e);
        }

        /// <summary>
        /// Returns null when the active document is not a schematic document, and both handlers
        /// stop in that case.
        /// </summary>
        private IDataCore GetSchCore() 
            => ((this.mainframe as IRenranoService).DocumentManager.ActiveDrawingDocument as ISchDrawingDocument)?.LibraryManager;

        /// <summary>
        /// Lazily yields each selected symbol paired with its parent library, skipping selected
        /// objects that are not symbols and symbols with no Data.Library parent.
        /// </summary>
        private IEnumerable<Tuple<Data.Symbol, Data.Library>> _selected_symbols_with_libraryinfo(IDataCore core)
        {
            foreach(var k in core.TempDataManager.SelectedObjects.Keys)
            {
                if (!(core.TempDataManager.SelectedObjects[k] is Data.Symbol symbol))
                    continue;
                if (!(symbol.ParentLibrary is Data.Library library))
                    continue;
                yield return Tuple.Create(symbol, library);
            }
        }
    }
}
