/*
 * Exposes bottom-footprint tree items and whether a bottom footprint is used.
 */
using System.Collections.ObjectModel;

internal interface IBottomFootprintTree
{
    ObservableCollection<Renrano.UI.Dialog.PartsObjects.TreeViewItemModel> Items { get; }

    bool UseBottomFootprint { get; }
}
