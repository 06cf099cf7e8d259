/*
 * Panel code for choosing a search type, bound to a SearchImpl. An inherited read-only attached
 * flag, read once on Loaded, switches the panel to a compact layout. It follows the bound object's
 * PropertyChanged and moves focus to the type selector when "Station" changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Markup;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Wpf;
using Renrano.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SearchSelectTypePanel.xaml の相互作用ロジック
    /// </summary>
    public partial class SearchSelectTypePanel : ContentControl, IDisposable
    {
        /// <summary>
        /// Read-only attached property that child elements inherit; it can be set only through the
        /// key, which SetIsSmallStyle uses.
        /// </summary>
        public static readonly DependencyPropertyKey IsSmallStylePropertyKey =
            DependencyProperty.RegisterAttachedReadOnly("IsSmallStyle_iq56h", typeof(bool), typeof(SearchSelectTypePanel),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));
        public static readonly DependencyProperty IsSmallStyleProperty =
            IsSmallStylePropertyKey.DependencyProperty;

        public static void SetIsSmallStyle(UIElement element, bool value)
        {
            element.SetValue(IsSmallStylePropertyKey, value);
        }
        public static bool GetIsSmallStyle(UIElement element)
        {
            return (bool)element.GetValue(IsSmallStyleProperty);
        }

        public SearchSelectTypePanel()
        {
            InitializeComponent();

            this.DataContextChanged += SearchSelectTypePanel_DataContextChanged;

            this.Loaded += self_Loaded;
        }

        #region IDisposable Support
        void IDisposable.Dispose()
        {
            this.DataContext = null;
            this.DataContextChanged -= SearchSelectTypePanel_DataContextChanged;
        }
        #endregion

        /// <summary>
        /// Runs only for the first Loaded event because the handler removes itself; later changes
        /// to the flag do not change the layout.
        /// </summary>
        private void self_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= self_Loaded;

            var small = GetIsSmallStyle(this);
            do
            {
                // Compact mode: automatic height, a stretched selector and a collapsed left label.
                if (!small)
                    break;

                this.Height = Double.NaN;
                ctlSelectType.Width = Double.NaN;
                ctlSelectType.HorizontalAlignment = HorizontalAlignment.Stretch;
                left_txt.Visibility = Visibility.Collapsed;
            } while (false);
        }

        /// <summary>
        /// Moves the PropertyChanged subscription from the old SearchImpl to the new one.
        /// </summary>
        private void SearchSelectTypePanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var obj = e.OldValue as SearchImpl;
            do
            {
                if (obj == null)
                    break;

                obj.PropertyChanged -= _vm_PropertyChanged;
            } while (false);

            var obj2 = e.NewValue as SearchImpl;
            do
            {
                if (obj2 == null)
                    break;

                // Removing before adding keeps at most one subscription even if the same object is
                // assigned twice.
                obj2.PropertyChanged -= _vm_PropertyChanged;
                obj2.PropertyChanged += _vm_PropertyChanged;
            } while (false);
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Events raised on another thread are sent synchronously to the UI thread before any
            // control is touched.
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.Invoke(()=> _vm_PropertyChanged(sender, e));
                return;
            }

            if (!(this.DataContext is SearchImpl))
                return;

            switch (e.PropertyName)
            {
                // Any exception from Focus is ignored.
                case "Station":
                    {
                        try { ctlSelectType.Focus(); } catch { }
                    }
                    break;
            }
        }

        /// <summary>
        /// Search is always enabled.
        /// </summary>
        private void CommandBinding_CanSearch(object sender, CanExecuteRoutedEventArgs e) => e.CanExecute = true;

        private void CommandBinding_DoSearch(object sender, ExecutedRoutedEventArgs e)
        {
            
        }
    }
}
