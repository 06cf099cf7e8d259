using System.Threading;
using QUALENIX.Visualize.TV_Visualize;
using Renrano.QualenixKernel.Shared.Extensions;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using Renrano.QualenixVisualize.Shared;

internal static class VisualizeImporter
{
    #region _Methods

    /// <summary>
    /// Method to import a STEP file into the OdTvModel.
    /// </summary>
    /// <param name="group">OdTvGroup to store the OdTvEntity from the STEP Model.</param>
    /// <param name="filePath">STEP File Path to import.</param>
    /// <returns>null if failed</returns>
    public static OdTvEntityId? ImportFromFile(this OdTvGroup group, string filePath, CancellationToken cancellationToken = default)
    {
        // The context is disposed when this method returns, so the imported entities must be
        // copied out before that.
        using var fileContext = VisualizeContextFiles.FindCachedContext(filePath);
        if (fileContext is null) return null;

        return group.ImportContext(fileContext, cancellationToken, 1d);
    }

    /// <summary>
    /// Method to import a STEP model context into the OdTvModel.
    /// </summary>
    /// <param name="group">OdTvGroup to store the OdTvEntity from the STEP Model.</param>
    /// <param name="fileContext">Context holding the STEP Model to import.</param>
    /// <param name="scale">Opacity applied to the imported entities (default is 1d, fully opaque).</param>
    /// <returns>null if failed</returns>
    public static OdTvEntityId? ImportContext(this OdTvGroup group, QualenixVisualizeContext fileContext, CancellationToken cancellationToken = default, double scale = 1d)
    {
        cancellationToken.ThrowIfCancellationRequested();

        if (fileContext is null) return null;

        // The memory transaction scope is disposed in finally on both success and exception,
        // including cancellation.
        var rollback = new MemoryTransactionScope();
        try
        {
            var fromModel = fileContext.ActiveModelId.openObject(OdTv_OpenMode.kForRead);

            var iter = fromModel.getEntitiesIterator();
            var modelName = fromModel.getName();

            var modelEntityId = group.appendGroup(modelName);
            var toModelGroup = modelEntityId.openObjectAsGroup(OdTv_OpenMode.kForWrite);

            // Group transparency is set here; the same value is also set on each copied entity
            // further down.
            toModelGroup.setTransparency(new OdTvTransparencyDef(1d - scale));

            while (!iter.done())
            {
                cancellationToken.ThrowIfCancellationRequested();
                var entityId = iter.getEntity();
                // Null ids and entities that fail to open are skipped. iter.step() must run before
                // continue, or the loop never ends.
                if (entityId.IsNull())
                {
                    iter.step();
                    continue;
                }

                var entity = entityId.openObject(OdTv_OpenMode.kForRead);
                if (entity is null)
                {
                    iter.step();
                    continue;
                }

                var entityName = entity.getName();

                var toModelId = toModelGroup.appendEntity(entityName);
                entity.copyTo(toModelId);

                toModelId.openAsTraitsObject(OdTv_OpenMode.kForWrite)?.setTransparency(new OdTvTransparencyDef(1 - scale));

                iter.step();
            }

            // Scaling is applied once, after all entities are copied, so the whole group is
            // converted from the model's units to millimetres together.
            var scaleFactor = fileContext.UnitsToMillimetersFactor;
            toModelGroup.scale(scaleFactor, scaleFactor, scaleFactor);

            return modelEntityId;
        }
        finally
        {
            rollback?.Dispose();
        }
    }
    #endregion
}
