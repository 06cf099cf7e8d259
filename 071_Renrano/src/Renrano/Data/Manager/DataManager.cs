/*
 * Holds the drawing objects of one data core and derives saved forms, bounding areas and lookups
 * from them. Saving wraps the objects in a frame or pin entity, and reading a library edit unwraps
 * them again, so the two methods are inverses. The library id is created on save if missing,
 * recovered on read, and carried along by cloning. Environment settings come from the parent
 * project when there is one; otherwise they are cached per manager.
 */
using Renrano.Type;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.Manager
{
    public class DataManager : ICloneable, IDisposable
    {
        /// <summary>
        /// Bit flags tested with bitwise AND in GetMaximalArea; IncludeDanglingHiddenAttribute
        /// shares the value 1 with Default, so passing either one selects the Default branch.
        /// </summary>
        public enum GetMaximalAreaState : ulong
        {
            Default = 1,
            IncludeDanglingHiddenAttribute = Default,
            IncludeHiddenPin = 2,
            IncludeOrigin = 4,
            // Flags the schematic commands (064) add: the area also takes in the wires and the buses.
            WITH_SYMBOL_WIRE = 8,
            WITH_BUS = 16
        }
        /// <summary>
        /// The owning data core; it may be null, as in managers made by Clone, and the setter keeps
        /// the dictionary's copy in sync.
        /// </summary>
        private IDataCoreInfo _belongDataCore;


        private Header _header;
        private DataDictionary _objects;

        /// <summary>
        /// Stays empty until a pin-type save generates a GUID or a library read recovers a stored
        /// path; after that, repeated saves reuse the same id.
        /// </summary>
        private string _libraryId = string.Empty;
        private SchematicEnvironment _env;
        /// <summary>
        /// Turned off while Read restructures the objects and turned back on afterwards.
        /// </summary>
        private bool _enableRedactionLog;


        /// <summary>
        /// Releasing the manager releases its object dictionary through SafeDispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            Objects.SafeDispose();
        }

        /// <summary>
        /// parentLibrary may be null; it is also assigned to the new dictionary so that both refer
        /// to the same core.
        /// </summary>
        public DataManager(IDataCoreInfo parentLibrary)
        {
            _objects = new DataDictionary();
            _belongDataCore = parentLibrary;
            _objects.BelongDataCore = _belongDataCore;
            _enableRedactionLog = true;
        }



        /// <summary>
        /// The parent project's environment always wins, so a value set here only takes effect
        /// while there is no project. Otherwise the cached value is created on first read: a plain
        /// instance without a data core, or the default for the core's edit type.
        /// </summary>
        public SchematicEnvironment Environments
        {
            get
            {
                var project = _belongDataCore?.ParentProject;
                if (project != null)
                {
                    return project.SchematicEnvironment;
                }

                if (_env != null) return _env;
                if (_belongDataCore == null)
                {
                    return _env = new SchematicEnvironment();
                }
                else
                {
                    return _env = SchematicEnvironment.GetDefaultSetting(_belongDataCore.EditType);
                }
            }

            set
            {
                _env = value;
            }
        }

        public IDataCoreInfo BelongDataCore
        {
            get { return _belongDataCore; }
            set
            {
                _belongDataCore = value;
                Objects.BelongDataCore = value;
            }
        }

        /// <summary>
        /// Lazily recreates an empty dictionary if null was assigned, so callers never get null
        /// from here.
        /// </summary>
        public DataDictionary Objects
        {
            get
            {
                return _objects = _objects ?? new DataDictionary();
            }
            set { _objects = value; }
        }


        /// <summary>
        /// Null when there is no data core or the core has no parent project.
        /// </summary>
        public ProjectEnvironment ProjectEnvironments
        {
            get
            {
                if (BelongDataCore != null)
                {
                    if (BelongDataCore.ParentProject != null)
                    {
                        return BelongDataCore.ParentProject.ProjectEnvironment;
                    }
                    else return null;
                }

                return null;
            }
        }

        /// <summary>
        /// Builds the dictionary to write for the given edit type; refrashID is passed to every
        /// clone made here. Frame edits return a dictionary whose only content is a cloned frame
        /// holding the cloned objects. Pin, power pin and port pin edits return one new pin entity
        /// that wraps the cloned objects. Any other type returns a plain clone.
        /// </summary>
        public DataDictionary GetFormattedDataDictionaryOfSave(EditType type, bool refrashID)
        {
            if (type.Equals(EditType.Frame))
            {
                //同階層にフレームしか置けないため
                DataDictionary befChl = this.Objects.Clone(refrashID);
                DataDictionary rtDic = new DataDictionary();
                rtDic.Frame = this.Objects.Frame.Clone(refrashID) as Frame;
                // The objects are nested in the frame's InnerObjects rather than kept beside it;
                // Read moves them back out when editing a library.
                rtDic.Frame.InnerObjects.AddRange(befChl.Objects);//属性も階層毎に持つ

                return rtDic;
            }

            AbstractData entity = null;
            if (type.Equals(EditType.Pin))
            {
                entity = new Pin();
            }
            else if (type.Equals(EditType.PowerPin))
            {
                entity = new PowerPin();
            }
            else if (type.Equals(EditType.PortPin))
            {
                entity = new PortPin();
            }

            if (entity != null)
            {
                DataDictionary objects = this.Objects.Clone(refrashID);
                entity.SharedInnerObjects.AddRange(objects.Objects);
                // For port pins, the port length is the width of the objects' coordinate area; for
                // example, content spanning X 0 to 500 gives a length of 500.
                if (type.Equals(EditType.PortPin))
                    entity.SharedPortLength = this.Objects.GetArea(AbstractData.AreaStates.Coordinate).Width;


                if (string.IsNullOrEmpty(_libraryId))
                {
                    _libraryId = Guid.NewGuid().ToString();
                }
                entity.SharedLibraryPath = _libraryId;

                DataDictionary dv = new DataDictionary();
                dv.Add(entity);
                return dv;
            }
            else
            {
                return this.Objects.Clone(refrashID);
            }
        }


        /// <summary>
        /// Replaces the current objects and header with the loaded ones. For library edits it
        /// undoes the wrapping done by GetFormattedDataDictionaryOfSave. Any exception is caught
        /// and shown through ExceptionTool rather than thrown to the caller.
        /// </summary>
        public void Read(DataDictionary dic, Header header, bool isLibraryEdit, IDataCoreInfo parentLibrary)
        {
            try
            {
                this.Objects = dic;
                this._header = header;
                this._enableRedactionLog = false;


                #region 作成したシンボル種類とフレームがある場合はIDの変更を行う
                if (isLibraryEdit == true)
                {
                    if (this._objects.Frame != null)
                    {
                        Frame frame = this._objects.Frame as Frame;
                        // The frame is detached while its children move to the top level, then its
                        // InnerObjects is emptied and it is put back as the frame.
                        this._objects.Frame = null;

                        this._objects.AddRange(frame.InnerObjects.Objects);//階層あり
                        frame.InnerObjects.Clear();
                        this._objects.Frame = frame;
                    }
                    else
                    {
                        // A snapshot array is iterated because the loop adds to and removes from
                        // the same dictionary.
                        AbstractData[] createdArray = this._objects.Objects.ToArray();
                        for (int i = 0; i < createdArray.Length; i++)
                        {
                            AbstractData obj = createdArray[i];
                            // Each wrapper's inner objects are moved to the top level and the
                            // wrapper is removed. If several wrappers exist, the last one's
                            // library path is kept as the id.
                            if (obj.SharedInnerObjects == null) continue;

                            AbstractData[] innerObj = obj.SharedInnerObjects.Objects.ToArray();
                            foreach (AbstractData dat in innerObj)
                            {
                                obj.SharedInnerObjects.Remove(dat);
                                this._objects.Add(dat);
                            }
                            this._objects.Remove(obj);

                            this._libraryId = obj.SharedLibraryPath;
                        }
                    }
                }
                #endregion

                this._enableRedactionLog = true;
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// The copy has no data core, header or cached environment; it gets a clone of the objects
        /// made with refrashID false and the same library id.
        /// </summary>
        public DataManager Clone()
        {
            DataManager manager = new DataManager(null);
            manager.Objects = this.Objects.Clone(false);
            manager._libraryId = this._libraryId;
            return manager;
        }

        public RectangleL GetMaximalArea()
        {
            return GetMaximalArea(GetMaximalAreaState.Default);
        }
        /// <summary>
        /// Merges the areas selected by the state flags into one rectangle through
        /// MaximalAreaBuilder. If there are no objects and no flag adds anything, the result is
        /// whatever an empty builder builds.
        /// </summary>
        public RectangleL GetMaximalArea(GetMaximalAreaState state)
        {
            MaximalAreaBuilder builder = new MaximalAreaBuilder();
            if (this.Objects != null)
            {
                {//図面外枠と図面内のオブジェクトの選択
                    Frame rtFrame = this.Objects.Frame;
                    if (rtFrame != null)
                    {
                        if (rtFrame.IsEmpty == false)
                        {
                            long halfOT = rtFrame.OutlineThickness;
                            RectangleLClass area = rtFrame.InnerObjects.GetArea(AbstractData.AreaStates.Coordinate);//InnerObjectsだとworkAreaの編集時の関係で図面外枠のみの見え方が異なるためthis
                            
                            // Grows the frame content's area by half the outline thickness on each
                            // side; for example, thickness 10 and area (0, 0, 100, 50) give (-5,
                            // -5, 110, 60).
                            builder.AddArea(new RectangleLClass(area.X - halfOT / 2, area.Y - halfOT / 2, area.Width + halfOT, area.Height + halfOT));
                        }
                    }
                }

                #region 非表示pinの選択
                if ((state & GetMaximalAreaState.IncludeHiddenPin) != 0)
                {
                    //回路図ファイルを閉じる前に試しに回路図を表示して回路図ファイルを閉じると回路図の表示範囲（緑線）が拡大したままになる問題の修正対応
                    foreach (var key in this.Objects.Keys)
                    {
                        AbstractData data = this.Objects[key];
                        // With this flag, every object adds its shape and coordinate area
                        // including hidden parts, whether or not it is visible.
                        builder.AddArea(data.GetArea(AbstractData.AreaStates.Shape | AbstractData.AreaStates.Coordinate | AbstractData.AreaStates.IncludeHidden));
                    }
                }
                #endregion
                {//選択
                    // Frame items never add area here. Attributes count when visible or when they
                    // have no parent; every other item counts only when visible.
                    if ((state & GetMaximalAreaState.Default) != 0)
                    {
                        System.Numerics.BigInteger framer = ItemType.FrameItem.ToBit();
                        System.Numerics.BigInteger visibler = ItemType.AttributeItem.ToBit();
                        foreach (var key in this.Objects.Keys)
                        {
                            AbstractData data = this.Objects[key];
                            var r = data.ObjectType.ToBit();
                            if (r == framer)
                            { }
                            else if (r == visibler)
                            {
                                if (data.SharedVisible || data.Parent == null)
                                {
                                    builder.AddArea(data.GetArea(AbstractData.AreaStates.Shape));
                                }
                            }
                            else
                            {
                                if (data.SharedVisible)
                                {
                                    builder.AddArea(data.GetArea(AbstractData.AreaStates.Shape));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Used when the Default bit is clear. Every visible item except frame
                        // items adds its shape area.
                        System.Numerics.BigInteger framers = ItemType.FrameItem.ToBit();
                        System.Numerics.BigInteger visiblers = ItemType.AttributeItem.ToBit();

                        #region shapeの他にidの追加
                        foreach (var key in this.Objects.Keys)
                        {
                            AbstractData data = this.Objects[key];
                            // メモ部分はデータ全体の大きさに含まないようにする
                            var d = data.ObjectType.ToBit();
                            if (d != framers && data.SharedVisible)
                            {
                                builder.AddArea(data.GetArea(AbstractData.AreaStates.Shape));
                                Symbol symbol = data as Symbol;
                                // Symbols not exported to the BOM also add their area including
                                // hidden parts, adjusted by a margin of -1.27 mm converted to
                                // drawing units.
                                if (symbol != null && symbol.IsExportBom == false)
                                {
                                    RectangleLClass area = symbol.GetArea(AbstractData.AreaStates.Shape | AbstractData.AreaStates.IncludeHidden);
                                    builder.AddArea(area.ToMargin(UnitConverterD.Mm2Du(-1.27)));
                                }
                            }
                        }
                        #endregion
                    }

                }


                // Adds the origin to the builder so the result also covers it.
                if ((state & GetMaximalAreaState.IncludeOrigin) != 0)
                {
                    builder.AddOrigin();
                }
            }

            return builder.Build();
        }

        public void ClearAll()
        {
            this.Objects.Clear();
        }

        /// <summary>
        /// Objects with negative IDs are treated as debug objects here; the ID list is copied first
        /// because the loop removes entries.
        /// </summary>
        public void ClearDebugObjects()
        {
            foreach (var id in this.Objects.AllObjectIDs.ToArray())
            {
                if (id < 0)
                {
                    this.Objects.Remove(id);
                }
            }
        }

        public AbstractData AllObjectsGetObject(int id)
        {
            return this.Objects[id];
        }

        public bool AllObjectsContainsKey(int id)
        {
            return this.Objects.AllObjectsContainsKey(id);
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public ReadOnlyCollection<int> PinPointIDs
        {
            get { return this.Objects.PinPointIDs; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public IEnumerable<int> AllObjectsKeys
        {
            get { return this.Objects.AllObjectIDs; }
        }

        public AbstractData GetPointWire(PointL point,bool isInnerNetConnectionCheck)
        {
            return this.Objects.GetPointWire(point,isInnerNetConnectionCheck);
        }

        /// <summary>
        /// Returns the first bus, in BusIDs order, whose segment from start point to end point
        /// contains (x, y), as judged by CrossTest. Otherwise onBus is null and the result is
        /// false.
        /// </summary>
        public bool CheckOnBus(long x, long y, out Bus onBus)
        {
            foreach (int busID in Objects.BusIDs)
            {
                AbstractData rtBus = Objects[busID];
                if (CrossTest.Instance.CheckOnLine(rtBus.SharedStartPointX, rtBus.SharedStartPointY, rtBus.SharedEndPointX, rtBus.SharedEndPointY, x, y) == false) continue;

                onBus = rtBus as Bus;
                return true;
            }

            onBus = null;
            return false;
        }

        /// <summary>
        /// Adds this manager's objects to the entity and then context that depends on the edit
        /// type; BelongDataCore and its ParentProject must be non-null here. A device block edit
        /// adds every library of the project. Other edits add one DeviceBlockEntity per device
        /// block dictionary, taking the ID from Type1 and the objects from Type2.
        /// </summary>
        public void WriteFromEntity(ClonableEntity entity)
        {
            RaiseEventList<Entity> anyEntities = entity.AnyEntities;
            anyEntities.Add(Objects);

            if (BelongDataCore.EditType == EditType.DeviceBlock)
            {
                foreach (var lib in BelongDataCore.ParentProject.ProjectHasLibraries)
                {
                    entity.AnyEntities.Add(lib);
                }
            }
            else
            {
                foreach (var dic in BelongDataCore.GetAllDeviceBlockDictionaries)
                {
                    ClonableEntity clonable = new ClonableEntity();
                    foreach (var lib in dic.Type3)
                    {// 各回路図が持つライブラリに限定する
                        clonable.AnyEntities.Add(lib);
                    }
                    entity.AnyEntities.Add(new DeviceBlockEntity { ID = dic.Type1, Objects = dic.Type2 });
                }
            }
        }

        /// <summary>
        /// The non-generic interface method returns the typed Clone, so both give the same copy.
        /// </summary>
        object ICloneable.Clone() { return Clone(); }
    }
}
