/*
 * Groups a PCB core's footprints and library footprints by key so that, for each selected item,
 * the other items sharing its key can be found. The constructor takes one snapshot of all
 * footprints and of the current selection. Libraries are grouped by a key built from the CCM2 link
 * and mapping attributes; plain footprints are grouped by a key of the footprint and its library
 * flag. The public getters only read these groups and lists, and without a core every collection
 * is empty.
 */
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Data.QID;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using CCM = Renrano.Soap.CPM;

namespace Renrano.Command.PCB.Operation.ReloadLibraryCommand
{
    public class LibraryAndFootPrintCollection
    {
        IPCBDataCore dataCore;

        List<FootPrint> selectedFootPrints;

        List<FootPrint> selectedLibraries;

        /// <summary>
        /// Keyed by CreateLibraryKey, which builds the same key as CreateKey, so lookups from
        /// selected libraries hit these entries.
        /// </summary>
        Dictionary<ObjectBaseKey, List<FootPrint>> libraryGroups;

        /// <summary>
        /// Keyed by the footprint and its library flag; only non-library footprints are stored
        /// here.
        /// </summary>
        Dictionary<ObjectBaseKey, List<FootPrint>> footPrintGroups;

        List<FootPrint> allFootPrints;

        Ccm2LinkAttribute ccm2LinkAttribute;

        string mappingAttribute;

        public LibraryAndFootPrintCollection(IPCBDataCore core, Ccm2LinkAttribute ccm2_link_attribute = null, string mapping_attribute = null)
        {
            dataCore = core;
            ccm2LinkAttribute = ccm2_link_attribute;
            // A null mapping attribute becomes an empty string before any key is built from it.
            mappingAttribute = mapping_attribute ?? string.Empty;
            // With a core, Initialize fills every field and the constructor returns; without one,
            // empty collections let each getter yield an empty sequence.
            if (HasCore())
            {
                Initialize();
                return;
            }
            selectedFootPrints = new List<FootPrint>();
            selectedLibraries = new List<FootPrint>();
            libraryGroups = new Dictionary<ObjectBaseKey, List<FootPrint>>();
            footPrintGroups = new Dictionary<ObjectBaseKey, List<FootPrint>>();
            allFootPrints = new List<FootPrint>();
        }

        public IEnumerable<FootPrint> GetSelectedFootprintsWithLibrary()
        {
            return selectedFootPrints;
        }

        /// <summary>
        /// Grouping by the same key as footPrintGroups returns each matching group once per
        /// distinct key. For example, two selected footprints with one key yield that group once,
        /// not twice. Keys with no stored group give null and are skipped.
        /// </summary>
        public IEnumerable<FootPrint> GetSelectedFootPrintWithIncludedOther()
        {
            return selectedFootPrints.GroupBy((FootPrint p) => new ObjectBaseKey(p, p.IsLibrary))
                .Select(GetFootPrintGroup)
                .Where((List<FootPrint> p) => p != null)
                .SelectMany((List<FootPrint> p) => p);
        }

        public IEnumerable<FootPrint> GetAllFootPrints()
        {
            return footPrintGroups.Values.SelectMany((List<FootPrint> p) => p);
        }

        public IEnumerable<FootPrint> GetSelectedLibraries()
        {
            return selectedLibraries;
        }

        /// <summary>
        /// Works like GetSelectedFootPrintWithIncludedOther, but over library groups keyed with the
        /// link and mapping attributes.
        /// </summary>
        public IEnumerable<FootPrint> GetSelectedLibraryWithIncludedOther()
        {
            return selectedLibraries.GroupBy(new Func<FootPrint, ObjectBaseKey>(CreateKey))
                .Select(GetLibraryGroup)
                .Where((List<FootPrint> p) => p != null)
                .SelectMany((List<FootPrint> p) => p);
        }

        public IEnumerable<FootPrint> GetAllLibraries()
        {
            return libraryGroups.Values.SelectMany((List<FootPrint> p) => p);
        }

        /// <summary>
        /// ii is only assigned when Parts.UseCcm2IO is set; the result keeps the footprints whose
        /// library path exists there.
        /// </summary>
        public IEnumerable<FootPrint> GetAllLibrariesForUcrOrCcm()
        {
            IPartsIO ii = null;
            if (Parts.UseCcm2IO)
            {
                ii = Parts.Ccm2IO;
            }
            return allFootPrints.Where((FootPrint p) => ii.Exists(p.LibraryPath));
        }

        /// <summary>
        /// ToArray forces each lookup before Any runs.
        /// </summary>
        public bool IsSelectedFootOrLibIncludedElse()
        {
            // Libraries whose attribute key is empty are skipped. The check is true once any
            // library group holds an item other than the selected one.
            if (selectedLibraries.Where(HasKey).Select(GetOtherLibraries)
                .Where((IEnumerable<FootPrint> p) => p != null && p.Count() > 0)
                .ToArray().Any())
            {
                return true;
            }
            if (selectedFootPrints.Select(GetOtherFootPrints)
                .Where((IEnumerable<FootPrint> p) => p != null && p.Count() > 0)
                .ToArray().Any())
            {
                return true;
            }
            return false;
        }

