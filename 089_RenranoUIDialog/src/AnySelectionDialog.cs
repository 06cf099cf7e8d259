/*
 * Shows a dialog over a tree of checkable nodes held by a view model that can step back and
 * forward. The constructor gets its view model from AnySelectionViewModel.LoadView and binds it as
 * DataContext. Undo and redo replace _vm with its Prev or Next and rebind it. OK calls SaveUI,
 * then sets DialogResult. A column-header click flips the checks of all visible, enabled nodes
 * together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
   /// <summary>
   /// AnySelectionDialog.xaml の相互作用ロジック
   /// </summary>
   public partial class AnySelectionDialog : RenranoWindow , IAnySelectionDialog , IDisposable
   {
      /// <summary>
      /// Replaced by undo and redo, so handlers always read this field rather than keeping an
      /// earlier instance.
      /// </summary>
      protected AnySelectionViewModel _vm;

      public AnySelectionDialog()
      {
         InitializeComponent();

         // The handler is attached before the first DataContext assignment so that assignment also
         // reaches it.
         this.DataContextChanged += window_DataContextChanged;

         _vm = AnySelectionViewModel.LoadView();
         this.DataContext = _vm;
      }

      void IDisposable.Dispose()
      {
         // Clearing DataContext while the handler is still attached lets it detach from the old
         // view model before the handler itself is removed.
         this.DataContext = null;
         this.DataContextChanged -= window_DataContextChanged;
         this.DeepDispose();
         QuickCheckBox.Dispose(StringTable.GetString(74284));
      }

      protected override void OnClosed(EventArgs e)
      {
         base.OnClosed(e);
      }

      void _vm_PropertyChanged(object sender , PropertyChangedEventArgs e)
      {
      }

      private void CommandBinding_CanOK(object sender , CanExecuteRoutedEventArgs e)
      {
         e.CanExecute = true;
      }

      private void CommandBinding_DoOK(object sender , ExecutedRoutedEventArgs e)
      {
         // SaveUI runs first because setting DialogResult on a modal dialog closes it.
         _vm.SaveUI();
         DialogResult = true;
      }

      private void CommandBinding_CanCancel(object sender , CanExecuteRoutedEventArgs e)
      {
         e.CanExecute = true;
      }

      private void CommandBinding_DoCancel(object sender , ExecutedRoutedEventArgs e)
      {
         DialogResult = false;
      }

      public override bool DoOk()
      {
         return false;
      }

      public override bool DoCancel()
      {
         Commands.Cancel.Execute ( null , this );
         return false;
      }

      private void CommandBinding_CanRedo(object sender , CanExecuteRoutedEventArgs e)
      {
         // With no view model, CanExecute keeps its default of false.
         if ( _vm == null ) return;
         e.CanExecute = _vm.Next != null;
      }

      private void CommandBinding_CanUndo(object sender , CanExecuteRoutedEventArgs e)
      {
         if ( _vm == null ) return;
         e.CanExecute = _vm.Prev != null;
      }

      private void CommandBinding_DoUndo(object sender , ExecutedRoutedEventArgs e)
      {
         // Nothing changes when Prev is null or not an AnySelectionViewModel.
         if ( _vm.Prev as AnySelectionViewModel is AnySelectionViewModel prev )
         {
            _vm = prev;
            this.DataContext = _vm;
         }
      }

      private void CommandBinding_DoRedo(object sender , ExecutedRoutedEventArgs e)
      {
         if ( _vm.Next as AnySelectionViewModel is AnySelectionViewModel next )
         {
            _vm = next;
            this.DataContext = _vm;
         }
      }

      void window_DataContextChanged(object sender , DependencyPropertyChangedEventArgs e)
      {
         if ( e.OldValue is ConflictObjectsViewModel old )
            old.PropertyChanged -= _vm_PropertyChanged;
         if ( e.NewValue is ConflictObjectsViewModel vm )
         {
            vm.PropertyChanged -= _vm_PropertyChanged;
            vm.PropertyChanged += _vm_PropertyChanged;
         }
      }

      private void CommandBinding_CanAdd(object sender , CanExecuteRoutedEventArgs e)
      {
      }

      private void CommandBinding_DoAdd(object sender , ExecutedRoutedEventArgs e)
      {
      }

      /// <summary>
      /// The first pass finds whether any visible, enabled node is checked, with null counting as
      /// unchecked. The second pass sets all those nodes to the opposite. For example, three nodes
      /// with one checked all become unchecked, and clicking again checks all three. Hidden or
      /// disabled nodes are left untouched.
      /// </summary>
      private void GridViewColumnHeader_Click(object sender , RoutedEventArgs e)
      {
         int flag_check = 1;
         bool isCheck = false;

         foreach ( var item in _vm.Nodes )
         {
            foreach ( var child in item.GetAllObjects().OfType<AnySelectionNode>() )
            {
               if ( child.Visibility != System.Windows.Visibility.Visible ) continue;
               if ( !child.IsEnabled ) continue;
               bool isc = child.IsChecked.GetValueOrDefault();
               if ( isc )
               {
                  isCheck |= flag_check == 1;
               }
            }
         }

         foreach ( var item in _vm.Nodes )
         {
            foreach ( var child in item.GetAllObjects().OfType<AnySelectionNode>() )
            {
               if ( child.Visibility != System.Windows.Visibility.Visible ) continue;
               if ( !child.IsEnabled ) continue;
               child.IsChecked = !isCheck ;
            }
         }
      }

   }
}
