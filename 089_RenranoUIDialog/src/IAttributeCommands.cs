/*
 * Relay commands for editing an attribute list: add a new attribute or one from a list, delete a
 * selected set, save or read the list.
 */
using System.Collections;
using Renrano.Utility.Wpf;

internal interface IAttributeCommands
{
    RelayCommand AddAttributeFromNewCommand { get; }

    RelayCommand AddAttributeFromListCommand { get; }

    RelayCommand<IList> DeleteAttributeCommand { get; }

    RelayCommand SaveAttributeListCommand { get; }

    RelayCommand ReadAttributeListCommand { get; }
}
