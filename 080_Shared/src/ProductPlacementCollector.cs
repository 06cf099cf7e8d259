/*
 * Turns a list of board part products into placed shapes inside one target STEP model. Each part's
 * source file is read through a file cache. Its top product definition and shape representation
 * pairs are copied into the target model once per file path. Every part that refers to that file
 * then gets its own annotated shape group, transformed by the part's offsets and rotations.
 * CreatePlacements runs ReadParts first, so each file is in the cache before it is released for
 * copying.
 */
using Renrano.CalleNix.Shared.Merge;
using Renrano.CalleNix.Shared.Products;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QUALENIX.Kernel.TD_RootIntegrated;
using Renrano.QualenixKernel.Shared.Helpers;
using QUALENIX.Sdai.sdai;
using Renrano.CalleNix.Shared.Extensions;

internal sealed class ProductPlacementCollector
{
    private readonly QUALENIX.Sdai.sdai.OdDAI_Model pModel;
    private readonly Pcb3dBodyPartSolidProduct[] parts;
    private readonly OdDAIObjectId pAxis, pRepresentationContext, pApplicationContext;
    /// <summary>
    /// Copied id pairs, keyed by file path; an empty result is stored too, so a file with nothing
    /// to copy is not copied again for later parts.
    /// </summary>
    private readonly ConcurrentDictionary<string, (OdDAIObjectId, OdDAIObjectId)[]> cachedDict = new ConcurrentDictionary<string, (OdDAIObjectId, OdDAIObjectId)[]>();
    private readonly CalleNixFileCache monitor = new CalleNixFileCache();

    public ProductPlacementCollector(QUALENIX.Sdai.sdai.OdDAI_Model model, Pcb3dBodyPartSolidProduct[]? parts, OdDAIObjectId pAxis, OdDAIObjectId pRepresentationContext, OdDAIObjectId pApplicationContext)
    {
        pModel = model;
        // A null part list becomes empty, so CreatePlacements then returns no shapes.
        this.parts = parts ?? Array.Empty<Pcb3dBodyPartSolidProduct>();
        this.pAxis = pAxis;
        this.pRepresentationContext = pRepresentationContext;
        this.pApplicationContext = pApplicationContext;
    }
    /// <summary>
    /// Read and cache the CalleNixFile.
    /// </summary>
    /// <param name="path"></param>
    CalleNixFile? GetCalleNixFile(string path)
    {
        if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
            return null;
        
        if (monitor.TryGetFile(path, out CalleNixFile? file))
        {
            monitor.Add(path, file!);
            return file;
        }
        // A failed read caches nothing, so a later call for the same path reads the file again.
        if ((file = CalleNixFile.Read(path)) == null)
            return null;
        monitor.Add(path, file);

        return file;
    }

    private void ReadParts()
    {
        foreach (Pcb3dBodyPartSolidProduct part in parts)
        {
            GetCalleNixFile(part.FilePath);
        }
    }
    /// <summary>
    /// Copy the shapes from the files where Pcb3dBodyPartSolidProduct belongs.
    /// </summary>
    public IEnumerable<OdDAIObjectId> CreatePlacements()
    {
        ReadParts();
        List<OdDAIObjectId> shapes = new List<OdDAIObjectId>();
        foreach (Pcb3dBodyPartSolidProduct part in parts)
        {
            // Parts whose file cannot be released from the cache are skipped and add no shape.
            if (!monitor.Release(part.FilePath, out CalleNixFile? file, out bool accessLock))
                continue;
            if (!cachedDict.TryGetValue(part.FilePath, out (OdDAIObjectId, OdDAIObjectId)[]? dict))
            {
                ProductCopyAssistant copier = new ProductCopyAssistant(file!, pModel);
                (OdDAIObjectId, OdDAIObjectId)[] tuple = copier.CopyAndReturnTopProductDefinitionAndShapeRepresentation().ToArray();
                dict = tuple;
                cachedDict[part.FilePath] = tuple;
            }
            // No shape is made when the copy gave no pairs, so the result can hold fewer shapes
            // than there are parts.
            if (dict.Length != 0)
            {
                string modelName = file!.ModelName;
                OdGeMatrix3d matrix = GetMatrix(part);
                (OdDAIObjectId shell, _, _) = StepModelExtensions.CreateAnnotatedShapeGroup(pModel, dict, part.Name, pRepresentationContext, pApplicationContext, pAxis, matrix);
                shapes.Add(shell);
            }
            // The file is disposed only when Release reported accessLock, after its pairs were
            // copied and cached.
            if (accessLock)
            {
                file!.Dispose();
            }
        }
        return shapes;
    }

    private OdGeMatrix3d GetMatrix(Pcb3dBodyPartSolidProduct part)
    {
        return TransformHelper.MakeM(part.OffsetX, part.OffsetY, 
            part.OffsetZ, part.RotationX, part.RotationY, part.RotationZ);
    }
}
