/*
 * Backs a dialog that lists files picked for import, parses each one as Gerber or drill data as
 * soon as it is added, and lets the view confirm, cancel, adjust parse settings or preview through
 * commands. Generate is the only way to build an instance: it makes one item per path under a
 * progress navigator, then moves successfully parsed items ahead of failed ones. Each item runs
 * its own parse in Update and keeps the resulting PCB data along with the detected unit, digits
 * and zero suppression in bindable properties. ForceFormat parses an item again with settings the
 * user supplies. The commands do no work themselves; they send messages through the shared
 * messenger, which Generate sets before any command can run.
 */
using Renrano.Data.Gerber;
using Renrano.Data.Gerber.NC;
using Renrano.Data.Gerber.RS274X;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using static System.LM;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;

namespace Renrano.UI.Dialog.ImportDialog
{
    public class ImportGerberViewModel : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Assigned only in Generate; every command dereferences it with the null-forgiving
        /// operator.
        /// </summary>
        private Messenger? messenger;

        private RelayCommand? okCommand;
        private RelayCommand? cancelCommand;
        private RelayCommand<System.Collections.IList>? setParamCommand;
        private RelayCommand<System.Collections.IList>? showPreviewCommand;

        /// <summary>
        /// Starts as true, so a new dialog begins with this option switched on.
        /// </summary>
        private bool isOriginPlacement = true;

        #region PropertyChanged

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Copies the handler to a local first, so a subscriber that detaches between the null
        /// check and the call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        /// <summary>
        /// Private so that callers must go through Generate, which fills Items and messenger before
        /// the instance is handed out.
        /// </summary>
        private ImportGerberViewModel()
        {
        }

