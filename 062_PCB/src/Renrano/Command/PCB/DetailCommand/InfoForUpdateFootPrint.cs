/*
 * Captures everything needed to swap a placed footprint for a newer one, all during construction.
 * It snapshots the old footprint's reference and attributes, and reads library data when a library
 * is given. It then prepares a clone of the new footprint: the clone is moved, rotated and
 * mirrored to match the old one, may take over its silk objects and shared attributes, and
 * receives its netlist. Only after that are the clone's active attributes, inner objects, 3D
 * bodies and revision read out. The class has no methods beyond the constructor.
 */
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Data.Interface;
using System.Linq;
using Renrano.Utility.Extension;
using Renrano.Data;
using System;

namespace Renrano.Command.PCB.DetailCommand {
    public class InfoForUpdateFootPrint {
        public string BeforeReference;
        public System.Collections.Generic.List<FootPrintHasAttribute> BeforeAttributes;
        public System.Collections.Generic.List<FootPrintHasAttribute> AfterActiveAttributes;
        public string AfterFootPath { get; private set; }
        public string LibraryPath { get; private set; }
        public Revision LibraryRevision { get; private set; }
        public Revision FootprintRevision { get; private set; }
        public Ccm2Workspace Ccm2Workspace { get; private set; }
        public System.Collections.Generic.List<IAssignedFootprint> TopFootprints { get; private set; }
        public System.Collections.Generic.List<IAssignedFootprint> BottomFootprints { get; private set; }
        public Path TopActivePath { get; private set; }
        public Path BottomActivePath { get; private set; }
        public bool UseBottomFootprint { get; private set; }
        public AbstractData[] InnerObjects { get; private set; }
        public Body3D[] Body3Ds { get; private set; }

        public InfoForUpdateFootPrint(FootPrint before, FootPrint after, Renrano.Data.Library library, Operation.ReloadLibraryCommand.TargetsOption option) {
            BeforeReference = before.Reference;
            // Each attribute is cloned into a new list rather than shared with the old footprint's
            // collection.
            BeforeAttributes = new System.Collections.Generic.List<FootPrintHasAttribute>(before.Attributes.Select(p => p.Clone()));
            AfterFootPath = after.Path;
            Ccm2Workspace = new Ccm2Workspace();
            Ccm2Workspace.Update(after.CcmWorkspace, false);

            // Without a library, every library-related property keeps its default value of null or
            // false, including UseBottomFootprint.
            if (library != null) {
                LibraryPath = library.Path;
                LibraryRevision = new Revision(library.Breath);
                Ccm2Workspace.UpdateLibraryRevision(library.CcmWorkspace);
                TopFootprints = library.TopFootprints.AssignedFootprints;
                BottomFootprints = library.BottomFootprints.AssignedFootprints;
                TopActivePath = after.TopFootprints.GetActivePath();
                BottomActivePath = after.BottomFootprints.GetActivePath();
                UseBottomFootprint = library.UseBottomFootprint;
                // The option overrides the library, so bottom footprints are used only when both
                // the library and the option allow them.
                if (!option.EnableBottomFootprint) {
                    UseBottomFootprint = false;
                }
            }

            // The QID is taken from the new footprint's path before any edits; it later picks
            // which of the prepared clone's attributes become active.
            var qid = after.Path.PathToQID();
            FootPrint afterPrintCopy = after.Clone(false) as FootPrint;
            // Order matters: the local functions below all edit afterPrintCopy, and the values
            // read after the netlist import reflect every earlier step.
            CopyPosition(before);
            CopySilkObjects(before, option.IsKeepSilkShape, option.SilkLayers);
            CopyAttribute(before, option.IsKeepAttributeText);
            afterPrintCopy.ImportNetlist(before.ExtractNetlist());
            AfterActiveAttributes = afterPrintCopy.GetAttributesFromQID(qid).Select(p => p.Clone()).ToList();
            InnerObjects = afterPrintCopy.InnerObjects.ToArray();
            Body3Ds = afterPrintCopy.Body3Ds.ToArray();
            FootprintRevision = afterPrintCopy.FootprintRevision;


            void CopyPosition(FootPrint p) {
                afterPrintCopy.Move(p.PointX, p.PointY);
                // Rotates by the difference between the angles. For example, an old angle of 90
                // and a clone angle of 30 give a rotation of 60 about the clone's centre. An old
                // angle of 0 skips rotation.
                if (p.Angle != 0) {
                    afterPrintCopy.Rotate(afterPrintCopy.CenterPoint(), p.Angle - afterPrintCopy.Angle);
                }

                if (p.SharedMirror) {
                    afterPrintCopy.Mirror(afterPrintCopy.CenterPoint(), false);
                }
            }

            void CopySilkObjects(FootPrint p, bool x, System.Collections.Generic.IEnumerable<ArgLayer> y) {
                if (x) {
                    afterPrintCopy.CopySilkObjectsFrom(p, y.ToArray());
                }
            }

            void CopyAttribute(FootPrint p, bool x) {
                if (x) {
                    afterPrintCopy.CopySharedInnerAttributesFrom(p);
                }
            }
        }
    }
}
