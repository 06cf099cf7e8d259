using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Shared part of the kind drop-downs written for the dialogs (line type, error type, measure type ...): the
    /// items are the kinds of the program's type class, shown by their descriptions; each subclass registers its
    /// own Selected&lt;Kind&gt; property and Selected&lt;Kind&gt;Changed event (as the first commit's Edit...TypeComboBox
    /// controls do) and hands them here.
    /// </summary>
    public abstract class TypeItemComboBox<T> : ComboBoxBase
    {
        protected abstract DependencyProperty SelectedTypeProperty { get; }
        protected abstract RoutedEvent SelectedTypeChangedEvent { get; }
        protected abstract IList<T> TargetItems { get; }
        protected abstract string ToText(T item);

        bool _updating;

        protected static DependencyProperty RegisterSelected<TOwner>(string name, T defaultValue) =>
            DependencyProperty.Register(name, typeof(T), typeof(TOwner), new FrameworkPropertyMetadata
            {
                DefaultValue = defaultValue,
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = (d, e) => ((TypeItemComboBox<T>)d).OnSelectedTypeChanged(e)
            });

        protected static RoutedEvent RegisterChanged<TOwner>(string name) =>
            EventManager.RegisterRoutedEvent(name, RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<T>), typeof(TOwner));

        protected TypeItemComboBox()
        {
            _updating = true;
            // Each item carries its kind as Tag, so SelectedValue is the kind (callers bind it).
            SelectedValuePath = nameof(ComboBoxItem.Tag);
            ItemsSource = TargetItems.Select(t => new ComboBoxItem { Content = ToText(t), Tag = t }).ToList();
            _updating = false;
            updatevisual();
        }

        void OnSelectedTypeChanged(DependencyPropertyChangedEventArgs e)
        {
            updatevisual();
            RaiseEvent(new RoutedPropertyChangedEventArgs<T>((T)e.OldValue, (T)e.NewValue, SelectedTypeChangedEvent));
        }

        void updatevisual()
        {
            _updating = true;
            SelectedIndex = TargetItems.IndexOf((T)GetValue(SelectedTypeProperty));
            _updating = false;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (!_updating && SelectedIndex >= 0 && SelectedIndex < TargetItems.Count)
                SetValue(SelectedTypeProperty, TargetItems[SelectedIndex]);
            base.OnSelectionChanged(e);
        }
    }
}
