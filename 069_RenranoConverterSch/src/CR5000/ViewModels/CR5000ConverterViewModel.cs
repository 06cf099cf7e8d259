/*
 * Drives the import of a CR5000 schematic file into a new project. The constructor immediately
 * reads and parses the file, reporting parse errors, and clears Path when reading fails. Convert
 * later takes that parsed data and builds a project from it inside a CR5000FileHelper section. It
 * then creates a project manager, generates the schematic data cores, and checks imported
 * libraries for duplicate references and pin numbers, recording findings in FailedMessageList.
 * Errors in either stage are shown to the user, and Convert then returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Renrano.Converter.Sch.CR5000.ConvertData;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Renrano.Converter.Sch.Utility;
using Directory = Renrano.Data.Web.Directory;
using Environment = Renrano.Data.Web.Environment;
using Project = Renrano.Data.Project;
using Library = Renrano.Data.Library;

namespace Renrano.Converter.Sch.CR5000.ViewModels
{
    public class CR5000ConverterViewModel : ObservableObject
    {
        #region Fields

        /// <summary>
        /// Reader created by Initialize. Convert uses its ParsecData, so the file must have loaded
        /// before Convert is called.
        /// </summary>
        private CR5000FileReader_pcf _reader;
        #endregion

        #region Properties

        /// <summary>Modelのプロパティ</summary>
        public string Path
        {
            get { return _Path; }
            // Set raises the change notification for the bound view.
            set { Set(nameof(Path), ref _Path, value); }
        }
        /// <summary>The <see cref="Path" /> property's name.</summary>
        public const string PathPropertyName = "Path";
        private string _Path = null;

        /// <summary>Modelのプロパティ</summary>
        public Visibility ProgressVisibility
        {
            get { return _ProgressVisibility; }
            set { Set(nameof(ProgressVisibility), ref _ProgressVisibility, value); }
        }
        /// <summary>The <see cref="ProgressVisibility" /> property's name.</summary>
        public const string ProgressVisibilityPropertyName = "ProgressVisibility";
        private Visibility _ProgressVisibility = Visibility.Hidden;

        /// <summary>Modelのプロパティ</summary>
        public string ProgressText
        {
            get { return _ProgressText; }
            set { Set(nameof(ProgressText), ref _ProgressText, value); }
        }
        /// <summary>The <see cref="ProgressText" /> property's name.</summary>
        public const string ProgressTextPropertyName = "ProgressText";
        private string _ProgressText = null;

        /// <summary>Modelのプロパティ</summary>
        public int ProgressCurrentStep
        {
            get { return _ProgressCurrentStep; }
            set { Set(nameof(ProgressCurrentStep), ref _ProgressCurrentStep, value); }
        }
        /// <summary>The <see cref="ProgressCurrentStep" /> property's name.</summary>
        public const string ProgressCurrentStepPropertyName = "ProgressCurrentStep";
        private int _ProgressCurrentStep = 0;

        #endregion

        public CR5000ConverterViewModel(string path)
        {
            Path = path;

            // The file is read during construction, so a failed read is already reported by the
            // time the object exists.
            Initialize();
        }

        private void Initialize()
        {
            using (ProgressNavigator.CreateNavigator())
            {
                try
                {
                    // The CommandCheck flags are reset first, so the error dialog shown after
                    // reading covers only this file.
                    CommandCheck.Instance.ReSetFlgs();
                    _reader = new CR5000FileReader_pcf(Path, null);
                    _reader.Setup();

                    // A reader that finishes Setup without producing parsed data is treated as a
                    // failed read.
                    if (_reader.ParsecData == null)
                        throw new Exception(String_.F("[{0}]の読み込みに失敗しました。", Path));

                    // This is reached only after a successful read, and reports the nodes that
                    // CommandCheck flagged during parsing.
                    CommandCheck.Instance.ShowFailedMessageDialog();
                }
                catch (Exception e)
                {
                    // On any failure, Path is cleared, pending failure messages are dropped, and
                    // the error is shown. The exception does not leave the constructor.
                    Path = string.Empty;
                    FailedMessageList.Instance.ReSetFlgs();
                    ExceptionTool.ShowConverterErrorMessage(e);
                }
            }
        }

        /// <summary>
        /// CR5000ファイルの変換処理を行う
        /// </summary>
        public IProjectManager Convert(Renrano.Interface.UI.Window.IRenranoWindow mainframe, string filename)
        {
            IProjectManager _projectManager = null;
            try
            {
                FailedMessageList.Instance.ReSetFlgs();
                using (ProgressNavigator.IClient nav = ProgressNavigator.CreateNavigator())
                {
                    // The first tenth of the progress bar covers the environment and project setup
                    // below.
                    nav.CurrentStep = 0.1;

                    // 一時保存ディレクトリを取得
                    Directory dir = Directory.TemporaryImportDirectory;
                    ProjectBone projectBone = null;
                    // 最大ゲート数
                    Environment.ElementsType maxGateCount = Environment.ElementsType.Project;
                    Environment env = Environment.CreateDefault(maxGateCount);
                    // A missing environment object aborts the conversion. An environment that
                    // reports IsNotFound only triggers a warning, and the conversion continues.
                    if (env == null)
                    {
                        throw new Exception("Environmentの取得に失敗しました。");
                    }
                    if (env.IsNotFound)
                    {
                        MessageDialog.Show(String_.F(System.Renrano_.Message(System.LM.Message.Mes_FailedToReadDefaultEnvironment), maxGateCount), MessageDialog.CaptionType.Warning);
                    }

                    // A placeholder project bone is named after filename and placed in the
                    // temporary import directory; the project below is built on it.
                    projectBone = new Data.IO.Parts.Header_projects(Data.IO.Parts.Header.Spatials.convert).CreateNotFoundObject() as ProjectBone;
                    projectBone.Name = filename;
                    projectBone.Directory = dir;

                    Project project = null;
                    // CR5000FileHelper.Instance is used only inside this section, which scopes the
                    // helper's state to this one conversion.
                    using (Utility.CR5000FileHelper.CreateSection_CR5000FileHelperInstance())
                    {
                        // プロジェクトを取得し、ディレクトリパスを設定
                        project = CR5000FileHelper.Instance.SetProject(projectBone);
                        // Projectのファイル情報を設定
                        project.SetHeader(projectBone, filename);

                        // parsecdataから各データの作成
                        using (nav.CreateSubNavigator(0.8, 100L))
                            _reader.ParsecData.ToObjects();


                        // プロジェクトマネージャーの作成
                        _projectManager = mainframe.ManagerFactory.CreateProjectManager(mainframe, project, true);
                        // プロジェクトにKAD.cdbを登録しないようにする
                        using (_projectManager.CreateSection_NoneEntryCommand())
                        {
                            // FailedMessageList is given the main window before the checks below
                            // add messages to it.
                            FailedMessageList.Instance.MainFrame = mainframe;
                            // デザイン名を設定する
                            CR5000FileHelper.Instance.SetEDIFName(System.IO.Path.GetFileNameWithoutExtension(Path));

                            // The schematic files are built from the helper's state, and the
                            // parsed STATUS node is passed along with the project manager.
                            var dataCores = CR5000FileHelper.Instance.CreateSchematicFile(_projectManager, _reader.ParsecData.Status);

                            foreach (var data in dataCores)
                            {
                                // Null entries are skipped. Every other data core has its
                                // Catetaker reset and is flagged dirty.
                                if (data == null) continue;

                                data.Catetaker.Reset();
                                data.IsDirty = true;
                            }

                            //library GUID重複(*_*)エラー
                            //「バグじゃないよライブラリ」内のsymbolが異なるライブラリ名を使用している場合のエラー処理
                            CheckLibraryReference(_projectManager);
                            //各ライブラリ毎に端子番号重複を行います
                            CheckLibraryPinNo(_projectManager);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure shows the error, discards collected failure messages and makes the
                // method return null.
                ExceptionTool.ShowConverterErrorMessage(e);
                FailedMessageList.Instance.ReSetFlgs();
                _projectManager = null;
            }

            return _projectManager;
        }


        /// <summary>
        /// プロジェクトに取り込まれたLibraryのReference重複チェック
        /// </summary>
        /// <param name="projectManager"></param>
        private void CheckLibraryReference(IProjectManager projectManager)
        {
            // The first library with a given reference keeps it. Each later duplicate is renamed
            // to reference_i, using the smallest free i from 1. For example, three libraries named
            // "R" become "R", "R_1" and "R_2".
            List<string> references = new List<string>();
            int countDataCore = projectManager.ProjectHasLibraries.Count();
            foreach (var projectHasLibrary in projectManager.ProjectHasLibraries)
            {
                var library = projectHasLibrary?.Library;
                if (library == null)
                    continue;
                string reference = library.Reference;
                if (references.Contains(reference))
                {
                    // The suffix i stays below the library count. If no free suffix exists in that
                    // range, the library keeps its duplicate name and no message is recorded.
                    for (int i = 1; i < countDataCore; i++)
                    {
                        string convertMessageReference = string.Format("{0}_{1}", reference, i);
                        if (references.Contains(convertMessageReference))
                            continue;

                        library.Reference = convertMessageReference;
                        // Renamed references are added to the list, so a later library whose own
                        // reference is, for example, "R_1" is also treated as a duplicate.
                        references.Add(convertMessageReference);
                        // The message names the document of the first gate whose symbol belongs to
                        // a data core, or an empty string when there is none.
                        IDataCoreInfo sheet = library.GetLibraryHasGates().FirstOrDefault(c => c?.SymbolLink?.BelongDataCore != null)?.SymbolLink?.BelongDataCore;
                        Renrano.Converter.Sch.CR5000.Utility.FailedMessageList.Instance.SetFailedConvert(
                            Renrano.Converter.Sch.CR5000.Utility.FailedMessageList.FailedType.CorrectDuplicateReference,
                            sheet?.DocumentName ?? string.Empty, reference, convertMessageReference);
                        break;
                    }
                    continue;
                }
                references.Add(reference);
            }
        }


        /// <summary>
        /// プロジェクトに取り込まれたLibraryの端子番号重複チェック
        /// </summary>
        /// <param name="projectManager"></param>
        private void CheckLibraryPinNo(IProjectManager projectManager)
        {
            foreach (Library library in projectManager.Libraries)
            {
                // Pin numbers are compared within one library only, so the same number in two
                // different libraries is allowed.
                HashSet<string> libraryGateNoSet = new HashSet<string>();
                foreach (var libraryHastPin in library.Pins)
                {
                    foreach (var pinNo in libraryHastPin.MultiPinNos)
                    {
                        // Every repeat after the first occurrence records one LibraryPinNoOverlap
                        // message and changes nothing. For example, pins with MultiPinNos
                        // {"1","2"} and {"2"} give one message, for the second pin.
                        if (!libraryGateNoSet.Add(pinNo))
                        {
                            IDataCoreInfo sheet = library.GetSheetWithPin(libraryHastPin);
                            Renrano.Converter.Sch.CR5000.Utility.FailedMessageList.Instance.SetFailedConvert(
                                Renrano.Converter.Sch.CR5000.Utility.FailedMessageList.FailedType.LibraryPinNoOverlap, sheet.DocumentName, library.Reference, libraryHastPin.PinNumber);
                        }
                    }
                }
            }
        }
    }
}