        private bool HasCore()
        {
            if (dataCore == null)
            {
                return false;
            }
            return true;
        }

        private void Initialize()
        {
            // Non-footprint objects become null through the as cast.
            allFootPrints = dataCore.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).Select((AbstractData p) => p as FootPrint).ToList();
            // Selected IDs that do not resolve to a footprint are dropped before the selection is
            // split by the library flag.
            List<FootPrint> selected = dataCore.TempDataManager.SelectedIDs.Select(GetFootPrint)
                .Where((FootPrint p) => p != null)
                .ToList();
            selectedFootPrints = selected.Where((FootPrint p) => !p.IsLibrary).ToList();
            selectedLibraries = selected.Where((FootPrint p) => p.IsLibrary).ToList();
            // With a link attribute, CCM2 items of the current workspace are removed.
            if (ccm2LinkAttribute != null)
            {
                string text = CCM.API.GetCurrentWorkspaceID();
                // The rebuilt list keeps only non-CCM2 libraries and CCM2 items from other
                // workspaces. Plain footprints that are not CCM2 are therefore left out of both
                // groups.
                IEnumerable<FootPrint> enumerable = allFootPrints.Where((FootPrint p) => p.IsLibrary).Where((FootPrint p) => !p.IsCcm2);
                IEnumerable<FootPrint> source = from p in allFootPrints
                                                where p.IsCcm2 && p.CcmWorkspace.Id != text
                                                select p;
                allFootPrints = Enumerable.Concat(enumerable, source).ToList();
                // Selected libraries get the same workspace filter; selectedFootPrints is left as
                // it was.
                IEnumerable<FootPrint> ln2 = from p in selectedLibraries
                                             where !p.IsCcm2
                                             select p;
                IEnumerable<FootPrint> source2 = from p in selectedLibraries
                                                 where p.IsCcm2 && p.CcmWorkspace.Id != text
                                                 select p;
                selectedLibraries = Enumerable.Concat(ln2, source2).ToList();
            }
            // Groups are built after the filtering above, so they only hold items that survived
            // it.
            libraryGroups = allFootPrints.Where((FootPrint p) => p.IsLibrary).GroupBy(new Func<FootPrint, ObjectBaseKey>(CreateLibraryKey)).ToDictionary((IGrouping<ObjectBaseKey, FootPrint> p) => p.Key, (IGrouping<ObjectBaseKey, FootPrint> p) => p.ToList());
            footPrintGroups = allFootPrints.Where((FootPrint p) => !p.IsLibrary).GroupBy((FootPrint p) => new ObjectBaseKey(p, p.IsLibrary)).ToDictionary((IGrouping<ObjectBaseKey, FootPrint> p) => p.Key, (IGrouping<ObjectBaseKey, FootPrint> p) => p.ToList());
        }

        private List<FootPrint> GetFootPrintGroup(IGrouping<ObjectBaseKey, FootPrint> p)
        {
            return footPrintGroups.At(p.Key);
        }

        private ObjectBaseKey CreateKey(FootPrint p)
        {
            return new ObjectBaseKey(p, ccm2LinkAttribute, mappingAttribute);
        }

        private List<FootPrint> GetLibraryGroup(IGrouping<ObjectBaseKey, FootPrint> p)
        {
            return libraryGroups.At(p.Key);
        }

        private bool HasKey(FootPrint p)
        {
            return !new ObjectBaseKey(p, ccm2LinkAttribute, mappingAttribute).IsEmpty();
        }

        /// <summary>
        /// Returns null when the target's key has no group. This keeps "no group" apart from "group
        /// holding only the target".
        /// </summary>
        private IEnumerable<FootPrint> GetOtherLibraries(FootPrint target)
        {
            List<FootPrint> list = libraryGroups.At(new ObjectBaseKey(target, ccm2LinkAttribute, mappingAttribute));
            if (list == null)
            {
                return null;
            }
            // Excluding by reference means another footprint with an equal key still counts as
            // another item.
            return from p in list
                   where !ReferenceEquals(p, target)
                   select p;
        }

        private IEnumerable<FootPrint> GetOtherFootPrints(FootPrint target)
        {
            List<FootPrint> list = footPrintGroups.At(new ObjectBaseKey(target, target.IsLibrary));
            if (list == null)
            {
                return null;
            }
            return from p in list
                   where !ReferenceEquals(p, target)
                   select p;
        }

        /// <summary>
        /// Returns null for IDs whose object is not a footprint.
        /// </summary>
        private FootPrint GetFootPrint(int p)
        {
            return dataCore.DataManager.Objects[p] as FootPrint;
        }

        private ObjectBaseKey CreateLibraryKey(FootPrint p)
        {
            return new ObjectBaseKey(p, ccm2LinkAttribute, mappingAttribute);
        }
    }
}
