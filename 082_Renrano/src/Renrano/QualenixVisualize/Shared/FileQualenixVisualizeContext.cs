/*
 * Builds a visualization context from a file on disk. It picks import parameters from the file
 * extension, reads or imports the file into a new database, and records the read time. It then
 * takes a model, the units and the model name from that database. All of this runs under a shared
 * static lock and a memory transaction scope. Every failure returns null. If the result code, an
 * invalid id or a missing model causes the failure, the new database is removed first; if an
 * exception causes it, the database is not removed.
 */
using QUALENIX.Visualize.TV_Visualize;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using System.Diagnostics;
using System.IO;

namespace Renrano.QualenixVisualize.Shared
{
    public class FileQualenixVisualizeContext : QualenixVisualizeContext
    {
        /// <summary>
        /// Gets the database information.
        /// </summary>
        public TvDatabaseInfo DatabaseInfo { get; private set; }

        /// <summary>
        /// Current file path
        /// </summary>
        public string FilePath { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileQualenixVisualizeContext"/> class.
        /// </summary>
        private FileQualenixVisualizeContext()
        {
        }

        public static FileQualenixVisualizeContext Create(string file_path)
        {
            // A missing file returns null before any lock or factory work.
            if (!File.Exists(file_path))
                return null;

            // The lock is static, so every Create call that uses it runs one at a time.
            lock (_qualenix_factory_lock)
            {
                var result = new FileQualenixVisualizeContext();
                using (new MemoryTransactionScope())
                {
                    var factory = TV_Visualize_Globals.odTvGetFactory();

                    try // the common import
                    {
                        var is_io_task = false;
                        // is_io_task stays false unless the extension is .fbx or .dae. When true,
                        // it selects readFile over importFile and marks the profiling type as
                        // Import.
                        OdTvBaseImportParams import_options = _GetImportOptions(file_path, ref is_io_task);

                        result.DatabaseInfo = new TvDatabaseInfo()
                        {
                            FilePath = file_path,
                            Type = is_io_task ? TvDatabaseInfo.ProfilingType.Import : TvDatabaseInfo.ProfilingType.Read,
                        };

                        // Null options occur for extensions with no import settings; then only
                        // .vsfx can still be read, and eResult stays tvInvalidFileType otherwise.
                        import_options?.setFilePath(file_path);
                        import_options?.setProfiling(result.DatabaseInfo); // set time profiling
                        // The result code starts as tvInvalidFileType. An extension with no
                        // options that is not .vsfx (for example ".txt") skips both read branches
                        // and leaves this value, which the check below turns into null.
                        var eResult = OdTvResult.tvInvalidFileType;

                        // The timer brackets only the read or import call, not the option setup,
                        // and its elapsed milliseconds are stored in ImportTime.
                        var import_timer = Stopwatch.StartNew();
                        import_timer.Start();
                        // The .vsfx test comes before the options test because _GetImportOptions
                        // returns null for .vsfx. It ignores case, so "Model.VSFX" also goes to
                        // readVSFX.
                        if (Path.GetExtension(file_path).Equals(".vsfx", System.StringComparison.OrdinalIgnoreCase))
                            result.TvDatabaseId = factory.readVSFX(file_path, true, false, ref eResult);
                        else if (import_options != null)
                            result.TvDatabaseId = is_io_task ? factory.readFile(import_options.getFilePath(), true, false, ref eResult)
                                                             : factory.importFile(import_options, ref eResult);

                        import_timer.Stop();
                        result.DatabaseInfo.ImportTime = import_timer.ElapsedMilliseconds;

                        // Any result other than tvOk discards the database and returns null.
                        if (eResult != OdTvResult.tvOk)
                        {
                            factory.removeDatabase(result.TvDatabaseId);
                            return null;
                        }
                        // A tvOk result can still come with an unusable database id, so the id is
                        // checked separately.
                        if (result.TvDatabaseId.IsNullOrInvalid())
                        {
                            factory.removeDatabase(result.TvDatabaseId);
                            return null;
                        }
                    }
                    catch
                    {
                        // An exception from option setup, reading or importing returns null
                        // without calling removeDatabase.
                        return null;
                    }

                    // The active model is the one the database's model iterator yields first. A
                    // database without one is treated as a failed load.
                    result.ActiveModelId = result.TvDatabaseId.openObject().getModelsIterator().getModel();
                    if (result.ActiveModelId.IsNull())
                    {
                        factory.removeDatabase(result.TvDatabaseId);
                        result.ActiveModelId = null;
                        return null;
                    }

                    // The database units are cast straight to QualenixUnits, so this relies on
                    // both enums sharing numeric values.
                    result.Units = (QualenixKernel.Shared.Enums.QualenixUnits)result.TvDatabaseId.openObject().getUnits();
                    result.UnitsToMillimetersFactor = QualenixKernel.Shared.QualenixUnitsConverter
                        .QualenixUnitsToMmFactor(result.Units, 1);

                    result.ModelName = result.ActiveModelId.openObject().getName();

                    // FilePath is assigned only once every check has passed.
                    result.FilePath = file_path;
                }

                return result;
            }
        }

        // Returns the import options
        private static OdTvBaseImportParams _GetImportOptions(string rFilePath, ref bool bComplexFormat)
        {
            // Any extension not listed below, including .vsfx, leaves this null.
            OdTvBaseImportParams pImportOptions = null;
            // Lower-casing the extension lets ".DWG" and ".dwg" pick the same case.
            switch (Path.GetExtension(rFilePath).ToLower())
            {
                case ".dwg":
                    OdTvDwgImportParams pImpDWG = new OdTvDwgImportParams();
                    pImportOptions = pImpDWG;
                    // The same device rectangle values are given to the DWG, DGN, PRC, STEP, IGES
                    // and IFC options.
                    pImpDWG.setDCRect(new OdTvDCRect(0, 1920, 1080, 0));
                    pImpDWG.setUseAdvancedTess(true);
                    pImpDWG.setFacetRes(10);
                    pImpDWG.setObjectNaming(true);
                    pImpDWG.setStoreSourceObjects(false);
                    pImpDWG.setFeedbackForChooseCallback(null);
                    pImpDWG.setMultithreading(true);
                    break;

                case ".dgn":
                    OdTvDgnImportParams pImpDGN = new OdTvDgnImportParams();
                    pImportOptions = pImpDGN;
                    pImpDGN.setDCRect(new OdTvDCRect(0, 1920, 1080, 0));
                    pImpDGN.setObjectNaming(true);
                    pImpDGN.setStoreSourceObjects(false);
                    pImpDGN.setFeedbackForChooseCallback(null);
                    break;

                case ".obj":
                    // OBJ and STL get their parameter types with default settings.
                    pImportOptions = new OdTvObjImportParams();
                    break;

                case ".stl":
                    pImportOptions = new OdTvStlImportParams();
                    break;

                case ".fbx":
                case ".dae":
                    {
                        // This is the only place that sets the ref flag. Every other case leaves
                        // the caller's value as it was.
                        bComplexFormat = true;
                        pImportOptions = new OdTvBaseImportParams();
                        break;
                    }
                case ".prc":
                    OdTvPrcImportParams pImpPRC = new OdTvPrcImportParams();
                    pImportOptions = pImpPRC;
                    pImpPRC.setDCRect(new OdTvDCRect(0, 1920, 1080, 0));
                    pImpPRC.setObjectNaming(true);
                    pImpPRC.setBrepFacetRes(10);
                    pImpPRC.setStoreSourceObjects(false);
                    pImpPRC.setFeedbackForChooseCallback(null);
                    pImpPRC.setImportWithHierarchy(true);
                    pImpPRC.setImportPrcParams(true);
                    break;

                case ".stp":
                case ".step":
                    OdTvStepImportParams pImpSTEP = new OdTvStepImportParams();
                    pImpSTEP.setEnableMultithreading(true);
                    pImpSTEP.setDecompressInMemory(true);
                    pImpSTEP.setDCRect(new OdTvDCRect(0, 1920, 1080, 0));
                    pImpSTEP.setNeedCDATreeFontSymbolsConversion(true);
                    pImportOptions = pImpSTEP;
                    break;

                case ".igs":
                case ".iges":
                    OdTvIgesImportParams pImpIGES = new OdTvIgesImportParams();
                    pImpIGES.setDCRect(new OdTvDCRect(0, 1920, 1080, 0));
                    pImportOptions = pImpIGES;
                    break;

                case ".ifc":
                    OdTvIfcImportParams pImpIFC = new OdTvIfcImportParams();
                    pImpIFC.setEnableMultithreading(true);
                    pImpIFC.setDecompressInMemory(true);
                    pImpIFC.setDCRect(new OdTvDCRect(0, 1920, 1080, 0));
                    pImportOptions = pImpIFC;
                    break;
            }

            // Every non-null options object gets the CDA tree request, whatever its format.
            if (pImportOptions != null)
                pImportOptions.setNeedCDATree(true);

            return pImportOptions;
        }
    }
}
