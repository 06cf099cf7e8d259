/*
 * Groups SymbolView items under a fixed name and exposes the group to bindings as a label with its
 * item count, plus a selection flag that notifies on change. Each SymbolView wraps one Symbol
 * together with its parent group and a data core. It shows the symbol's shared reference. It can
 * also reduce the symbol's attributes to a sorted text signature that ignores certain attribute
 * names and placeholder values. UnuseGateView is a plain holder of a library, a symbol group, a
 * gate, a symbol and display text.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Microsoft.Win32;
using Renrano.Data;
using Renrano.Type;
using System.Linq;
using System.Collections.Generic;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Utility.Debug;

namespace Renrano.UI.Dialog.ChangeSymbolToPart
{
    /// <summary>
    /// Only IsSelected and ViewString raise PropertyChanged here; SymbolHash and SearchString are
    /// stored without any notification.
    /// </summary>
    public class SymbolsView : INotifyPropertyChanged
    {
        /// <summary>
        /// Set once by the constructor and read only by ViewString.
        /// </summary>
        private string name;

        public SymbolsView(string name)
        {
            this.name = name;
            // Starts empty. Its Count is part of ViewString, but adding or removing items does not
            // by itself notify ViewString.
            this.Items = new ObservableCollection<SymbolView>();
        }

        private ObservableCollection<SymbolView> _Items;
        public ObservableCollection<SymbolView> Items
        {
            get => _Items;
            private set => _Items = value;
        }

        private string _SymbolHash;
        public string SymbolHash
        {
            get => _SymbolHash;
            set
            {
                _SymbolHash = value;
            }
        }

        private string _SearchString;
        public string SearchString
        {
            get => _SearchString;
            set
            {
                _SearchString = value;
            }
        }

        public const string ViewStringProperty = "ViewString";
        /// <summary>
        /// For a name "R" with three items the getter yields "R (3件)". The setter discards the
        /// assigned value and only raises the notification, so assigning anything makes bindings
        /// re-read the label after Items has changed.
        /// </summary>
        public string ViewString
        {
            get => $"{this.name} ({this.Items.Count}件)";
            set
            {
                OnPropertyChanged(ViewStringProperty);
            }
        }

        public const string IsSelectedProperty = "IsSelected";
        private bool _IsSelected;

        public bool IsSelected
        {
            get => _IsSelected;
            set
            {
                // Returning on an equal value keeps repeated assignments from raising redundant
                // notifications.
                if (value == _IsSelected) return;
                _IsSelected = value;

                OnPropertyChanged(IsSelectedProperty);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local before the null test means a handler removed between
            // the test and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// シンボル表示用ViewModel.
    /// </summary>
    public class SymbolView : INotifyPropertyChanged
    {
        /// <summary>
        /// Parent reference.
        /// </summary>
        private SymbolsView _Parent;

        /// <summary>
        /// Core reference.
        /// </summary>
        private IDataCore _Core;

        /// <summary>
        /// 実体.
        /// </summary>
        private Symbol _Object;


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="core"></param>
        /// <param name="obj"></param>
        public SymbolView(SymbolsView parent,
                          IDataCore core,
                          Symbol obj)
        {
            // All three references are stored as given, without null checks.
            this.Parent = parent;
            this.Core = core;
            this.Object = obj;
        }

        #region Property

        /// <summary>
        /// Parent reference.
        /// </summary>
        public SymbolsView Parent
        {
            get { return this._Parent; }
            private set { this._Parent = value; }
        }

        /// <summary>
        /// Core reference.
        /// </summary>
        public IDataCore Core
        {
            get { return this._Core; }
            set { this._Core = value; }
        }

        /// <summary>
        /// 実体.
        /// </summary>
        public Symbol Object
        {
            get { return this._Object; }
            set { this._Object = value; }
        }

        /// <summary>
        /// Reads through Object, so Object must be set before anything reads this value.
        /// </summary>
        public string ViewString => Object.SharedReference;

        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 親プロパティを変更
        /// </summary>
        /// <param name="parent"></param>
        public void SetParent(SymbolsView parent)
        {
            // Lets outside code move the item to another group, because the Parent setter is
            // private. It does not add the item to that group's Items.
            Parent = parent;
        }

        /// <summary>
        /// 属性のHashを生成
        /// </summary>
        /// <returns></returns>
        public string CreateAttributeHash()
        {
            // A missing symbol yields null, which stays distinct from the empty string returned
            // when no attribute survives the filters.
            var symbol = this.Object;
            if (symbol == null)
                return null;

            var list = new List<string>();
            foreach (var attribute in this.Object.Attributes)
            {
                // 属性名がある
                switch (attribute.Name)
                {
                    // Attributes with no name, an empty name, or one of the names listed here
                    // never take part in the signature.
                    case null:
                    case "":
                    case "RefDes":
                    case "Value":
                    case "PartType":
                    case "Manufacturer":
                    case "内層グランド":
                        continue;
                    default:
                        break;
                }

                // 属性値がない
                if (attribute.Value.IsEmpty())
                    continue;

                // 属性値がある
                switch (attribute.Value.Trim().ToLower())
                {
                    // The value is compared after trimming and lower-casing, so " AUTO " and
                    // "None" are skipped like "auto" and "none", and so are the single digits 0 to
                    // 9, while "10" is kept. Empty values were already skipped before this test.
                    case "0":
                    case "1":
                    case "2":
                    case "3":
                    case "4":                            
                    case "5":                        
                    case "6":                            
                    case "7":                            
                    case "8":                            
                    case "9":
                    case "auto":
                    case "none":
                        continue;
                    default:
                        break;
                }

                // The entry uses the attribute's name and its value as stored, not the trimmed
                // lower-case form tested above.
                list.Add("{0}={1}".F(attribute.Name, attribute.Value));
            }

            // Sorting makes the result independent of attribute order. For example, attributes
            // Tol=5% followed by Pkg=0603 give "Pkg=0603, Tol=5%". The default string comparer is
            // culture-sensitive.
            list.Sort();

            // Entries are joined with a comma and a space, and an empty list gives an empty
            // string.
            return string.Join(", ", list.ToArray());
        }
    }

    /// <summary>
    /// The setters only store values and PropertyChanged is never raised, so bound views do not
    /// learn of later assignments.
    /// </summary>
    public class UnuseGateView : INotifyPropertyChanged
    {
        private string _ViewString;
        public string ViewString
        {
            get => _ViewString;
            set => _ViewString = value;
        }


        private Library _Library;
        public Library Library
        {
            get => _Library;
            set => _Library = value;
        }

        private LibraryHasSymbolGroup _SymbolGroup;
        public LibraryHasSymbolGroup SymbolGroup
        {
            get => _SymbolGroup;
            set => _SymbolGroup = value;
        }

        private LibraryHasGate _Gate;
        public LibraryHasGate Gate
        {
            get => _Gate;
            set => _Gate = value;
        }

        private Symbol _Object;
        public Symbol Object
        {
            get => _Object;
            set => _Object = value;
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
