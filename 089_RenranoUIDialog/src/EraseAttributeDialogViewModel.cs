/*
 * Supplies the rows and commands of the erase attribute dialog. The constructor sorts the incoming
 * names, drops those that are keys of DefinitionedAttribute.Dictionary, and wraps each remaining
 * name in an Attribute row. Each row holds a delete flag plus a few display properties.
 * AllOnCommand and AllOffCommand set or clear Delete on the rows passed to them, and OkCommand is
 * enabled only while some row is marked. Both OK and Cancel just send a message carrying this view
 * model through the shared messenger.
 */
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.UI.Dialog
{
    public class EraseAttributeDialogViewModel : ObservableObject
    {
        /// <summary>
        /// This is one row of the list: Name identifies the attribute and Delete marks it for
        /// erasing. The dialog's GetEraseAttributes collects the names of rows whose Delete is
        /// true.
        /// </summary>
        public class Attribute : ObservableObject
        {
            /// <summary>
            /// Name
            /// </summary>
            public const string NamePropertyName = "Name";
            private string _name = string.Empty;
            public string Name 
            { 
                get 
                { 
                    return _name; 
                } 
                set 
                { 
                    Set(NamePropertyName, ref _name, value); 
                } 
            }

            /// <summary>
            /// Delete
            /// </summary>
            public const string DeletePropertyName = "Delete";
            private bool _delete = false;
            public bool Delete 
            { 
                get 
                { 
                    return _delete; 
                } 
                set 
                { 
                    Set(DeletePropertyName, ref _delete, value); 
                } 
            }

            /// <summary>
            /// Length
            /// </summary>
            public const string LengthPropertyName = "Length";
            private double _length = 100;
            public double Length 
            { 
                get 
                { 
                    return _length; 
                } 
                set 
                { 
                    Set(LengthPropertyName, ref _length, value); 
                } 
            }

            /// <summary>
            /// IsSystemAttribute
            /// </summary>
            public const string IsSystemAttributePropertyName = "IsSystemAttribute";
            private bool _isSystemAttribute = false;
            public bool IsSystemAttribute 
            {
                get
                {
                    return _isSystemAttribute; 
                }
                set
                {
                    Set(IsSystemAttributePropertyName, ref _isSystemAttribute, value);
                }
            }

            /// <summary>
            /// Enabled
            /// </summary>
            public const string EnabledPropertyName = "Enabled";
            /// <summary>
            /// The field defaults to false, but the constructor sets Enabled to true. AllOn and
            /// AllOff skip any row whose Enabled is false, so such a row keeps its Delete flag.
            /// </summary>
            private bool _enabled = false;
            public bool Enabled
            {
                get
                {
                    return _enabled;
                }
                set
                {
                    Set(EnabledPropertyName, ref _enabled, value);
                }
            }

            /// <summary>
            /// 親
            /// </summary>
            private EraseAttributeDialogViewModel _root;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="root"></param>
            /// <param name="name"></param>
            public Attribute(EraseAttributeDialogViewModel root,string name)
            {
                _root = root;
                Name = name;
                // Every new row starts unmarked and enabled, so nothing is erased until the user
                // checks it.
                Delete = false;
                Enabled = true;
                // The name is looked up in the table that also holds not-used definitions. A
                // non-null result counts as a system attribute unless that definition is flagged
                // IsNotUsed; a null result leaves IsSystemAttribute false.
                var attribute = DefinitionedAttribute.DictionaryIncludingNotUsedAttributes.At(name);
                if(attribute != null)
                {
                    IsSystemAttribute = true;
                    if (attribute.IsNotUsed)
                        IsSystemAttribute = false;
                }
            }



            protected override void RaisePropertyChanged(string propertyName)
            {
                base.RaisePropertyChanged(propertyName);
            }

        }


        #region プロパティ

        /// <summary>
        /// 選択中の属性
        /// </summary>
        private Attribute _selectedAttribute;
        public const string SelectedAttributePropertyName = "SelectedAttribute";
        /// <summary>
        /// None of the commands here read this property; AllOn and AllOff act on the IList passed
        /// to them instead.
        /// </summary>
        public Attribute SelectedAttribute
        {
            get { return _selectedAttribute; }
            set
            {
                Set(SelectedAttributePropertyName, ref _selectedAttribute, value);
            }
        }


        /// <summary>
        /// 属性リスト
        /// </summary>
        private ObservableCollection<Attribute> _attributes = new ObservableCollection<Attribute>();
        public const string AttributesPropertyName = "Attributes";
        public ObservableCollection<Attribute> Attributes
        {
            get { return _attributes; }
            // Because the setter replaces the whole collection, the OK check and the dialog's
            // GetEraseAttributes always read whichever collection is current.
            set
            {
                Set(AttributesPropertyName, ref _attributes, value);
            }
        }

        #endregion プロパティ

        #region コマンド

        /// <summary>
        /// AllOnCommand
        /// </summary>
        private RelayCommand<IList> _allOnCommand;
        public RelayCommand<IList> AllOnCommand
        {
            get
            {
                // The command is created once and cached. Items in the passed list that are not
                // Attribute rows are skipped by OfType, disabled rows are left untouched, and the
                // command can run only when the list has at least one item.
                return _allOnCommand
                    ?? (_allOnCommand = new RelayCommand<IList>(arg =>
                    {
                        foreach (var attribute in arg.OfType<Attribute>())
                        {
                            if (attribute.Enabled == false)
                                continue;

                            attribute.Delete = true;
                        }
                    }, arg => 0 < arg.Count));
            }
        }

        /// <summary>
        /// AllOffCommand
        /// </summary>
        private RelayCommand<IList> _allOffCommand;
        public RelayCommand<IList> AllOffCommand
        {
            get
            {
                // This mirrors AllOnCommand: it clears Delete on the enabled rows among the passed
                // items and is unavailable for an empty list.
                return _allOffCommand
                    ?? (_allOffCommand = new RelayCommand<IList>(arg =>
                    {
                        foreach (var attribute in arg.OfType<Attribute>())
                        {
                            if (attribute.Enabled == false)
                                continue;

                            attribute.Delete = false;
                        }
                    }, arg => 0 < arg.Count));
            }
        }

        /// <summary>
        /// OkCommand
        /// </summary>
        private RelayCommand _okCommand;
        public RelayCommand OkCommand
        {
            get
            {
                // The command can run only while at least one row is marked for deletion. For
                // example, with row a marked and row b unmarked it is enabled, and with both
                // unmarked it is disabled.
                return _okCommand
                    ?? (_okCommand = new RelayCommand(() =>
                    {
                        _messenger.Send(new MessageBase(this, "Ok"));
                    }, () => Attributes.Where(o => o.Delete).Any()));
            }
        }

        /// <summary>
        /// CancelCommand
        /// </summary>
        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                // The command is always available and only sends the message, leaving the row
                // flags as they are.
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(() =>
                    {
                        _messenger.Send(new MessageBase(this, "Cancel"));
                    }, () => true));
            }
        }


        #endregion コマンド

        #region メンバーフィールド

        /// <summary>
        /// Messanger
        /// </summary>
        private Messenger _messenger;

        #endregion

        #region パブリック


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messenger"></param>
        /// <param name="attribute_names"></param>
        public EraseAttributeDialogViewModel(Messenger messenger, IEnumerable<string> attribute_names)
        {
            _messenger = messenger;
            // The names are copied into a list, so sorting and removal do not touch the caller's
            // sequence. Duplicates in the input stay as separate rows.
            var names = attribute_names.ToList();
            // The names are sorted with the default string comparer before filtering, so rows
            // appear in sorted order and GetEraseAttributes returns names in that order.
            names.Sort();
            // Names that are keys of DefinitionedAttribute.Dictionary are removed and get no row.
            // For example, the input [b, a, x] with x as a key becomes [a, b, x] after sorting and
            // yields rows a then b.
            names.RemoveAll(o => DefinitionedAttribute.Dictionary.ContainsKey(o));
            foreach (var name in names)
                Attributes.Add(new Attribute(this, name));
        }

        #endregion
    }
}
