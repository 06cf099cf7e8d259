using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Jumper drop-down of the board's mode palette (095 PCBModeProperty JumperRow): lists the jumper footprint paths
    /// the active board offers and uses the picked one for the jumper being placed (ChangeUseJumper, as the jumper
    /// switch command does). The row writes nothing itself.
    /// </summary>
    public class EditUseJumperComboBox : ComboBoxBase
    {
        private IRenranoWindow _window;
        private bool _refreshing;

        public void Initalize(IRenranoWindow window)
        {
            _window = window;
            RefreshItems();
        }

        private IPCBDataCore ActiveCore => (_window?.DocumentManager?.ActiveDrawingDocument as IPCBDrawingDocument)?.LibraryManager;

        /// <summary>Lists the active board's available jumper paths and selects the one in use.</summary>
        public void RefreshItems()
        {
            var core = ActiveCore;
            _refreshing = true;
            try
            {
                var paths = core?.Environment?.JumperSetting?.GetAvailableJumperPath() ?? new List<string>();
                ItemsSource = paths;
                SelectedItem = core is null ? null : paths.FirstOrDefault(p => p == core.Environment.CreatingJumperPath);
            }
            finally
            {
                _refreshing = false;
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (_refreshing || !(SelectedItem is string path)) return;
            var core = ActiveCore;
            if (core is null || core.Environment.CreatingJumperPath == path) return;
            core.CommandManager.Commands.ChangeUseJumper.Exucecute(path);
        }
    }

    /// <summary>
    /// Via stack drop-down of the board's mode palette and design-rule panel (095 PCBModeProperty ViaStackRowInfo,
    /// PCBDesignRuleProperty): lists the via stacks the active board routes with and uses the picked one
    /// (ChangeUseViaStack by index, as the via stack switch command does). The row writes nothing itself.
    /// </summary>
    public class EditUseViaStackComboBox : ComboBoxBase
    {
        private IRenranoWindow _window;
        private bool _refreshing;

        public void Initalize(IRenranoWindow window)
        {
            _window = window;
            RefreshItems();
        }

        private IPCBDataCore ActiveCore => (_window?.DocumentManager?.ActiveDrawingDocument as IPCBDrawingDocument)?.LibraryManager;

        /// <summary>Lists the active board's via stacks and selects the one in use.</summary>
        public void RefreshItems()
        {
            var core = ActiveCore;
            _refreshing = true;
            try
            {
                var stacks = core?.Environment?.CreatingViaStacks ?? new List<ViaStack>();
                ItemsSource = stacks.ToList();
                var index = core?.Environment?.CreatingViaStackIndex ?? -1;
                SelectedIndex = 0 <= index && index < stacks.Count ? index : -1;
            }
            finally
            {
                _refreshing = false;
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (_refreshing || SelectedIndex < 0) return;
            var core = ActiveCore;
            if (core is null || core.Environment.CreatingViaStackIndex == SelectedIndex) return;
            core.CommandManager.Commands.ChangeUseViaStack.Exucecute(SelectedIndex);
        }
    }

    /// <summary>
    /// Differential pair gap box of the board's mode palette (095 PCBModeProperty DifferentialGapRow): a number in the
    /// board's unit (Value, FixedValue on entry, IsBlank as the base). IsAutoGapChanged tells when the board's
    /// differential pair setting turned its automatic gap on or off since the box last read it.
    /// </summary>
    public class EditDifferentialPairGapComboBox : NumberUpDownComboBox
    {
        private bool? _isAutoGap;

        public event EventHandler IsAutoGapChanged;

        public EditDifferentialPairGapComboBox()
        {
            IsEditable = true;
        }

        public void Initalize(IPCBDataCore core)
        {
            var isAutoGap = core?.Environment?.TempEnv?.DifferentialPairSetting?.IsAutoGap;
            if (_isAutoGap != isAutoGap)
            {
                _isAutoGap = isAutoGap;
                IsAutoGapChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

namespace Renrano.UserControlLibrary
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using Renrano.Type;

    /// <summary>Circle kind drop-down of the schematic detail palette (095 SchDetailProperty arc rows).</summary>
    public class EditCircleTypeComboBox : TypeItemComboBox<CircleType>
    {
        public static readonly DependencyProperty SelectedCircleTypeProperty = RegisterSelected<EditCircleTypeComboBox>(nameof(SelectedCircleType), CircleType.Arc);

        public static readonly RoutedEvent SelectedCircleTypeChangedEvent = RegisterChanged<EditCircleTypeComboBox>(nameof(SelectedCircleTypeChanged));

        static readonly List<CircleType> targetitems = new List<CircleType> { CircleType.Arc, CircleType.Code, CircleType.Pai };

        public CircleType SelectedCircleType
        {
            get => (CircleType)GetValue(SelectedCircleTypeProperty);
            set => SetValue(SelectedCircleTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<CircleType> SelectedCircleTypeChanged
        {
            add => AddHandler(SelectedCircleTypeChangedEvent, value);
            remove => RemoveHandler(SelectedCircleTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedCircleTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedCircleTypeChangedEvent;
        protected override IList<CircleType> TargetItems => targetitems;
        protected override string ToText(CircleType item) => item.ToDescription();
    }

    /// <summary>Fill kind drop-down of the schematic detail palette (095 SchDetailProperty filled rows).</summary>
    public class EditFilledTypeComboBox : TypeItemComboBox<FilledType>
    {
        public static readonly DependencyProperty SelectedFilledTypeProperty = RegisterSelected<EditFilledTypeComboBox>(nameof(SelectedFilledType), FilledType.Null);

        public static readonly RoutedEvent SelectedFilledTypeChangedEvent = RegisterChanged<EditFilledTypeComboBox>(nameof(SelectedFilledTypeChanged));

        static readonly List<FilledType> targetitems = new List<FilledType> { FilledType.Null, FilledType.Fill, FilledType.Horizontal, FilledType.Vertical, FilledType.Fdiagonal, FilledType.Bdiagonal, FilledType.Cross, FilledType.DiagCross };

        public FilledType SelectedFilledType
        {
            get => (FilledType)GetValue(SelectedFilledTypeProperty);
            set => SetValue(SelectedFilledTypeProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<FilledType> SelectedFilledTypeChanged
        {
            add => AddHandler(SelectedFilledTypeChangedEvent, value);
            remove => RemoveHandler(SelectedFilledTypeChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedFilledTypeProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedFilledTypeChangedEvent;
        protected override IList<FilledType> TargetItems => targetitems;
        protected override string ToText(FilledType item) => item.ToDescription();
    }

    /// <summary>
    /// Radio button style drop-down of the schematic detail palette (095 SchDetailProperty radio button rows): the
    /// RadioButtonStyle names, as the check box style box lists the CheckBoxStyle names.
    /// </summary>
    public class EditRadioButtonStyleComboBox : TypeItemComboBox<string>
    {
        public static readonly DependencyProperty SelectedRadioButtonStyleProperty = RegisterSelected<EditRadioButtonStyleComboBox>(nameof(SelectedRadioButtonStyle), RadioButtonStyle.Ring.ToString());

        public static readonly RoutedEvent SelectedRadioButtonStyleChangedEvent = RegisterChanged<EditRadioButtonStyleComboBox>(nameof(SelectedRadioButtonStyleChanged));

        static readonly List<string> targetitems = System.Enum.GetNames(typeof(RadioButtonStyle)).ToList();

        public string SelectedRadioButtonStyle
        {
            get => (string)GetValue(SelectedRadioButtonStyleProperty);
            set => SetValue(SelectedRadioButtonStyleProperty, value);
        }

        public event RoutedPropertyChangedEventHandler<string> SelectedRadioButtonStyleChanged
        {
            add => AddHandler(SelectedRadioButtonStyleChangedEvent, value);
            remove => RemoveHandler(SelectedRadioButtonStyleChangedEvent, value);
        }

        protected override DependencyProperty SelectedTypeProperty => SelectedRadioButtonStyleProperty;
        protected override RoutedEvent SelectedTypeChangedEvent => SelectedRadioButtonStyleChangedEvent;
        protected override IList<string> TargetItems => targetitems;
        protected override string ToText(string item) => item;
    }

    /// <summary>
    /// Scale drop-down of the schematic board-image rows (095 SchDetailProperty): Initialize lists the scales the
    /// sheet's board images use; the row reads and sets SelectedItem.
    /// </summary>
    public class EditViewImageScaleComboBox : ComboBoxBase
    {
        public void Initialize(IEnumerable<Renrano.Data.Scale> scales)
        {
            var selected = SelectedItem;
            ItemsSource = scales.Where(s => s != null).Distinct().ToList();
            SelectedItem = selected;
        }
    }

    /// <summary>View direction drop-down of the schematic board-image rows (095 SchDetailProperty): the ViewDirection kinds.</summary>
    public class EditViewDirectionComboBox : ComboBoxBase
    {
        public EditViewDirectionComboBox()
        {
            ItemsSource = System.Enum.GetValues(typeof(Renrano.Data.ViewDirection));
        }
    }
}
