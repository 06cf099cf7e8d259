/*
 * Checks a parts data store for invalid entries and exports them to a folder the user picks. The
 * string overload of ExecuteValidation drives the work: it confirms with the user, opens and sets
 * up the parts store, reads it through a read-only SQLite handle, and hands that to
 * ExportInfoCollector. When the collector reports invalid entries, each part is packed into its
 * own compressed file under a progress display, and the library's info files are gathered into
 * settings that are written as XML. GetExportPath shares one overwrite flag across a loop, so the
 * user is asked about overwriting at most once. The other ExecuteValidation overload shows a list
 * of invalid messages, one row each.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using RENRANO_LM = System.LM;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Process = Renrano.Utility.IO.Process;
using WebDirectory = Renrano.Data.Web.Directory;

namespace Renrano.UI.Maintenance.ViewModels
{
    public partial class DataManagement : Entity
    {
        #region Field & Consructor

        public DataManagement()
        {
            this.en = true;
            this.eo = true;
        }

        #endregion Field & Consructor

        #region Validation Methods

        /// <summary>
        /// Shows one warning row per invalid message, with library name, part name and the invalid
        /// property, in a single modal dialog.
        /// </summary>
        private void ExecuteValidation(IEnumerable<InvalidMessage> hasImpossibleMessage)
        {
            // With no messages there is nothing to report, so no dialog is built or shown.
            if (!hasImpossibleMessage.Any())
            {
                return;
            }

            using (var dialog = new MessageListDialog(MessageListDialog.ButtonType.OK, MessageCaptionType.Warning))
            {
                dialog.TopMessage = Renrano_.Message(RENRANO_LM.Message.J03248);

                dialog.AddColumn(Renrano_.Message(RENRANO_LM.String.J03240), App.GetString("WidthFormat"));
                dialog.AddColumn(Renrano_.Message(RENRANO_LM.String.J03241), App.GetString("WidthFormat"));
                dialog.AddColumn(Renrano_.Message(RENRANO_LM.String.J03247), App.GetString("WidthFormat"));

                dialog.ResetColumns();

                // Each row gives three values in the same order as the three columns added above.
                foreach (InvalidMessage item in hasImpossibleMessage)
                {
                    dialog.AddMessage(MessageCaptionType.Warning,
                        item.m_LIB_NAME,
                        item.m_PART_NAME,
                        item.m_IMPOSSIBLE_PROP
                        );
                }

                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Runs the whole validate-and-export flow for the parts data found at cmstPath; any
        /// exception is caught below and shown to the user.
        /// </summary>
        private void ExecuteValidation(string cmstPath)
        {
            // Anything but OK cancels before the store is opened or a folder is chosen.
            if (MessageDialog.Show(Renrano_.Message(RENRANO_LM.Message.J03346), MessageDialog.CaptionType.Comfirm, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
            {
                return;
            }

            try
            {
                // A null result means the store could not be prepared, and the flow ends quietly.
                IPartsIO source = Parts.CreatePartsIO_beforeSetup(cmstPath, false, true, false);

                if (source == null)
                {
                    return;
                }

                source.Setup();

                // An empty folder path is treated as a cancelled choice, and nothing is exported.
                string outputFolder = GetExportTargetFolderPath();

                if (outputFolder.IsEmpty())
                {
                    return;
                }

                using (SQLite sqltie = source.CreateReadonlySQLite())
                {
                    ExportInfoCollector collector = new ExportInfoCollector(sqltie, outputFolder);

                    // Files are exported only when the collector finds invalid entries, but the
                    // prompt to open the folder still appears when it finds none.
                    if (collector.ImpossibleExist())
                    {
                        //①データ本体を取得しエクスポートする。
                        bool allExportFlag = false;

                        // Every target path is checked before any file is written, so a path that
                        // is too long, or a refused overwrite, stops the export with nothing
                        // written by this method.
                        foreach (string item in collector.PartsFolderAllPath)
                        {
                            if (!GetExportPath(item, ref allExportFlag))
                            {
                                return;
                            }
                        }

                        // Materialised once so the count sets the progress range and the same
                        // items are then walked.
                        var keysAndPaths = collector.GetOutPutKeysAndPaths().ToArray();

                        using (ProgressNavigator.IClient navi = ProgressNavigator.CreateNavigator())
                        {
                            using (ProgressNavigator.ISubClient subNavi = navi.CreateSubNavigator(App.GetString("Processing"), keysAndPaths.Count()))
                            {
                                foreach (var keyAndPath in keysAndPaths)
                                {
                                    // One progress step per part, with the part title shown while
                                    // its package is written.
                                    using (ProgressNavigator.ISubClient partStep = subNavi.IncStepCreateSubNavigator())
                                    {
                                        subNavi.Navigate = keyAndPath.PartTitle;

                                        ExportPartsList(source, keyAndPath.ObjectKeys, keyAndPath.OutputFolderPath);
                                    }
                                }
                            }
                        }

                        //②ライブラリーの情報ファイルを出力する。
                        MyLittleValidationDatatableClass MyLittleValidationDatatableClassProperty = new MyLittleValidationDatatableClass();

                        // Pairs each library name with the result of checking its info file path.
                        // The same collection then takes the SYM, LFT and PINS entries from the
                        // loops below.
                        foreach (string item in collector.LibFolderNames)
                        {
                            MyLittleValidationDatatableClassProperty.Add(item, GetExportPath(item + @"\体格情報.TBL", new DirectoryInfo(outputFolder + item).FullName + @"\体格情報.TBL", Renrano_.Message(RENRANO_LM.Message.ConfirmExportLIBFileData)));
                        }

                        foreach (var item in collector.GetSYMFolderNames())
                        {
                            MyLittleValidationDatatableClassProperty.Add(item.m_LIB_NAME, GetExportPath(item.m_AssgnedPath, item.m_ActualPath, Renrano_.Message(RENRANO_LM.Message.ConfirmExportSYMFileData)));
                        }

                        foreach (var item in collector.GetLFTFolderNames())
                        {
                            MyLittleValidationDatatableClassProperty.Add(item.m_LIB_NAME, GetExportPath(item.m_AssgnedPath, item.m_ActualPath, Renrano_.Message(RENRANO_LM.Message.ConfirmExportLFTFileData)));
                        }

                        foreach (var item in collector.GetPINSFolderNames())
                        {
                            MyLittleValidationDatatableClassProperty.Add(item.m_LIB_NAME, GetExportPath(item.m_AssgnedPath, item.m_ActualPath, Renrano_.Message(RENRANO_LM.Message.ConfirmExportPINSFileData)));
                        }

                        // The XML is written only if at least one entry was added.
                        if (MyLittleValidationDatatableClassProperty.Any())
                        {
                            ExportPartsInfoXml(MyLittleValidationDatatableClassProperty.ToLibrarySettings());
                        }
                    }
                }

                // Offered after every run that gets past the folder choice, whether or not
                // anything was exported.
                if (MessageDialog.Show(Renrano_.Message(RENRANO_LM.Message.J03347), MessageDialog.CaptionType.Information, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    //エクスポート先を表示しますか?
                    Process.Start(outputFolder);
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
        }

        /// <summary>
        /// Packs a single object from source into a new compressed package saved at exportPath.
        /// </summary>
        private void ExportPartsList(IPartsIO source, SQLite.ObjectKey objectKey, string exportPath)
        {
            string outputFolderPath = Path.GetDirectoryName(exportPath);

            using (var tempIO = PartsExportCompressIO.CreateNew())
            {
                // The package is saved to the temporary import directory, and then the one object
                // key is imported into it from source.
                IPartsIO temp = tempIO.Setup();

                if (temp != null)
                {
                    temp.Save(WebDirectory.TemporaryImportDirectory, null, null);

                    temp.Import(new IPartsIO_ImportArgs()
                    {
                        Ope = IPartsIO_ImportArgs.ImportOpes.ToTemporary,
                        io = source,
                        TargetObjectIDs = new[] { objectKey },

                        ImportPWD = SQLite.ObjectKey.Create(WebDirectory.TemporaryImportDirectory.Path)
                    });
                }

                // The target directory is created before saving. The save still happens if setup
                // returned null, and the package then holds no imported object.
                ApplicationPath.CreateSafeDirectory(outputFolderPath);
                tempIO.Save(exportPath);
            }
        }

        /// <summary>
        /// Returns false to stop the caller's export and true to go on, and sets exportAllFlag once
        /// the user allows overwriting.
        /// </summary>
        private static bool GetExportPath(string filePath, ref bool exportAllFlag)
        {
            string fileName = filePath;

            // The length check runs before the flag check, so a path that is too long fails even
            // after the user chose to overwrite all.
            if (fileName.LengthOrZero() >= ApplicationPath.WinMaxFilePathLength)
            {
                MessageDialog.Show(Renrano_.Message(RENRANO_LM.Message.J03360), MessageDialog.CaptionType.Error, MessageBoxButton.OK);
                return false;
            }

            if (exportAllFlag)
            {
                return true;
            }

            // A file that does not exist yet needs no confirmation.
            if (!File.Exists(fileName))
            {
                return true;
            }

            // Example: across three files where the first one already exists, OK here sets the
            // flag, and the next two pass at the flag check without a prompt. Cancel returns false
            // and stops the whole export.
            if (MessageDialog.Show(Renrano_.Message(RENRANO_LM.Message.J03325), MessageDialog.CaptionType.Information, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
            {
                return false;
            }

            exportAllFlag = true;
            return true;
        }

        #endregion Validation Methods

        #region Properties

        /// <summary>
        /// The Before and After change notifications fire around the assignment, so listeners can
        /// see both the old value and the new one.
        /// </summary>
        [DataMember]
        public virtual string UserID
        {
            get
            {
                return this.es;
            }

            set
            {
                // An equal value skips both notifications. While the field is null, any
                // assignment, including null, raises them.
                if (this.es == null || this.es.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("UserID", this);

                    this.es = value;

                    this.OnAfterPropertyChanged("UserID", this);
                }
            }
        }

        [DataMember]
        public virtual string UserName
        {
            get
            {
                return this.et;
            }

            set
            {
                if (this.et == null || this.et.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("UserName", this);

                    this.et = value;

                    this.OnAfterPropertyChanged("UserName", this);
                }
            }
        }

        [DataMember]
        public virtual string InputID
        {
            get
            {
                return this.eu;
            }

            set
            {
                // Same change rule as UserID: no notification when a non-null value is set to
                // itself.
                if (this.eu == null || this.eu.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("InputID", this);

                    this.eu = value;

                    this.OnAfterPropertyChanged("InputID", this);
                }
            }
        }

        [DataMember]
        public virtual string InputPassword
        {
            get
            {
                return this.ev;
            }

            set
            {
                // Same guarded notify-then-assign pattern, keyed by the property name string
                // passed to both events.
                if (this.ev == null || this.ev.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("InputPassword", this);

                    this.ev = value;

                    this.OnAfterPropertyChanged("InputPassword", this);
                }
            }
        }

        #endregion Properties
    }
}
