/*
 * Keeps three in-memory catalogues that remove duplicates: standard pad and drill shapes,
 * footprint part classes with their placed instances, pins and pad shapes, and BOM items with
 * their reference designators. StandardShapeDB returns an existing shape when the type and
 * dimensions match, and otherwise creates a new shape named from a type prefix and a running
 * count. partClassDb.Add hashes a position-reset clone of a FootPrint, reuses a class that has the
 * same name and hash, or creates one with a numeric suffix, and then records the placement as a
 * partInstance. The Clear methods pass down through the nested lists, and most of them set their
 * lists to null, so a cleared object can't be filled again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;


namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Only groups the model types as nested public classes and holds no state of its own.
    /// </summary>
    public class IPC2581Objects
    {
        /// <summary>
        /// WriteType gives Contour, RoundDrill and SlotDrill the same "CUS" prefix, so only the
        /// other four values get their own name code.
        /// </summary>
        public enum StandardShapeType
        {
            /// <summary>
            /// 円
            /// </summary>
            Circle = 0,
            /// <summary>
            /// 四角
            /// </summary>
            Rectangle,
            /// <summary>
            /// ドーナツ
            /// </summary>
            Donut,
            /// <summary>
            /// オーバル
            /// </summary>
            Oval,
            /// <summary>
            /// 任意
            /// </summary>
            Contour,
            /// <summary>
            /// 穴
            /// </summary>
            RoundDrill,
            /// <summary>
            /// ミゾ
            /// </summary>
            SlotDrill
        }

        /// <summary>
        /// Which dimension fields matter depends on type: through StandardShapeDB, Circle and Donut
        /// set the diameters, while Rectangle and Oval set height and width, and unused fields stay
        /// 0. polygons starts empty, and nothing here fills it.
        /// </summary>
        public class StandardShape
        {
            public String name;
            public StandardShapeType type;
            public double outer_diameter;
            public double inner_diameter;
            public double height;
            public double width;
            public List<AbstractPathVertex> polygons;

            public StandardShape()
            {
                name = "";
                type = StandardShapeType.Circle;
                outer_diameter = 0;
                inner_diameter = 0;
                height = 0;
                width = 0;
                polygons = new List<AbstractPathVertex>();
            }

            /// <summary>
            /// The code returned here is the prefix StandardShapeDB puts in shape names, for
            /// example "DON-4".
            /// </summary>
            public String WriteType()
            {
                switch (type)
                {
                    case StandardShapeType.Circle:
                        return "CIR";
                    case StandardShapeType.Rectangle:
                        return "RE";
                    case StandardShapeType.Donut:
                        return "DON";
                    case StandardShapeType.Oval:
                        return "OVA";
                    default:
                        return "CUS";
                }
            }
        }

        /// <summary>
        /// db keeps insertion order, and that order also drives the numbering of new shape names.
        /// </summary>
        public class StandardShapeDB
        {
            public List<StandardShape> db;

            public StandardShapeDB()
            {
                db = new List<StandardShape>();
            }


            /// <summary>
            /// Returns the first existing shape whose type and all four dimensions are exactly
            /// equal as doubles, so 1.0 and 1.0000001 give two entries. Contour and SlotDrill skip
            /// the search, so each call for them adds a new shape. RoundDrill is searched like the
            /// basic shapes.
            /// </summary>
            private StandardShape CallAddFunction(StandardShapeType shapeType, double outerDiameter, double innerDiameter, double height, double width)
            {
                switch (shapeType)
                {
                    case StandardShapeType.Contour:
                    case StandardShapeType.SlotDrill:
                        break;
                    default:
                        foreach (StandardShape k in db)
                        {
                            if (k.type == shapeType)
                            {
                                if (k.outer_diameter == outerDiameter && k.inner_diameter == innerDiameter && k.height == height && k.width == width)
                                {
                                    return k;
                                }
                            }
                        }
                        break;
                }
                StandardShape sh = new StandardShape() { type = shapeType };
                // The number is the list count before the add, plus one. With two shapes already
                // stored, a new rectangle is named "RE-3" and a new slot is named "CUS-3". While
                // db only grows through this method, no two names repeat.
                sh.name = (((sh.WriteType() + "-") + (db.Count + 1)) + "");
                sh.outer_diameter = outerDiameter;
                sh.inner_diameter = innerDiameter;
                sh.height = height;
                sh.width = width;
                db.Add(sh);
                return sh;
            }

            /// <summary>
            /// A circle uses only the outer diameter, so asking twice for the same diameter returns
            /// the same StandardShape object.
            /// </summary>
            public StandardShape Add(double diameter)
            {
                return CallAddFunction(StandardShapeType.Circle, diameter, 0, 0, 0);
            }

            /// <summary>
            /// For Rectangle and Oval, value1 becomes height and value2 becomes width. For any
            /// other type they become outer and inner diameter, so Add(Donut, 1.0, 0.4) stores
            /// outer 1.0 and inner 0.4.
            /// </summary>
            public StandardShape Add(StandardShapeType type, double value1, double value2)
            {
                switch (type)
                {
                    case StandardShapeType.Rectangle:
                    case StandardShapeType.Oval:
                        return CallAddFunction(type, 0, 0, value1, value2);
                    default:
                        return CallAddFunction(type, value1, value2, 0, 0);
                }
            }

            /// <summary>
            /// All dimensions are zero. Contour and SlotDrill still get a new entry on every call,
            /// but any other type shares a single zero-size entry.
            /// </summary>
            public StandardShape Add(StandardShapeType type)
            {
                return CallAddFunction(type, 0, 0, 0, 0);
            }

            /// <summary>
            /// The name match is exact and case-sensitive, the first match wins, and null means no
            /// shape has that name.
            /// </summary>
            public StandardShape getShape(string name)
            {
                foreach (StandardShape p in db)
                {
                    StandardShape k;
                    if ((k = p).name.Equals(name))
                        return k;
                }
                return null;
            }
        }

        /// <summary>
        /// BoardレイヤーのPadShapeへの参照
        /// </summary>
        public class padShapeClass
        {
            /// <summary>
            /// レイヤーNo.
            /// </summary>
            public int layerNo;

            /// <summary>
            /// レイヤータイプ[TOP/BOTTOM]
            /// </summary>
            public String layerType;

            /// <summary>
            /// 標準ShapeライブラリのShape名称
            /// </summary>
            public String shape;

            /// <summary>
            /// Pin位置からのX方向のオフセット量
            /// </summary>
            public long offsetX; //x offset from pin point

            /// <summary>
            /// Pin位置からのY方向のオフセット量
            /// </summary>
            public long offsetY;

            /// <summary>
            /// Stays 0 until setDrill is called. The constructor sets only the layer, shape name
            /// and offsets, and parent is left null for the caller to assign.
            /// </summary>
            public long diameter;
            /// <summary>
            /// 穴の公差
            /// </summary>
            public long plusTol;
            public long minusTol;

            /// <summary>
            /// 親Pin
            /// </summary>
            public pinClass parent;

            /// <summary>
            /// shape is expected to be a StandardShape name that StandardShapeDB.getShape can
            /// resolve.
            /// </summary>
            public padShapeClass(int the_layerNo, String the_layerType, String the_shape, long the_offsetX, long the_offsetY)
            {
                layerNo = the_layerNo;
                layerType = the_layerType;
                shape = the_shape;
                offsetX = the_offsetX;
                offsetY = the_offsetY;
            }
            /// <summary>
            /// 穴定義
            /// </summary>
            /// <param name="a_diameter"></param>
            /// <param name="a_plusTol"></param>
            /// <param name="a_minusTol"></param>
            public void setDrill(long a_diameter, long a_plusTol, long a_minusTol)
            {
                // The diameter and both tolerances are stored exactly as passed, with no check on
                // sign or size.
                diameter = a_diameter;
                plusTol = a_plusTol;
                minusTol = a_minusTol;
            }
        }

        /// <summary>
        /// All scalar data is fixed by the constructor through private setters. Only padShapes and
        /// parent are public fields that callers fill in afterwards.
        /// </summary>
        public class pinClass
        {
            /// <summary>
            /// 部品のPinの番号
            /// </summary>
            public String pinNo { get; private set; }

            /// <summary>
            /// PinNo=PadNumberとは限らない, PadNumber=製造パッケージ内のPad番号　パッケージ内のPinを一意に指定するための名称
            /// </summary>
            public String padNumber { get; private set; }

            /// <summary>
            /// 部品位置に対する個別PinのX位置
            /// </summary>
            public long posX { get; private set; }

            /// <summary>
            /// 部品位置に対する個別PinのY位置
            /// </summary>
            public long posY { get; private set; }
            public long angle { get; private set; }
            public bool mirror { get; private set; }

            /// <summary>
            /// Netへの参照
            /// </summary>
            public String netname { get; private set; }
            public String type { get; private set; }
            public bool plated { get; private set; }

            /// <summary>
            /// パッドスタック変数
            /// </summary>
            public List<padShapeClass> padShapes;

            /// <summary>
            /// 親を設定
            /// </summary>
            public partInstance parent;

            /// <summary>
            /// type and net name may be passed as empty strings, which is what partClassDb.Add does
            /// for footprint pins.
            /// </summary>
            public pinClass(String the_pinNo, String the_padNumber, long the_posX, long the_posY, long the_angle, bool the_mirror, String the_type, bool the_plated, String thenetname)
            {
                pinNo = the_pinNo;
                padNumber = the_padNumber;
                posX = the_posX;
                posY = the_posY;
                netname = thenetname;
                angle = the_angle;
                mirror = the_mirror;
                type = the_type;
                plated = the_plated;
                padShapes = new List<padShapeClass>();
            }

            /// <summary>
            /// Needs both the layer number and the layer type to match. The == operator on strings
            /// compares their values in C#. Returns the first match, or null if this pin has no pad
            /// on that layer.
            /// </summary>
            public padShapeClass getPadShape(int layerNo, String layerType)
            {
                foreach (padShapeClass k in padShapes)
                {
                    padShapeClass p;
                    if ((p = k).layerNo == layerNo)
                    {
                        if (p.layerType == layerType)
                        {
                            return p;
                        }
                    }
                }
                return null;
            }

            /// <summary>
            /// クラスのdisposeの代わり
            /// </summary>
            public void Clear()
            {
                // Setting the list to null means getPadShape and GetPadShapes throw
                // NullReferenceException on this pin after Clear.
                padShapes.Clear();
                padShapes = null;
            }
        }

        /// <summary>
        /// pins starts empty, and partClassDb.Add puts the footprint's pins on partClass, not here.
        /// GetPadShapes reads only instance pins, so it finds pads only after something adds pins
        /// to an instance.
        /// </summary>
        public class partInstance
        {
            public string reference { get; private set; }
            public long posX { get; private set; }
            public long posY { get; private set; }
            public long angle { get; private set; }
            public List<pinClass> pins { get; private set; }
            /// <summary>
            /// Public and mutable, unlike the placement properties. GetPadShapes selects instances
            /// by this value.
            /// </summary>
            public int panelID;
            public bool mirror { get; private set; }

            public partInstance(int the_panelID, String the_ref, long the_posX, long the_posY, long the_angle, bool the_mirror)
            {
                panelID = the_panelID;
                reference = the_ref;
                posX = the_posX;
                posY = the_posY;
                angle = the_angle;
                mirror = the_mirror;
                pins = new List<pinClass>();
            }
            /// <summary>
            /// クラスのdisposeの代わり
            /// </summary>
            public void Clear()
            {

                // Each pin releases its pad shape list before this list is emptied and set to
                // null.
                foreach (pinClass i in pins)
                {
                    i.Clear();
                }
                pins.Clear();
                pins = null;
            }
        }

        /// <summary>
        /// One footprint definition shared by every placement with the same name and geometry hash.
        /// pins hold pin positions from the position-reset copy, while the board coordinates live
        /// in partInstances.
        /// </summary>
        public class partClass
        {
            public int partID;
            public String partname { get; private set; }
            public string hash;
            public List<AbstractPathVertex> assemblyArea { get; set; }
            public long height;
            public List<pinClass> pins { get; private set; }

            public List<partInstance> partInstances { get; private set; }

            public partClass(int the_id, String the_partName, string the_hash, long the_height)
            {
                partID = the_id;
                partname = the_partName;
                hash = the_hash;
                height = the_height;
                pins = new List<pinClass>();
                partInstances = new List<partInstance>();
                assemblyArea = new List<AbstractPathVertex>();
            }

            /// <summary>
            /// Only appends. Two calls with the same reference create two instances.
            /// </summary>
            public partInstance Add(int panelID, String the_ref, long the_posX, long the_posY, long the_angle, bool mirror)
            {
                partInstance k = new partInstance(panelID, the_ref, the_posX, the_posY, the_angle, mirror);
                partInstances.Add(k);
                return k;
            }

            /// <summary>
            /// クラスのdisposeの代わり
            /// </summary>
            public void Clear()
            {
                // Only empties and nulls this class's own lists, without calling Clear on the pins
                // or instances they held.
                pins.Clear();
                pins = null;
                partInstances.Clear();
                partInstances = null;
            }
        }

        public class partClassDb
        {
            public List<partClass> db;

            public partClassDb()
            {
                db = new List<partClass>();
            }

            /// <summary>
            /// Looks for a class with a matching name and hash. If it finds one, it only records
            /// the placement there; if not, it builds a new class from the footprint copy and
            /// records the placement in that new class.
            /// </summary>
            public partClass Add(int panelID, FootPrint part, String reference)
            {
                //FindName
                String name = part.GetFootPrintName(true);
                //標準部品に関してはTypeName(部品番号)になっています。
                FootPrint copy = part.Clone() as FootPrint;
                // This is the same object as copy, so the position reset below changes only the
                // clone, and part keeps its board coordinates for the placement recorded later.
                FootPrint arreyCopy = copy;
                arreyCopy.ResetFootprintPosition(true);
                EntityHash entityHash = arreyCopy.CreateHashIPC();
                uint seq = 0;
                // Each class is checked against the base name while seq is 0, and against name-seq
                // after that. With "R1" (hash A) and "R1-1" (hash B) stored, a new hash C advances
                // seq to 2 and gives "R1-2", while hash A returns the "R1" class. This relies on
                // suffixed classes coming later in db than the classes they follow, which holds
                // because new classes are appended.
                foreach (partClass part_iterator in db)
                {
                    if (part_iterator.partname.Equals(seq == 0 ? name : name + "-" + seq))
                    {
                        if (part_iterator.hash.Equals(entityHash.v1))
                        {
                            part_iterator.Add(panelID, reference, part.SharedPointX, part.SharedPointY, part.SharedAngle, part.SharedMirror);
                            return part_iterator;
                        }
                        else
                        {
                            // Counts existing classes with this name or its earlier suffixed names
                            // but a different geometry hash. The count becomes the suffix of the new class, so one
                            // such earlier class gives "NAME-1".
                            seq++;
                        }
                    }
                }
                // With seq at 0, the class keeps the plain footprint name.
                String tempName = name;
                if (seq > 0)
                {
                    tempName = tempName + "-" + (seq);
                }

                // The tallest assembly area of the copy supplies the class height, and its
                // vertices are copied into assemblyArea.
                Renrano.Data.PCB.AssemblyArea footprintAsmArea = arreyCopy.GetMaxHeightAssemlbyArea(true);
                // partID is 1-based and equals the count after the insert, for example 3 when two
                // classes already exist.
                partClass insertClass = new partClass(db.Count + 1, tempName, entityHash.v1, footprintAsmArea.SharedHeight);
                insertClass.assemblyArea.AddRange(footprintAsmArea.SharedPathVertexes.ToList());

                // Only PadStack pins become pinClass entries, and other pin kinds are skipped. Net
                // name and type are left empty and no pad shapes are attached here.
                foreach (PadStack st in arreyCopy.GetPins().OfType<PadStack>())
                {
                    pinClass pin = new pinClass(st.SharedPinNo, st.PadNumber, st.SharedPointX, st.SharedPointY, st.SharedAngle, st.SharedMirror, "", st.SharedPlated, "");
                    insertClass.pins.Add(pin);
                }
                db.Add(insertClass);

                // The instance gets the original part's position, angle and mirror, not those of
                // the reset copy.
                insertClass.Add(panelID, reference, part.SharedPointX, part.SharedPointY, part.SharedAngle, part.SharedMirror);
                return insertClass;
            }

            /// <summary>
            /// そのまま追加します
            /// </summary>
            /// <param name="panelID"></param>
            /// <param name="name"></param>
            /// <returns></returns>
            public partClass AddSingle(int panelID, String name)
            {
                // Matches on name alone, with no hash. Each call adds an instance at the origin,
                // unrotated and unmirrored, whose reference is the name itself. A new class gets
                // an empty hash and height 0.
                foreach (partClass part_iterator in db)
                {
                    if (part_iterator.partname.Equals(name))
                    {
                        part_iterator.Add(panelID, name, 0, 0, 0, false);
                        return part_iterator;
                    }
                }
                partClass insertClass = new partClass(db.Count + 1, name, "", 0);
                db.Add(insertClass);
                insertClass.Add(panelID, name, 0, 0, 0, false);
                return insertClass;
            }


            /// <summary>
            /// Returns the placed instance, not the class. It checks every class with that name and
            /// returns the first instance whose reference matches, or null if there is none.
            /// </summary>
            public partInstance getPartClass(string partName, string reference)
            {
                foreach (partClass cls in db)
                {
                    partClass part;
                    if ((part = cls).partname.Equals(partName))
                    {
                        foreach (partInstance instance in part.partInstances)
                        {
                            partInstance aInstance;
                            if ((aInstance = instance).reference.Equals(reference))
                                return aInstance;
                        }
                    }
                }
                return null;
            }

            /// <summary>
            /// Walks every instance on the given panel across all classes and collects the pad
            /// shapes of its pins on the requested layer. It returns a new list that holds the same
            /// padShapeClass objects, so changing one of them changes the pad itself.
            /// </summary>
            public List<padShapeClass> GetPadShapes(int panelID, int layerNo, String layerType)
            {
                List<padShapeClass> pn = new List<padShapeClass>();
                foreach (partClass part in db)
                {
                    foreach (partInstance instance in part.partInstances)
                    {
                        partInstance pinstance;
                        if ((pinstance = instance).panelID == panelID)
                        {
                            foreach (pinClass pn2 in pinstance.pins)
                            {
                                foreach (padShapeClass padShape in pn2.padShapes)
                                {
                                    padShapeClass padst;
                                    if ((padst = padShape).layerNo == layerNo && padst.layerType.Equals(layerType))
                                    {
                                        pn.Add(padShape);
                                    }
                                }
                            }
                        }
                    }
                }
                return pn;
            }

            /// <summary>
            /// クラスのdisposeの代わり
            /// </summary>
            public void Clear()
            {
                // Unlike the other Clear methods, this one keeps db as an empty list, so the
                // database can be filled again afterwards.
                foreach (partClass a in db)
                {
                    a.Clear();
                }
                db.Clear();
            }

        }

        /// <summary>
        /// populate is always set to true by the constructor and is changed only by direct
        /// assignment.
        /// </summary>
        public class bomRefDesClass
        {
            public String name;
            public bool populate;
            public String packageRef;
            /// <summary>
            /// 複合部品
            /// </summary>
            /// <param name="aname">部品の「参照名」;「参照名」がString.Emptyのときは無視する</param>
            /// <param name="apackageRef">部品の「名称」</param>
            public bomRefDesClass(String aname, String apackageRef)
            {
                name = aname;
                packageRef = apackageRef;
                populate = true;
            }
        }

        /// <summary>
        /// BOMフォルダに登録される部品の定義
        /// このオブジェクトにはCategoryにTypeNameが格納される。TypeNameは品番
        /// </summary>
        public class bomItemClass
        {
            /// <summary>
            /// Items are grouped by this number together with category and internal part number.
            /// </summary>
            public int numberIO;
            public string category;
            public string internalPartNumber;
            public List<bomRefDesClass> partbomRefDes;

            public bomItemClass(int anumberIO, String acategory, String ainternalPartNumber)
            {
                numberIO = anumberIO;
                category = acategory;
                internalPartNumber = ainternalPartNumber;
                partbomRefDes = new List<bomRefDesClass>();
            }

            /// <summary>
            /// Always appends, even if a designator with the same name already exists in this item.
            /// </summary>
            public bomRefDesClass Add(String name, String packageRef)
            {
                bomRefDesClass bomrefdes = new bomRefDesClass(name, packageRef);
                partbomRefDes.Add(bomrefdes);
                return bomrefdes;
            }
            /// <summary>
            /// クラスのdisposeの代わり
            /// </summary>
            public void Clear()
            {
                partbomRefDes.Clear();
                partbomRefDes = null;
            }
        }
        public class bomClassDb
        {
            public List<bomItemClass> bomclassDb;
            public bomClassDb()
            {
                bomclassDb = new List<bomItemClass>();
            }

            /// <summary>
            /// An item is reused only when numberIO, category and internal part number all match
            /// exactly, and otherwise a new item is appended. Either way a new designator is added
            /// and returned, so repeated calls with the same name give duplicates.
            /// </summary>
            public bomRefDesClass Add(
            int numberIO,
            String category,
            String internalPartNumber,
            String packageRef,
            String name)
            {
                foreach (bomItemClass bomitemclass in bomclassDb)
                {
                    if (bomitemclass.numberIO == numberIO)
                    {
                        if (bomitemclass.category.Equals(category))
                        {
                            if (bomitemclass.internalPartNumber.Equals(internalPartNumber))
                            {
                                return bomitemclass.Add(name, packageRef);
                            }
                        }
                    }
                }

                bomItemClass item = new bomItemClass(numberIO, category, internalPartNumber);
                bomclassDb.Add(item);
                return item.Add(name, packageRef);
            }

            /// <summary>
            /// After this, bomclassDb is null and Add throws NullReferenceException, so a new
            /// bomClassDb is needed to collect again.
            /// </summary>
            public void Clear()
            {
                foreach (bomItemClass item in bomclassDb)
                {
                    item.Clear();
                }
                bomclassDb.Clear();
                bomclassDb = null;
            }
        }

    }
}
