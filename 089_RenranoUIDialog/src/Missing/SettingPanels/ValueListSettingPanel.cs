/*
 * Builds a scrollable settings page by reflection. AddValues walks the public instance properties
 * of a target object, unwrapping ReactiveProperty values. For each writable property of a simple
 * type, AddRow adds a label and a checkbox, combo box or text box holding the value read at that
 * moment. Each row keeps a commit action and a validator. CanDoOK runs every validator, and only
 * after that passes should DoOK commit all rows and call SaveDefault.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Renrano.Type;
using Renrano.Interface.UI.Dialog.Type;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// Shared plain form of the setting pages whose own layout is in no file: one row per editable
    /// value (bool, enum, text, number; also ReactiveProperty values of those) of the setting
    /// objects the page is given. Edits stay in the rows until DoOK writes them back.
    /// </summary>
    public abstract class ValueListSettingPanel : AbstractSettingPanel
    {
        private readonly string _name;
        /// <summary>
        /// Key writes the control's value into the property; Value reports whether that write would
        /// succeed. Entries stay in the order their rows were added.
        /// </summary>
        private readonly List<KeyValuePair<Action, Func<bool>>> _rows = new List<KeyValuePair<Action, Func<bool>>>();
        private readonly StackPanel _list = new StackPanel { Margin = new Thickness(8) };

        protected ValueListSettingPanel(string name)
        {
            this._name = name;
            this.Child = new ScrollViewer { Content = this._list, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        public override string Name => this._name;

        public override ExtensionType FileExtension => ExtensionType.config;

        public override bool SaveDefault() => true;

        public override bool ReadDefault() => true;

        /// <summary>Adds a row for each editable value of the target (nothing for null).</summary>
        protected void AddValues(object target, string header = null, Func<string, bool> only = null)
        {
            if (target == null) return;
            if (header != null) this._list.Children.Add(new TextBlock { Text = header, FontWeight = FontWeights.Bold, Margin = new Thickness(0, 6, 0, 2) });
            foreach (var p in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexers would need index arguments for GetValue, and write-only properties have
                // no current value to show.
                if (p.GetIndexParameters().Length != 0 || !p.CanRead) continue;
                // Filters by property name, e.g. only = n => n != "Id" leaves out an Id property.
                if (only != null && !only(p.Name)) continue;
                object owner = target;
                PropertyInfo prop = p;
                // ReactiveProperty<T>: the row edits its Value.
                if (p.PropertyType.IsGenericType && p.PropertyType.Name.StartsWith("ReactiveProperty"))
                {
                    // The wrapper object becomes the owner whose Value is edited, while the row
                    // label keeps the outer property's name.
                    owner = p.GetValue(target);
                    prop = owner?.GetType().GetProperty("Value");
                    if (owner == null || prop == null) continue;
                }
                // GetSetMethod() returns only a public setter, so a property with a private setter
                // is skipped even though CanWrite is true.
                if (!prop.CanWrite || prop.GetSetMethod() == null || !IsSimple(prop.PropertyType)) continue;
                this.AddRow(p.Name, owner, prop);
            }
        }

        private static bool IsSimple(System.Type t)
        {
            // Nullable types count by their underlying type, so int? is treated like int.
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsEnum || t == typeof(string) || t == typeof(bool) || t == typeof(int) || t == typeof(long) || t == typeof(short)
                || t == typeof(uint) || t == typeof(double) || t == typeof(float) || t == typeof(decimal);
        }

        private void AddRow(string label, object owner, PropertyInfo prop)
        {
            var row = new DockPanel { Margin = new Thickness(0, 1, 0, 1) };
            row.Children.Add(new TextBlock { Text = label, Width = 220, VerticalAlignment = VerticalAlignment.Center });
            var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            object current = prop.GetValue(owner);
            if (type == typeof(bool))
            {
                // A null current value leaves the box unset, and committing an unset box writes
                // false.
                var box = new CheckBox { IsChecked = current as bool? };
                row.Children.Add(box);
                this._rows.Add(new KeyValuePair<Action, Func<bool>>(() => prop.SetValue(owner, box.IsChecked == true), () => true));
            }
            else if (type.IsEnum)
            {
                // If the current value is not among the enum values, nothing is selected and the
                // commit leaves the property unchanged.
                var box = new ComboBox { ItemsSource = Enum.GetValues(type), SelectedItem = current };
                row.Children.Add(box);
                this._rows.Add(new KeyValuePair<Action, Func<bool>>(() => { if (box.SelectedItem != null) prop.SetValue(owner, box.SelectedItem); }, () => true));
            }
            else
            {
                // The invariant culture keeps 1.5 as "1.5" whatever the user's locale.
                var box = new TextBox { Text = Convert.ToString(current, CultureInfo.InvariantCulture) };
                row.Children.Add(box);
                // Example for a short: "42" gives 42, "4x" throws FormatException and "70000"
                // throws OverflowException; the validator turns both exceptions into false.
                Func<object> parse = () => type == typeof(string) ? box.Text : Convert.ChangeType(box.Text, type, CultureInfo.InvariantCulture);
                this._rows.Add(new KeyValuePair<Action, Func<bool>>(
                    () => prop.SetValue(owner, parse()),
                    () => { try { parse(); return true; } catch (FormatException) { return false; } catch (OverflowException) { return false; } }));
            }
            this._list.Children.Add(row);
        }

        /// <summary>Every number row must parse before OK.</summary>
        public override bool CanDoOK()
        {
            // All stops at the first row that fails and then shows a single error message.
            if (this._rows.All(r => r.Value())) return true;
            MessageDialog.Show(Renrano_.Message(LM.Message.Validation_InvalidValue), MessageDialog_CaptionType.Error);
            return false;
        }

        /// <summary>Writes the rows back into the setting objects.</summary>
        protected void CommitValues()
        {
            // Rows are not validated here, so text that fails to parse throws during the commit.
            foreach (var r in this._rows) r.Key();
        }

        public override bool DoOK()
        {
            this.CommitValues();
            // SaveDefault here just returns true, so DoOK reports success unless a subclass
            // overrides it.
            return this.SaveDefault();
        }
    }
}
