/*
 * Holds in-memory tables for PollEx data: integer layer codes and two layer name strings, a turret
 * table whose items describe pad shapes by sizes and wing values, and a text style table that
 * reuses an existing entry when an identical style is added. Lookups in both tables are linear
 * scans by id. The turret table falls back to its first entry, while the text style table returns
 * null. Text style ids come from the list count, so they run 1, 2, 3 in insertion order while
 * items are only added through Add.
 */
using System.Collections.Generic;
using Renrano.Utility.Extension;
namespace Renrano.Command.MainFrame.PollEx
{
    public class PollExObjects
    {
        #region 定数
        /*---- Layer Name ----*/
        public const int Layer_Top = 1;
        public const int Layer_Top_Pad = 2;
        public const int Layer_Top_Solder_Resist = 3;
        public const int Layer_Top_Silk = 4;
        public const int Layer_Top_Silk_Text = 5;
        public const int Layer_Top_Metal_Mask = 6;
        public const int Layer_Top_Component_Outline = 201;
        public const int Layer_TopSecond = 202;
        /// <summary>
        /// Each bottom code is its top counterpart plus 10, and the 2xx outline and second-layer
        /// codes follow the same offset.
        /// </summary>
        public const int Layer_Bottom = 11;
        public const int Layer_Bottom_Pad = 12;
        public const int Layer_Bottom_Solder_Resist = 13;
        public const int Layer_Bottom_Silk = 14;
        public const int Layer_Bottom_Silk_Text = 15;
        public const int Layer_Bottom_Metal_Mask = 16;
        public const int Layer_Bottom_Component_Outline = 211;
        public const int Layer_BottomSecond = 212;
        public const int Layer_Board = 21;
        public const int Layer_Drill = 22;
        public const int Layer_InnerFirst = 80;
        public const int Layer_Other = 23;

        public const string Layer_Pad = "Pad";
        public const string Layer_Silk_Text = "Silk Text";
        #endregion

        #region battery types & constants
        /// <summary>
        /// A new item is id 0, circular, with zero sizes and four wings, matching the default entry
        /// the turret table starts with.
        /// </summary>
        public class TurretItem
        {
            public int id;
            public TURRETTYPE type;
            public long inner_size;     // underscore is CodingStyle
            public long outer_size;
            public long wing_angle;
            public long wing_dist;
            public int wing_count;
            public TurretItem()
            {
                id = 0;
                type = TURRETTYPE.TURRETTYPE_CIR;
                inner_size = 0;
                outer_size = 0;
                wing_angle = 0;
                wing_dist = 0;
                wing_count = 4;
            }
            public string WriteType()
            {
                switch (type)
                {
                    default:
                    // The default label shares the circle branch, so an unknown type value writes
                    // the circle tag.
                    case TURRETTYPE.TURRETTYPE_CIR:
                        return "<circle/>";

                    case TURRETTYPE.TURRETTYPE_SQR:
                        return "<square/>";

                    case TURRETTYPE.TURRETTYPE_THE:
                        // This type's tag comes from the resource string table instead of a
                        // literal.
                        return ResourceStrings.LookupString(20310);

                    case TURRETTYPE.TURRETTYPE_DOU:
                        return "<donut/>";

                    case TURRETTYPE.TURRETTYPE_THS:
                        return "<thermal/>";
                }
            }
        }

        public class TurretDB
        {
            public List<TurretItem> db;
            public TurretDB()
            {
                // The table starts with one default item, so it is not empty unless db is replaced
                // or cleared from outside.
                db = new List<TurretItem> { new TurretItem() };//初期値
            }
            public TurretItem getItemAtId(int id)
            {
                foreach (var item in db)
                {
                    if (item.id == id)
                        return item;
                }
                // An unknown id returns the first item, normally the id 0 default; null is
                // returned only for an empty list.
                if (db.Count > 0)
                {
                    return db[0];
                }
                else
                {
                    return null;
                }
            }
        }
        public class TextStyleItem
        {
            public int id;
            public string name;
            public int fonttype;
            public long height;
            public long width;
            public long space;
            public long thickness;
            public TextStyleItem()
            {
                // Default id is 1; both Add overloads overwrite it with the count-based id.
                id = 1;
                name = "";
                fonttype = 0;
                height = 0;
                width = 0;
                space = 0;
                thickness = 0;
            }
        }
        public class TextStyleDB
        {
            public List<TextStyleItem> db;
            public TextStyleDB()
            {
                db = new List<TextStyleItem>();
            }
            /// <summary>
            /// Matches on height and width only, ignoring name, font and spacing, so an item
            /// created by the six-field Add can be returned here.
            /// </summary>
            private TextStyleItem getItem(long height, long width)
            {
                foreach (var item in db)
                {
                    if (item.height == height)
                    {
                        if (item.width == width)
                        {
                            return item;
                        }
                    }
                }

                return null;
            }
            public TextStyleItem getItemAtId(int id)
            {
                foreach (var item in db)
                {
                    if (item.id == id)
                        return item;
                }

                return null;
            }
            /// <summary>
            /// Returns the existing item or creates one; e.g. on an empty table Add(100, 50)
            /// creates id 1 named W1, a repeat call returns that item, and Add(100, 60) creates id
            /// 2 named W2.
            /// </summary>
            public TextStyleItem Add(long height, long width)
            {
                var item = getItem(height, width);
                if (item == null)
                {
                    item = new TextStyleItem();
                    item.id = db.Count + 1;
                    item.name = "W" + item.id.ToString();
                    item.height = height;
                    item.width = width;
                    db.Add(item);
                }

                return item;
            }

            /// <summary>
            /// Matches only when all six fields are equal; the name comparison is ordinal and
            /// case-sensitive.
            /// </summary>
            private TextStyleItem getItem(string name, int fonttype, long height, long width, long space, long thickness)
            {
                foreach (var item in db)
                {
                    if (item.name == name)
                    {
                        if (item.fonttype == fonttype)
                        {
                            if (item.height == height)
                            {
                                if (item.width == width)
                                {
                                    if (item.space == space)
                                    {
                                        if (item.thickness == thickness)
                                        {
                                            return item;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return null;
            }
            /// <summary>
            /// Unlike the two-value Add, the caller's name is kept, so two styles differing only in
            /// name get separate ids.
            /// </summary>
            public TextStyleItem Add(string name, int fonttype, long height, long width, long space, long thickness)
            {
                var item = getItem(name, fonttype, height, width, space, thickness);
                if (item == null)
                {
                    item = new TextStyleItem();
                    item.id = db.Count + 1;
                    item.name = name;
                    item.fonttype = fonttype;
                    item.height = height;
                    item.width = width;
                    item.space = space;
                    item.thickness = thickness;
                    db.Add(item);
                }

                return item;
            }
        }
        #endregion

        #region enum定義
        /// <summary>
        /// Values 0 to 4 select the tag written by TurretItem.WriteType.
        /// </summary>
        public enum TURRETTYPE
        {
            TURRETTYPE_CIR = 0,
            TURRETTYPE_SQR = 1,
            TURRETTYPE_THE = 2,
            TURRETTYPE_DOU = 3,    // doughnut
            TURRETTYPE_THS = 4
        }
        #endregion

    }
}