        public RelayCommand OKCommand
        {
            get
            {
                // The command is created on first access and then cached, so bindings always get
                // the same instance.
                return okCommand ?? (okCommand = new RelayCommand(
                    () =>
                    {
                        // m counts the checked items, including those with no layer, which are
                        // also collected by file name.
                        var m = 0;
                        var skippedFileNameList = new List<string>();
                        foreach (var item in Items)
                        {
                            if (!item.ToBeImported)
                                continue;

                            // Layer stays at -1 from the item constructor until a layer is chosen,
                            // so a checked file with no layer lands here.
                            if (item.Layer < 0)
                            {
                                skippedFileNameList.Add(Path.GetFileName(item.FilePath));
                            }

                            m++;
                        }

                        // Example: with three items, two checked and one of those still at Layer
                        // -1, m is 2 and the list holds one name, so the information dialog
                        // appears and nothing is sent.
                        if (0 < m)
                        {
                            if (skippedFileNameList.Any())
                            {
                                MessageDialog.Show(string.Format(StringTable.GetString(162200), Renrano_.Message(Message._947), string.Join(StringTable.GetString(162193), skippedFileNameList.ToArray())), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
                                return;
                            }
                            // Sent only when at least one item is checked and every checked item
                            // has a layer of 0 or more.
                            this.messenger!.Send(new MessageBase(this, StringTable.GetString(162220)));
                            return;
                        }

                        // Reached only when no item is checked.
                        MessageDialog.Show(Renrano_.Message(Message._946), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
                    },
                    () =>
                    {
                        // Always enabled; all validation happens when the command runs.
                        return true;
                    }));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return cancelCommand ?? (cancelCommand = new RelayCommand(
                    () =>
                    {
                        this.messenger!.Send(new MessageBase(this, StringTable.GetString(162219)));
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        public RelayCommand<System.Collections.IList> SetParamCommand
        {
            get
            {
                return setParamCommand ?? (setParamCommand = new RelayCommand<System.Collections.IList>(
                    (arg) =>
                    {
                        // The list argument only decides whether the command is enabled; the
                        // message carries just the view model as sender.
                        this.messenger!.Send(new MessageBase(this, StringTable.GetString(162210)));
                    },
                    (arg) =>
                    {
                        // Enabled only while the list passed from the view has at least one entry.
                        return (0 < arg.Count);
                    }));
            }
        }

        public RelayCommand<System.Collections.IList> ShowPreviewCommand
        {
            get
            {
                // Follows the same pattern as SetParamCommand: it is gated on a non-empty list and
                // sends a different message.
                return showPreviewCommand ?? (showPreviewCommand = new RelayCommand<System.Collections.IList>(
                    (arg) =>
                    {
                        this.messenger!.Send(new MessageBase(this, StringTable.GetString(162235)));
                    },
                    (arg) =>
                    {
                        return (0 < arg.Count);
                    }));
            }
        }

        /// <summary>
        /// Filled once by Generate; the private setter keeps the collection instance fixed for
        /// bindings.
        /// </summary>
        public ObservableCollection<ImportGerberViewModelItem> Items { get; private set; }

        public const string IsOriginPlacementProperty = "IsOriginPlacement";
        public bool IsOriginPlacement
        {
            get
            {
                return this.isOriginPlacement;
            }

            set
            {
                if (value == this.isOriginPlacement)
                    return;

                this.isOriginPlacement = value;
                // Raises the change under a name taken from the string table, not from the
                // constant declared above.
                OnPropertyChanged(StringTable.GetString(162186));
            }
        }

        public static ImportGerberViewModel Generate(Messenger _messenger, IEnumerable<string> filePaths, LayerStack layerStack)
        {
            var model = new ImportGerberViewModel();
            model.Items = new ObservableCollection<ImportGerberViewModelItem>();
            model.messenger = _messenger;

            // The sub-navigator has one step per file plus one, and that extra step is taken right
            // away. filePaths is enumerated twice, once by Count and once by the loop, so it must
            // yield the same paths both times.
            using (var progress = ProgressNavigator.CreateNavigator(null))
            using (var navigator = progress.CreateSubNavigator(1D, filePaths.Count() + 1L))
            {
                navigator.IncStep(1);
                foreach (var filePath in filePaths)
                {
                    // Each item parses its file inside its constructor, so this loop is where the
                    // import time is spent.
                    model.Items.Add(new ImportGerberViewModelItem(model, layerStack, filePath));
                    navigator.IncStep(1);
                }
            }
            // The comparer returns 0 whenever both items share the same status, so it only splits
            // succeeded items from failed ones. Order within each group depends on the Sort
            // extension.
            model.Items.Sort((left, right) =>
            {
                if (left.Succeeded == right.Succeeded)
                    return 0;

                if (left.Succeeded)
                    return -1;

                return 1;
            });
            return model;
        }

        /// <summary>
        /// Drops each item's parsed data and then empties the collection.
        /// </summary>
        public void Dispose()
        {
            foreach (var item in Items)
            {
                item.SafeDispose(false);
            }
            Items.Clear();
        }

        /// <summary>
        /// Represents one file row: its parse result, its detected or overridden format settings
        /// and the layer chosen for import.
        /// </summary>
        public class ImportGerberViewModelItem : INotifyPropertyChanged, IDisposable
        {
            private ImportGerberViewModel parent;

            /// <summary>
            /// Holds the PCB data from the latest Update. Each parse replaces it and Dispose sets
            /// it to null.
            /// </summary>
            private List<AbstractData> data;

            private bool isLayerTypeDefaultValue;
            /// <summary>
            /// These four input fields are overrides set by ForceFormat and passed to the parser on
            /// every later Update. Null leaves the parser to use what it detects.
            /// </summary>
            private UNIT? inputGerberUnit;
            private int? inputIntDigit;
            private int? inputDecDigit;
            private ZERO_OMIT? inputZeroOmit;

            private LayerStack? layerStack;
            private bool toBeImported;
            private string? filePath;
            private string? fileType;
            private UnitType? unit;
            private int intDigit;
            private int decDigit;
            private ZeroSuppressionType? zeroSurppress;
            /// <summary>
            /// -1 means no layer has been chosen; OKCommand refuses checked items in that state.
            /// </summary>
            private int layer;
            private string? layerType;
            private bool succeeded;

            public const string LayerStackProperty = "LayerStack";
            public LayerStack LayerStack
            {
                get
                {
                    // The null-forgiving operator relies on the constructor setting LayerStack
                    // first.
                    return this.layerStack!;
                }

                set
                {
                    if (value == this.layerStack)
                        return;

                    this.layerStack = value;
                    OnPropertyChanged(StringTable.GetString(162287));
                }
            }

            public const string ToBeImportedProperty = "ToBeImported";
            public bool ToBeImported
            {
                get
                {
                    return this.toBeImported;
                }

                set
                {
                    if (value == this.toBeImported)
                        return;

                    this.toBeImported = value;
                    OnPropertyChanged(StringTable.GetString(162274));
                }
            }

            public const string FilePathProperty = "FilePath";
            public string? FilePath
            {
                get
                {
                    return this.filePath;
                }

                set
                {
                    if (value == this.filePath)
                        return;

                    this.filePath = value;
                    OnPropertyChanged(StringTable.GetString(162295));
                }
            }

            public const string FileTypeProperty = "FileType";
            public string? FileType
            {
                get
                {
                    return this.fileType;
                }

                set
                {
                    if (value == this.fileType)
                        return;

                    this.fileType = value;
                    OnPropertyChanged(StringTable.GetString(161804));
                }
            }

            public const string UnitProperty = "Unit";
            public UnitType? Unit
            {
                get
                {
                    return this.unit;
                }

                set
                {
                    if (value == this.unit)
                        return;

                    this.unit = value;
                    OnPropertyChanged(StringTable.GetString(161797));
                }
            }

            public const string IntDigitProperty = "IntDigit";
            public int IntDigit
            {
                get
                {
                    return this.intDigit;
                }

                set
                {
                    if (value == this.intDigit)
                        return;

                    this.intDigit = value;
                    // Digit is built from this value, and the setter raises notifications under
                    // two string-table names.
                    OnPropertyChanged(StringTable.GetString(161822));
                    OnPropertyChanged(StringTable.GetString(161815));
                }
            }

            public const string DecDigitProperty = "DecDigit";
            public int DecDigit
            {
                get
                {
                    return this.decDigit;
                }

                set
                {
                    if (value == this.decDigit)
                        return;

                    this.decDigit = value;
                    // Also raises two notifications, just as IntDigit does.
                    OnPropertyChanged(StringTable.GetString(161809));
                    OnPropertyChanged(StringTable.GetString(161830));
                }
            }

            public const string DigitProperty = "Digit";
            public string Digit
            {
                get
                {
                    // IntDigit is 0 until a parse sets it, so a file that has never parsed shows
                    // empty text.
                    if (IntDigit == 0)
                        return string.Empty;

                    return string.Format(StringTable.GetString(161824), IntDigit, DecDigit);
                }
            }

            public const string ZeroSurpressProperty = "ZeroSurppress";
            public ZeroSuppressionType? ZeroSurppress
            {
                get
                {
                    return this.zeroSurppress;
                }

                set
                {
                    if (value == this.zeroSurppress)
                        return;

                    this.zeroSurppress = value;
                    OnPropertyChanged(StringTable.GetString(161848));
                }
            }

            public const string LayerProperty = "Layer";
            public int Layer
            {
                get
                {
                    return this.layer;
                }

                set
                {
                    if (value == this.layer)
                        return;

                    this.layer = value;
                    OnPropertyChanged(StringTable.GetString(161866));
                }
            }

            public const string LayerTypeProperty = "LayerType";
            public string? LayerType
            {
                get
                {
                    return this.layerType;
                }

                set
                {
                    if (value == this.layerType)
                        return;

                    this.layerType = value;
                    OnPropertyChanged(StringTable.GetString(161860));
                }
            }

            public const string SucceededProperty = "Succeeded";
            public bool Succeeded
            {
                get
                {
                    return this.succeeded;
                }

                set
                {
                    if (value == this.succeeded)
                        return;

                    this.succeeded = value;
                    OnPropertyChanged(StringTable.GetString(161882));
                }
            }

            #region PropertyChanged

            public event PropertyChangedEventHandler? PropertyChanged;

            protected virtual void OnPropertyChanged(string propertyName)
            {
                // Before notifying subscribers, this matches the name against three string-table
                // entries to run side effects. The first branch sets a default LayerType from the
                // physical layer at Layer, using the first shared layer's name when there is one;
                // setting LayerType raises its own nested notification.
                if (propertyName == StringTable.GetString(161872))
                {
                    this.isLayerTypeDefaultValue = true;
                    // Reads layerStack, which is why the constructor assigns LayerStack before it
                    // touches Layer.
                    var pl = this.layerStack!.GetPhysicalLayer(Layer);
                    if (pl != null && pl.SharedLayers != null && pl.SharedLayers.Any())
                        LayerType = pl.SharedLayers.First().SharedName;
                }
                else if (propertyName == StringTable.GetString(161898))
                {
                    this.isLayerTypeDefaultValue = true;
                }
                else if (propertyName == StringTable.GetString(161888))
                {
                    // Ties the check box to the parse result: a successful parse checks the file
                    // and a failed one unchecks it. The user can still change it afterwards.
                    ToBeImported = Succeeded;
                }

                // Side effects above run first, so subscribers already see the adjusted LayerType
                // or ToBeImported when this notification arrives.
                var handler = this.PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            #endregion

            /// <summary>
            /// Assignment order matters. LayerStack is set first because the change handler may
            /// read it, then FilePath is set before the initial parse. Layer goes from the field
            /// default of 0 to -1, so that change is raised.
            /// </summary>
            public ImportGerberViewModelItem(ImportGerberViewModel parent, LayerStack layerStack, string filePath)
            {
                this.parent = parent;
                this.LayerStack = layerStack;
                FilePath = filePath;
                Layer = -1;

                // Parses right away in preview mode, so Succeeded, FileType and the format fields
                // are filled in before Generate sorts the items.
                Update(true);
            }

            private void Update(bool forTemp)
            {
                // A new manager is made on every call, so only the input overrides carry over from
                // one parse to the next.
                var man = new GerberDataManager();
                data = new List<AbstractData>();
                var unit = UNIT.UNKNOWN;
                var zeroOmit = ZERO_OMIT.UNKNOWN;

                // In preview mode a fixed layer 1 and a string-table layer type are used, whatever
                // the user chose. Only ToCleanPCBData passes false to apply Layer and LayerType.
                var layerNo = Layer;
                if (forTemp)
                {
                    layerNo = 1;
                }

                var baseIndex = layerNo;
                var targetLayerType = ((forTemp) ? StringTable.GetString(162255) : LayerType);

                // On the first call FileType is null and the type is detected from the path. After
                // that, FileType holds the label written below, which ToFileType maps back, so
                // later parses keep the same type.
                switch (FileType == null ? GerberDataManager.GetFileType(FilePath!) : GerberDataManager.ToFileType(FileType))
                {
                    case GerberDataManager.FileType.Gerber:
                        try
                        {
                            // The parsed result is then looked up by FilePath as its key.
                            man.AddGerber(FilePath!, inputGerberUnit, inputIntDigit, inputDecDigit, inputZeroOmit);
                            var rs274x = man.GerberDataDic[FilePath!];
                            data.AddRange(GerberPaser.ToPCBData(man, FilePath!, baseIndex, targetLayerType));
                            // FileType and the format values are set only after ToPCBData returns.
                            // If parsing throws, unit stays UNKNOWN, so Unit becomes null below,
                            // while IntDigit and DecDigit keep their earlier values.
                            FileType = StringTable.GetString(162244);
                            unit = rs274x.Setting.Unit;
                            zeroOmit = rs274x.Setting.ZeroOmit;
                            IntDigit = rs274x.Setting.X_INT;
                            DecDigit = rs274x.Setting.X_DEC;
                            // A parse that completes but produces no data still counts as a
                            // failure.
                            Succeeded = data.Any();
                        }
                        catch
                        {
                            Succeeded = false;
                        }
                        break;

                    case GerberDataManager.FileType.Drill:
                        try
                        {
                            // The drill path mirrors the Gerber path, but reads its format from
                            // the NC setup settings.
                            man.AddNC(FilePath!, inputGerberUnit, inputIntDigit, inputDecDigit, inputZeroOmit);
                            var nc = man.NCDic[FilePath!];
                            data.AddRange(GerberPaser.ToPCBData(man, FilePath!, baseIndex, targetLayerType));
                            FileType = StringTable.GetString(162268);
                            unit = nc.NCSetupSettings.UnitType;
                            zeroOmit = nc.NCSetupSettings.ZeroOmit;
                            IntDigit = nc.NCSetupSettings.DigitNumber_Int;
                            DecDigit = nc.NCSetupSettings.DigitNumber_Dec;
                            Succeeded = data.Any();
                        }
                        catch
                        {
                            Succeeded = false;
                        }
                        break;

                    // No parsing is done, so data stays empty and the unit and zero-suppression
                    // fall back to their unknown mappings.
                    case GerberDataManager.FileType.UnKnown:
                        FileType = StringTable.GetString(162261);
                        Succeeded = false;
                        break;
                }

                // Maps the parser's unit enum to the UI type; UNKNOWN shows no unit.
                switch (unit)
                {
                    case UNIT.INCH:
                        Unit = UnitType.inch;
                        break;

                    case UNIT.MM:
                        Unit = UnitType.mm;
                        break;

                    case UNIT.UNKNOWN:
                        Unit = null;
                        break;
                }
                // UNKNOWN maps to None rather than null, so ZeroSurppress always has a value after
                // Update.
                switch (zeroOmit)
                {
                    case ZERO_OMIT.LEADING_ZERO_OMIT:
                        ZeroSurppress = ZeroSuppressionType.Leading;
                        break;

                    case ZERO_OMIT.TRAILING_ZERO_OMIT:
                        ZeroSurppress = ZeroSuppressionType.Trailing;
                        break;

                    case ZERO_OMIT.UNKNOWN:
                        ZeroSurppress = ZeroSuppressionType.None;
                        break;
                }
            }

            /// <summary>
            /// Turns the UI format choices into parser overrides, keeps them for every later
            /// Update, and parses again in preview mode so the row shows the effect straight away.
            /// </summary>
            public void ForceFormat(UnitType unit, int intDigit, int decDigit, ZeroSuppressionType zeroSuppress)
            {
                var thisUnit = unit;
                // A null unit, or a bit type other than mm or inch, leaves any earlier unit
                // override in place.
                if (thisUnit != null)
                {
                    switch (unit.ToBitType())
                    {
                        case UnitType.BitType.mm:
                            inputGerberUnit = UNIT.MM;
                            break;

                        case UnitType.BitType.inch:
                            inputGerberUnit = UNIT.INCH;
                            break;
                    }
                }
                switch (zeroSuppress.ToBitType())
                {
                    case ZeroSuppressionType.BitType.Leading:
                        inputZeroOmit = ZERO_OMIT.LEADING_ZERO_OMIT;
                        break;

                    case ZeroSuppressionType.BitType.Trailing:
                        inputZeroOmit = ZERO_OMIT.TRAILING_ZERO_OMIT;
                        break;

                    case ZeroSuppressionType.BitType.None:
                        // None maps back to UNKNOWN, which is the reverse of the mapping at the
                        // end of Update.
                        inputZeroOmit = ZERO_OMIT.UNKNOWN;
                        break;
                }

                inputIntDigit = intDigit;
                inputDecDigit = decDigit;

                // Still in preview mode, so the chosen layer only takes effect when ToCleanPCBData
                // runs.
                Update(true);
            }

            /// <summary>
            /// Returns the list from the latest Update without parsing again. It returns the same
            /// list instance, and null after Dispose.
            /// </summary>
            public List<AbstractData> ToPCBData()
            {
                return this.data;
            }

            /// <summary>
            /// Parses again using the chosen Layer and LayerType, replacing data before returning
            /// it.
            /// </summary>
            public List<AbstractData> ToCleanPCBData()
            {
                Update(false);
                return this.data;
            }

            public void Dispose()
            {
                // Only drops the reference to the parsed data; the row itself stays usable, and a
                // later Update builds a new list.
                this.data = null!;
            }
        }
    }
}
