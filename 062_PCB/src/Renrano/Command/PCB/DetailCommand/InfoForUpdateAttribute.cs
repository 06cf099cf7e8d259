/*
 * Captures, before a footprint is reloaded from its library, which attribute state to carry over
 * and what the library supplies. The constructor first clones the old footprint's attributes into
 * a lookup keyed by name and QID and stores its reference text. CreateAttributes reads both, so
 * they must be set before it runs. With no library, only those snapshots and the kept texts are
 * filled, and the library path, name, revision and workspace stay null. The TargetsOption decides
 * which old values override the library's: keep-text mode, excluded attribute names, and the
 * footprint and bottom flags.
 */
using ReloadLibraryCommand = Renrano.Command.PCB.Operation.ReloadLibraryCommand;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using DefAtt = Renrano.Type.DefinitionedAttribute;

namespace Renrano.Command.PCB.DetailCommand
{
    public class InfoForUpdateAttribute
    {
        /// <summary>
        /// Old footprint attributes, cloned so later changes to the footprint do not reach them.
        /// ToDictionary throws if two attributes share the same name and QID.
        /// </summary>
        public Dictionary<AttributeKey, FootPrintHasAttribute> BeforeAttributes;              // 更新前FottPrint属性

        public string LibraryPath;
        public Revision LibraryRevision;
        public Ccm2Workspace Ccm2Workspace;
        public string LibraryName;

        // ライブラリにある属性を保持
        public List<NeededInfoOfAttribute> Attributes;
        public List<NeededInfoOfSystemAttribute> SystemAttributes;

        // テキスト属性
        public List<AttributeText> KeepAttributeTexts;
        
        /// <summary>
        /// Old reference as text, or empty when the footprint has none.
        /// </summary>
        private string beforeReference;

        public InfoForUpdateAttribute(FootPrint before, Library library, ReloadLibraryCommand.TargetsOption option)
        {
            BeforeAttributes = new List<FootPrintHasAttribute>(before.Attributes.Select(p => p.Clone())).ToDictionary(p => new AttributeKey(p.Name, p.QID), p => p);

            this.beforeReference = before.Reference.ToStringOrEmpty();

            KeepAttributeTexts = CreateKeepAttributeTexts(before, option);

            if(library is null)
            {
                Attributes = new List<NeededInfoOfAttribute>();
                SystemAttributes = new List<NeededInfoOfSystemAttribute>();

                return;
            }

            LibraryPath = library.Path;
            LibraryName = library.Name;
            // Wrapping in a List runs the iterator at once, so the library's own attribute items
            // get their Value and Visible set here, after BeforeAttributes and beforeReference are
            // ready.
            Attributes = new List<NeededInfoOfAttribute>(CreateAttributes(library.Attributes, option));
            SystemAttributes = new List<NeededInfoOfSystemAttribute>(this.CreateSystemAttributes(before, option));

            LibraryRevision = new Revision(library.Breath);

            Ccm2Workspace = new Ccm2Workspace();
            Ccm2Workspace.Update(library.CcmWorkspace);
        }

        private List<AttributeText> CreateKeepAttributeTexts(FootPrint footPrint, ReloadLibraryCommand.TargetsOption option)
        {
            if (option.IsKeepAttributeText)
            {
                // Reference texts are left out; the reference value itself is carried through
                // beforeReference in CreateAttributes.
                return new List<AttributeText>(footPrint.SharedInnerObjects.AttributeTexts.OfType<AttributeText>().Select(p => (AttributeText)p.Clone(false)).Where(p => (p != null) && p.SharedAttribute != DefAtt.Reference.ToString()));
            }

            return new List<AttributeText>();
        }

        private IEnumerable<NeededInfoOfAttribute> CreateAttributes(IEnumerable<LibraryHasAttribute> libraryAttributes, ReloadLibraryCommand.TargetsOption option)
        {
            // Excluded names get an empty QID, so a key here matches only an attribute whose QID
            // is empty.
            var exclude = new HashSet<AttributeKey>(option.ExcludeAttributes.Select(p => new AttributeKey(p, string.Empty)));

            foreach (var item in libraryAttributes)
            {
                var k = new AttributeKey(item.Name, item.QID);

                // Keep mode restores only visibility, and the value of Reference, for library
                // attributes that the old footprint had under the same name and QID.
                if (option.IsKeepAttributeText)
                {
                    if (this.BeforeAttributes.ContainsKey(k))
                    {
                        if (item.Name == DefAtt.Reference.ToString())
                        {
                            item.Value = beforeReference;
                        }

                        item.Visible = this.BeforeAttributes[k].Visible;
                    }
                }
                else
                {
                    // Otherwise Reference always takes the old text and is shown, even if the old
                    // footprint had no such attribute.
                    if (item.Name == DefAtt.Reference.ToString())
                    {
                        item.Value = beforeReference;
                        item.Visible = true;
                    }
                    else if(option.IsExcludeAttribute(item.Name))
                    {
                        var before = this.BeforeAttributes.At(k);
                        // With no old attribute under this key, the value becomes empty and it is
                        // hidden.
                        item.Value = before?.Value ?? string.Empty;
                        item.Visible = before?.Visible ?? false;

                        // Removing the key stops the second loop from emitting this attribute
                        // again.
                        exclude.Remove(k);
                    }
                }

                yield return new NeededInfoOfAttribute(item.Name, item.Value, item.Visible, item.QID);
            }

            // Excluded names the library did not supply are appended from the old footprint. For
            // example, excluding "Value" when the old footprint has ("Value", "") set to "10k" and
            // the library has no such entry adds ("Value", "10k") after all library attributes.
            foreach (var item in exclude)
            {
                var before = this.BeforeAttributes.At(item);

                if(before is null)
                {
                    continue;
                }

                yield return new NeededInfoOfAttribute(before.Name, before.Value, before.Visible, before.QID);
            }
        }

        private IEnumerable<NeededInfoOfSystemAttribute> CreateSystemAttributes(FootPrint footPrint, ReloadLibraryCommand.TargetsOption option)
        {
            // Both of the first two checks can fire, giving two bottom-footprint entries: the old
            // value first, then false.
            if (!option.IsUpdateFootprint)
            {
                yield return new NeededInfoOfSystemAttribute(NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_USE_BOTTOM_FOOTPRINT, footPrint.UseBottomFootprint);
            }

            if (!option.EnableBottomFootprint)
            {
                yield return new NeededInfoOfSystemAttribute(NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_USE_BOTTOM_FOOTPRINT, false);
            }

            // Keep mode also carries six of the old footprint's flags across: netlist and BOM
            // export, un-annotate, lock, silk visibility and BOM output.
            if (option.IsKeepAttributeText)
            {
                yield return new NeededInfoOfSystemAttribute(NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_EXPORT_NET, footPrint.IsExportNetlist);
                yield return new NeededInfoOfSystemAttribute(NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_EXPORT_BOM, footPrint.IsExportBom);
                yield return new NeededInfoOfSystemAttribute(NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_UN_ANNOTATE_REFERENCE, footPrint.IsUnAnnotateReference);
                yield return new NeededInfoOfSystemAttribute(NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_LOCKED, footPrint.IsLocked);
                yield return new NeededInfoOfSystemAttribute(NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_VISIBLE_SILK, footPrint.VisibleSilk);
                yield return new NeededInfoOfSystemAttribute(NeededInfoOfSystemAttribute.SYSTEM_ATTRIBUTE_KEY.SYSTEM_ATTRIBUTE_KEY_OUTPUT_BOM, footPrint.IsOutputBom);
            }
        }
    }
}
