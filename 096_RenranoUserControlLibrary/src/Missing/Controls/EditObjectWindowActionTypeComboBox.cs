using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Click / double-click action drop-down of the item window settings (089). Items: None, Select, HighLight, Pan, Move, ContinuouslyMove.
    /// </summary>
    public class EditObjectWindowActionTypeComboBox : TypeItemComboBox<ObjectWindowActionType>
    {
        public static readonly DependencyProperty SelectedObjectWindowActionTypeProperty = RegisterSelected<EditObjectWindowActionTypeComboBox>(nameof(SelectedObjectWindowActionType), ObjectWindowActionType.None);

        public static readonly RoutedEvent SelectedObjectWindowActionTypeChangedEvent = RegisterChanged<EditObjectWindowActionTypeComboBox>(nameof(SelectedObjectWindowActionTypeChanged));

        static readonly List<ObjectWindowActionType> targetitems = new List<ObjectWindowActionType> { ObjectWindowActionType.None, ObjectWindowActionType.Select, ObjectWindowActionType.HighLight, ObjectWindowActionType.Pan, ObjectWindowActionType.Move, ObjectWindowActionType.ContinuouslyMove };

        public ObjectWindowActionType SelectedObjectWindowActionType
        {
            get => (ObjectWindowActionType)GetValue(SelectedObjectWindowActionTypeProperty);
            set => SetValue(SelectedObjectWindowActionTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<ObjectWindowActionType> SelectedObjectWindowActionTypeChanged
        {
            add => AddHandler(SelectedObjectWindowActionTypeChangedEvent, value);
            remove => RemoveHandler(SelectedObjectWindowActionTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedObjectWindowActionTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedObjectWindowActionTypeChangedEvent;
        protected override IList<ObjectWindowActionType> TargetItems => targetitems;
        protected override string ToText(ObjectWindowActionType item) => item.ToDescription();
    }
}
