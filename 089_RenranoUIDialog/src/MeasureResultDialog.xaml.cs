/*
 * Shows a modeless window that reports a measurement between two board items and lets the user pan
 * the board view to either end. The static DoOpen and DoClose track one current window in
 * _shownDialog: a visible one is brought to the front, otherwise a new one is created and replaces
 * it. Each window builds a MeasureResultViewModel on the IPCBDataCore it was opened with and binds
 * to it. SetTarget on the view model fills the texts and lengths, double-clicks on the point
 * controls call StartPan or EndPan, and closing the window lets the view model move the command
 * manager out of measure mode.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for MeasureResultDialog.xaml
    /// </summary>
    public partial class MeasureResultDialog : RenranoWindow, IMeasureResultDialog
    {
        private MeasureResultViewModel viewModel;
        /// <summary>
        /// Shared by every caller through the static members. It is not cleared when the user
        /// closes the window with its own button, which is why DoOpen checks IsVisible rather than
        /// only testing for null.
        /// </summary>
        protected static MeasureResultDialog _shownDialog = null;
        private RoutedCommand closeCommand;

        /// <summary>
        /// Returns the tracked window, which may already be closed if the user closed it directly
        /// rather than through DoClose.
        /// </summary>
        public static MeasureResultDialog Instance => _shownDialog;

        /// <summary>
        /// Example: with no tracked window the first call creates and shows one; a second call
        /// while it is open only activates it; a call after the user closed it finds IsVisible
        /// false and creates a fresh window bound to the core passed in that call.
        /// </summary>
        public static void DoOpen(IPCBDataCore window)
        {
            if (_shownDialog != null)
            {
                if (_shownDialog.IsVisible == true)
                {
                    _shownDialog.Activate();
                    return;
                }
            }

            _shownDialog = new MeasureResultDialog(window);
            _shownDialog.Show();
        }
        /// <summary>
        /// When no window is tracked it only resets the field to null; otherwise it closes the
        /// window first, which runs OnClosed and so the view model's cleanup.
        /// </summary>
        public static void DoClose()
        {
            if (_shownDialog != null)
            {
                _shownDialog.Close();
            }

            _shownDialog = null;
        }

        protected MeasureResultDialog(IPCBDataCore window)
        {
            // InitializeComponent has to run first, because it creates the named controls
            // ctlClose, ctlStartTargetPoint and ctlEndTargetPoint that AddEventlisner subscribes
            // to.
            InitializeComponent();

            this.viewModel = new MeasureResultViewModel(window);
            this.AddEventlisner();

            // From here on the view model is the source for the window's bindings, and the values
            // SetTarget assigns reach the window through PropertyChanged.
            this.DataContext = this.viewModel;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }

        public RoutedCommand CloseCommand
        {
            get => this.closeCommand;
            set => this.closeCommand = value;
        }

        private void AddEventlisner()
        {
            // The close button goes through Close, so OnClosed and the view model's cleanup run
            // just as they do for any other way of closing.
            this.ctlClose.Click += (sender, e) => { this.Close(); };

            // Each double-click handler reads the viewModel field when the event fires, so it
            // works with whatever view model the window holds at that moment.
            this.ctlStartTargetPoint.MouseDoubleClick += (sender, e) =>
            {
                if (this.viewModel == null)
                    return;

                this.viewModel.StartPan();
            };

            this.ctlEndTargetPoint.MouseDoubleClick += (sender, e) =>
            {

                if (this.viewModel == null)
                    return;

                this.viewModel.EndPan();
            };

        }

        public override bool DoOk()
        {
            return false;
        }

        protected override void OnClosed(EventArgs e)
        {
            // The view model runs first, returning the command manager to Select if measuring is
            // still the active command, and then the base close handling runs.
            this.viewModel.OnClosed(e);

            base.OnClosed(e);
        }

        protected override void OnDeactivated(EventArgs e)
        {
            base.OnDeactivated(e);
        }

        public void SetTarget(Measure measure, AbstractData first, AbstractData second)
        {
            if(first != null)
            { }
        }
    }

    /// <summary>
    /// Holds the bindable texts and lengths for the result window. SetTarget sets all of them
    /// together, and every setter raises PropertyChanged only when the value actually changes.
    /// </summary>
    public class MeasureResultViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        private IPCBDataCore window;
        private RoutedCommand closeCommand;

        public MeasureResultViewModel(IPCBDataCore core)
        {
            this.window = core;

            this.StartTarget = null;
            this.EndTarget = null;
            // The unit text is read only once, here. A later unit change in the environment does
            // not update CurrentUnit, while SetTarget reads window.Environment.Unit again each
            // time it formats the point texts.
            this.CurrentUnit = window.Environment.Unit;
        }

        public void Save()
        {
        }

        /// <summary>
        /// Only pad stacks and via stacks pan the view; any other item type, or a missing start
        /// target, does nothing. The pan command receives the item's area in the order left,
        /// bottom, right, top.
        /// </summary>
        public void StartPan()
        {
            if (this.StartTarget == null)
                return;

            switch (this.StartTarget.ItemType.ToBitType())
            {
                case PCBItemType.BitType.PadStack:
                case PCBItemType.BitType.ViaStack:
                    RectangleLClass rect = this.StartTarget.GetArea();
                    this.window.CommandManager.Commands.Pan.Exucecute(rect.Left, rect.Bottom, rect.Right, rect.Top);
                    break;
            }
        }

        /// <summary>
        /// Mirrors StartPan for EndTarget, with the same item-type filter and the same argument
        /// order.
        /// </summary>
        public void EndPan()
        {
            if (this.EndTarget == null)
                return;

            switch (this.EndTarget.ItemType.ToBitType())
            {
                case PCBItemType.BitType.PadStack:
                case PCBItemType.BitType.ViaStack:
                    RectangleLClass rect = this.EndTarget.GetArea();
                    this.window.CommandManager.Commands.Pan.Exucecute(rect.Left, rect.Bottom, rect.Right, rect.Top);
                    break;
            }

        }

        /// <summary>
        /// Switches to the Select command only while measuring is still the current command, so a
        /// different command started in the meantime is left alone.
        /// </summary>
        public void OnClosed(EventArgs e)
        {
            if (this.window.CommandManager.CurrentType == PCBDetailCmdExecuteType.MEASURE)
                this.window.CommandManager.Commands.Select.Exucecute();
        }

        #region Binding
        public RoutedCommand CloseCommand
        {
            set => this.closeCommand = value;
            get => this.closeCommand;
        }

        /// <summary>
        /// Each name constant matches its property name and is what the setter passes to
        /// OnPropertyChanged.
        /// </summary>
        public const string StartTargetProperty = "StartTarget";
        private AbstractData startTarget;
        public AbstractData StartTarget
        {
            set
            {
                // Skipping equal values keeps bindings from refreshing when nothing changed; every
                // property in this region uses the same guard.
                if (value == this.startTarget) return;

                this.startTarget = value;
                this.OnPropertyChanged( StartTargetProperty);
            }
            get { return this.startTarget; }
        }

        public const string EndTargetProperty = "EndTarget";
        private AbstractData endTarget;
        public AbstractData EndTarget
        {
            set
            {
                if (value == this.endTarget) return;

                this.endTarget = value;
                this.OnPropertyChanged( EndTargetProperty);
            }
            get { return this.endTarget; }
        }

        public const string StartTargetTypeProperty = "StartTargetType";
        private string startTargetType;
        public string StartTargetType
        {
            set
            {
                if (value == this.startTargetType) return;

                this.startTargetType = value;
                this.OnPropertyChanged( StartTargetTypeProperty);
            }
            get { return this.startTargetType; }
        }

        public const string StartTargetPointProperty = "StartTargetPoint";
        private string startTargetPoint;
        public string StartTargetPoint
        {
            set
            {
                if (value == this.startTargetPoint) return;

                this.startTargetPoint = value;
                this.OnPropertyChanged( StartTargetPointProperty);
            }
            get { return this.startTargetPoint; }
        }

        public const string EndTargetTypeProperty = "EndTargetType";
        private string endTargetType;
        public string EndTargetType
        {
            set
            {
                if (value == this.endTargetType) return;

                this.endTargetType = value;
                this.OnPropertyChanged( EndTargetTypeProperty);
            }
            get { return this.endTargetType; }
        }

        public const string EndTargetPointProperty = "EndTargetPoint";
        private string endTargetPoint;
        public string EndTargetPoint
        {
            set
            {
                if (value == this.endTargetPoint) return;

                this.endTargetPoint = value;
                this.OnPropertyChanged( EndTargetPointProperty);
            }
            get { return this.endTargetPoint; }
        }

        public const string DistanceProperty = "Distance";
        private long distance;
        public long Distance
        {
            set
            {
                if (value == this.distance) return;

                this.distance = value;
                this.OnPropertyChanged( DistanceProperty);
            }
            get { return this.distance; }
        }

        public const string KyotoLengthProperty = "KyotoLength";
        private long kyotoLength;
        public long KyotoLength
        {
            set
            {
                if (value == this.kyotoLength) return;

                this.kyotoLength = value;
                this.OnPropertyChanged( KyotoLengthProperty);
            }
            get { return this.kyotoLength; }
        }

        public const string XLengthProperty = "XLength";
        private long xLength;
        public long XLength
        {
            set
            {
                if (value == this.xLength) return;

                this.xLength = value;
                this.OnPropertyChanged( XLengthProperty);
            }
            get { return this.xLength; }
        }

        public const string YLengthProperty = "YLength";
        private long yLength;
        public long YLength
        {
            set
            {
                if (value == this.yLength) return;

                this.yLength = value;
                this.OnPropertyChanged( YLengthProperty);
            }
            get { return this.yLength; }
        }

        public const string CurrentUnitProperty = "CurrentUnit";
        private string currentUnit;
        public string CurrentUnit
        {
            set
            {
                if (value == this.currentUnit) return;

                this.currentUnit = value;
                this.OnPropertyChanged( CurrentUnitProperty);
            }
            get { return this.currentUnit; }
        }
        #endregion


        #region Method
        /// <summary>
        /// 計測結果をセットしします。
        /// </summary>
        public void SetTarget(Measure measure, AbstractData first, AbstractData second)
        {
            // Both targets are stored before any text is built, so StartPan and EndPan use the
            // latest pair even when the text steps below leave fields empty.
            this.StartTarget = first;
            this.EndTarget = second;

            // The type texts are filled only when both targets exist; if either is missing, both
            // become empty. Example: an item on SharedLayer 2 gives its item type, then '／', the
            // layer's SharedName and '層', while SharedLayer -1 gives the item type alone.
            if (first != null && second != null)
            {
                AbstractPhysicalLayer physical = window.Environment.LayerSetting.GetPhysicalLayer(first.SharedLayer);
                this.StartTargetType = first.ItemType + (first.SharedLayer > -1 ? "／" + physical.SharedName + "層" : string.Empty);
            }
            else
                this.StartTargetType = string.Empty;

            if (first != null && second != null)
            {
                AbstractPhysicalLayer secondPhysical = window.Environment.LayerSetting.GetPhysicalLayer(second.SharedLayer);
                this.EndTargetType = second.ItemType + (second.SharedLayer > -1 ? "／" + secondPhysical.SharedName + "層" : string.Empty);
            }
            else
                this.EndTargetType = string.Empty;


            // Created only to read its numeric TextStringFormat, such as "F3". When that is null the
            // fallback "0.######" shows up to six decimals, so 1.5 prints as "1.5" and 2.0 as "2".
            EditDuTextBox ctlLength = new EditDuTextBox();

            // Point texts appear only for pad stacks and via stacks, and only when both targets
            // exist. The coordinates are converted from the measure's raw values to the
            // environment unit and written as "(x, y)".
            if (first != null && second != null && (first.ItemType == PCBItemType.PadStack || first.ItemType == PCBItemType.ViaStack))
            {

                string starTargetPointx = UnitConverterD.Du2SomeUnit(window.Environment.Unit, measure.StartPoint.X).ToString(ctlLength.TextStringFormat ?? "0.######");
                string starTargetPointy = UnitConverterD.Du2SomeUnit(window.Environment.Unit, measure.StartPoint.Y).ToString(ctlLength.TextStringFormat ?? "0.######");
                StartTargetPoint = "(" + starTargetPointx + ", " + starTargetPointy + ")";
            }
            else
                StartTargetPoint = string.Empty;

            if (first != null && second != null && (second.ItemType == PCBItemType.PadStack || second.ItemType == PCBItemType.ViaStack))
            {
                string endTargetPointx = UnitConverterD.Du2SomeUnit(window.Environment.Unit, measure.EndPoint.X).ToString(ctlLength.TextStringFormat ?? "0.######");
                string endTargetPointy = UnitConverterD.Du2SomeUnit(window.Environment.Unit, measure.EndPoint.Y).ToString(ctlLength.TextStringFormat ?? "0.######");
                EndTargetPoint = "(" + endTargetPointx + ", " + endTargetPointy + ")";
            }
            else
                EndTargetPoint = string.Empty;

            // Distance, XLength and YLength keep the measure's own values and, unlike the point
            // texts, are not converted to the display unit here. A null measure sets all three to
            // 0.
            if (measure != null)
                Distance = measure.GetLength();
            else
                Distance = 0;

            if (measure != null)
                XLength = Math.Abs(measure.StartPoint.X - measure.EndPoint.X);
            else
                XLength = 0;

            if (measure != null)
                YLength = Math.Abs(measure.StartPoint.Y - measure.EndPoint.Y);
            else
                YLength = 0;

            // Computed from the two properties just set. Example: start (100, 40) and end (30, 90)
            // give XLength 70, YLength 50 and KyotoLength 120.
            KyotoLength = XLength + YLength;
        }
        #endregion

        #region INotifyPropertyChanged member
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the handler first means a subscriber removed between the null check and the
            // call cannot lead to invoking null.
            var eh = this.PropertyChanged;
            if (eh != null)
            {
                eh(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
