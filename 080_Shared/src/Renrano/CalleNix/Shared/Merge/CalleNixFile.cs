/*
 * Opens a STEP file through the current host application services and gathers its model, model
 * name, underlying schema and schema name, repository, units and a units-to-millimetres factor
 * into one disposable object. The private constructor leaves Read as the only way to build an
 * instance, and Read returns null rather than throwing when the file cannot be read. Dispose
 * releases the step file once the caller is done with everything taken from it.
 */
using System;
using System.Diagnostics;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using QUALENIX.Step.StepCore;
using Renrano.QualenixInitialize.Shared.Services;
using Renrano.QualenixKernel.Shared;
using Renrano.QualenixKernel.Shared.Enums;

namespace Renrano.CalleNix.Shared.Merge
{
    public class CalleNixFile : IDisposable
    {
        public OdStepFile StepFile { get; private set; }
        public OdDAI_Model Model { get; private set; }
        public string ModelName { get; private set; }
        public string SchemaName { get; private set; }
        public OdDAI_Schema Schema { get; private set; }
        public OdDAI_Repository Repository { get; private set; }
        public QualenixUnits Units { get; private set; }
        /// <summary>
        /// Stays 1.0 unless Read replaces it with the factor derived from the resolved units.
        /// </summary>
        public double UnitsToMillimetersFactor { get; protected set; } = 1.0;
        CalleNixFile() { }
        public static CalleNixFile Read(string file_path)
        {
            try
            {
                // A null result means the host could not read the file, and Read passes that on as
                // null.
                var stepFile = ((OdStepHostAppServices)QualenixExStepServices.CurrentInstance.QualenixExStepHostAppServices).readFile(file_path);
                if (stepFile == null)
                    return null;
                var qualenixModel = stepFile.getModel();
                var modelName = qualenixModel.name();
                var schema = qualenixModel.underlyingSchema();
                var schemaName = schema.name();
                var repository = stepFile.getRepository();
                var unitConverter = stepFile.getUnitConverter();
                var curLinearConversion = string.Empty;
                var curGeometricConversion = string.Empty;
                // Both unit names start empty and are filled by reference with the file's linear
                // and geometric conversion unit names.
                unitConverter.getConversionUnitName(StringTable.hu(35561), ref curLinearConversion, ref curGeometricConversion);
                // The result of TryResolveUnits is ignored, so when resolution fails the default
                // QualenixUnits value flows into the factor below.
                UnitNameResolver.TryResolveUnits(curLinearConversion, curGeometricConversion, out QualenixUnits units);
                var unitsToMillimetersFactor = QualenixUnitsConverter.QualenixUnitsToMmFactor(units, 1.0);
                return new CalleNixFile()
                {
                    StepFile = stepFile,
                    Model = qualenixModel,
                    ModelName = modelName,
                    Schema = schema,
                    SchemaName = schemaName,
                    Repository = repository,
                    Units = units,
                    UnitsToMillimetersFactor = unitsToMillimetersFactor
                };
            }
            catch (Exception)
            {
                // Any exception while reading calls Debugger.Break and then yields null, so
                // callers must check the result.
                Debugger.Break();
                return null;
            }
        }
        public void Dispose()
        {
            // Repository is set only by a successful Read, so it marks that StepFile is present. A
            // failure while disposing is caught and only breaks into the debugger.
            if (Repository != null)
            {
                try
                {
                    StepFile.Dispose();
                }
                catch (Exception)
                {
                    Debugger.Break();
                }
            }
        }
    }
}
