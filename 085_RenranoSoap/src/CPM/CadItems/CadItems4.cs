/*
 * Holds plain data about link destinations and link usage. A CcmLinkDestination names a
 * destination and lists CcmLinkDestinationPart ids, and a CcmLinkUsage holds placed items in three
 * CcmUsageGroup slots: parts, symbols and footprints. Every class stores what it is given with no
 * checks. Each can be built only inside its own assembly through internal constructors, and the
 * parameterless ones leave every field null, so readers must check before use.
 */
using System.Collections.Generic;

namespace Renrano.Soap.CPM.CadItems
{

    public class CcmLinkDestination
    {
        private string _name;

        /// <summary>
        /// Nullable, so main has three states: null, true and false; the parameterless constructor
        /// leaves it null, which is not the same as false.
        /// </summary>
        private bool? _main;

        /// <summary>
        /// Stores the caller's list reference, not a copy, so later changes to that list show
        /// through parts.
        /// </summary>
        private List<CcmLinkDestinationPart> _parts;

        public string name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public bool? main
        {
            get
            {
                return _main;
            }

            set
            {
                _main = value;
            }
        }

        public List<CcmLinkDestinationPart> parts
        {
            get
            {
                return _parts;
            }

            set
            {
                _parts = value;
            }
        }

        internal CcmLinkDestination()
        {
        }

        /// <summary>
        /// Assigns through the properties and accepts null for any argument, storing it as it is.
        /// </summary>
        internal CcmLinkDestination(string name, bool? main, List<CcmLinkDestinationPart> parts)
        {
            this.name = name;
            this.main = main;
            this.parts = parts;
        }
    }

    public class CcmLinkDestinationPart
    {
        private int? _id;

        public int? id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        internal CcmLinkDestinationPart()
        {
        }

        internal CcmLinkDestinationPart(int? id)
        {
            this.id = id;
        }
    }

    public class CcmLinkUsage
    {
        /// <summary>
        /// The three groups are independent; any of them may be null while the others are set.
        /// </summary>
        private CcmUsageGroup _parts;

        private CcmUsageGroup _symbols;

        private CcmUsageGroup _footprints;

        public CcmUsageGroup parts
        {
            get
            {
                return _parts;
            }

            set
            {
                _parts = value;
            }
        }

        public CcmUsageGroup symbols
        {
            get
            {
                return _symbols;
            }

            set
            {
                _symbols = value;
            }
        }

        public CcmUsageGroup footprints
        {
            get
            {
                return _footprints;
            }

            set
            {
                _footprints = value;
            }
        }

        internal CcmLinkUsage()
        {
        }

        internal CcmLinkUsage(CcmUsageGroup parts, CcmUsageGroup symbols, CcmUsageGroup footprints)
        {
            this.parts = parts;
            this.symbols = symbols;
            this.footprints = footprints;
        }
    }

    public class CcmUsageGroup
    {
        /// <summary>
        /// Like the other list fields, this stays null rather than empty until it is assigned.
        /// </summary>
        private List<CcmPlacedItem> _placed;

        public List<CcmPlacedItem> placed
        {
            get
            {
                return _placed;
            }

            set
            {
                _placed = value;
            }
        }

        internal CcmUsageGroup()
        {
        }

        internal CcmUsageGroup(List<CcmPlacedItem> placed)
        {
            this.placed = placed;
        }
    }

    public class CcmPlacedItem
    {
        private int? _id;

        /// <summary>
        /// revs and _fromItems hold plain ints, unlike the nullable id, so no element can be null;
        /// a null list is still possible.
        /// </summary>
        private List<int> _revs;

        private List<int> _fromItems;

        public int? id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        public List<int> revs
        {
            get
            {
                return _revs;
            }

            set
            {
                _revs = value;
            }
        }

        /// <summary>
        /// Exposed as from_items while the backing field is _fromItems; the constructor parameter
        /// fromItems feeds it.
        /// </summary>
        public List<int> from_items
        {
            get
            {
                return _fromItems;
            }

            set
            {
                _fromItems = value;
            }
        }

        /// <summary>
        /// Leaves id null and both lists null, not empty.
        /// </summary>
        internal CcmPlacedItem()
        {
        }

        internal CcmPlacedItem(int? id, List<int> revs, List<int> fromItems)
        {
            this.id = id;
            this.revs = revs;
            this.from_items = fromItems;
        }
    }
}
