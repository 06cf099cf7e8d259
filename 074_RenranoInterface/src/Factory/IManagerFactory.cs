/*
 * Builds the data cores and managers consumed by IDocumentFactory, usually tying each one to a
 * parent IRenranoWindow. The schematic, PCB and data-symbol cores also take the owning
 * IProjectManager, a library name and path, and their own data manager type. Project managers come
 * from several variants that differ by name, by an isTemp flag, or by the target. Print managers
 * are created without a window. CreateAndOpenPcbDataCore is the one member that returns nothing.
 */
using Renrano.Data;
using Renrano.Data.DataSymbol;
using Renrano.Data.Manager;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using DataDictionary = Renrano.Data.DataDictionary;
using Entity = Renrano.Data.Entity;

namespace Renrano.Interface.Factory
{
    public interface IManagerFactory
    {
        /// <summary>
        /// The schematic core is built from a DataManager and an Entity inside a given project and
        /// library.
        /// </summary>
        IDataCore CreateDataCore(IRenranoWindow parentWindow, IProjectManager parentProject, string libraryName, string libraryPath, DataManager dataManager, Entity entity);
        /// <summary>
        /// The device core takes a DataDictionary and the project's libraries instead of a parent
        /// IProjectManager.
        /// </summary>
        IDeviceDataCore CreateDeviceDataCore(IRenranoWindow parentWindow, DataDictionary dic, string libraryName, string libraryPath, System.Collections.Generic.IEnumerable<ProjectHasLibrary> libraries);
        /// <summary>
        /// The PCB core pairs its PCBObjects with a PCBEnvironment.
        /// </summary>
        IPCBDataCore CreatePCBDataCore(IRenranoWindow parentWindow, IProjectManager parentProject, string libraryName, string libraryPath, PCBObjects dataManager ,PCBEnvironment env);
        IProjectManager CreateProjectManager(IRenranoWindow parentWindow, Project project);
        IProjectManager CreateProjectManagerByQcom(IRenranoWindow parentWindow, Project project);
        /// <summary>
        /// This overload adds an isTemp flag to the plain project-manager creator.
        /// </summary>
        IProjectManager CreateProjectManager(IRenranoWindow parentWindow, Project project, bool isTemp);

        IProjectManager CreateProjectManagerForCPM(IRenranoWindow parentWindow, Project project);
        /// <summary>
        /// Returns void, so a caller that needs the new core cannot get it from this call.
        /// </summary>
        void CreateAndOpenPcbDataCore(IRenranoWindow parentWindow, PCBFileIdentifier pcb_file_identifier);
        IPrintManager CreatePrintManager();
        /// <summary>
        /// The isDrillChart flag is the only input for the PCB print manager.
        /// </summary>
        IPCBPrintManager CreatePCBPrintManager(bool isDrillChart);
        IGerberPrintManager CreateGerberPrintManger();

        /// <summary>
        /// The solid core is derived from an existing PCB core, and the is_idf flag is passed along
        /// with it.
        /// </summary>
        ISolidDataCore CreateSolidDataCore(IRenranoWindow parentWindow, IPCBDataCore parent_pcb_data_core, bool is_idf);
        /// <summary>
        /// This alternative builds a solid core from a file path instead of from a PCB core.
        /// </summary>
        ISolidDataCore CreateFileSolidDataCore(IRenranoWindow parentWindow, string file_path);

        IDataSymbolDataCore CreateDataSymbolDataCore(IRenranoWindow parentWindow, IProjectManager parentProject, string libraryName, string libraryPath, DataSymbolDataManager dataManager);

        /// <summary>
        /// The Gerber core takes a document name and an array of file paths, and no project.
        /// </summary>
        IGerberDataCore CreateGerberDataCore(IRenranoWindow parentWindow, string docName, string[] filePaths);
    }
}
