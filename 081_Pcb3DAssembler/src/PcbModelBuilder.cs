/*
 * Builds 3D component models in a visualization model from LayerStyle records. For each placement,
 * BuildModels resolves the body label to a visualize context, first from this instance's cache and
 * then through VisualizeContextFiles. Resolved bodies are imported as transformed groups, and
 * unresolved labels are reported as missing records. A component with no placements, or whose
 * placements all failed, is modeled instead as extruded outline polygons. The context cache is
 * disposed and emptied at the start of each BuildModels call and on Dispose, so contexts live only
 * until the next build.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Visualize.TV_Visualize;

using Renrano.QualenixKernel.Shared.Helpers;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixVisualize.Pcb3DAssembler.Records;
using Renrano.QualenixVisualize.Shared;
using Renrano.QualenixVisualize.Shared.Builders;
using Renrano.QualenixVisualize.Shared.Helper;

#endregion Using Directives

/// <summary>
///     Helper class for modeling pcb data
/// </summary>
internal sealed class PcbModelBuilder : IDisposable
{
    #region ComponentModeling

    /// <summary>
    /// Read through IsEnabled and applied as the visibility of every imported body group; true by
    /// default.
    /// </summary>
    private bool _isFileIgnored = true;

    public bool IsEnabled()
    {
        return _isFileIgnored;
    }

    public void IsEnabled(bool value)
    {
        _isFileIgnored = value;
    }

    public (MissingComponent3dBodyFileRecord[], EntityBatch[]) BuildModels(LayerStyle[] components,
        OdTvModelId odTvModelId, double boardThickness, CancellationToken cancellationToken = default)
    {
        // Disposes contexts kept from a previous build before starting.
        ClearCache();

        using var disposableMemoryScope = new MemoryTransactionScope();
        var tvModel = odTvModelId.openObject(OdTv_OpenMode.kForWrite);

        var missingBodyFiles = new List<MissingComponent3dBodyFileRecord>();
        var pcbFootprints = new List<EntityBatch>();

        foreach (var pcb3DComponent in components)
        {
            cancellationToken.ThrowIfCancellationRequested();

            // Each unresolved label gives one missing record, and the outline fallback is used
            // only when no label resolved; mixed results keep just the resolved bodies.
            if (pcb3DComponent.GetPlacements().Any())
            {
                var component3dList = new List<OdTvEntityId>();

                foreach (var pcb3DBody in pcb3DComponent.GetPlacements())
                {
                    QualenixVisualizeContext visContext = null;

                    if (CacheVisualizeContexts.TryGetValue(pcb3DBody.GetLabel(), out var cachedContext))
                    {
                        visContext = cachedContext;
                    }
                    else
                    {
                        // Only a non-null result is cached, so an unresolved label is looked up
                        // again each time it occurs.
                        var context = VisualizeContextFiles.FindCachedContext(pcb3DBody.GetLabel());
                        if (context is not null)
                        {
                            visContext = context;
                            CacheVisualizeContexts[pcb3DBody.GetLabel()] = context;
                        }
                    }

                    if (visContext is null)
                    {
                        var refdes = pcb3DComponent.GetDescription();
                        var name = pcb3DComponent.GetName();

                        var missingFileName = pcb3DBody.GetLabel();
                        // The record holds the description as refdes, the component name and the
                        // body label.
                        var missingBodyFile = new MissingComponent3dBodyFileRecord(refdes, name, missingFileName);
                        missingBodyFiles.Add(missingBodyFile);
                    }
                    else
                    {
                        var bodyId =
                            ModelingBody(tvModel, boardThickness, pcb3DComponent, pcb3DBody, visContext,
                                cancellationToken);
                        component3dList.Add(bodyId);
                    }
                }

                // Failed to find a 3d model body
                // Generate a simple extruded model instead
                if (!component3dList.Any())
                {
                    var bodyIds = ModelingSimple3DBody(tvModel, boardThickness, pcb3DComponent);
                    component3dList.AddRange(bodyIds);
                }

                var component3D = component3dList.ToArray();

                // Each component yields one EntityBatch, whichever path produced its entity ids.
                var footPrint = new EntityBatch(pcb3DComponent.GetIsVisible(), pcb3DComponent.GetIndex(),
                    pcb3DComponent.GetName(), pcb3DComponent.GetDescription(), component3D);
                pcbFootprints.Add(footPrint);
            }
            else
            {
                var component3D = ModelingSimple3DBody(tvModel, boardThickness, pcb3DComponent);
                var footPrint = new EntityBatch(pcb3DComponent.GetIsVisible(), pcb3DComponent.GetIndex(),
                    pcb3DComponent.GetName(), pcb3DComponent.GetDescription(), component3D);
                pcbFootprints.Add(footPrint);
            }
        }

        return (missingBodyFiles.ToArray(), pcbFootprints.ToArray());
    }

    /// <summary>
    /// Extrudes each outline of the component in the component color, naming every body by the
    /// component description; one entity per outline, and no outlines give an empty array.
    /// </summary>
    private static OdTvEntityId[] ModelingSimple3DBody(OdTvModel odTvModel, double boardThickness,
        LayerStyle pcb3DComponent)
    {
        var outputBodys = new List<OdTvEntityId>();

        var bodys = pcb3DComponent.GetOutlines();
        foreach (var body in bodys)
        {
            // A fresh scope per outline, created with the current managed thread id.
            using var disposableMemoryScope = new MemoryTransactionScope(Environment.CurrentManagedThreadId);
            double baseZ;
            // Visible components extrude from 0 to the outline thickness; others use
            // -(thickness+board) and -board; e.g. thickness 2 and board 1.6 give 0 and 2 versus
            // -3.6 and -1.6, differing by the thickness in both cases.
            if (pcb3DComponent.GetIsVisible())
            {
                baseZ = 0;
            }
            else
            {
                baseZ = -body.GetThickness() - boardThickness;
            }

            var nextZ = pcb3DComponent.GetIsVisible() ? body.GetThickness() : -boardThickness;

            var points = body.GetPoints();
            var refdes = pcb3DComponent.GetDescription();
            var tvColor = ColorHelper.UintToTvColor(pcb3DComponent.GetColor());
            var bodyId =
                VisualizeExtrudedPolygonBuilder.BuildExtrudedPolygonyByModel(odTvModel, points, null, baseZ, nextZ,
                    tvColor, refdes);

            outputBodys.Add(bodyId);
        }

        return outputBodys.ToArray();
    }

    /// <summary>
    /// Each placement becomes its own group named by the component description; the context is
    /// imported into the group, then the placement transform and the IsEnabled visibility are
    /// applied.
    /// </summary>
    private OdTvEntityId ModelingBody(OdTvModel odTvModel, double boardThickness, LayerStyle pcb3DComponent,
        Placement body, QualenixVisualizeContext tvContext, CancellationToken cancellationToken = default)
    {
        using var disposableMemoryScope = new MemoryTransactionScope();
        var refdes = pcb3DComponent.GetDescription();

        var odTvADEntity = odTvModel.appendGroup(refdes);
        var odTvGroup = odTvADEntity.openObjectAsGroup(OdTv_OpenMode.kForWrite);

        VisualizeImporter.ImportContext(odTvGroup, tvContext, cancellationToken, 1d);

        var matrix = GetTransformMatrix(boardThickness, pcb3DComponent, body);
        odTvGroup.setModelingMatrix(matrix);
        odTvGroup.setVisibility(new OdTvVisibilityDef(IsEnabled()));

        return odTvADEntity;
    }

    private static OdGeMatrix3d GetTransformMatrix(double boardThickness, LayerStyle pcb3DComponent,
        Placement body)
    {
        // Body-level matrix from the placement origin and the three rotations stored in angle,
        // length and diameter.
        var transformMatrix = TransformHelper.MakeM(body.GetOriginX(), body.GetOriginY(), body.GetOriginZ(),
            body.GetAngle(), body.GetLength(), body.GetDiameter());

        const double degree180 = Math.PI;
        int dir = 0;

        // dir is 1 for visible components and -1 otherwise, reversing the sign of the footprint
        // rotation.
        if (pcb3DComponent.GetIsVisible())
        {
            dir = 1;
        }
        else
        {
            dir = -1;
        }


        OdGeMatrix3d flipMatrix;
        // Non-visible components are turned by pi radians (180 degrees) about the Y axis; visible
        // ones use identity.
        if (!pcb3DComponent.GetIsVisible())
        {
            flipMatrix = new OdGeMatrix3d();
            flipMatrix.setToRotation(degree180, new OdGeVector3d(0, 1, 0));
        }
        else
        {
            flipMatrix = new OdGeMatrix3d();
            flipMatrix.setToIdentity();
        }

        var rotateMatrix = new OdGeMatrix3d();
        // GetOpacity holds the footprint angle; e.g. 90 is passed as D2R(90) when visible and
        // D2R(-90) otherwise.
        var radiansAngle = TransformHelper.D2R(pcb3DComponent.GetOpacity() * dir);
        rotateMatrix.setToRotation(radiansAngle, new OdGeVector3d(0, 0, 1));

        var transformAndPositionMatrix = new OdGeMatrix3d();
        // Positions the component at its width/height values, which hold the footprint X and Y, at
        // Z 0 or at -boardThickness.
        var baseZ = pcb3DComponent.GetIsVisible() ? 0f : -boardThickness;
        transformAndPositionMatrix.setToTranslation(
            new OdGeVector3d(pcb3DComponent.GetWidth(), pcb3DComponent.GetHeight(), baseZ));

        // With OdGe matrices applied to points right to left, the body transform comes first, then
        // the flip, the Z rotation and finally the translation; changing the product order changes
        // the placement.
        var matrix = transformAndPositionMatrix * rotateMatrix * flipMatrix * transformMatrix;
        return matrix;
    }

    public void Dispose()
    {
        ClearCache();
    }

    /// <summary>
    /// Label-to-context cache owned by this instance; ClearCache disposes its entries.
    /// </summary>
    private readonly Dictionary<string, QualenixVisualizeContext> CacheVisualizeContexts = new();

    private void ClearCache()
    {
        foreach (var cache in CacheVisualizeContexts)
        {
            // The null-conditional call skips null values during disposal.
            cache.Value?.Dispose();
        }

        CacheVisualizeContexts.Clear();
    }

    #endregion
}
