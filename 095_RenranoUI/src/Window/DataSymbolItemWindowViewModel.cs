/*
 * Drives the item list window for data-symbol drawing documents, where the list's only item type
 * is IPC pad stacks. Every operation first resolves the active document through the parent
 * window's document manager and works only when that document is a data-symbol drawing. GetItem
 * turns the document's pad stacks into one list row per pin that references them. Select and Pan
 * send the row objects' IDs back to the document's commands. Changing CurrentType reloads the
 * configuration and rebinds the list, and Dispose removes that listener.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Command;
using Renrano.Command.PCB;
using Renrano.Data;
using Renrano.Data.DataSymbol;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Cursors = System.Windows.Input.Cursors;
using AbstractData = Renrano.Data.PCB.AbstractData;

namespace Renrano.UI.Window
{
    public class DataSymbolItemWindowViewModel : ItemWindowViewModel
    {
        /// <summary>
        /// Resolved again on every read, so it always follows the currently active document; it is
        /// null when no document is active or the active one is not a data-symbol drawing, and
        /// every caller returns early on null.
        /// </summary>
        private IDataSymbolDataCore CurrentDataCore
        {
            get
            {
                IDocument activeDocument = _parentWindow.DocumentManager.ActiveDocument;

                if (activeDocument == null)
                {
                    return null;
                }

                if (_parentWindow.DocumentManager.ActiveDocument is IDataSymbolDrawingDocument)
                {
                    return ((IDataSymbolDrawingDocument) _parentWindow.DocumentManager.ActiveDocument)
                        .DataSymbolDataCore;
                }

                return null;
            }
        }

        public DataSymbolItemWindowViewModel(IRenranoWindow parentWindow, ListViewEx ctlList, Messenger messenger) : base(parentWindow, ctlList, messenger)
        {

        }

        protected override ObservableCollection<ItemWindowType> GetTypes()
        {
            return new ObservableCollection<ItemWindowType>()
            {
                ItemWindowType.IpcPadStack,
            };
        }

        /// <summary>
        /// Dispose removes this subscription, so the two must stay paired.
        /// </summary>
        protected override void AddEventListener()
        {
            PropertyChanged += ViewModelPropertyChanged;
        }

        protected override EditType.BitType MyDocumentType()
        {
            return EditType.BitType.IPCFootPrint;
        }

        protected virtual void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The configuration for the new type is loaded before the rebind, so the rebuilt list
            // uses that type's settings.
            if (e.PropertyName == nameof(CurrentType))
            {
                LoadConfigForChangeItemType();

                ReBindItemType(true);
            }
        }

        /// <summary>
        /// Continuous move, highlight and move have no effect in this window.
        /// </summary>
        protected override void ContinuouslyMove()
        {
        }

        protected override void HighLight() { }

        protected override void Move()
        {
        }

        protected override void Pan()
        {
            if (_ctlList.SelectedItem == null)
            {
                return;
            }

            if (CurrentDataCore == null)
            {
                return;
            }

            // Only the single SelectedItem is panned to; the cast relies on the rows being the
            // DataSymbolDataParameterAccesser objects built in GetItem.
            var selectedObject = ((DataSymbolDataParameterAccesser)_ctlList.SelectedItem).Object;

            CurrentDataCore.ActiveDocument.PanCommand(selectedObject.ID);
        }

        protected override void Select()
        {
            if (_ctlList.SelectedItems == null)
            {
                return;
            }

            if (CurrentDataCore == null)
            {
                return;
            }

            // Collects the IDs of all selected rows in selection order; for example, rows for
            // objects 4 and 9 give [4, 9] as one selection command.
            List<int> list = new List<int>();
            foreach (DataSymbolDataParameterAccesser selectedObject in _ctlList.SelectedItems)
            {
                list.Add(selectedObject.Object.ID);
            }

            CurrentDataCore.ActiveDocument.SelectCommand(list);
        }

        protected override void MouseEnterExecute()
        {
            RefreshItems(false, true);
        }

        protected override void MouseDoubleClickExecute()
        {
            // Double-click can select or pan; any other configured action does nothing.
            switch (DoubleClickActionType.ToBitType())
            {
                case ObjectWindowActionType.BitType.Select:
                    Select();
                    break;
                case ObjectWindowActionType.BitType.Pan:
                    Pan();
                    break;
                default:
                    break;
            }
        }

        protected override void SelectionChangedExecute()
        {
            // A single click only selects; panning is reached only through a double-click.
            switch (ClickActionType.ToBitType())
            {
                case ObjectWindowActionType.BitType.Select:
                    Select();
                    break;
            }
        }

        protected override List<string> GetHeader()
        {
            List<string> list = new List<string>();
            switch (CurrentType)
            {
                // Only the pad stack type has columns; any other type yields an empty header list.
                case ItemWindowType itemWindowType2 when itemWindowType2.Equals(ItemWindowType.IpcPadStack):
                    foreach (string item2 in LoadAttribute(CurrentType))
                    {
                        list.Add(item2);
                    }

                    break;
            }

            return list;
        }

        protected override ObservableCollection<ItemWindowDataParameterAccesser> GetItem()
        {
            IDataSymbolDataCore dataSymbolDataCore = CurrentDataCore;

            // Returns null when there is no data-symbol document or no type, but an empty
            // collection when the type is not IpcPadStack.
            if (dataSymbolDataCore == null)
            {
                return null;
            }

            ItemWindowType itemType = CurrentType;

            if (itemType == null)
            {
                return null;
            }

            ObservableCollection<ItemWindowDataParameterAccesser> ret = new ObservableCollection<ItemWindowDataParameterAccesser>();
            // The component header's unit is read once and given to every row.
            UnitType unit = dataSymbolDataCore.DataManager.Data.Component.Hedder.Unit.ToUnitType();

            if (itemType.Equals(ItemWindowType.IpcPadStack))
            {
                foreach (AbstractData item in dataSymbolDataCore.DataManager.Data.objList)
                {
                    if (item is PadStack)
                    {
                        // One row is added per pin whose PadID matches the pad stack, so a pad
                        // stack used by two pins appears twice and one used by no pin is left out;
                        // the work grows with objects times pins.
                        foreach (PinControlInfo pin in dataSymbolDataCore.DataManager.Data.Component.Pins.PinControlInfo)
                        {
                            if (pin.PadID == item.ID)
                            {
                                ret.Add(new DataSymbolDataParameterAccesser(dataSymbolDataCore.DocumentPath, dataSymbolDataCore.DoucmentName, unit, item));
                            }
                        }
                    }
                }
            }

            return ret;
        }

        public override void Dispose()
        {
            // Unsubscribes before the base dispose so no property change can trigger a reload
            // during teardown.
            PropertyChanged -= ViewModelPropertyChanged;

            base.Dispose();
        }
    }
}
