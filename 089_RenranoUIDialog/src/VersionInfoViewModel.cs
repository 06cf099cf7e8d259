using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.IO;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using Path = Renrano.Utility.IO.Path;

namespace Renrano.UI.Dialog
{
    using Resources = Renrano.UI.Dialog.Properties.Resources;
    public class VersionInfoViewModel : INotifyPropertyChanged
    {
        private ObservableCollection<Pair<string, string, string>> items;

        #region Properties

        public ObservableCollection<Pair<string, string, string>> Items
        {
            get => items;
            // The setter is private and raises no PropertyChanged. Items is assigned only from
            // InitializeData during construction. Any later row additions or removals are reported
            // by the ObservableCollection's own change events.
            private set => items = value;
        }

        #region Product Name Property

        /// <summary>
        /// Each property-name constant equals the string nameof produces for its property, so a
        /// listener can compare PropertyChangedEventArgs.PropertyName against either one.
        /// </summary>
        public const string ProductNameProperty = "ProductName";
        private string productName;

        /// <summary>
        /// Title of the product, chosen in InitializeData from two resource strings depending on
        /// the application role.
        /// </summary>
        public string ProductName
        {
            get => productName;
            set
            {
                // Skipping equal values keeps bindings from refreshing needlessly. String ==
                // compares contents, so assigning a new but identical string raises nothing. Every
                // setter below repeats this guard.
                if (value == productName)
                {
                    return;
                }

                productName = value;
                OnPropertyChanged(nameof(ProductName));
            }
        }

        #endregion Product Name Property

        #region Product Version Property

        public const string ProductVersionProperty = "ProductVersion";
        private string productVersion;

        /// <summary>
        /// Holds a localized version label, one space and the running application's version. For
        /// example, a label "Version" and application version 1.2.3 give "Version 1.2.3".
        /// </summary>
        public string ProductVersion
        {
            get => productVersion;
            set
            {
                if (value == productVersion)
                {
                    return;
                }

                productVersion = value;
                OnPropertyChanged(nameof(ProductVersion));
            }
        }
        #endregion Product Version Property

        #region Design Converter Version Property

        public const string DesignConverterVersionProperty = "DesignConverterVersion";
        private string designConverterVersion;

        /// <summary>
        /// Text made by inserting the product version of FlexCellConverter.dll into a resource
        /// format string; the resource decides the wording around the version.
        /// </summary>
        public string DesignConverterVersion
        {
            get => designConverterVersion;
            set
            {
                if (value == designConverterVersion)
                {
                    return;
                }

                designConverterVersion = value;
                OnPropertyChanged(nameof(DesignConverterVersion));
            }
        }
        #endregion Design Converter Version Property

        #region Maintenance Version Property

        public const string MaintenanceVersionProperty = "MaintenanceVersion";
        private string maintenanceVersion;

        /// <summary>
        /// Formatted the same way as DesignConverterVersion, using the version read from
        /// DesignDataDifferenceSolver.dll.
        /// </summary>
        public string MaintenanceVersion
        {
            get => maintenanceVersion;
            set
            {
                if (value == maintenanceVersion)
                {
                    return;
                }

                maintenanceVersion = value;
                OnPropertyChanged(nameof(MaintenanceVersion));
            }
        }
        #endregion Maintenance Version Property

        public const string FinderVersionProperty = "FinderVersion";
        private string finderVersion;

        /// <summary>
        /// Formatted the same way, using the version read from ObjectFinder.dll.
        /// </summary>
        public string FinderVersion
        {
            get => finderVersion;
            set
            {
                if (value == finderVersion)
                {
                    return;
                }

                finderVersion = value;
                OnPropertyChanged(nameof(FinderVersion));
            }
        }

        public const string SignVersionProperty = "SignVersion";
        private string signVersion;

        /// <summary>
        /// Formatted the same way, using the version read from DigitalSign.dll.
        /// </summary>
        public string SignVersion
        {
            get => signVersion;
            set
            {
                if (value == signVersion)
                {
                    return;
                }

                signVersion = value;
                OnPropertyChanged(nameof(SignVersion));
            }
        }

        #region Process Bit Property
        public const string ProcessBitProperty = "ProcessBit";
        private string processBit;

        /// <summary>
        /// Process bitness followed directly by a resource suffix. If GetProcessBit gives 64, the
        /// text starts with "64" and no separator is added here.
        /// </summary>
        public string ProcessBit
        {
            get => processBit;
            set
            {
                if (value == processBit)
                {
                    return;
                }

                processBit = value;
                OnPropertyChanged(nameof(ProcessBit));
            }
        }
        #endregion Process Bit Property


        public const string ProductLicenseProperty = "ProductLicense";
        private string productLicense;

        public string ProductLicense
        {
            get => productLicense;
            set
            {
                if (value == productLicense)
                {
                    return;
                }

                productLicense = value;
                OnPropertyChanged(nameof(ProductLicense));
            }
        }

        /// <summary>
        /// Raised only through OnPropertyChanged. It stays null until a binding or other listener
        /// subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Properties

