/*
 * Wraps the Status records it is given into Ccm2Status objects and indexes them by name and by id
 * for lookup. Ccm2Statuses builds its list and all three dictionaries once, in the constructor,
 * and GetStatus only reads them afterwards. If the source collection is null, the list and
 * dictionaries all stay null.
 */
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Holds the id, index, name and colours copied from one Status when it is constructed.
    /// </summary>
    public class Ccm2Status
    {
        /// <summary> id </summary>
        public int? ID { get => id; set => id = value; }
        private int? id;
        /// <summary> index </summary>
        public int? Index { get => index; set => index = value; }
        private int? index;
        /// <summary> name </summary>
        public string Name { get => name; set => name = value; }
        private string name;
        private int? color;
        private int? textColor;
        public int? Color { get => color; set => color = value; }
        public int? TextColor { get => textColor; set => textColor = value; }
        public Ccm2Status(Status status)
        {
            ID = status.Id;
            Index = status.Index;
            Name = status.Name;
            Color = status.Color;
            TextColor = status.TextColor;
        }
    }
    public class Ccm2Statuses
    {

        /// <summary>
        /// Created only when the first status is added, so it stays null for a null or empty source
        /// collection; GetAllStatus treats that as no statuses.
        /// </summary>
        public List<Ccm2Status> Statuses;
        public Dictionary<string, string> NameToId;
        public Dictionary<string, Ccm2Status> NameToStatusDictionary;
        public Dictionary<int?, Ccm2Status> IdToStatusDictionary;
        public Ccm2Statuses(Statuses statuses)
        {
            if (statuses.StatusCollection != null)
            {
                foreach (var status in statuses.StatusCollection)
                {
                    if (Statuses == null) Statuses = new List<Ccm2Status>();
                    Statuses.Add(new Ccm2Status(status));
                }
                NameToId = new Dictionary<string, string>();
                // Duplicate names keep the last status in list order; for example, two entries
                // named "Open" with ids 1 then 2 map to the one with id 2.
                NameToStatusDictionary = GetAllStatus().GroupBy(a => a.Name).ToDictionary(a => a.Key, a => a.Last());
                // Same last-wins rule for ids; statuses with a null ID are left out, since a
                // dictionary key cannot be null.
                IdToStatusDictionary = GetAllStatus().Where(a => a.ID != null).GroupBy(a => a.ID).ToDictionary(a => a.Key, a => a.Last());
                foreach(var a in GetAllStatus())
                {
                    // Assigning through the indexer overwrites a repeated name, so the last id
                    // wins, matching NameToStatusDictionary.
                    NameToId[a.Name] = a.ID.ToString();
                }
            }
        }
        public IEnumerable<Ccm2Status> GetAllStatus()
        {
            // Lets callers enumerate even when the list was never created.
            if (Statuses == null) yield break;
            foreach(var status in Statuses)
            {
                yield return status;
            }
        }
        /// <summary>
        /// Both overloads go through the At extension on the dictionaries built in the constructor.
        /// </summary>
        public Ccm2Status GetStatus(int? id) => IdToStatusDictionary.At(id);
        public Ccm2Status GetStatus(string name) => NameToStatusDictionary.At(name);
    }

}
