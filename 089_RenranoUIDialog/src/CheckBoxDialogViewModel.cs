/*
 * Lets a dialog edit a check box's settings while showing them live. The constructor copies each
 * setting of the given CheckBox into a backing field and keeps that same object as the preview.
 * Each setter writes a changed value back to the preview, so the preview follows every edit.
 * Thickness and padding values are capped at half of Size. A new Size re-runs both thickness
 * setters so they are capped again. SaveUI saves the cache entry whose key is this type's full
 * name.
 */
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog
{
    public class CheckBoxDialogViewModel : ViewModelBase
    {
        readonly IEnumerable<string> _existing_names;
        uint _inside_color;
        long _inside_thickness;
        bool _is_checked;
        string _name;
        uint _outside_color;
        long _outside_thickness;
        long _padding;
        /// <summary>
        /// The CheckBox passed to the constructor; every setter that changes a value pushes it
        /// here.
        /// </summary>
        CheckBox _preview_item;
        long _size;
        CheckBoxStyle _style;

        public CheckBoxDialogViewModel(IEnumerable<string> existing_names, CheckBox check_box)
        {
            _preview_item = check_box;

            _name = check_box.Name;
            _is_checked = check_box.IsChecked;
            _outside_thickness = check_box.OutsideThickness;
            _outside_color = check_box.OutsideColor;
            _inside_thickness = check_box.InsideThickness;
            _inside_color = check_box.InsideColor;
            _size = check_box.Size;
            _padding = check_box.Padding;
            // The CheckBox keeps its style as a string; it is parsed into the enum here, and the
            // Style setter writes it back with ToString.
            _style = check_box.Style.ToEnum<CheckBoxStyle>();

            _existing_names = existing_names;
        }

        public uint InsideColor
        {
            get => _inside_color;
            set
            {
                if(SetProperty(ref _inside_color, value))
                {
                    PreviewItem.InsideColor = value;
                }
            }
        }

        public long InsideThickness
        {
            get => _inside_thickness;
            set
            {
                // Integer division rounds the cap down: with Size 15 the cap is 7, so a value of
                // 10 is stored as 7.
                if(value > Size / 2)
                {
                    value = Size / 2;
                }
                if(SetProperty(ref _inside_thickness, value))
                {
                    // The property is read after SetProperty, so the preview gets the capped value
                    // rather than the one asked for.
                    PreviewItem.InsideThicknessSetter = InsideThickness;
                }
            }
        }

        public bool IsChecked
        {
            get => _is_checked;
            set
            {
                if(SetProperty(ref _is_checked, value))
                {
                    PreviewItem.SetCheckState(value);
                }
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                // Blank, whitespace-only and already-used names all show the same message and
                // return early. That leaves _name unchanged and raises no change event. The name
                // check uses the default string comparer, so it is case-sensitive.
                if(string.IsNullOrEmpty(value.Trim()) || _existing_names.Contains(value))
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.AlreadyExistsNameError).F(value));
                    return;
                }
                else
                {
                    PreviewItem.TrySetName(value);
                    _name = value;
                }

                // Reached only when a name was accepted. It is raised even if the new name equals
                // the old one.
                OnPropertyChanged(nameof(Name));
            }
        }

        public uint OutsideColor
        {
            get => _outside_color;
            set
            {
                if(SetProperty(ref _outside_color, value))
                {
                    PreviewItem.OutsideColor = value;
                }
            }
        }

        public long OutsideThickness
        {
            get => _outside_thickness;
            set
            {
                if(value > Size / 2)
                {
                    value = Size / 2;
                }
                if(SetProperty(ref _outside_thickness, value))
                {
                    PreviewItem.OutsideThicknessSetter = OutsideThickness;
                }
            }
        }

        public long Padding
        {
            get => _padding;
            set
            {
                if(value > Size / 2)
                {
                    value = Size / 2;
                }
                if(SetProperty(ref _padding, value))
                {
                    PreviewItem.PaddingSetter = Padding;
                }
            }
        }

        public CheckBox PreviewItem
        {
            get => _preview_item;
            set => SetProperty(ref _preview_item, value);
        }

        public long Size
        {
            get => _size;
            set
            {
                if(SetProperty(ref _size, value))
                {
                    // Assigning each thickness to itself re-runs its setter against the new Size:
                    // shrinking Size from 20 to 8 turns a thickness of 6 into 4. The preview gets
                    // the capped thicknesses before its new size.
                    OutsideThickness = OutsideThickness;
                    InsideThickness = InsideThickness;

                    PreviewItem.SizeSetter = value;
                }
            }
        }

        public CheckBoxStyle Style
        {
            get => _style;
            set
            {
                if(SetProperty(ref _style, value))
                {
                    PreviewItem.Style = value.ToString();
                }
            }
        }

        /// <summary>
        /// The runtime type's full name, so a derived class gets its own cache key.
        /// </summary>
        protected string UiTag => GetType().FullName;

        public void SaveUI()
        {
            Cache.Load(UiTag).Save();
        }
    }
}
