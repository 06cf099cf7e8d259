/*
 * Drop-down of the five IPC-2581 functional modes, in the order USERDEF, DESIGN, FABRICATION,
 * ASSEMBLY, TEST. It works like the other TypeItemComboBox subclasses. This class only registers a
 * dependency property and a routed event, and the overrides pass them, the fixed item list and the
 * ToDescription text on to the base.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// IPC-2581 functional mode drop-down (089: IPC export setting). Items: USERDEF, DESIGN, FABRICATION, ASSEMBLY, TEST.
    /// </summary>
    public class EditIPCFunctionalModeComboBox : TypeItemComboBox<IPCFunctionalModeType>
    {
        /// <summary>
        /// USERDEF is the default and the first item.
        /// </summary>
        public static readonly DependencyProperty SelectedIPCFunctionalModeTypeProperty = RegisterSelected<EditIPCFunctionalModeComboBox>(nameof(SelectedIPCFunctionalModeType), IPCFunctionalModeType.USERDEF);

        public static readonly RoutedEvent SelectedIPCFunctionalModeTypeChangedEvent = RegisterChanged<EditIPCFunctionalModeComboBox>(nameof(SelectedIPCFunctionalModeTypeChanged));

        /// <summary>
        /// The order here is the drop-down order, and a mode left out of this list is not offered.
        /// </summary>
        static readonly List<IPCFunctionalModeType> targetitems = new List<IPCFunctionalModeType> { IPCFunctionalModeType.USERDEF, IPCFunctionalModeType.DESIGN, IPCFunctionalModeType.FABRICATION, IPCFunctionalModeType.ASSEMBLY, IPCFunctionalModeType.TEST };

        public IPCFunctionalModeType SelectedIPCFunctionalModeType
        {
            get => (IPCFunctionalModeType)GetValue(SelectedIPCFunctionalModeTypeProperty);
            set => SetValue(SelectedIPCFunctionalModeTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<IPCFunctionalModeType> SelectedIPCFunctionalModeTypeChanged
        {
            add => AddHandler(SelectedIPCFunctionalModeTypeChangedEvent, value);
            remove => RemoveHandler(SelectedIPCFunctionalModeTypeChangedEvent, value);
        }

        /// <summary>
        /// Lets the base read and write the selection through this class's own property.
        /// </summary>
        protected override DependencyProperty SelectedTypeProperty => SelectedIPCFunctionalModeTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedIPCFunctionalModeTypeChangedEvent;
        protected override IList<IPCFunctionalModeType> TargetItems => targetitems;
        /// <summary>
        /// Display text for each mode comes from ToDescription.
        /// </summary>
        protected override string ToText(IPCFunctionalModeType item) => item.ToDescription();
    }
}
