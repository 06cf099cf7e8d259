/*
 * Creates data cores, project managers and print managers for the UI, mostly by passing the
 * arguments straight to a constructor. One shared factory is reached through Instance. Two methods
 * do more. CreateProjectManagerByQcom writes a parts export and the project into a temporary
 * compressed file and opens a manager on that file. CreateAndOpenPcbDataCore builds a PCB data
 * core from a file identifier, materializes it, gives the identifier's header a path and opens the
 * result as a document in the parent window.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Manager;
using Renrano.Data.Web;
using Renrano.Interface.Factory;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.UI.Manager;
using Renrano.Utility.IO;
using System.Collections.Generic;
using Renrano.UI.Document;
using Entity = Renrano.Data.Entity;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Factory
{
    /// <summary>
    /// データコアを作る。
    /// </summary>
    public class ManagerFactory : IManagerFactory
    {
        private static ManagerFactory instance;
        /// <summary>
        /// インスタンス。
        /// </summary>
        public static ManagerFactory Instance
        {
            get
            {
                // The result is written back to instance, so the first factory created is kept and
                // returned by every later read.
                var v = instance ?? (new ManagerFactory());
                instance = v;
                return v;
            }
        }

        public IDataCore CreateDataCore(IRenranoWindow parentWindow, IProjectManager parentProject, string libraryName, string libraryPath, DataManager dataManager, Entity entity)
        {
            return new DataCore(parentWindow, parentProject, libraryName, libraryPath, dataManager, entity);
        }

        public IDeviceDataCore CreateDeviceDataCore(IRenranoWindow parentWindow, DataDictionary dic, string libraryName, string libraryPath, IEnumerable<ProjectHasLibrary> libraries)
        {
            return new DeviceBlockDataCore(parentWindow, dic, libraryName, libraryPath, libraries);
        }

        public IPCBDataCore CreatePCBDataCore(IRenranoWindow parentWindow, IProjectManager parentProject, string libraryName, string libraryPath, Data.PCB.PCBObjects dataManager, Data.PCB.PCBEnvironment env)
        {
            return new PCBDataCore(parentWindow, parentProject, libraryName, libraryPath, dataManager, env);
        }


        public IProjectManager CreateProjectManager(IRenranoWindow parentWindow, Data.Project project)
        {
            // Same as the three-argument overload below with isTemp false.
            return new ProjectManager_byQdb(parentWindow, project, false);
        }

        public IProjectManager CreateProjectManagerByQcom(IRenranoWindow parentWindow, Data.Project project)
        {
            // tf.Path is both where the compressed export is saved and the file the returned
            // manager is created from.
            var tf = new TemporaryFile(false);
            // FixName is captured before saving and written back at the end, so the project leaves
            // with the name it came in with, whatever the save steps do to it.
            var tmp_name = project.FixName;
            {
                {
                    var cpio = PartsExportCompressIO.CreateNew();
                    var io = cpio.Setup();
                    Data.Extension.IPartsIO_v6_extensions_.Save(io, Data.Web.Directory.TemporaryImportDirectory, null, null);
                    // The header's shared directory is set to the same temporary import directory
                    // passed to the parts save on the line above.
                    project.Header.SharedDirectory = Data.Web.Directory.TemporaryImportDirectory;
                    project.Save(io, null);
                    cpio.Save(tf.Path);
                    // After saving, the project keeps the io object as its IO.
                    project.IO = io;
                }
                project.FixName = tmp_name;
            }

            // The manager is created with a null parent window.
            return ProjectManager_byQcomFile.Create(null, project, tf.Path);
        }

        public IProjectManager CreateProjectManager(IRenranoWindow parentWindow, Project project, bool isTemp)
        {
            return new ProjectManager_byQdb(parentWindow, project, isTemp);
        }

        public IProjectManager CreateProjectManagerForCPM(IRenranoWindow parentWindow, Project project)
        {
            return ProjectManager_byQcomFile.Create(parentWindow, project);
        }

        public void CreateAndOpenPcbDataCore(IRenranoWindow parent_window, PCBFileIdentifier pcb_file_identifier)
        {

            var project = new Data.Project() { };
            // The manager is built on a new, empty project and is not kept after this method.
            var pm = new ProjectManager_byQcomFile(parent_window, project, false);
            {
                pm.CreatePCBDataCore(pcb_file_identifier);
            }
            // Core is read only after CreatePCBDataCore has run on the identifier. The as cast
            // gives null when Core is not an IPCBDataCore.
            var core = pcb_file_identifier.Core as IPCBDataCore;
            var membered_core = core.Materialize();   //実態化する
            // A header created from the identifier's header supplies the path. That path is copied
            // onto the identifier's own header, which the document then uses.
            var new_header = Data.IO.Parts.Header.Create(pcb_file_identifier.Header);
            {
                pcb_file_identifier.Header.Path = new_header.Path;
            }

            //ドキュメントを開く
            var doc = parent_window.DocumentFactory.CreatePCBDocument(parent_window, membered_core);
            {
                doc.Header = pcb_file_identifier.Header;
            }
            // The document is registered under its header path, the one set above.
            parent_window.DocumentManager.AddDocument(doc, doc.Header.Path);
        }

        public IPrintManager CreatePrintManager()
        {
            return new PrintManager();
        }
        public IPCBPrintManager CreatePCBPrintManager(bool isDrillChart)
        {
            // The flag picks the print mode: true gives DrillChart, false gives Print.
            return new PCBPrintManager(isDrillChart?Renrano.Interface.UserControlLibrary.Type.PCBPrintPreviewControlPrintMode.DrillChart: Renrano.Interface.UserControlLibrary.Type.PCBPrintPreviewControlPrintMode.Print);
        }
        public IGerberPrintManager CreateGerberPrintManger()
        {
            return new GerberPrintManager();
        }

        public ISolidDataCore CreateSolidDataCore(IRenranoWindow parentWindow, IPCBDataCore parent_pcb_data_core, bool is_idf)
        {
            return new PcbSolidDataCore(parentWindow, parent_pcb_data_core, is_idf);
        }

        public ISolidDataCore CreateFileSolidDataCore(IRenranoWindow parentWindow, string file_path)
        {
            return new FileSolidDataCore(parentWindow, file_path);
        }

        public IDataSymbolDataCore CreateDataSymbolDataCore(IRenranoWindow parentWindow, IProjectManager parentProject, string libraryName, string libraryPath, Data.DataSymbol.DataSymbolDataManager dataManager)
        {
            return new DataSymbolDataCore(parentWindow, parentProject, libraryName, libraryPath, dataManager);
        }

        public IGerberDataCore CreateGerberDataCore(IRenranoWindow parentWindow, string docName, string[] filePaths)
        {
            return new GerberDataCore(parentWindow, docName, filePaths);
        }
    }
}
