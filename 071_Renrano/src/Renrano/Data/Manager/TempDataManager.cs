/*
 * Holds the drawing's working state: drawing objects, the current selection, libraries, marks,
 * navigation entries, candidate IDs and an optional reserved net-name list. AddHandle and
 * AddPolygonHandle keep each object's handle flags and the selected-object dictionary in step.
 * When the inversion flag is not given, it comes from the Control key. Without inversion a
 * selection is added. With inversion an already selected object is deselected. Reserved net names
 * exist only while a section from CreateSection_UseRevesedNetName is open.
 */
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.Manager
{
    /// <summary>
    /// 編集中のデータを管理
    /// </summary>
    public class TempDataManager
    {
        /// <summary>
        /// ライブラリ
        /// </summary>
        private IList<ProjectHasLibrary> _libraries = new List<ProjectHasLibrary>();

        /// <summary>
        /// 作図オブジェクト辞書
        /// </summary>
        private DataDictionary _objects = new DataDictionary();

        /// <summary>
        /// 予約済みネット名
        /// </summary>
        private IList<string> _reservedNetNames;

        /// <summary>
        /// 選択オブジェクト辞書
        /// </summary>
        private SelectedObjectDictionary _selectedObjects = new SelectedObjectDictionary();

        /// <summary>
        /// マーク辞書
        /// </summary>
        private MarkDictionary _marks;

        /// <summary>
        /// ナビゲーションオブジェクトリスト
        /// </summary>
        private List<NavigationObject> _navigationObjects = new List<NavigationObject>();

        /// <summary>
        /// 利用可能オブジェクトIDリスト
        /// </summary>
        private List<int> _candidateIDs = new List<int>();

        /// <summary>
        /// <see cref="TempDataManager"/>の新しいインスタンスを生成する
        /// </summary>
        public TempDataManager()
        {

        }

        /// <summary>
        /// プロジェクトが保持しているライブラリー情報を取得または設定する
        /// </summary>
        public IList<ProjectHasLibrary> ProjectHasLibraries
        {
            get { return _libraries; }
            set { _libraries = value; }
        }

        /// <summary>
        /// 作図オブジェクトの辞書を取得する
        /// </summary>
        public DataDictionary Objects
        {
            get { return _objects; }
        }

        /// <summary>
        /// 選択中オブジェクトの辞書を取得する
        /// </summary>
        public SelectedObjectDictionary SelectedObjects
        {
            get { return _selectedObjects; }
        }

        /// <summary>
        /// 利用可能オブジェクトIDリストを取得または設定する
        /// </summary>
        public List<int> CandidateIDs
        {
            get { return _candidateIDs; }
            set { _candidateIDs = value; }
        }

        /// <summary>
        /// 予約されたネットネームの一覧を取得する
        /// </summary>
        public IList<string> ReservedNetNames
        {
            get { return _reservedNetNames; }
        }

        /// <summary>
        /// マークの辞書を取得する
        /// </summary>
        public MarkDictionary Marks
        {
            get
            {
                // Created on first access, so Marks is never null for callers.
                if (_marks == null)
                {
                    _marks = new MarkDictionary();
                }

                return _marks;
            }
        }

        public List<NavigationObject> NavigationObjects
        {
            get { return _navigationObjects; }
        }

        public void AddNavigationObject(AbstractData obj)
        {
            NavigationObjects.Add(new NavigationObject(obj));
        }

        /// <summary>
        /// すべてクリア
        /// </summary>
        public void Clear()
        {
            // CandidateIDs and the reserved net-name list are left as they are.
            Objects.Clear();
            SelectedObjects.Clear();
            _libraries.Clear();
            this.Marks.Clear();
            _navigationObjects.Clear();
        }

        /// <summary>
        /// 作図オブジェクトをハンドル選択状態にする
        /// </summary>
        /// <param name="obj">作図オブジェクト</param>
        /// <param name="types">選択するハンドル</param>
        public void AddHandle(AbstractData obj, ItemHandleType types)
        {
            AddHandle(obj, types, KeyState.Instance.IsControlKeyDown);
        }

        /// <summary>
        /// 作図オブジェクトをハンドル選択状態にする
        /// </summary>
        /// <param name="obj">作図オブジェクト</param>
        /// <param name="types">選択するハンドル</param>
        /// <param name="inversion">反転フラグ（反転時はハンドルがすべて選択されるかハンドルが非選択状態になることはない）</param>
        public void AddHandle(AbstractData obj, ItemHandleType types, bool inversion)
        {
            // With inversion, any handle already set on the object clears all of its flags and
            // removes it from the selection, instead of adding the new types.
            if (inversion && obj.HandleType != ItemHandleType.None)
            {
                // 反転指定で、対象がすでに選択済みのとき
                obj.HandleType = ItemHandleType.None;
                _selectedObjects.Remove(obj);
                return;
            }

            // A connection line already in the selection is removed without its handle flags being
            // changed.
            if (inversion && obj.ObjectType.Equals(ItemType.ConnectionLine) && _selectedObjects.ContainsKey(obj.ID))
            {
                // 反転指定かつ対象が当たり判定付きコンタクトラインのとき
                _selectedObjects.Remove(obj);
                return;
            }

            // Flags are combined with OR, so handles selected earlier stay selected.
            obj.HandleType |= types;

            if (!_selectedObjects.ContainsKey(obj.ID))
            {
                // Before a newly selected object is added, any selected Pin or AttributeText
                // inside its SharedInnerObjects is removed from the selection. Every selected
                // object up its Parent chain is removed as well, so the selection never holds the
                // object together with one of these.
                var childDels = new List<int>();

                if (obj.SharedInnerObjects != null)
                {
                    foreach (var child in obj.SharedInnerObjects.GetObjects<Pin>())
                    {
                        if (_selectedObjects.ContainsKey(child.ID))
                        {
                            childDels.Add(child.ID);
                        }
                    }

                    foreach (var gchild in obj.SharedInnerObjects.GetAllObjects<AttributeText>())
                    {
                        if (_selectedObjects.ContainsKey(gchild.ID))
                        {
                            childDels.Add(gchild.ID);
                        }
                    }
                }

                var parent = obj.Parent as AbstractData;

                while (parent != null)
                {
                    if (_selectedObjects.ContainsKey(parent.ID))
                    {
                        childDels.Add(parent.ID);
                    }

                    parent = parent.Parent as AbstractData;
                }

                foreach (var id in childDels)
                {
                    _selectedObjects.Remove(id);
                }

                // Runs only for objects not yet in the selection. For an object that is already
                // selected, only its flags change.
                _selectedObjects.Add(obj);
            }
        }

        /// <summary>
        /// ポリゴンの指定頂点をハンドル選択状態にする
        /// </summary>
        /// <param name="obj">作図オブジェクト</param>
        /// <param name="targetIndexs">頂点のインデックス</param>
        public void AddPolygonHandle(AbstractData obj, int[] targetIndexs)
        {
            AddPolygonHandle(obj, targetIndexs, KeyState.Instance.IsControlKeyDown);
        }

        /// <summary>
        /// ポリゴンの指定頂点をハンドル選択状態にする
        /// </summary>
        /// <param name="obj">作図オブジェクト</param>
        /// <param name="targetIndexs">頂点のインデックス</param>
        /// <param name="inversion">反転フラグ（反転時はハンドルがすべて選択されるかハンドルが非選択状態になることはない）</param>
        public void AddPolygonHandle(AbstractData obj, int[] targetIndexs, bool inversion)
        {
            if (!(obj is Polygon polygon))
            {
                return;
            }

            // An empty index array leaves both the polygon and the selection unchanged, even when
            // inversion is set.
            if (targetIndexs.Length == 0)
            {
                return;
            }

            if (inversion && polygon.HandleTypes != null)
            {
                // With inversion, a polygon that already has handle flags is fully deselected, and
                // the new indexes are ignored.
                if (polygon.HandleTypes.Count() > 0)
                {
                    obj.HandleTypes = null;
                    _selectedObjects.Remove(obj);
                    return;
                }
            }

            // The array is rebuilt with one entry per point, so vertices selected by an earlier
            // call are not kept. Each index must be below the point count, or the write below
            // throws.
            polygon.HandleTypes = new ItemHandleType[polygon.PointX.Count()];

            foreach (var index in targetIndexs)
            {
                polygon.HandleTypes[index] = ItemHandleType.VertexSelected;
            }

            var ii = 0;

            // Entry i gets EdgeSelected when vertex i and the next vertex (wrapping to 0 after the
            // last) are both selected. With 4 points and indexes {0,1,3}, edges 0 (0 to 1) and 3
            // (3 to 0) are selected, but edge 1 (1 to 2) is not.
            while (ii < polygon.HandleTypes.Length)
            {
                var type1 = polygon.HandleTypes[ii];
                var type2 = polygon.HandleTypes[(ii + 1) % polygon.HandleTypes.Length];

                if ((type1 & type2 & ItemHandleType.VertexSelected) != 0)
                {
                    polygon.HandleTypes[ii] |= ItemHandleType.EdgeSelected;
                }

                ii++;
            }

            if (!_selectedObjects.ContainsKey(obj.ID))
            {
                _selectedObjects.Add(obj);
            }
        }

        public ProjectHasLibrary GetProjectHasLibrary(string libraryInstanceId)
        {
            // Returns the first entry whose Library has the given InstanceID. Entries without a
            // Library are skipped. Returns null when nothing matches.
            foreach (var item in _libraries.Tap())
            {
                if (item.Library == null) continue;
                if (item.Library.InstanceID == libraryInstanceId)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Matches with == against each entry's Library and returns null for a null argument or no
        /// match.
        /// </summary>
        public ProjectHasLibrary GetProjectHasLibrary(Library library)
        {
            if (library == null) return null;

            foreach (var item in _libraries.Tap())
            {
                if (library == item.Library)
                {
                    return item;
                }
            }

            return null;
        }

        public IDisposable CreateSection_UseRevesedNetName()
        {
            // Returns null when a section is already open. Only the outermost caller gets a
            // section, and disposing it sets the list back to null, which ends the reservations.
            if (_reservedNetNames != null)
            {
                return null;
            }

            _reservedNetNames = new List<string>();
            return new CallbackSection(() => { _reservedNetNames = null; });
        }

        public AbstractData GetPointWire(System.Drawing.PointL point, bool isInnerNetConnectionCheck)
        {
            // The flag chooses AllSignalWireIDs instead of SignalWireIDs. The first wire whose
            // start-to-end segment contains the point, according to CrossTest.CheckOnLine, is
            // returned, so with overlapping wires the ID order decides. Returns null when no wire
            // matches.
            foreach (var wireId in isInnerNetConnectionCheck ? Objects.AllSignalWireIDs : Objects.SignalWireIDs)
            {
                AbstractData wire = Objects[wireId];

                if (CrossTest.Instance.CheckOnLine(wire.SharedStartPointX, wire.SharedStartPointY, wire.SharedEndPointX, wire.SharedEndPointY, point.X, point.Y))
                {
                    return wire;
                }
            }

            return null;
        }
    }
}
