/*
 * Lays out a library attribute property as a grid of labelled rows and keeps the attribute entries
 * behind it. The view model holds a collection of AttributeViewModel entries, and UpdateVisual
 * rebuilds the owner's ctlMain grid from that collection. Each row pairs a TitleCheckBox with
 * either a check box or a text box, and every control is bound to its entry through DataContext.
 * Each entry passes its own property change events on to the parent view model. Replacing
 * Attributes raises a change event but does not rebuild the grid, so UpdateVisual must be called
 * afterwards to show the new entries.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.ComponentModel;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using Renrano.Data;
using Renrano.Type;
using Renrano.Command;
using Renrano;
using System.Windows.Controls;
using Renrano.Resources;
using System.Windows;

namespace Renrano.UI.Window.Property.Control
{
    public class LibraryAttributePropertyViewModel : AbstractPropertyViewModel
    {
        public LibraryAttributeProperty Owner
        {
            get
            {
                return _Owner;
            }
            private set
            {
                _Owner = value;
            }
        }
        protected AttributeViewModelCollection _Attributes = new AttributeViewModelCollection();

        private LibraryAttributeProperty _Owner;

        public LibraryAttributePropertyViewModel(LibraryAttributeProperty owner)
        {
            Owner = owner;
        }

        public void UpdateVisual()
        {
            var grid = Owner.ctlMain;
            // Both children and row definitions are cleared so that repeated calls start from an
            // empty grid instead of stacking rows onto the old ones.
            grid.Children.Clear();
            grid.RowDefinitions.Clear();
            
            foreach (var attr in Attributes)
            {
                // The row count before adding is the index of the row about to be added, so the
                // third attribute gets row 2.
                var count = grid.RowDefinitions.Count();
                grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(19) });
                var stack1 = new TitleCheckBox() { DataContext = attr };
                Grid.SetRow(stack1, count);

                FrameworkElement stack2 = null;
                // Attribute must be non-null here, since Equals is called on it. The comparison is
                // against the enum member's name text and is case-sensitive.
                if (attr.Attribute.Equals(DefinitionedAttribute.ExportBom.ToString()) ||
                    attr.Attribute.Equals(DefinitionedAttribute.NoMount.ToString()) ||
                    attr.Attribute.Equals(DefinitionedAttribute.ExportNet.ToString()) ||
                    attr.Attribute.Equals(DefinitionedAttribute.MechanismElement.ToString()))
                {
                    // These four attributes get a check box bound to the entry. Every other
                    // attribute falls through to a text box.
                    stack2 = new CheckBoxEx() { DataContext = attr };
                    Grid.SetRow(stack2, count);
                }
                else
                {
                    stack2 = new TextBoxEx() { DataContext = attr };
                    Grid.SetRow(stack2, count);
                }
                grid.Children.Add(stack1);
                grid.Children.Add(stack2);
            }

            // One BorderEx is added per row after all the row controls. With equal ZIndex, WPF
            // draws later children above earlier ones in the same cell, so each border draws above
            // its row's controls.
            var n = 0;
            while (n < grid.RowDefinitions.Count())
            {
                Border bdr = new BorderEx();
                Grid.SetRow(bdr, n);
                grid.Children.Add(bdr);
                n++;
            }
        }

        public virtual System.Windows.Input.ICommand EditAttributeCommand
        {
            get
            {
                return _EditAttributeCommand;
            }
            set
            {
                // Assigning the same command again returns early and raises no change
                // notification.
                if (value == _EditAttributeCommand)
                {
                    return;
                }

                _EditAttributeCommand = value;
                OnPropertyChanged("EditAttributeCommand");
            }
        }
        /// <summary>
        /// Each property has a matching constant holding the same name string that its setter
        /// passes to OnPropertyChanged.
        /// </summary>
        public const string EditAttributeCommandProperty = "EditAttributeCommand";
        protected System.Windows.Input.ICommand _EditAttributeCommand;

        public virtual AttributeViewModelCollection Attributes
        {
            get
            {
                return _Attributes;
            }
            set
            {
                if (value == _Attributes)
                {
                    return;
                }

                _Attributes = value;
                OnPropertyChanged("Attributes");
            }
        }
        public const string AttributesProperty = "Attributes";
    }

    public class AttributeViewModelCollection : ViewModelCollectionBase<AttributeViewModel>
    {
        public AttributeViewModelCollection() : base()
        {
        }
    }

    public class AttributeViewModel : ViewModelBase
    {
        //プロパティを含んでいるViewModelを便宜的にParentと表記

        private LibraryAttributePropertyViewModel _Owner;

        public AttributeViewModel(LibraryAttributePropertyViewModel parent)
        {
            _Owner = parent;
            // The entry listens to its own PropertyChanged event, so every setter below also
            // triggers the forwarding to the parent.
            PropertyChanged += new PropertyChangedEventHandler(AttributeViewModel_PropertyChanged);
        }

        private void AttributeViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_Owner != null)
            {
                // The entry is passed as sender with its event args unchanged, so the parent's
                // listeners see the entry's property name. An entry built with a null parent
                // forwards nothing.
                _Owner.OnPropertyChanged(sender, e);
            }

        }


        public virtual string Attribute
        {
            get
            {
                return _Attribute;
            }
            set
            {
                if (value == _Attribute)
                {
                    return;
                }

                _Attribute = value;
                OnPropertyChanged("Attribute");
            }
        }
        public const string AttributeProperty = "Attribute";
        protected string _Attribute;

        public virtual string Value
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
                OnPropertyChanged("Value");
            }
        }
        public const string ValueProperty = "Value";
        protected string _Value;

        public virtual bool Visible
        {
            get
            {
                return _Visible;
            }
            set
            {
                if (value == _Visible)
                {
                    return;
                }

                _Visible = value;
                OnPropertyChanged("Visible");
            }
        }
        public const string VisibleProperty = "Visible";
        /// <summary>
        /// The field starts at false until Visible is set.
        /// </summary>
        protected bool _Visible;

    }
}
