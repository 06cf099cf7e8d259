/*
 * Drives the import of an OrCAD file into a new project: the constructor reads and parses the file
 * immediately, and Convert later turns the parsed data into a project with schematic files. If
 * reading fails, Setup empties Path and shows the error, and an exception from any Convert step,
 * including a missing parse result, is caught there so Convert returns null. Convert runs fixed
 * steps under one progress navigator: default environment, then a project skeleton in the
 * temporary import directory, then object conversion, project manager, schematic files, and
 * finally three library passes that fill missing gate symbols, rename duplicate references and
 * report duplicate pin numbers.
 */
using Renrano.Converter.Sch.OrCAD.ConvertData;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Converter.Sch.Utility;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Linq;
using System.Windows;
using Environment = Renrano.Data.Web.Environment;
using M = Renrano.Utility.Extension.String_;
using Q = System.Renrano_;
using Project = Renrano.Data.Project;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.Converter.Sch.OrCAD.ViewModels
{
    /// <summary>
    /// OrCADファイル変換用のviewmodelクラス
    /// </summary>
    public class OrCADConverterViewModel : ObservableObject
    {
        /// <summary>
        /// OrCADファイルのデータ
        /// </summary>
        private OrCADFileReader_pcf _data;

        #region プロパティ

        /// <summary>PROperty <c>Path</c> の変更通知プロパティ名 </summary>
        public const string PathPropertyName = ("Path");

        /// <summary> Path </summary>
        private string _path;

        /// <summary> OrCADファイルパス </summary>
        public string Path
        {
            get
            {
                return this._path;
            }

            set
            {
                this.Set(PathPropertyName, ref this._path, value);
            }
        }

        /// <summary>PROperty <c>ProgressVisibility</c> の変更通知プロパティ名 </summary>
        public const string ProgressVisibilityPropertyName = ("ProgressVisibility");

        /// <summary> ProgressVisibility </summary>
        private System.Windows.Visibility _progressVisibility = System.Windows.Visibility.Collapsed;

        /// <summary>PropertyName
        /// インポート中ステータスバー表示制御用
        /// </summary>
        public Visibility ProgressVisibility
        {
            get
            {
                return this._progressVisibility;
            }

            set
            {
                this.Set(ProgressVisibilityPropertyName, ref this._progressVisibility, value);
            }
        }

        /// <summary>PROperty <c>ProgressText</c> の変更通知プロパティ名 </summary>
        public const string ProgressTextPropertyName = ("ProgressText");

        /// <summary> ProgressText </summary>
        private string _progressText;

        /// <summary>PropertyName
        /// インポート中ステータスバー表示制御用
        /// </summary>
        public string ProgressText
        {
            get
            {
                return this._progressText;
            }

            set
            {
                this.Set(ProgressTextPropertyName, ref this._progressText, value);
            }
        }

        /// <summary>PROperty <c>ProgressCurrentStep</c> の変更通知プロパティ名 </summary>
        public const string ProgressCurrentStepPropertyName = ("ProgressCurrentStep");

        /// <summary> ProgressCurrentStep </summary>
        private int _progressCurrentStep;

        /// <summary>PropertyName
        /// インポート中ステータスバー表示制御用
        /// </summary>
        public int ProgressCurrentStep
        {
            get
            {
                return this._progressCurrentStep;
            }

            set
            {
                this.Set(ProgressCurrentStepPropertyName, ref this._progressCurrentStep, value);
            }
        }
        #endregion プロパティ

        /// <summary>
        /// OrCADファイル変換用のviewmodelクラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="path">OrCADファイルパス</param>
        public OrCADConverterViewModel(string path)
        {
            // Path must be set before Setup runs because the reader is created from it. The
            // constructor returns only after reading has finished.
            this.Path = path;
            this.Setup();
        }

        /// <summary>
        /// データ
        /// </summary>
        private void Setup()
        {
            using (var navigator = ProgressNavigator.CreateNavigator())
            {
                try
                {
                    // CommandCheck is reset before the reader runs. Its dialog is shown only after
                    // a non-null parse result, so it is skipped whenever reading fails.
                    CommandCheck.Instance.ReSetFlgs();
                    this._data = new OrCADFileReader_pcf(this.Path);
                    this._data.Setup();
                    // A null parse result is turned into an exception carrying the file path. It
                    // then takes the same failure path as an error thrown by the reader.
                    if (this._data.ParsecData == null)
                    {
                        throw new Exception("Failed to import \"{0}\".".F(this.Path));
                    }
                    CommandCheck.Instance.ShowFailedMessageDialog();
                }
                catch (Exception ex)
                {
                    // The exception is shown rather than rethrown, so an emptied Path is the only
                    // sign of failure the instance keeps.
                    this.Path = string.Empty;
                    FailedMessageList.Instance.ReSetFlgs();
                    ExceptionTool.ShowConverterErrorMessage(ex);
                }
            }
        }

        /// <summary>
        /// IProjectManagerインスタンスデータ
        /// </summary>
        /// <param name="mainframe">QuadceptのUI要素を取得</param>
        /// <param name="filename">プロジェクト名</param>
        /// <returns>登録されたプロジェクトデータを返す</returns>
        public IProjectManager Convert(IRenranoWindow mainframe, string filename)
        {
            IProjectManager projectManager = null;
            try
            {
                // Failed-conversion messages are reset at the start. The library passes below add
                // to FailedMessageList through SetFailedConvert.
                FailedMessageList.Instance.ReSetFlgs();
                using (var navigator = ProgressNavigator.CreateNavigator())
                {
                    // Sets up progress weighting: 0.1 is marked once setup is done, and the object
                    // conversion below runs in a sub-navigator given a weight of 0.8.
                    navigator.CurrentStep = 0.1;

                    Directory temporaryDirectory = Directory.TemporaryImportDirectory;

                    ProjectBone bone = null;
                    var type = Environment.ElementsType.Project;
                    Environment environment = Environment.CreateDefault(type);
                    // A missing environment aborts the conversion. An environment flagged
                    // IsNotFound only raises a warning, and the import continues.
                    if (environment == null)
                    {
                        throw new Exception("Unable to open File");
                    }

                    if (environment.IsNotFound == true)
                    {
                        MessageDialog.Show(
                            Q.Message(System.LM.Message.Mes_FailedToReadDefaultEnvironment).F(type),
                            MessageDialog.CaptionType.Warning);
                    }

                    // The project skeleton is named after the given file name and placed in the
                    // temporary import directory before the helper receives it.
                    bone = new Header_projects(Header.Spatials.convert).CreateNotFoundObject() as ProjectBone;

                    bone.Name = filename;
                    bone.Directory = temporaryDirectory;

                    Project project = null;
                    // Every helper call through Instance, from SetProject through
                    // CreateSchematicFile, runs inside this section.
                    using (OrCADFileHelper.CreateSection_OrCADFileHelperInstance())
                    {
                        project = OrCADFileHelper.Instance.SetProject(bone);

                        using (var progress = navigator.CreateSubNavigator(0.8))
                        {
                            _data.ParsecData.ToObjects();
                        }

                        // The project manager is created only after object conversion, from the
                        // project that the helper returned for the skeleton.
                        projectManager = mainframe.ManagerFactory.CreateProjectManager(mainframe, project);

                        using (projectManager.CreateSection_NoneEntryCommand())
                        {
                            FailedMessageList.Instance.MainFrame = mainframe;
                            FailedMessageList.Instance.ProjectPath = projectManager.ProjectPath;

                            // Schematic files are named from the OrCAD file name without its
                            // directory or extension, for example "board" for a path ending in
                            // "board.dsn". Null entries are skipped.
                            foreach (var file in OrCADFileHelper.Instance.CreateSchematicFile(projectManager, System.IO.Path.GetFileNameWithoutExtension(this.Path)))
                            {
                                if (file == null)
                                {
                                    continue;
                                }

                                file.Catetaker.Reset();
                                file.IsDirty = true;
                            }

                            // The library passes run last, inside the NoneEntryCommand section,
                            // after FailedMessageList has been given the MainFrame and ProjectPath
                            // used by the messages they report.
                            this.SetLibraryReference(projectManager);

                            CheckReference(projectManager);

                            CheckPinNoOverlap(projectManager);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure discards the result: the error is shown, messages are reset, and
                // null is returned even if a project manager had already been created.
                ExceptionTool.ShowConverterErrorMessage(e);
                FailedMessageList.Instance.ReSetFlgs();
                projectManager = null;
            }

            return projectManager;
        }

        /// <summary>
        /// ライブラリインスタンスの紐づけ
        /// </summary>
        /// <param name="projectManager">プロジェクトデータ</param>
        private void SetLibraryReference(IProjectManager projectManager)
        {
            // In each library, every gate without a SymbolLink borrows the symbol of the first
            // gate that has one. For example, gates A (none), B (S1), C (none) and D (S2) leave A
            // and C with S1 and D unchanged.
            foreach (var projectHasLibrary in projectManager.ProjectHasLibraries)
            {
                if (projectHasLibrary?.Library == null)
                {
                    continue;
                }

                var searchGates = new System.Collections.Generic.List<LibraryHasGate>();
                LibraryHasGate corrctGate = null;
                foreach (var gate in projectHasLibrary.Library.GetLibraryHasGates())
                {
                    if (gate.SymbolLink == null)
                    {
                        searchGates.Add(gate);
                    }

                    if (corrctGate == null && gate.SymbolLink != null)
                    {
                        corrctGate = gate;
                    }
                }

                // A library with no linked gate is left as it is.
                if (corrctGate == null)
                {
                    continue;
                }

                foreach (var gate in searchGates)
                {
                    // Name and path are copied along with the link, so all three fields match the
                    // source gate.
                    gate.SymbolLink = corrctGate.SymbolLink;
                    gate.SymbolName = corrctGate.SymbolName;
                    gate.SymbolPath = corrctGate.SymbolPath;
                }
            }
        }

        /// <summary>
        /// リファレンスの重複チェック
        /// </summary>
        /// <param name="projectManager">プロジェクトデータ</param>
        /// <remarks>200a　メッセージ「ライブラリシンボルのリファレンスが重複しています。」</remarks>
        private void CheckReference(IProjectManager projectManager)
        {
            // References are checked in ProjectHasLibraries order: the first holder keeps its
            // reference, and each later duplicate is renamed with a suffix.
            var references = new System.Collections.Generic.List<string>();
            var pHLCount = projectManager.ProjectHasLibraries.Count();
            foreach (var projectHasLibrary in projectManager.ProjectHasLibraries)
            {
                if (projectHasLibrary?.Library == null)
                {
                    continue;
                }

                var reference = projectHasLibrary.Library.Reference;
                if (references.Contains(reference))
                {
                    // Tries suffixes from 1 up to the entry count minus one. For example, three
                    // libraries all named "U1" become "U1", "U1(OverlapCheck_1)" and
                    // "U1(OverlapCheck_2)", with the third skipping suffix 1 because it is taken.
                    // If no suffix is free, the reference is kept and no warning is written.
                    for (var i = 1; i < pHLCount; i++)
                    {
                        var correctReference = $"{reference}(OverlapCheck_{i})";
                        if (!references.Contains(correctReference))
                        {
                            projectHasLibrary.Library.Reference = correctReference;
                            references.Add(correctReference);
                            // The warning names the sheet of the first gate that has a symbol (empty
                            // when no gate has one), and the original reference together with the new one.
                            var gate = projectHasLibrary.Library.GetLibraryHasGates().FirstOrDefault(x => x.SymbolLink != null);
                            var symbol = gate?.SymbolLink;
                            var sheet = symbol?.BelongDataCore;
                            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.CorrectDuplicateReference, sheet?.DocumentName ?? string.Empty, reference, correctReference);
                            break;
                        }
                    }
                }
                else
                {
                    references.Add(reference);
                }
            }
        }

        /// <summary>
        /// ライブラリのピンナンバーの重複チェック
        /// </summary>
        /// <param name="projectManager">プロジェクトデータ</param>
        /// <remarks>200g　メッセージ「ライブラリのピンナンバーが重複しています。」</remarks>
        private static void CheckPinNoOverlap(IProjectManager projectManager)
        {
            // Pin numbers are checked within each library, not across libraries. All numbers in
            // every pin's MultiPinNos go into one set per library.
            foreach (var library in projectManager.Libraries)
            {
                var pinNoHash = new System.Collections.Generic.HashSet<string>();
                foreach (var pin in library.Pins)
                {
                    foreach (var pinNumber in pin.MultiPinNos)
                    {
                        // HashSet.Add returns false for a number already seen, so every repeat is
                        // reported, and a number that appears three times gives two messages. For
                        // example, pins with {1,2} and {2} report the second pin, by its PinNumber
                        // and the sheet that holds it.
                        if (!pinNoHash.Add(pinNumber))
                        {
                            var sheet = library.GetSheetWithPin(pin);
                            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.LibraryPinNoOverlap, sheet.DocumentName, library.Reference, pin.PinNumber);
                        }
                    }
                }
            }
        }
    }
}
