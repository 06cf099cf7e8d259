/*
 * Wraps a PCB footprint as one row of the assignment dialog. Initialize stores the footprint, maps
 * its attributes by view name, and fills CustomAttributes in the order of the requested names. It
 * then sets the name, an ID derived from the footprint path, the sub type and the tooltip, and
 * selects a "not assigned" placeholder. GetMeta, GetAllMetaName, GetCloneBody and GetEnv all read
 * the stored footprint, so Initialize must run first or they throw on the null field.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "FootprintForAssigningFootprint", Namespace = "http://schema.vendor.example/2011")]
    public class FootprintForAssigningFootprint : ObjectForAssigningObject
    {
        private Renrano.Data.PCB.FootPrint _footprint;

        public void Initialize(Renrano.Data.PCB.FootPrint footprint, IEnumerable<string> custom_attributes)
        {
            _footprint = footprint;

            // Attributes sharing a view name overwrite each other here, so the last one read wins.
            var map = new Dictionary<string /** view name **/, string /** attribute value**/>();
            foreach (var att in _footprint.Attributes)
                map[DefinitionedAttribute.ToViewName(att.Name)] = att.Value;

            // One value is added per requested name, in request order, so position i in
            // CustomAttributes matches the i-th custom column; a null lookup becomes an empty
            // string rather than being skipped.
            foreach (var c in custom_attributes)
            {
                var v = map.At(c);
                CustomAttributes.Add(v ?? string.Empty);
            }

            _name_field = _footprint.GetFootPrintName(true);
            _id_field = Renrano.Data.IO.Parts.Header.Path2ID(_footprint.Path);
            _sub_type_field = Renrano.Data.IO.Parts.Header.SubTypes.PcbPart;
            _tool_tip_field = StringTable.GetString(227282).F(_name_field, _id_field);
            // On a fresh object the list holds only this placeholder, so FirstOrDefault selects it
            // and the row starts out unassigned.
            AssignedObjects.Add(new AssignableObject() { Name = System.Renrano_.Message(LM.Message.fp_not_assigned), SubType = Renrano.Data.IO.Parts.Header.SubTypes.Part.ToString() });
            AssignedObject = AssignedObjects.FirstOrDefault();
        }

        /// <summary>
        /// Three fixed names (reference, ID, localized name) are checked before the lookup in the
        /// footprint's own attributes.
        /// </summary>
        public override string GetMeta(string name)
        {
            if (name == StringTable.GetString(227304))
                return _footprint.Reference;
            if (name == StringTable.GetString(227326))
                return ID;
            if (name == LM.GetResource(StringTable.GetString(227325)))
                return Name;

            return _footprint.GetFootPrintHasAttribute(name);
        }

        /// <summary>
        /// Uses the same view-name conversion as Initialize so names line up, but it omits the
        /// fixed names GetMeta handles.
        /// </summary>
        public override IEnumerable<string> GetAllMetaName()
        {
            foreach (var att in _footprint.Attributes)
                yield return DefinitionedAttribute.ToViewName(att.Name);
        }

        public Renrano.Data.PCB.FootPrint GetCloneBody()
        {
            return _footprint.Clone() as Renrano.Data.PCB.FootPrint;
        }

        /// <summary>
        /// Returns null when the footprint has no owning data core.
        /// </summary>
        public Renrano.Data.PCB.PCBEnvironment GetEnv()
        {
            return (_footprint.BelongDataCore?.Environment);
        }
    }
}
