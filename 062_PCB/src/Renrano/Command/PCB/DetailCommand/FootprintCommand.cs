/*
 * Builds a placeable footprint from a part file. It loads the file's body, gives every inner
 * object a new ID from IDManagerPCB, and sets the reference attribute when a window is given. It
 * then registers the file path as the top footprint and as the active top path. Returns null when
 * the load does not yield a FootPrint.
 */
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using System;
using Math = Renrano.Utility.Math;
using Identifier = Renrano.Utility.Identifier;

namespace Renrano.Command.PCB.DetailCommand
{
    public class FootprintCommand
    {
        public FootPrint CreateFootprint(IPCBDataCore window, string path, string reference, bool reference_visible)
        {
            Parts.Header header = Parts.Header.Create(path, string.Empty);
            FootPrint @object = Data.IO.Parts.LoadPcbBodyToPlace(path, null, null, false, true, false) as FootPrint;
            if (@object == null) return null;

            foreach (AbstractData item in @object.SharedInnerObjects.AllObjects)
                item.ID = Identifier.IDManagerPCB.Instance.GetUniqueID();

            if (window != null)
            {
                if (reference == null)
                    reference = @object.Reference;

                if (string.IsNullOrEmpty(reference))
                    reference = "U";

                // When GetReferenceString returns the reference unchanged, a number from
                // GetReferenceNumberForInit is appended, so an empty reference becomes "U" plus
                // that number.
                if (Math.Instance.GetReferenceString(reference) == reference)
                    reference += FixTempObjectsCommand.Instance.GetReferenceNumberForInit(window, reference);

                @object.SetAttributeValue(DefinitionedAttribute.Reference.ToString(), reference);
                @object.SetAttributeVisible(DefinitionedAttribute.Reference.ToString(), reference_visible);
                @object.SetAttributeSetting(DefinitionedAttribute.Reference.ToString(), window.Environment.GetModeSetting(@object.ItemType));
            }

            @object.TopFootprints.AssignFootprint(header.Path.PathToPath());
            // The bottom side keeps its current active path.
            @object.SetActiveFootprintPath(header.Path.PathToPath(), @object.BottomFootprints.GetActivePath());
            return @object;
        }
    }
}
