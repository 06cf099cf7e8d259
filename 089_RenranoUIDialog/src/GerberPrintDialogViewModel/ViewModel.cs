/*
 * Backs a Gerber print dialog by extending PrinterSettingData with sheet selection, colour-option
 * availability and routed commands. The constructor reads the unit and sheet names from the print
 * manager and subscribes to its own PropertyChanged so that SelectedPrintSheetIndex and
 * SelectedSelectSheetIndex mirror each other. It then fills in defaults and binds five commands on
 * the owner window. Both command handlers dispatch by comparing the incoming command with those
 * five instances: execution opens printer properties, prints through the owner dialog, cancels, or
 * steps the selected sheet, while CanExecute checks that the selected printer is known and that
 * the step stays in range. After the base class resets printer settings, the colour choices are
 * narrowed for printers without colour support.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.Gerber;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Print;
using Renrano.Utility.Print.NET20;
using Renrano.Utility.Wpf;
using Renrano.Interface.UI.Dialog.Type;

namespace Renrano.UI.Dialog.GerberPrintDialogViewModel
{
    /// <summary>
    /// ViewModel for <see cref="GerberPrintDialog"/>.
    /// </summary>
    public class ViewModel : PrinterSettingData
    {
        #region Field

        /// <summary>
        /// Dialog of this context.
        /// </summary>
        internal RenranoWindow Owner { get; set; }

        /// <summary>
        /// The Printing-Manager to use.
        /// </summary>
        internal IGerberPrintManager _printManager { get; set; }

        #endregion

        #region Method  

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewModel"/> class.
        /// </summary>
        public ViewModel()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewModel"/> class.
        /// </summary>
        /// <param name="owner">Dialog of this ViewModel.</param>
        /// <param name="pm">The Printing-Manager to use.</param>
        public ViewModel(RenranoWindow owner, IGerberPrintManager pm)
        {
            // Owner must be assigned before CommandInitialize runs, because that method adds
            // bindings to Owner.CommandBindings. The parameterless constructor sets neither
            // reference and binds no commands.
            this.Owner = owner;
            this._printManager = pm;
            // Any exception in this setup is logged and swallowed, and the commands are still
            // initialized afterwards, so later defaults may be left unset.
            try
            {
                // Written to the field directly, so no change notification is raised for the unit.
                _Unit = pm.Environments.Unit;

                List<string> pageSheetNames = new List<string>();
                // Sheet names keep the print manager's order, so an index into PageSheetNames is
                // the same index the selection properties use.
                foreach (GerberLayerInfo info in this._printManager.GetSheets().Tap<GerberLayerInfo>())
                {
                    pageSheetNames.Add(info.Name);
                }

                this._PageSheetNames = new ObservableCollection<string>(pageSheetNames);

                // The handler is attached before the indexes are set so that the defaults below
                // already propagate. Setting SelectedPrintSheetIndex from -1 to 0 makes the
                // handler set SelectedSelectSheetIndex to 0, and its notification sets
                // SelectedPrintSheetIndex to 0 again, which is unchanged and stops the chain.
                this.PropertyChanged += new PropertyChangedEventHandler(this.ViewModel_PropertyChanged);

                this.SelectedPrintSheetIndex = 0;

                this.SelectedPrintStartSheetIndex = 0;

                // The default range covers every sheet. With five sheets the end index is 4; with
                // no sheets it is -1, which equals the field's initial value, so nothing is
                // raised.
                this.SelectedPrintEndSheetIndex = this._PageSheetNames.Count() - 1;

                // The mirroring handler has already set this to 0, so this assignment is a no-op.
                this.SelectedSelectSheetIndex = 0;

                this.PageOrientation = PageOrientation.Unknown;

                // This is the zero value of the enum.
                this.OutputColor = default(PrintColorType);

                this.CopyCount = 1;

                // All three colour choices start enabled, and _after_reset_setting narrows them
                // once a printer without colour support is applied.
                this.IsEnabledOutputColor_Color = true;
                this.IsEnabledOutputColor_Grayscale = true;
                this.IsEnabledOutputColor_Monochrome = true;

                this.ReferenceAngle = PrintReferenceAngleType.FootprintAngle;

                this.OptionAngle = 0;
            }
            catch (Exception e)
            {
                Utility.Debug.Logger.Default.Out(e.ToStringOrEmpty());
            }

            // Runs even when the setup above threw.
            this.CommandInitialize();
        }

        /// <summary>
        /// Keeps the two indexes equal in both directions. The recursion ends because each setter
        /// returns early when the value is already equal.
        /// </summary>
        private void ViewModel_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "SelectedPrintSheetIndex":
                    this.SelectedSelectSheetIndex = this.SelectedPrintSheetIndex;
                    return;

                case "SelectedSelectSheetIndex":
                    this.SelectedPrintSheetIndex = this.SelectedSelectSheetIndex;
                    return;
            }
        }

        #endregion

        #region Property
        /// <summary>
        /// このViewModelは設定Viweか否か。
        /// </summary>
        public virtual Boolean IsSettingMode
        {
            // When true, cmdPrint serializes and prints without asking for confirmation.
            get => this._IsSettingMode;
            set
            {
                if (value == this._IsSettingMode) return;
                this._IsSettingMode = value;
                this.OnPropertyChanged(IsSettingModeProperty);
            }
        }

        /// <summary>
        /// プロジェクトのみ否か。
        /// </summary>
        public virtual Boolean IsProjectOnly
        {
            get => this._IsProjectOnly;
            set
            {
                if (value == this._IsProjectOnly) return;
                this._IsProjectOnly = value;
                this.OnPropertyChanged(IsProjectOnlyProperty);
            }
        }

        /// <summary>
        /// 単位系。
        /// </summary>
        private String _Unit;

        /// <summary>
        /// 単位系。
        /// </summary>
        public String CurrentUnit
        {
            // Filled from the print manager's environment in the constructor.
            get { return this._Unit; }
            set
            {
                if (value == this._Unit)
                    return;

                this._Unit = value;
                this.OnPropertyChanged("Unit");
            }
        }

        /// <summary>
        /// シート名リスト。
        /// </summary>
        private ObservableCollection<String> _PageSheetNames;

        /// <summary>
        /// シート名リスト。
        /// </summary>
        public ObservableCollection<String> PageSheetNames
        {
            // Read-only, and null if the constructor never built the list.
            get { return this._PageSheetNames; }
        }

        /// <summary>
        /// SelectedPrintSheetIndex。
        /// </summary>
        private Int32 _SelectedPrintSheetIndex = -1;

        /// <summary>
        /// SelectedPrintSheetIndex。
        /// </summary>
        public Int32 SelectedPrintSheetIndex
        {
            // Stays -1 until the constructor sets 0. cmdPreviewSelectSheet and cmdNextSelectSheet
            // step this value.
            get { return this._SelectedPrintSheetIndex; }
            set
            {
                if (value == this._SelectedPrintSheetIndex)
                    return;

                this._SelectedPrintSheetIndex = value;
                this.OnPropertyChanged("SelectedPrintSheetIndex");
            }
        }

        /// <summary>
        /// SelectedPrintStartSheetIndex。
        /// </summary>
        private Int32 _SelectedPrintStartSheetIndex = -1;

        /// <summary>
        /// SelectedPrintStartSheetIndex。
        /// </summary>
        public Int32 SelectedPrintStartSheetIndex
        {
            // Together with the end index this marks a range of sheets, and the constructor starts
            // it at the first sheet.
            get { return this._SelectedPrintStartSheetIndex; }
            set
            {
                if (value == this._SelectedPrintStartSheetIndex)
                    return;

                this._SelectedPrintStartSheetIndex = value;
                this.OnPropertyChanged("SelectedPrintStartSheetIndex");
            }
        }

        /// <summary>
        /// SelectedPrintEndSheetIndex。
        /// </summary>
        private Int32 _SelectedPrintEndSheetIndex = -1;

        /// <summary>
        /// SelectedPrintEndSheetIndex。
        /// </summary>
        public Int32 SelectedPrintEndSheetIndex
        {
            // The constructor sets this to the last sheet index.
            get { return this._SelectedPrintEndSheetIndex; }
            set
            {
                if (value == this._SelectedPrintEndSheetIndex)
                    return;

                this._SelectedPrintEndSheetIndex = value;
                this.OnPropertyChanged("SelectedPrintEndSheetIndex");
            }
        }

        /// <summary>
        /// SelectedSelectSheetIndex。
        /// </summary>
        private Int32 _SelectedSelectSheetIndex = -1;

        /// <summary>
        /// SelectedSelectSheetIndex。
        /// </summary>
        public Int32 SelectedSelectSheetIndex
        {
            // Mirrors SelectedPrintSheetIndex through ViewModel_PropertyChanged, so either
            // property can drive the same selection.
            get { return this._SelectedSelectSheetIndex; }
            set
            {
                if (value == this._SelectedSelectSheetIndex)
                    return;

                this._SelectedSelectSheetIndex = value;
                this.OnPropertyChanged("SelectedSelectSheetIndex");
            }
        }

        /// <summary>
        /// このViewModelは設定Viweか否か。
        /// </summary>
        protected Boolean _IsSettingMode;

        /// <summary>
        /// このViewModelは設定Viweか否か。
        /// </summary>
        public const String IsSettingModeProperty = "IsSettingMode";

        /// <summary>
        /// プロジェクトのみ否か。
        /// </summary>
        protected Boolean _IsProjectOnly;

        /// <summary>
        /// プロジェクトのみ否か。
        /// </summary>
        public const String IsProjectOnlyProperty = "IsProjectOnly";

        /// <summary>
        /// 単位系。
        /// </summary>
        public const String CurrentUnitProperty = "CurrentUnit";

        /// <summary>
        /// シート名リスト。
        /// </summary>
        public const String PageSheetNamesProperty = "PageSheetNames";

        /// <summary>
        /// SelectedPrintSheetIndex。
        /// </summary>
        public const String SelectedPrintSheetIndexProperty = "SelectedPrintSheetIndex";

        /// <summary>
        /// SelectedPrintStartSheetIndex。
        /// </summary>
        public const String SelectedPrintStartSheetIndexProperty = "SelectedPrintStartSheetIndex";

        /// <summary>
        /// SelectedPrintEndSheetIndex。
        /// </summary>
        public const String SelectedPrintEndSheetIndexProperty = "SelectedPrintEndSheetIndex";

        /// <summary>
        /// SelectedSelectSheetIndex。
        /// </summary>
        public const String SelectedSelectSheetIndexProperty = "SelectedSelectSheetIndex";

        /// <summary>
        /// 描画色(カラー)を利用できるかどうか
        /// </summary>
        protected Boolean _IsEnabledOutputColor_Color;

        /// <summary>
        /// 描画色(カラー)を利用できるかどうか
        /// </summary>
        public const String IsEnabledOutputColor_ColorProperty = "IsEnabledOutputColor_Color";

        /// <summary>
        /// 描画色(カラー)を利用できるかどうか
        /// </summary>
        public virtual Boolean IsEnabledOutputColor_Color
        {
            get => this._IsEnabledOutputColor_Color;
            set
            {
                if (value == this._IsEnabledOutputColor_Color) return;
                this._IsEnabledOutputColor_Color = value;
                this.OnPropertyChanged(IsEnabledOutputColor_ColorProperty);
            }
        }

        /// <summary>
        /// 描画色(グレースケール)を利用できるかどうか
        /// </summary>
        protected Boolean _IsEnabledOutputColor_Grayscale;

        /// <summary>
        /// 描画色(グレースケール)を利用できるかどうか
        /// </summary>
        public const String IsEnabledOutputColor_GrayscaleProperty = "IsEnabledOutputColor_Grayscale";

        /// <summary>
        /// 描画色(グレースケール)を利用できるかどうか
        /// </summary>
        public virtual Boolean IsEnabledOutputColor_Grayscale
        {
            get => this._IsEnabledOutputColor_Grayscale;
            set
            {
                if (value == this._IsEnabledOutputColor_Grayscale) return;
                this._IsEnabledOutputColor_Grayscale = value;
                this.OnPropertyChanged(IsEnabledOutputColor_GrayscaleProperty);
            }
        }

        /// <summary>
        /// 描画色(モノクロ)を利用できるかどうか
        /// </summary>
        protected Boolean _IsEnabledOutputColor_Monochrome;

        /// <summary>
        /// 描画色(モノクロ)を利用できるかどうか
        /// </summary>
        public const String IsEnabledOutputColor_MonochromeProperty = "IsEnabledOutputColor_Monochrome";

        /// <summary>
        /// 描画色(モノクロ)を利用できるかどうか
        /// </summary>
        public virtual Boolean IsEnabledOutputColor_Monochrome
        {
            get => this._IsEnabledOutputColor_Monochrome;
            set
            {
                if (value == this._IsEnabledOutputColor_Monochrome) return;
                this._IsEnabledOutputColor_Monochrome = value;
                this.OnPropertyChanged(IsEnabledOutputColor_MonochromeProperty);
            }
        }

        /// <summary>
        /// Runs the base reset first, then leaves the three flags as they are when there is no
        /// printer or no default settings.
        /// </summary>
        protected override void _after_reset_setting(PrinterInfo printer)
        {
            base._after_reset_setting(printer);

            if (printer == null)
                return;

            var settings = printer.DefaultPrinterSettings;

            if (settings == null)
                return;

            // A printer reporting colour support enables all three choices.
            if (settings.SupportsColor)
            {
                IsEnabledOutputColor_Color = true;
                IsEnabledOutputColor_Grayscale = true;
                IsEnabledOutputColor_Monochrome = true;
                return;
            }

            // Otherwise only monochrome remains, and OutputColor is forced to Monochrome so that a
            // colour or grayscale selection cannot stay chosen while it is disabled.
            IsEnabledOutputColor_Color = false;
            IsEnabledOutputColor_Grayscale = false;
            IsEnabledOutputColor_Monochrome = true;

            this.OutputColor = PrintColorType.Monochrome;
        }

        #endregion

        #region Command

        public RoutedUICommand cmdSettingProperty { get; private set; }
        public RoutedUICommand cmdPrint { get; private set; }
        public RoutedUICommand cmdCancel { get; private set; }
        public RoutedUICommand cmdPreviewSelectSheet { get; private set; }
        public RoutedUICommand cmdNextSelectSheet { get; private set; }

        /// <summary>
        /// Requires Owner to be set, since every command is added to its CommandBindings.
        /// </summary>
        protected void CommandInitialize()
        {
            // Each element both assigns its command property and collects the command, so the loop
            // below binds exactly the five commands created here.
            RoutedUICommand[] commands =
            {
                cmdSettingProperty = new RoutedUICommand(
                    LM.GetResource(LM.String.プロパティ),
                    "cmdSettingProperty",
                    typeof(ViewModel)),

                cmdPrint = new RoutedUICommand(
                    LM.GetResource(LM.String.印刷),
                    "cmdPrint",
                    typeof(ViewModel)),

                cmdCancel = new RoutedUICommand(
                    LM.GetResource(LM.String.キャンセル),
                    "cmdCancel",
                    typeof(ViewModel)),

                cmdPreviewSelectSheet = new RoutedUICommand(
                    LM.GetResource(LM.String.前へ),
                    "cmdPreviewSelectSheet",
                    typeof(ViewModel)),

                cmdNextSelectSheet = new RoutedUICommand(
                    LM.GetResource(LM.String.次へ),
                    "cmdNextSelectSheet",
                    typeof(ViewModel))
            };

            Int32 index = 0;
            while (index < commands.Length)
            {
                RoutedUICommand command = commands[index];
                // Every command is bound to the same two handlers, which tell the commands apart
                // by comparison.
                Owner.CommandBindings.Add(new CommandBinding(command, this.CommandBinding_Executed, this.CommandBinding_CanExecute));

                index++;
            }
        }

        public void CommandBinding_Executed(Object sender, ExecutedRoutedEventArgs e)
        {
            // A command that is not a RoutedUICommand becomes null, matches none of the tests
            // below, and does nothing.
            RoutedUICommand command = e.Command as RoutedUICommand;
            if (this.cmdSettingProperty.Equals(command))
            {
                // The current settings are exported and converted into a device mode that seeds
                // the printer dialog for the selected queue. The dialog is disposed after use.
                using (PrinterDeviceDialog dialog = new PrinterDeviceDialog(this.SelectedPrintQueue_FullName))
                {
                    PageSettings pageSettings = this.ExportPageSettings();
                    dialog.BeforeDevMode = Renrano.Utility.Print.PrinterUtility.GetDevModeFromPrinterSetting(pageSettings.PrinterSettings, pageSettings);

                    // A null or false dialog result leaves the settings unchanged. Only on true is
                    // the returned device mode stored and the properties refreshed from it.
                    if (dialog.ShowDialog().GetValueOrDefault())
                    {
                        this.RowDevMode = dialog.AfterDevMode;
                        this.UpdateRowDevMode2Propeties();
                    }
                }
            }

            if (this.cmdPrint.Equals(command))
            {
                // Printing needs the owner to be a GerberPrintDialog; with any other owner this
                // command does nothing.
                if (this.Owner is GerberPrintDialog printDialog)
                {
                    // In setting mode the view model is serialized and printing starts directly.
                    // Otherwise the user must answer OK in the confirmation first, and Cancel
                    // aborts without serializing.
                    if (IsSettingMode)
                    {
                        printDialog.SerializeViewModel(this);
                        printDialog.OnPrint();
                    }
                    else if (MessageDialog.Show(LM.GetResource(LM.Message.プリントを実行しますか),
                                                default(MessageDialog_CaptionType),
                                                MessageBoxButton.OKCancel)
                             ==
                             MessageBoxResult.OK)
                    {
                        printDialog.SerializeViewModel(this);
                        printDialog.OnPrint();
                    }
                }
            }

            if (this.cmdCancel.Equals(command))
            {
                this.Owner.DoCancel();
            }

            if (this.cmdPreviewSelectSheet.Equals(command))
            {
                // There is no bounds check here because CanExecute keeps the index in range. The
                // change is mirrored to SelectedSelectSheetIndex.
                this.SelectedPrintSheetIndex--;
            }

            if (this.cmdNextSelectSheet.Equals(command))
            {
                this.SelectedPrintSheetIndex++;
            }
        }

        public void CommandBinding_CanExecute(Object sender, CanExecuteRoutedEventArgs e)
        {
            RoutedUICommand command = e.Command as RoutedUICommand;

            if (this.cmdSettingProperty.Equals(command))
            {
                // The properties and print commands stay disabled unless PrinterInfoManager finds
                // an entry for the selected queue name.
                e.CanExecute = PrinterInfoManager.At(this.SelectedPrintQueue_FullName) != null;
            }

            if (this.cmdPrint.Equals(command))
            {
                e.CanExecute = PrinterInfoManager.At(this.SelectedPrintQueue_FullName) != null;
            }

            if (this.cmdCancel.Equals(command))
            {
                // Cancel is always available.
                e.CanExecute = true;
            }

            if (this.cmdPreviewSelectSheet.Equals(command))
            {
                // With three sheets, index 0 disables previous and index 2 disables next. With no
                // sheets, Count - 1 is -1, so next stays disabled.
                e.CanExecute = 0 < this.SelectedPrintSheetIndex;
            }

            if (this.cmdNextSelectSheet.Equals(command))
            {
                e.CanExecute = this.SelectedPrintSheetIndex < this.PageSheetNames.Count() - 1;
            }
        }
        #endregion
    }
}
