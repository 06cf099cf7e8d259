/*
 * Hosts the library editing tabs and exposes each tab's list view, selected items and selected
 * state by TabType. The constructor hooks a Return-key handler on the reference box and calls
 * RegistryCalcAction on eight list controls. IDisposable.Dispose undoes both in the same set. The
 * IsEditable dependency property turns each change of its value into a bubbling IsEditableChanged
 * routed event for ancestor elements.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// EditLibraryTabPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class EditLibraryTabPanel : TabControl, IDisposable
    {
        public enum TabType
        {
            Attribute,
            Pin,
            Swap,
            PinAssign,
            Spice,
            Variation,
        }

        #region Constructor

        /// <summary>
        /// Event wiring runs after InitializeComponent because the named controls it touches are
        /// only assigned once the XAML has been loaded.
        /// </summary>
        public EditLibraryTabPanel()
        {
            InitializeComponent();
            _add_event_lisner();
        }

        #endregion

        #region Method

        /// <summary>
        /// Returns the matching list view's SelectedItems list itself. Spice and Variation have no
        /// mapping here and yield null, so callers must check before iterating.
        /// </summary>
        public IList GetSelectedItems(TabType type)
        {
            switch (type)
            {
                case TabType.Attribute:
                    return ctlAttribute.SelectedItems;
                case TabType.Pin:
                    return ctlPin.SelectedItems;
                case TabType.Swap:
                    return ctlPinSwap.SelectedItems;
                case TabType.PinAssign:
                    return ctlPinAssign.SelectedItems;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Unlike GetSelectedItems, Spice maps to the model list here; only Variation returns null.
        /// </summary>
        public ListViewEx GetListView(TabType type)
        {
            switch (type)
            {
                case TabType.Attribute:
                    return ctlAttribute;
                case TabType.Pin:
                    return ctlPin;
                case TabType.Swap:
                    return ctlPinSwap;
                case TabType.PinAssign:
                    return ctlPinAssign;
                case TabType.Spice:
                    return ctlModelList;
                default:
                    return null;
            }
        }


        /// <summary>
        /// Every TabType member has a tab here, so the default branch is reached only by a value
        /// cast from an integer outside the enum. It breaks into an attached debugger and reports
        /// the tab as not selected.
        /// </summary>
        public bool IsSelected(TabType type)
        {
            switch (type)
            {
                case TabType.Attribute:
                    return ctlAttributeTab.IsSelected;
                case TabType.Pin:
                    return ctlPinTab.IsSelected;
                case TabType.Swap:
                    return ctlSwapTab.IsSelected;
                case TabType.PinAssign:
                    return ctlAssignTab.IsSelected;
                case TabType.Spice:
                    return ctlSpiceTab.IsSelected;
                case TabType.Variation:
                    return ctlVariationTab.IsSelected;
                default:
                    System.Diagnostics.Debugger.Break();
                    return false;
            }
        }

        /// <summary>
        /// ctlSymbolAttribute, ctlVsPWLList, ctlCsPWLList and ctlTABLEList are registered too,
        /// although no TabType reaches them.
        /// </summary>
        private void _add_event_lisner()
        {
            ctlReference.KeyDown += _ctlreference_keydown;
            ctlAttribute.RegistryCalcAction();
            ctlSymbolAttribute.RegistryCalcAction();
            ctlPin.RegistryCalcAction();
            ctlPinSwap.RegistryCalcAction();
            ctlPinAssign.RegistryCalcAction();
            ctlVsPWLList.RegistryCalcAction();
            ctlCsPWLList.RegistryCalcAction();
            ctlTABLEList.RegistryCalcAction();
        }
        /// <summary>
        /// Only the Return key triggers FixTextBox on the whole panel. The event is not marked
        /// handled, so it keeps routing.
        /// </summary>
        private void _ctlreference_keydown(object sender, KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                WpfUtility.FixTextBox(this);
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// This is an explicit implementation, so it can only be called through an IDisposable
        /// reference. It mirrors _add_event_lisner for the same eight controls and the key handler.
        /// </summary>
        void IDisposable.Dispose()
        {
            ctlAttribute.UnRegistryCalcAction();
            ctlSymbolAttribute.UnRegistryCalcAction();
            ctlPin.UnRegistryCalcAction();
            ctlPinSwap.UnRegistryCalcAction();
            ctlPinAssign.UnRegistryCalcAction();
            ctlVsPWLList.UnRegistryCalcAction();
            ctlCsPWLList.UnRegistryCalcAction();
            ctlTABLEList.UnRegistryCalcAction();
            ctlReference.KeyDown -= _ctlreference_keydown;
        }

        #endregion

        #region DependencyProperty

        /// <summary>
        /// The default is false. WPF invokes the callback only when the effective value changes, so
        /// setting false on a fresh panel raises nothing.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register(
                "IsEditable",
                typeof(bool),
                typeof(EditLibraryTabPanel),
                new FrameworkPropertyMetadata(
                    false,
                    FrameworkPropertyMetadataOptions.None,
                    _on_is_editable_changed
                ));
        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        #endregion

        #region Member

        /// <summary>
        /// Bubble routing lets any containing element catch the change without subscribing to this
        /// panel directly.
        /// </summary>
        public static readonly RoutedEvent IsEditableChangedEvent
            = EventManager.RegisterRoutedEvent(
                "IsEditableChanged",
                RoutingStrategy.Bubble,
                typeof(RoutedPropertyChangedEventHandler<bool>),
                typeof(EditLibraryTabPanel));

        public event RoutedPropertyChangedEventHandler<bool> IsEditableChanged
        {
            add { AddHandler(IsEditableChangedEvent, value); }
            remove { RemoveHandler(IsEditableChangedEvent, value); }
        }

        #endregion

        #region Function
        /// <summary>
        /// The metadata needs this static bridge. It casts the sender back to the panel and retypes
        /// the old and new values as bool; for example, a change from false to true gives OldValue
        /// false and NewValue true.
        /// </summary>
        private static void _on_is_editable_changed(
       DependencyObject d,
       DependencyPropertyChangedEventArgs e)
        {
            EditLibraryTabPanel target = (EditLibraryTabPanel)d;
            RoutedPropertyChangedEventArgs<bool> _e = new RoutedPropertyChangedEventArgs<bool>(
                (bool)e.OldValue, (bool)e.NewValue,
                IsEditableChangedEvent);
            target._on_is_editable_changed(_e);
        }

        /// <summary>
        /// This is the override point for derived panels. An override that skips RaiseEvent
        /// suppresses IsEditableChanged.
        /// </summary>
        protected virtual void _on_is_editable_changed(RoutedPropertyChangedEventArgs<bool> e)
        {
            RaiseEvent(e);
        }

        #endregion

    }
}
