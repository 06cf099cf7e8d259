/*
 * Holds the bindable state of a grid-snap settings dialog: seven command slots (add, delete, OK,
 * cancel, commit, move to top, move to bottom), a collection of Range values, a UnitTypeConfig and
 * a long AddValue. It has no logic of its own; other code assigns the commands and data, and the
 * view binds to these properties. Every property follows one pattern: a protected backing field, a
 * public name constant built with nameof, and a virtual setter that returns early when the new
 * value equals the current one and otherwise raises OnPropertyChanged with that constant.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Renrano.Drawing;
using Renrano.UI;
using Renrano.Utility.Wpf;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Data.Serialize.Config;

namespace Renrano.UI.Dialog
{
    public class GridSnapSettingDialogViewModel : ViewModelBase
    {
        /// <summary>
        /// The constants come from nameof, so renaming a property keeps the string passed to
        /// OnPropertyChanged in step.
        /// </summary>
        public const string AddCommandProperty = nameof(AddCommand);
        protected ICommandEx _AddCommand;
        public virtual ICommandEx AddCommand
        {
            get
            {
                return this._AddCommand;
            }
            set
            {
                // Commands are compared with ==, which for interface-typed values is reference
                // equality: assigning the same instance again raises nothing.
                if (this._AddCommand == value)
                {
                    return;
                }
                this._AddCommand = value;
                this.OnPropertyChanged(AddCommandProperty);
            }
        }
        public const string DeleteCommandProperty = nameof(DeleteCommand);
        protected ICommandEx _DeleteCommand;
        public virtual ICommandEx DeleteCommand
        {
            get
            {
                return this._DeleteCommand;
            }
            set
            {
                // Delete command slot; the field has no initializer, so it stays null until other
                // code assigns a command.
                if (this._DeleteCommand == value)
                {
                    return;
                }
                this._DeleteCommand = value;
                this.OnPropertyChanged(DeleteCommandProperty);
            }
        }
        public const string OKCommandProperty = nameof(OKCommand);
        protected ICommandEx _OKCommand;
        public virtual ICommandEx OKCommand
        {
            get
            {
                return this._OKCommand;
            }
            set
            {
                // OK command slot; being virtual, a derived view model can override its getter or
                // setter.
                if (this._OKCommand == value)
                {
                    return;
                }
                this._OKCommand = value;
                this.OnPropertyChanged(OKCommandProperty);
            }
        }
        public const string CancelCommandProperty = nameof(CancelCommand);
        protected ICommandEx _CancelCommand;
        public virtual ICommandEx CancelCommand
        {
            get
            {
                return this._CancelCommand;
            }
            set
            {
                // Cancel command slot, replaced and announced under CancelCommandProperty only
                // when a different instance is stored.
                if (this._CancelCommand == value)
                {
                    return;
                }
                this._CancelCommand = value;
                this.OnPropertyChanged(CancelCommandProperty);
            }
        }
        public const string CommitCommandProperty = nameof(CommitCommand);
        protected ICommandEx _CommitCommand;
        public virtual ICommandEx CommitCommand
        {
            get
            {
                return this._CommitCommand;
            }
            set
            {
                // Commit command slot, following the same replace-and-notify rule as the other
                // commands.
                if (this._CommitCommand == value)
                {
                    return;
                }
                this._CommitCommand = value;
                this.OnPropertyChanged(CommitCommandProperty);
            }
        }
        public const string MoveToTopCommandProperty = nameof(MoveToTopCommand);
        protected ICommandEx _MoveToTopCommand;
        public virtual ICommandEx MoveToTopCommand
        {
            get
            {
                return this._MoveToTopCommand;
            }
            set
            {
                // Move-to-top command slot; like every command here it is only stored, never run,
                // by this class.
                if (this._MoveToTopCommand == value)
                {
                    return;
                }
                this._MoveToTopCommand = value;
                this.OnPropertyChanged(MoveToTopCommandProperty);
            }
        }
        public const string MoveToBottomCommandProperty = nameof(MoveToBottomCommand);
        protected ICommandEx _MoveToBottomCommand;
        public virtual ICommandEx MoveToBottomCommand
        {
            get
            {
                return this._MoveToBottomCommand;
            }
            set
            {
                // Move-to-bottom command slot, notified under MoveToBottomCommandProperty.
                if (this._MoveToBottomCommand == value)
                {
                    return;
                }
                this._MoveToBottomCommand = value;
                this.OnPropertyChanged(MoveToBottomCommandProperty);
            }
        }
        public const string RangesProperty = nameof(Ranges);
        protected ObservableCollection<Range> _Ranges;
        public virtual ObservableCollection<Range> Ranges
        {
            get
            {
                return this._Ranges;
            }
            set
            {
                // Replacing the collection raises RangesProperty; adding or removing items in the
                // current collection does not pass through this setter and is reported by the
                // ObservableCollection's own CollectionChanged event.
                if (this._Ranges == value)
                {
                    return;
                }
                this._Ranges = value;
                this.OnPropertyChanged(RangesProperty);
            }
        }
        public const string UnitTypeConfigProperty = nameof(UnitTypeConfig);
        protected UnitTypeConfig _UnitTypeConfig;
        public virtual UnitTypeConfig UnitTypeConfig
        {
            get
            {
                return this._UnitTypeConfig;
            }
            set
            {
                // Compared with the == operator of UnitTypeConfig; unless that type overloads it,
                // this is reference equality, so changes made inside the same object raise nothing
                // here.
                if (this._UnitTypeConfig == value)
                {
                    return;
                }
                this._UnitTypeConfig = value;
                this.OnPropertyChanged(UnitTypeConfigProperty);
            }
        }
        public const string AddValueProperty = nameof(AddValue);
        protected long _AddValue;
        public virtual long AddValue
        {
            get
            {
                return this._AddValue;
            }
            set
            {
                // Compared by value: setting the number it already holds, such as 0 right after
                // construction, raises no event.
                if (this._AddValue == value)
                {
                    return;
                }
                this._AddValue = value;
                this.OnPropertyChanged(AddValueProperty);
            }
        }
    }
}
