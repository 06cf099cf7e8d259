/*
 * Lets the user pick a pad shape from one of four lists, chosen per instance, and keeps the choice
 * in step with the SelectedPadType dependency property. The items are ToDescription display
 * strings, and a static dictionary turns a picked string back into its PadType. SourceType chooses
 * the list, but the list and ItemsSource are set only in the Loaded handler, so SourceType must be
 * in place before the control loads. After that, a property change maps the value to an index
 * through updatevisual and raises a bubbling routed event. A pick by the user maps the index back
 * through the dictionary.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using Renrano.Type;

namespace Renrano.UserControlLibrary
{
    public class EditPadTypeComboBox : ComboBoxBase
    {
        /// <summary>
        /// Registered with RoundPad as the default and no metadata options, so a binding on it is
        /// one-way unless the binding asks for two-way.
        /// </summary>
        public static readonly DependencyProperty SelectedPadTypeProperty;
        public PadType SelectedPadType
        {
            get { return (PadType)GetValue(SelectedPadTypeProperty); }
            set { SetValue(SelectedPadTypeProperty, value); }
        }
        private static void OnSelectedPadTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (EditPadTypeComboBox)d;
            var arg = new RoutedPropertyChangedEventArgs<PadType>((PadType)e.OldValue, (PadType)e.NewValue, SelectedPadTypeChangedEvent);
            comboBox.OnSelectedPadTypeChanged(arg);
        }
        public static readonly RoutedEvent SelectedPadTypeChangedEvent;
        public event RoutedPropertyChangedEventHandler<PadType> SelectedPadTypeChanged
        {
            add { AddHandler(SelectedPadTypeChangedEvent, value); }
            remove { RemoveHandler(SelectedPadTypeChangedEvent, value); }
        }
        protected virtual void OnSelectedPadTypeChanged(RoutedPropertyChangedEventArgs<PadType> e)
        {
            updatevisual();
            RaiseEvent(e);
        }

        /// <summary>
        /// Base lists None and four basic shapes; Custom adds CustomPad, Imitation adds
        /// ImitationPad, and Full adds both, in that order after the basic shapes.
        /// </summary>
        public enum TableType
        {
            Base,
            Custom,
            Imitation,
            Full,
        }
        /// <summary>
        /// A plain field, not a dependency property, so it cannot be the target of a binding.
        /// Setting it after Loaded changes nothing until Loaded runs again.
        /// </summary>
        private TableType sourceType;
        public TableType SourceType
        {
            get { return sourceType; }
            set { sourceType = value; }
        }

        /// <summary>
        /// Starts as an empty list, so an updatevisual before Loaded finds nothing and sets
        /// SelectedIndex to -1. After Loaded it refers to one of the static lists, and every
        /// instance with the same SourceType shares that list.
        /// </summary>
        private List<string> selectableitems;
        private static List<string> baseSelectableItems;//ダイアログ用
        private static List<string> customSelectableItems;//カスタムパッドダイアログ用
        private static List<string> imitationitems;//自動穴挙動ダイアログ用
        private static List<string> fullitems;//Home>カスタムパッド用
        /// <summary>
        /// Maps each ToDescription string back to its PadType. Every list below holds these
        /// strings, so the combo box never shows PadType values directly.
        /// </summary>
        private static Dictionary<string, PadType> DescriptionDictionary;
        static EditPadTypeComboBox()
        {
            SelectedPadTypeProperty = DependencyProperty.Register("SelectedPadType", typeof(PadType), typeof(EditPadTypeComboBox), new FrameworkPropertyMetadata(PadType.RoundPad, FrameworkPropertyMetadataOptions.None, new PropertyChangedCallback(OnSelectedPadTypeChanged)));
            SelectedPadTypeChangedEvent = EventManager.RegisterRoutedEvent("SelectedPadTypeChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<PadType>), typeof(EditPadTypeComboBox));

            DefaultStyleKeyProperty.OverrideMetadata(typeof(EditPadTypeComboBox), new FrameworkPropertyMetadata(typeof(EditPadTypeComboBox)));

            DescriptionDictionary = new Dictionary<string, PadType>();
            foreach (var item in PadType.Dictionary.Values)
            {
                // This is an indexer assignment: if two PadType values share a description, the
                // one enumerated last wins.
                DescriptionDictionary[item.ToDescription()] = item;
            }

            baseSelectableItems = new List<string>() { PadType.None.ToDescription(), PadType.RoundPad.ToDescription(), PadType.SquarePad.ToDescription(), PadType.OblongPad.ToDescription(), PadType.RectanglePad.ToDescription() };
            customSelectableItems = new List<string>() { PadType.None.ToDescription(), PadType.RoundPad.ToDescription(), PadType.SquarePad.ToDescription(), PadType.OblongPad.ToDescription(), PadType.RectanglePad.ToDescription(), PadType.CustomPad.ToDescription() };
            imitationitems = new List<string>() { PadType.None.ToDescription(), PadType.RoundPad.ToDescription(), PadType.SquarePad.ToDescription(), PadType.OblongPad.ToDescription(), PadType.RectanglePad.ToDescription(), PadType.ImitationPad.ToDescription() };
            fullitems = new List<string>() { PadType.None.ToDescription(), PadType.RoundPad.ToDescription(), PadType.SquarePad.ToDescription(), PadType.OblongPad.ToDescription(), PadType.RectanglePad.ToDescription(), PadType.CustomPad.ToDescription(), PadType.ImitationPad.ToDescription() };
        }

        public EditPadTypeComboBox() : base()
        {
            selectableitems = new List<string>();

            this.Loaded += EditPadTypeComboBox_Loaded;
        }

        private void EditPadTypeComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            switch (this.SourceType)
            {
                case TableType.Base:
                // Any SourceType value not named below falls back to the Base list.
                default:
                    selectableitems = baseSelectableItems;
                    break;
                case TableType.Custom:
                    selectableitems = customSelectableItems;
                    break;
                case TableType.Imitation:
                    selectableitems = imitationitems;
                    break;
                case TableType.Full:
                    selectableitems = fullitems;
                    break;
            }
            // Binding ItemsSource to this list makes each displayed position equal to the matching
            // index in selectableitems, which updatevisual and OnSelectionChanged depend on.
            this.ItemsSource = selectableitems;

            updatevisual();//これ呼ばないと反映されてなさそうなので明示的に処理
        }

        private void updatevisual()
        {
            // Searches by description string. With Custom, CustomPad sits at index 5; with Base it
            // is absent, giving -1 and no selection.
            int newCBIndex = selectableitems.IndexOf(SelectedPadType.ToDescription());
            this.SelectedIndex = newCBIndex;
        }

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The check runs against the instance's current list, so before Loaded its upper bound
            // is -1.
            if (Utility.Extension.Int_.ValidateRange(SelectedIndex, 0, selectableitems.Count - 1))
            {
                // Turns the picked string back into a PadType through the description dictionary.
                this.SelectedPadType = DescriptionDictionary[selectableitems[this.SelectedIndex]];
            }

            base.OnSelectionChanged(e);
        }
    }
}
