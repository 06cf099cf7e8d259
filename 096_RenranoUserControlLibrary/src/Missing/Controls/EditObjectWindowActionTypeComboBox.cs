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

        /// <summary>
        /// The diagram whose item kind the box is set for (089's item window settings set it per kind). This version's
        /// actions are the same for every diagram, so the list offered does not change with it.
        /// </summary>
        public DiagramType WindowType { get; set; }

        protected override DependencyProperty SelectedTypeProperty => SelectedObjectWindowActionTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedObjectWindowActionTypeChangedEvent;
        protected override IList<ObjectWindowActionType> TargetItems => targetitems;
        protected override string ToText(ObjectWindowActionType item) => item.ToDescription();
    }

    /// <summary>
    /// The diagram an item window kind belongs to, as 089's item window settings name it: schematic symbols, board
    /// items, nets and routes.
    /// </summary>
    public enum DiagramType
    {
        SchematicSymbol,
        Pcb,
        Net,
        Route,
    }
}
