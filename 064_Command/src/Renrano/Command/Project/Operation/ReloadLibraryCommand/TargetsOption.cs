/*
 * Captures the options for reloading or linking libraries from one of two dialog interfaces, or
 * uses defaults, and answers whether a reference or an attribute is excluded. The settings are
 * fixed at construction because all setters are private. The ITargetExclusionEvaluator check
 * simply forwards to the reference test.
 */
using Renrano.Data;
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Converter;
using System;
using System.Linq;

namespace Renrano.Command.Project.Operation.ReloadLibraryCommand
{
    public class TargetsOption : ITargetExclusionEvaluator
    {
        public enum SourceDBType
        {
            All,
            CCM,
            Master,
            Local,
        }

        public bool IsKeepFootprintAssign { get; private set; }
        public bool IsKeepPinAttribute { get; private set; }
        public bool IsUpdateAttribute { get; private set; }
        public bool IsUpdateSymbol { get; private set; }
        public bool IsSourceDatabase { get; private set; }
        public bool IsSourceApprovedLatest { get; private set; }
        public SourceDBType DBType { get; private set; }
        public bool IsSelectedReloadArea { get; private set; }
        public bool IsKeepUnApprovedLatest { get; private set; }
        public Ccm2LinkAttribute SelectedLinkKey { get; private set; }
        public string SelectedMappingAttribute { get; private set; }
        public string[] ExcludeAttributes { get; private set; }
        private string[] ExcludeRefs;
        private bool IsSelectedExcludeRefHead;

        public TargetsOption(IReloadLibraryDialog dialog)
        {
            IsUpdateSymbol = dialog.SelectedUpdateSymbol;
            // Compares the dialog's text with the localized message, so this is true only when the
            // two display strings are equal.
            IsSelectedReloadArea = dialog.SelectedUpdateArea == Renrano_.Message(LM.String.Str_Selected);
            IsSourceDatabase = dialog.SourceIsDatabase;
            IsSourceApprovedLatest = dialog.SourceIsApprovedLatest;
            DBType = GetDB(dialog.SourceDBType);
            // ToArray takes a copy, so later changes to the dialog's lists do not affect this
            // object.
            ExcludeRefs = dialog.ExcludeRefs.ToArray();
            ExcludeAttributes = dialog.ExcludeAttributes.ToArray();
            IsSelectedExcludeRefHead = dialog.SelectedExcludeRefHead;
            IsKeepUnApprovedLatest = dialog.SelectedKeepUnApprovedLatest;
        }
        public TargetsOption(ILinkLibraryDialog dialog)
        {
            IsUpdateSymbol = dialog.SelectedUpdateSymbol;
            IsSelectedReloadArea = dialog.SelectedUpdateArea == Renrano_.Message(LM.String.Str_Selected);
            SelectedLinkKey = dialog.SelectedLinkKey;
            SelectedMappingAttribute = dialog.SelectedMappingAttribute;
            // The link dialog always reads from the database with no type filter, excludes no
            // attributes and does not keep unapproved latest data.
            IsSourceDatabase = true;
            DBType = SourceDBType.All;
            ExcludeRefs = dialog.ExcludeRefs.ToArray();
            ExcludeAttributes = new string[0];
            IsSelectedExcludeRefHead = dialog.SelectedExcludeRefHead;
            IsKeepUnApprovedLatest = false;
        }
        /// <summary>
        /// The bool properties keep their false default, so exclusions use whole-reference mode
        /// with an empty list, and nothing is excluded.
        /// </summary>
        public TargetsOption()
        {
            IsUpdateSymbol = false;
            SelectedLinkKey = null;
            SelectedMappingAttribute = null;
            DBType = SourceDBType.All;
            ExcludeRefs = new string[0];
            ExcludeAttributes = new string[0];
        }
        /// <summary>
        /// With an empty ExcludeRefs the result is always false. In whole-reference mode with
        /// ExcludeRefs {"r1"}, "R1" matches because the comparison ignores case, but "R10" does
        /// not.
        /// </summary>
        public bool IsExcludeReference(string reference)
        {
            if (IsSelectedExcludeRefHead)
            {
                // The comparison uses the header produced by StringConverter, not the full
                // reference.
                var header = StringConverter.Instance.GetReferenceHeader(reference);
                foreach (var specific in ExcludeRefs)
                {
                    if (header.Equals(specific, StringComparison.CurrentCultureIgnoreCase))
                        return true;
                }
            }
            else
            {
                foreach (var specific in ExcludeRefs)
                {
                    if (reference.Equals(specific, StringComparison.CurrentCultureIgnoreCase))
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Uses LINQ Contains with the default string comparer, so matching is exact and
        /// case-sensitive. The list is always empty for link-dialog and default options.
        /// </summary>
        public bool IsExcludeAttribute(string attribute)
        {
            return ExcludeAttributes.Contains(attribute);
        }
        /// <summary>
        /// Parsing ignores case, so "ccm" gives CCM, and unparsable text gives All. Enum.TryParse
        /// also accepts numeric strings, so "2" gives Master.
        /// </summary>
        private SourceDBType GetDB(string text)
        {
            if (Enum.TryParse<SourceDBType>(text, true, out SourceDBType result))
                return result;
            else
                return SourceDBType.All;
        }
        /// <summary>
        /// Explicit implementation, so it can only be called through an ITargetExclusionEvaluator
        /// reference.
        /// </summary>
        bool ITargetExclusionEvaluator.IsExcluded(string reference)
        {
            return IsExcludeReference(reference);
        }
    }
}