        /// <summary>
        /// Loading is synchronous and includes several disk reads. Building this view model
        /// therefore costs file access, and a read exception raised inside InitializeData escapes
        /// from the constructor.
        /// </summary>
        public VersionInfoViewModel()
        {
            // The constructor has not returned at this point, so no listener can be attached yet.
            // The setters' notifications find a null handler, and bindings get the values when
            // they first read the properties.
            InitializeData();
        }

        private void InitializeData()
        {
            // The community title resource is used when IsCommunity is true; otherwise the
            // standard title resource is used.
            if (ApplicationRole.IsCommunity())
            {
                ProductName = Resources.Community_TITLE;
            }
            else
            {
                ProductName = Resources.Renrano_TITLE;
            }

            // The label comes from the message lookup. It is joined with one space to the current
            // application version.
            ProductVersion = Renrano_.Message(LM.String.Version) + " " + ApplicationPath.CurrentApplicationVersion;
            // ToString turns the bitness value into text before the suffix resource is appended.
            ProcessBit = ApplicationPath.GetProcessBit().ToString() + Resources.VersionInfoDialog_Value_Bit;

            #region 表示用のバージョン取得
            // These four lookups feed only the formatted properties below, not the Items list.
            // Each local shadows the field of the same name, so the fields are set only through
            // the property setters.
            string designConverterVersion = AppVerInfo.GetProductVersion("FlexCellConverter.dll");

            string maintenanceVersion = AppVerInfo.GetProductVersion("DesignDataDifferenceSolver.dll");

            string finderVersion = AppVerInfo.GetProductVersion("ObjectFinder.dll");

            string signVersion = AppVerInfo.GetProductVersion("DigitalSign.dll");

            // Each resource format gets exactly one argument, so its placeholders may use only
            // index 0. A higher index makes string.Format throw a FormatException.
            DesignConverterVersion = string.Format(Resources.VersionInfoDialog_Value_DesignConverterVersion, designConverterVersion);
            MaintenanceVersion = string.Format(Resources.VersionInfoDialog_Value_MaintenanceVersion, maintenanceVersion);
            FinderVersion = string.Format(Resources.VersionInfoDialog_Value_FinderVersion, finderVersion);
            SignVersion = string.Format(Resources.VersionInfoDialog_Value_SignVersion, signVersion);
            #endregion 表示用のバージョン取得
            #region Get Version Info
            Items = new ObservableCollection<Pair<string, string, string>>();

            #region 7zAESSDK
            // The three locals are reused for every row. Each block assigns all three before Add,
            // so no value carries over from the previous row.
            string filename;
            string version;
            string copyright;
            filename = "7zAESSDKCS2.dll";
            // This row's version comes from a dedicated AppVerInfo method rather than the
            // file-name lookup the other rows use.
            version = AppVerInfo.Get7ZProductVersion();
            copyright = GetCopytight("7zSDK.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Renrano_
            filename = "Renrano_.dll";
            version = AppVerInfo.GetProductVersion(filename);
            // UI.txt is shared by several rows. Each call reads it from disk again, because
            // GetCopytight keeps no cache.
            copyright = GetCopytight("UI.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region ABench
            filename = "ABench.Core.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("ABench.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region AntiXssLibrary
            filename = "AntiXssLibrary.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("MicrosoftAntiXssLibrary.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Interop.ODSwig
            filename = "Interop.ODSwig.dll";
            // The shown name and the queried file differ: the row displays Interop.ODSwig.dll but
            // reports the version of OdSwig_TD_RootIntegrated_Mgd.dll.
            version = AppVerInfo.GetProductVersion("OdSwig_TD_RootIntegrated_Mgd.dll");
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Interop.ODSwig.TV
            filename = "Interop.ODSwig.TV.dll";
            // As above, the version comes from a companion managed DLL rather than the listed
            // file.
            version = AppVerInfo.GetProductVersion("OdSwig_TV_Visualize_Mgd.dll");
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region ICSharpCode.SharpZipLib
            filename = "ICSharpCode.SharpZipLib.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region ICSharpCode.TextEditor
            filename = "ICSharpCode.TextEditor.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region ReactiveProperty
            filename = "ReactiveProperty.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Mono.Cecil
            filename = "Mono.Cecil.dll";
            // Version is read from Mono.Cecil.Mdb.dll while the row shows Mono.Cecil.dll.
            version = AppVerInfo.GetProductVersion("Mono.Cecil.Mdb.dll");
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Newtonsoft.Json
            filename = "Newtonsoft.Json.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Renci.SshNet
            filename = "Renci.SshNet.dll";
            // Version is read from Renci.SshNet.Async.dll while the row shows Renci.SshNet.dll.
            version = AppVerInfo.GetProductVersion("Renci.SshNet.Async.dll");
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region System.Data.SQLite
            filename = "System.Data.SQLite.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region System.ValueTuple
            filename = "System.ValueTuple.dll";
            version = AppVerInfo.GetProductVersion("System.ValueTuple.dll");
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region VPlan
            filename = "VPlan.Core.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("VPlan.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region AvalonEdit
            filename = "ICSharpCode.AvalonEdit.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("AvalonEdit.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region ICSharpCode.Decompiler
            filename = "ICSharpCode.Decompiler.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("Decompiler.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion

            #region ICSharpCode.ILSpy
            filename = "ICSharpCode.ILSpy.dll";
            // Version is read from ILSpy.dll while the row shows ICSharpCode.ILSpy.dll.
            version = AppVerInfo.GetProductVersion("ILSpy.dll");
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region ICSharpCode.ILSpy.AddIn
            filename = "ICSharpCode.ILSpy.AddIn.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region ICSharpCode.ILSpyX
            filename = "ICSharpCode.ILSpyX.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Renrano.Win32
            filename = "Renrano.Win32.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion Renrano.Win32
            #region Renrano.Soap
            filename = "Renrano.Soap.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion Renrano.Soap
            #region Renrano.Core
            filename = "Renrano.Core.dll";
            // No version lookup is made for this row, so its version column is blank.
            version = "";
            copyright = GetCopytight("UI.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion Renrano.Core
            #region Prism
            filename = "Prism.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("Prism.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion Prism
            #region VersionInfomation
            filename = "Renrano.VersionInformation.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region SharpVectors
            filename = "SharpVectors.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("SharpVectors.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region FlexCellConverter
            filename = "Renrano.QualenixDrawings.DxfConverter.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region DesignDataDifferenceSolver
            filename = "Renrano.MP.DesignCompare.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Renrano.Bootstrap.QFileCreator
            filename = "Renrano.Bootstrap.QFileCreator.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region QualenixVisualizeControl
            filename = "Renrano.QualenixVisualizeControl.dll";
            // As with Renrano.Core.dll, this row gets no version lookup and a blank version
            // column.
            version = "";
            copyright = GetCopytight("UI.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Renrano.Qualenix.Infrastructure
            filename = "Renrano.Qualenix.Infrastructure.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("UI.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region AcadToOdTools.Base
            filename = "AcadToOdTools.Base.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region AcadToOdTools.Kernel
            filename = "AcadToOdTools.Kernel.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region AcadToOdTools.MapToQualenixColor
            filename = "MapToQualenixColor.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region AcadToOdTools.RxInit
            filename = "RxInit.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Renrano.CalleNix.Shared
            filename = "Renrano.CalleNix.Shared.dll";
            // This row also gets no version lookup and shows a blank version.
            version = "";
            copyright = GetCopytight("UI.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Renrano.QualenixVisualize.Pcb3DAssembler
            filename = "Renrano.QualenixVisualize.Pcb3DAssembler.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Renrano.QualenixVisualizeControl.Shared
            filename = "Renrano.QualenixVisualizeControl.Shared.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Renrano.QualenixVisualize.Shared
            filename = "Renrano.QualenixVisualize.Shared.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region TDRootIntegrated
            filename = "TD_RootIntegrated.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight(filename);
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region TVRootWindows
            filename = "TV_RootWindows.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("UI.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region RxInit
            filename = "Mono.Cecil.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("UI.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Renrano.QualenixKernel.Shared
            filename = "Renrano.QualenixKernel.Shared.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("UI.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Renrano.Interface
            filename = "Renrano.Interface.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("UI.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion
            #region Renrano.Command
            filename = "Renrano.Command.dll";
            version = AppVerInfo.GetProductVersion(filename);
            copyright = GetCopytight("UI.txt");
            Items.Add(new Pair<string, string, string>(filename, version, copyright));
            #endregion

            #endregion 表示用バージョン情報取得：プロダクト名、ファイル名、バージョン、ライセンス情報
        }

        /// <summary>
        /// 著作物情報ファイルのパスを作って、著作物情報を読みこむ
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private string GetCopytight(string filename)
        {
            // Uses the directory of the assembly holding this class, which is where the 3rdparty
            // folder is expected. For an assembly loaded from <dir>\X.dll, UI.txt resolves to
            // <dir>\3rdparty\UI.txt.
            var exeDirPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The three parts are joined through the project's own Path helper, which the alias at
            // the top selects instead of System.IO.Path.
            var txtFilePath = Path.Combine(new[] { exeDirPath, "3rdparty", filename });
            // File.Exists returns false rather than throwing for a missing file, an invalid path
            // or a folder the process cannot see. All of these fall through to the fallback.
            if (System.IO.File.Exists(txtFilePath))
            {
                // The whole file is read as UTF-8 text. An error raised after the existence check,
                // such as a locked file, is not caught here and reaches the caller.
                return System.IO.File.ReadAllText(txtFilePath, System.Text.Encoding.UTF8);
            }

            #region 例外終了

            // A fixed message is logged without the path, so the log does not record which file
            // failed.
            Logger.Default.Out("Copyrightの読み込み失敗");
            #endregion

            return @"著作権情報がありません。";
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call skips raising when no handler is attached, which is always
            // the case during construction.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
