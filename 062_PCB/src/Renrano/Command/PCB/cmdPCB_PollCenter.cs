/*
 * Defines numeric layer codes and two small lookup tables, and launches an external program
 * through command lines. TurretDB stores shape entries and TextStyleDB stores text-size entries.
 * Each Add first scans for an entry with the same key fields and returns it, so equal requests
 * share one item. Otherwise Add appends a new item whose id comes from the list count.
 * RunPollExCommand reads a program path from environment variables once, when it is constructed.
 * Each public method checks that its input files exist, fills a string-table format string and
 * starts a hidden process, waiting for it except in the two Display methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Renrano.Command.PCB
{
    namespace DetailCommand
    {
        //PollEx的对象们
        public class PollExObjects
        {
            //common
            public const int Layer_Top = 1;
            /// <summary>
            /// Top-side codes run 1 to 6, and the outline and second layers sit in the 200 range at
            /// 201 and 202.
            /// </summary>
            public const int Layer_Top_Pad = 2;
            public const int Layer_Top_Solder_Resist = 3;
            public const int Layer_Top_Silk = 4;
            public const int Layer_Top_Silk_Text = 5;
            public const int Layer_Top_Metal_Mask = 6;
            public const int Layer_Top_Component_Outline = 201;

            public const int Layer_TopSecond = 202;

            /// <summary>
            /// Bottom-side codes mirror the top side at plus 10: 11 to 16, with 211 and 212 for
            /// outline and second. For example, Layer_Top_Silk 4 pairs with Layer_Bottom_Silk 14.
            /// </summary>
            public const int Layer_Bottom = 11;
            public const int Layer_Bottom_Pad = 12;
            public const int Layer_Bottom_Solder_Resist = 13;
            public const int Layer_Bottom_Silk = 14;
            public const int Layer_Bottom_Silk_Text = 15;
            public const int Layer_Bottom_Metal_Mask = 16;
            public const int Layer_Bottom_Component_Outline = 211;

            public const int Layer_BottomSecond = 212;

            /// <summary>
            /// Board, drill and other use 21 to 23, and the first inner layer is 80, so none of
            /// these overlap either side's range.
            /// </summary>
            public const int Layer_Board = 21;
            public const int Layer_Drill = 22;
            public const int Layer_InnerFirst = 80;
            public const int Layer_Other = 23;

            /// <summary>
            /// These string names are kept apart from the numeric codes above and are not compared
            /// with them in this code.
            /// </summary>
            public const string Layer_Pad = "Pad";
            public const string Layer_Silk_Text = "Silk Text";

            /// <summary>
            /// Only the first member has an explicit value of 0, so the rest take 1 to 4 in
            /// declaration order.
            /// </summary>
            public enum TURRETTYPE
            {
                TURRETTYPE_CIR = 0,
                TURRETTYPE_SQR,
                TURRETTYPE_THE,
                TURRETTYPE_DOU,
                TURRETTYPE_THS
            }

            /// <summary>
            /// One shape entry. TurretDB compares type, both sizes, both wing numbers and the wing
            /// string exactly when it deduplicates.
            /// </summary>
            public class TurretItem
            {
                public int id;                      //ID号
                public TURRETTYPE type;             //种类
                public double inner_size;           //内径
                public double outer_size;           //外径
                public double wing_angle;           //翼状角
                public double wing_dist;            //翼状角距离
                public string wing_existence;       //翼的开合

                /// <summary>
                /// The defaults are id 0, circular type, zero sizes and an empty wing string, which
                /// is exactly the seed entry that TurretDB places at index 0.
                /// </summary>
                public TurretItem()
                {
                    id = 0;
                    type = TURRETTYPE.TURRETTYPE_CIR;
                    inner_size = 0.0;
                    outer_size = 0.0;
                    wing_angle = 0.0;
                    wing_dist = 0.0;
                    wing_existence = "";
                }

                /// <summary>
                /// Returns a display label from the string table. TURRETTYPE_CIR and any value not
                /// listed fall through to the final default label.
                /// </summary>
                public string WriteType()
                {
                    switch (type)
                    {
                        case TURRETTYPE.TURRETTYPE_SQR:
                            return StringTable.GetString(81939);

                        case TURRETTYPE.TURRETTYPE_THE:
                            return StringTable.GetString(81951);

                        case TURRETTYPE.TURRETTYPE_DOU:
                            return StringTable.GetString(81947);

                        case TURRETTYPE.TURRETTYPE_THS:
                            return StringTable.GetString(81927);
                    }
                    return StringTable.GetString(81923);
                }
            }

            /// <summary>
            /// Holds shape entries in insertion order. Items are only appended, and each id is set
            /// to the count before the append, so an id always equals its list index.
            /// </summary>
            public class TurretDB
            {
                public List<TurretItem> db;

                /// <summary>
                /// The seed default item takes id 0, so the first real Add gets id 1. Add(0.0)
                /// matches this seed and returns it instead of adding anything.
                /// </summary>
                public TurretDB()
                {
                    db = new List<TurretItem>();
                    db.Add(new TurretItem());
                }

                /// <summary>
                /// Linear scan that returns the first entry whose six fields all match. Doubles are
                /// compared with ==, so 0.5 and 0.50000001 create two separate entries.
                /// </summary>
                private TurretItem Exist(TURRETTYPE t, double innersize, double outersize, double wingaangle, double wingdistance, string wingexist)
                {
                    foreach (TurretItem node in db)
                    {
                        if (node.type == t && node.inner_size == innersize && node.outer_size == outersize && node.wing_angle == wingaangle && node.wing_dist == wingdistance && node.wing_existence == wingexist)
                        {
                            return node;
                        }
                    }
                    return null;
                }

                /// <summary>
                /// Returns null when no entry has the id. Because ids equal indices, this gives the
                /// same result as indexing db directly.
                /// </summary>
                public TurretItem getItemAtId(int id)
                {
                    foreach (TurretItem item in db)
                    {
                        if (item.id == id)
                        {
                            return item;
                        }
                    }

                    return null;
                }

                /// <summary>
                /// Circular shape keyed only by outer size. On a fresh table, Add(0.5) creates id
                /// 1, and a second Add(0.5) returns that same object.
                /// </summary>
                public TurretItem Add(double outersize)
                {
                    TurretItem item = this.Exist(TURRETTYPE.TURRETTYPE_CIR, 0.0, outersize, 0.0, 0.0, "");
                    if (item == null)
                    {
                        item = new TurretItem();
                        item.id = db.Count;
                        item.outer_size = outersize;
                        db.Add(item);
                    }
                    return item;
                }

                /// <summary>
                /// Wing fields are matched as 0, 0 and "". This makes it equivalent to the
                /// six-argument overload called with those values.
                /// </summary>
                public TurretItem Add(TURRETTYPE type, double innersize, double outersize)
                {
                    TurretItem item = this.Exist(type, innersize, outersize, 0.0, 0.0, "");
                    if (item == null)
                    {
                        item = new TurretItem();
                        item.id = db.Count;
                        item.type = type;
                        item.inner_size = innersize;
                        item.outer_size = outersize;
                        db.Add(item);
                    }
                    return item;
                }

                /// <summary>
                /// Matches on every field, so any difference in wing angle, distance or wing string
                /// yields a new entry.
                /// </summary>
                public TurretItem Add(TURRETTYPE type, double innersize, double outersize, double wingaangle, double wingdistance, string wingexist)
                {
                    TurretItem item = this.Exist(type, innersize, outersize, wingaangle, wingdistance, wingexist);
                    if (item == null)
                    {
                        item = new TurretItem();
                        item.id = db.Count;
                        item.type = type;
                        item.inner_size = innersize;
                        item.outer_size = outersize;
                        item.wing_angle = wingaangle;
                        item.wing_dist = wingdistance;
                        item.wing_existence = wingexist;
                        db.Add(item);
                    }
                    return item;
                }
            }

            /// <summary>
            /// The default id is 1, not 0. TextStyleDB overrides it on every insert anyway.
            /// </summary>
            public class TextStyleItem
            {
                public int id;          //ID号
                public string name;     //名称
                public int fonttype;    //文本型号
                public long height;     //高度
                public long width;      //宽度
                public long space;      //文本间隔
                public long thickness;  //文本厚度

                public TextStyleItem()
                {
                    id = 1;              //ID号
                    name = "";           //名称
                    fonttype = 0;        //文本型号
                    height = 0;          //高度
                    width = 0;           //宽度
                    space = 0;           //文本间隔
                    thickness = 0;       //文本厚度
                }
            }

            /// <summary>
            /// Starts empty with no seed, so ids are 1-based: the first style gets 1 and the nth
            /// gets n.
            /// </summary>
            public class TextStyleDB
            {
                public List<TextStyleItem> db;

                public TextStyleDB()
                {
                    db = new List<TextStyleItem>();
                }

                /// <summary>
                /// Matches on height and width only. A style created by the six-argument Add is
                /// also returned here when its dimensions match, whatever its name or thickness.
                /// </summary>
                private TextStyleItem Exist(long height, long width)
                {
                    foreach (TextStyleItem tti in db)
                    {
                        if (tti.height == height && tti.width == width)
                        {
                            return tti;
                        }
                    }
                    return null;
                }

                public TextStyleItem getItemAtId(int id)
                {
                    foreach (TextStyleItem item in db)
                    {
                        if (item.id == id)
                        {
                            return item;
                        }
                    }

                    return null;
                }

                /// <summary>
                /// A new style is named with a string-table prefix followed by its id; the third
                /// style created, for example, gets id 3 and a name ending in "3". Font type,
                /// spacing and thickness stay 0.
                /// </summary>
                public TextStyleItem Add(long height, long width)
                {
                    TextStyleItem tsi = this.Exist(height, width);
                    if (tsi == null)
                    {
                        tsi = new TextStyleItem() { id = db.Count + 1 };
                        tsi.name = StringTable.GetString(81935) + tsi.id.ToString();
                        tsi.height = height;
                        tsi.width = width;
                        db.Add(tsi);
                    }

                    return tsi;
                }

                /// <summary>
                /// The name is part of the key here, unlike the two-argument lookup, so two styles
                /// with the same dimensions but different names are kept apart.
                /// </summary>
                private TextStyleItem Exist(string name, int fonttype, long height, long width, long space, long thickness)
                {
                    foreach (TextStyleItem tsi in db)
                    {
                        if (tsi.name == name && tsi.fonttype == fonttype && tsi.height == height && tsi.width == width && tsi.space == space && tsi.thickness == thickness)
                        {
                            return tsi;
                        }
                    }
                    return null;
                }

                /// <summary>
                /// Ids still come from Count + 1. Because items are only appended, every style gets
                /// a distinct id no matter which overload made it.
                /// </summary>
                public TextStyleItem Add(string name, int fonttype, long height, long width, long space, long thickness)
                {
                    TextStyleItem tsi = this.Exist(name, fonttype, height, width, space, thickness);
                    if (tsi == null)
                    {
                        tsi = new TextStyleItem() { id = db.Count + 1, name = name, fonttype = fonttype, height = height, width = width, space = space, thickness = thickness };
                        db.Add(tsi);
                    }
                    return tsi;
                }
            }
        }

        /// <summary>
        /// Launches the external program for conversion, check runs and result display. The path is
        /// read once at construction, and a single ProcessStartInfo is reused for every launch.
        /// </summary>
        public class RunPollExCommand : IDisposable
        {
            private ProcessStartInfo processstartinfo;
            private string command_pollex_path;
            /// <summary>
            /// Static, so it is looked up once when the type is first used. It serves as the name
            /// of the primary environment variable.
            /// </summary>
            static string command_pollex = StringTable.GetString(82697);

            /// <summary>
            /// Returns true when either environment variable is set. It does not check that the
            /// path exists on disk.
            /// </summary>
            public static bool CheckPollExExe()
            {
                string path = System.Environment.GetEnvironmentVariable(command_pollex);
                if (path == null)
                {
                    path = System.Environment.GetEnvironmentVariable(StringTable.GetString(81929));
                }

                return (path != null);
            }

            //构造函数
            public RunPollExCommand()
            {
                // If both variables are unset, the path stays null and every Run or Display method
                // returns false without starting a process.
                command_pollex_path = System.Environment.GetEnvironmentVariable(command_pollex);
                if (command_pollex_path == null)
                {
                    command_pollex_path = System.Environment.GetEnvironmentVariable(StringTable.GetString(82046));
                }

                // The executable name comes from the string table. Standard input is redirected,
                // no shell or window is used, and Arguments is filled in per call.
                processstartinfo = new ProcessStartInfo(StringTable.GetString(82019))
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Hidden
                };
            }

            //实际运行
            private bool RunRealCommand(string rcmd, bool ifwait = true)
            {
                // Arguments is overwritten on every call, so the shared start info only ever holds
                // the latest command line.
                this.processstartinfo.Arguments = rcmd;

                Process process = Process.Start(this.processstartinfo);

                // When waiting, this blocks until the process exits. The exit code is never read,
                // so a true return means only that the process was started.
                if (ifwait)
                {
                    process.WaitForExit();
                    //等待进程执行完毕
                }

                // Close releases this object's handle to the process but does not end it. A
                // process started without waiting keeps running afterward.
                process.Close();
                return true;
            }

            /// <summary>
            /// Converts an existing input file. The output path is built from the input's directory
            /// and its file name without extension; for C:\d\board.x the format gets "C:\d" and
            /// "board".
            /// </summary>
            public bool RunPDBATOPDBBCommand(string PDBAFilePath)
            {
                if (command_pollex_path == null)
                {
                    return false;
                }

                if (!File.Exists(PDBAFilePath))
                {
                    return false;
                }

                string PDBBFilePath = string.Format(StringTable.GetString(82027), Path.GetDirectoryName(PDBAFilePath), Path.GetFileNameWithoutExtension(PDBAFilePath));

                string cmd = string.Format(StringTable.GetString(82014), command_pollex_path, PDBAFilePath, PDBBFilePath);
                return RunRealCommand(cmd);
            }

            /// <summary>
            /// The board file and the input file must both exist. The result path is passed on
            /// without a check, because the launched process is expected to write it.
            /// </summary>
            public bool RunDFMCommand(string pdbbFilePath, string DFMIFilePath, string DFMRFilePath, string logFile)
            {
                if (command_pollex_path == null)
                {
                    return false;
                }

                if (!File.Exists(pdbbFilePath))
                {
                    return false;
                }

                if (!File.Exists(DFMIFilePath))
                {
                    return false;
                }

                string cmd = string.Format(StringTable.GetString(82849), command_pollex_path, pdbbFilePath, DFMIFilePath, DFMRFilePath);

                return RunRealCommand(cmd);
            }

            /// <summary>
            /// Both the board file and the result file must already exist. This call does not wait,
            /// so it returns as soon as the viewer process has started.
            /// </summary>
            public bool DisplayDFMResultsCommand(string pdbbFilePath, string DFMRFilePath)
            {
                if (command_pollex_path == null)
                {
                    return false;
                }

                if (!File.Exists(pdbbFilePath))
                {
                    return false;
                }
                if (!File.Exists(DFMRFilePath))
                {
                    return false;
                }

                string cmd = string.Format(StringTable.GetString(82932), command_pollex_path, pdbbFilePath, DFMRFilePath);

                return RunRealCommand(cmd, false);
            }

            /// <summary>
            /// Follows the same pattern as RunDFMCommand, with its own format string, and blocks
            /// until the process exits.
            /// </summary>
            public bool RunDFECommand(string pdbbFilePath, string DFESIFilePath, string DFESRFilePath, string logFile)
            {
                if (command_pollex_path == null)
                {
                    return false;
                }

                if (!File.Exists(pdbbFilePath))
                {
                    return false;
                }

                if (!File.Exists(DFESIFilePath))
                {
                    return false;
                }

                string cmd = string.Format(StringTable.GetString(82909), command_pollex_path, pdbbFilePath, DFESIFilePath, DFESRFilePath);

                return RunRealCommand(cmd);
            }

            /// <summary>
            /// Same checks as DisplayDFMResultsCommand, using its own format string, and it also
            /// returns without waiting.
            /// </summary>
            public bool DisplayDFEResultsCommand(string pdbbFilePath, string DFESRFilePath)
            {
                if (command_pollex_path == null)
                {
                    return false;
                }

                if (!File.Exists(pdbbFilePath))
                {
                    return false;
                }
                if (!File.Exists(DFESRFilePath))
                {
                    return false;
                }

                string cmd = string.Format(StringTable.GetString(82720), command_pollex_path, pdbbFilePath, DFESRFilePath);

                return RunRealCommand(cmd, false);
            }

            #region IDisposable メンバ

            /// <summary>
            /// After Dispose, any Run or Display call that gets past its checks will fail in
            /// RunRealCommand when it assigns Arguments on the null start info.
            /// </summary>
            void IDisposable.Dispose()
            {
                //釋放不用的資料
                processstartinfo = null;
            }

            #endregion
        }
    }
}
