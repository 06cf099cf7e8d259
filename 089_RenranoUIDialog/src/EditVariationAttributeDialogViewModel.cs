/*
 * Backs a dialog for editing an ordered list of attribute names. The view binds to Attributes and
 * to the commands. These commands add a name typed into an input dialog, delete the selected
 * names, or shift them one step up or down. On OK or Cancel they send a message tagged
 * "AttributeOk" or "AttributeCancel" through the messenger given to the constructor. Each command
 * is built on first read and then reused, and GetAttributes returns the live collection itself,
 * not a copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;
using static System.Renrano_;

namespace Renrano.UI.Dialog
{
    public class EditVariationAttributeDialogViewModel : ObservableObject
    {
        public const string AttributesPropertyName = "Attributes";
        private ObservableCollection<string> _Attributes = new ObservableCollection<string>();
        public ObservableCollection<string> Attributes
        {
            get => _Attributes;
            // Routed through Set with AttributesPropertyName, so a replaced collection is
            // announced under that name.
            set => Set(AttributesPropertyName, ref _Attributes, value);
        }

        private RelayCommand _okCommand;

        public RelayCommand OkCommand
        {
            get
            {
                // Created on first access and cached, so every binding sees the same command;
                // can-execute is constantly true.
                return _okCommand
                    ?? (_okCommand = new RelayCommand(
                    () =>
                    {
                        // Only signals; the edited names stay in Attributes, where GetAttributes
                        // reads them.
                        _Messenger.Send(new MessageBase(this, "AttributeOk"));
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        private RelayCommand _cancelCommand;

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(
                    () =>
                    {
                        _Messenger.Send(new MessageBase(this, "AttributeCancel"));
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand
                    ?? (_addCommand = new RelayCommand(
                    () =>
                    {
                        _add_attribute();
                    }
                    ));
            }
        }

        private RelayCommand<IList> _deleteCommand;
        public RelayCommand<IList> DeleteCommand
        {
            get
            {
                return _deleteCommand
                    ?? (_deleteCommand = new RelayCommand<IList>(
                    (arg) =>
                    {
                        // The selection is copied to an array first, so the loop does not
                        // enumerate a list that may change as items leave Attributes. Strings not
                        // in Attributes are simply not removed.
                        foreach (var item in arg.OfType<string>().ToArray())
                        {
                            Attributes.Remove(item);
                        }
                    },
                    (arg) =>
                    {
                        // Enabled only while at least one item is selected.
                        return 0 < arg.Count;
                    }
                    ));
            }
        }

        private RelayCommand<IList> _moveUpCommand;
        public RelayCommand<IList> MoveUpCommand
        {
            get
            {
                return _moveUpCommand
                    ?? (_moveUpCommand = new RelayCommand<IList>(
                        (arg) =>
                        {
                            // Selected names are visited in their current top-to-bottom order, so
                            // adjacent selections shift up as a block. For example, with [a,b,c]
                            // and b and c selected, b moves to 0 giving [b,a,c], then c moves to 1
                            // giving [b,c,a].
                            var list = Attributes.ToList();
                            var set = new HashSet<string>(list.Intersect(arg.OfType<string>().ToList()));
                            foreach (var item in list.Where(set.Contains).ToList())
                            {
                                int index;
                                // The position is looked up again each time because earlier moves
                                // shift indexes.
                                if ((index = Attributes.IndexOf(item)) == -1) continue;
                                // index - 1 stays at 0 or above because the can-execute check
                                // keeps the first item out of the selection.
                                Attributes.Move(index, index - 1);
                            }
                        }, (arg) =>
                        {
                            // Disabled when there are fewer than two names (item stays null) or
                            // when the first name is selected, since it cannot move higher.
                            var firstItem = Attributes.FirstOrDefault();
                            string item =
                                2 <= Attributes.Count ? Attributes[0] :
                                null;
                            if (firstItem == null || arg.Tap().OfType<string>().Contains(firstItem)) return false;
                            if (item == null || arg.Tap().OfType<string>().Contains(item)) return false;
                            return true;
                        }
                    ));
            }
        }

        private RelayCommand<IList> _moveDownCommand;
        public RelayCommand<IList> MoveDownCommand
        {
            get
            {
                return _moveDownCommand
                    ?? (_moveDownCommand = new RelayCommand<IList>(
                        (arg) =>
                        {
                            // Reversed so selections are processed bottom-up. For example, with
                            // [a,b,c] and a and b selected, b moves to 2 giving [a,c,b], then a
                            // moves to 1 giving [c,a,b].
                            var list = Attributes.Reverse().ToList();
                            var set = new HashSet<string>(list.Intersect(arg.OfType<string>().ToList()));
                            foreach (var item in list.Where(set.Contains).ToList())
                            {
                                int index;
                                if ((index = Attributes.IndexOf(item)) == -1) continue;
                                // index + 1 stays inside the list because the can-execute check
                                // keeps the last item out of the selection.
                                Attributes.Move(index, index + 1);
                            }
                        }, (arg) =>
                        {
                            // Disabled for an empty list or when the last name is selected.
                            var lastItem = Attributes.LastOrDefault();
                            if (lastItem == null || arg.Tap().OfType<string>().Contains(lastItem)) return false;
                            return true;
                        }
                    ));
            }
        }

        private Messenger _Messenger;

        public EditVariationAttributeDialogViewModel(Messenger messenger, IEnumerable<string> attributes)
        {
            _Messenger = messenger;

            // The source is copied once, so later changes to it do not reach Attributes.
            Attributes.AddRange(attributes.ToArray());
        }

        internal IEnumerable<string> GetAttributes()
        {
            return Attributes;
        }

        private void _add_attribute()
        {

            using (InputDialog d = new InputDialog(Renrano_.Message(LM.Message.Quadcept_ProjectFlow_Manager_ProjectManager_Message_AttributeName), Renrano_.Message(LM.String.Quadcept_ProjectFlow_Manager_ProjectManager_Message_Default), Renrano.Utility.Dialog.InputDialog.CanDoOkType.ValidCharactor))
            {
                // Cancelling leaves the list unchanged.
                if (d.ShowDialog() == true)
                {
                    var name = d.Text;
                    // A name already present is dropped silently, so this path never adds a
                    // duplicate; the test is default case-sensitive string equality.
                    if (Attributes.Contains(name))
                    {
                        return;
                    }
                    Attributes.Add(name);
                }
            }
        }


    }
}
