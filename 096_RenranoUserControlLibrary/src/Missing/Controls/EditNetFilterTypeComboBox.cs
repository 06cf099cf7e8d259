/*
 * Drop-down that switches between Net and NetClass. Its selection property and routed change event
 * are registered here. The overrides hand them, with the two-item list and the ToDescription text,
 * to the TypeItemComboBox base.
 */
using System.Collections.Generic;
using System.Windows;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Net / net-class filter drop-down (089: net colour dialog). Items: Net, NetClass.
    /// </summary>
    public class EditNetFilterTypeComboBox : TypeItemComboBox<NetFilterType>
    {
        /// <summary>
        /// Net is the default and the first item.
        /// </summary>
        public static readonly DependencyProperty SelectedNetFilterTypeProperty = RegisterSelected<EditNetFilterTypeComboBox>(nameof(SelectedNetFilterType), NetFilterType.Net);

        public static readonly RoutedEvent SelectedNetFilterTypeChangedEvent = RegisterChanged<EditNetFilterTypeComboBox>(nameof(SelectedNetFilterTypeChanged));

        /// <summary>
        /// Shared static list whose order sets the drop-down order.
        /// </summary>
        static readonly List<NetFilterType> targetitems = new List<NetFilterType> { NetFilterType.Net, NetFilterType.NetClass };

        public NetFilterType SelectedNetFilterType
        {
            get => (NetFilterType)GetValue(SelectedNetFilterTypeProperty);
            set => SetValue(SelectedNetFilterTypeProperty, value);
        }

        /// <summary>
        /// Handlers go through AddHandler and RemoveHandler, so removing a handler that was never
        /// added has no effect.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<NetFilterType> SelectedNetFilterTypeChanged
        {
            add => AddHandler(SelectedNetFilterTypeChangedEvent, value);
            remove => RemoveHandler(SelectedNetFilterTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedNetFilterTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedNetFilterTypeChangedEvent;
        protected override IList<NetFilterType> TargetItems => targetitems;
        /// <summary>
        /// Each item's text comes from ToDescription.
        /// </summary>
        protected override string ToText(NetFilterType item) => item.ToDescription();
    }
}
