/*
 * Subclasses EditableBomSetting for the item window dialog without adding members.
 */
using System.Windows;
using Renrano.Data;

namespace Renrano.UI.Dialog.ItemWindowDialog
{
    public class ItemWindowAttributeSetting : EditableBomSetting
    {

    }
}
