using QUALENIX.Visualize.TV_Visualize;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;

namespace Renrano.QualenixVisualize.Shared
{
    public class EmptyQualenixVisualizeContext : QualenixVisualizeContext
    {
        private EmptyQualenixVisualizeContext()
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="EmptyQualenixVisualizeContext" /> holding a new empty model with the
        /// specified name.
        /// </summary>
        /// <param name="name">The name of the model (default is "Empty_Model").</param>
        /// <returns>The created context, or null if the database or the model could not be created.</returns>
        public static EmptyQualenixVisualizeContext Create(string name = "Empty_Model")
        {
            // The new database and model live in millimetres, so the conversion factor below is 1
            // mm per unit.
            var result = new EmptyQualenixVisualizeContext();

            using (new MemoryTransactionScope())
            {
                var factory = TV_Visualize_Globals.odTvGetFactory();

                result.TvDatabaseId = factory.createDatabase();
                // Returns null before any model is created when the factory cannot give a usable
                // database.
                if (result.TvDatabaseId.IsNullOrInvalid())
                    return null;

                var model_id = result.TvDatabaseId.openObject(OdTv_OpenMode.kForWrite).createModel(name);
                model_id.openObject(OdTv_OpenMode.kForWrite).setUnits(OdTv_Units.kMillimeters);

                result.ActiveModelId = model_id;
                result.ModelName = name;

                result.Units = QualenixKernel.Shared.Enums.QualenixUnits.Millimeters;
                result.UnitsToMillimetersFactor = QualenixKernel.Shared.QualenixUnitsConverter
                    .QualenixUnitsToMmFactor(result.Units, 1);

                // Checked after the fields are set, so a null model still yields null to the
                // caller.
                if (result.ActiveModelId.IsNull())
                    return null;
            }

            return result;
        }
    }
}
