/*
 * Gathers, for a group of pasted objects, the connections to nearby nets that may run alongside
 * it. PasteNetSearchConnection wraps the source objects in PasteNetSourceObjects and builds
 * NeighborObjects from them and their net name. On each Get it builds a NeighborDummyNetObjects,
 * which turns every distinct neighbor net name into a DummyNetObjects group fetched from the
 * DataSource. Each group is then asked for its connection against the pasted objects, and the
 * non-null results go into a ConnectionCollection.
 */
namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    using System.Collections;
    using System.Collections.Generic;
    using Renrano.Data.PCB;
    using System.Linq;
    using Renrano.Interface.Manager;
    using Renrano.Type;

    /// <summary>
    /// 並走する可能性があるオブジェクトたち
    /// </summary>
    public class NeighborDummyNetObjects
    {
        /// <summary>
        /// 内部データ
        /// </summary>
        private List<DummyNetObjects> DataList;

        /// <summary>
        /// Supplies the neighboring objects whose SharedNetName values decide which nets get a
        /// group.
        /// </summary>
        private NeighborObjects Neighbor;

        /// <summary>
        /// PCB情報を含んだウィンドウ
        /// </summary>
        private IPCBDataCore Window;

        /// <summary>
        /// データソース
        /// </summary>
        private DataSource Source;

        /// <summary>
        /// クラスの初期化
        /// </summary>
        /// <param name="window">PCB情報を含んだウィンドウ</param>
        public NeighborDummyNetObjects(IPCBDataCore window,NeighborObjects neighbor_objects, DataSource data_source)
        {
            this.Window = window;
            this.Neighbor = neighbor_objects;
            this.Source = data_source;
            // Initialize reads Neighbor and Source, so both must be assigned before this call; the
            // groups are built once here and Get returns that same list afterwards.
            this.Initialize();
        }

        /// <summary>
        /// ダミーのネットを保有するオブジェクトたち
        /// </summary>
        public IEnumerable<DummyNetObjects> Get()
        {
            return this.DataList;
        }


        /// <summary>
        /// 全オブジェクトのコネクションを取得する
        /// </summary>
        /// <param name="source">対象</param>
        public IEnumerable<Connection> GetAllConnections(PasteNetSourceObjects source)
        {
            // Each group computes its connection against the pasted source, and groups whose
            // result Get() returns null are dropped. The query is deferred, so this work runs only
            // when the returned sequence is enumerated.
            return this.DataList.Select(p => p.GetNetConnection(this.Window, source)).Select(p => p.Get()).Where(p => p != null);
        }


        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize()
        {
            this.DataList = new List<DummyNetObjects>();

            // CreateParallelism yields one object sequence per distinct net name, so DataList ends
            // with one DummyNetObjects per net.
            foreach (var net_objects in this.CreateParallelism())
            {
                this.DataList.Add(new DummyNetObjects(net_objects));
            }
        }

        /// <summary>
        /// NetNameごとに分別されたIEnumerable
        /// </summary>
        private IEnumerable<IEnumerable<AbstractData>> CreateParallelism()
        {
            // The set collapses repeated names: neighbors on nets A, A and B give two groups, A
            // and B.
            HashSet<string> net = new HashSet<string>(this.Neighbor.Get().Select(p => p.SharedNetName));

            // With the flag set, dynamic copper is left out as well as filling shapes; otherwise
            // only filling shapes are excluded.
            if (OptimizeDummyNetCommand.INVALID_DYNAMIC_COPPER)
            {
                return net.Select(this.AtDrawingObjectProxy);
            }
            else
            {
                return net.Select(this.AtDrawingObject);
            }
        }

        /// <summary>
        /// ネット名に属するオブジェクトを取得する。
        /// </summary>
        private IEnumerable<AbstractData> AtNetObjects(string p)
        {
            // A null lookup becomes an empty list, so a net with no objects gives an empty group
            // instead of failing in the Where filters.
            return this.Source.AtNetObjects(p) ?? new List<AbstractData>();
        }

        /// <summary>
        /// 塗りつぶし形状と動的銅箔を除いたネットのオブジェクトを取得する。
        /// </summary>
        private IEnumerable<AbstractData> AtDrawingObjectProxy(string p)
        {
            return this.AtNetObjects(p).Where(p => p.ItemType != PCBItemType.FillingShape && p.ItemType != PCBItemType.DynamicCopper);
        }

        /// <summary>
        /// 塗りつぶし形状を除いたネットのオブジェクトを取得する。
        /// </summary>
        private IEnumerable<AbstractData> AtDrawingObject(string p)
        {
            return this.AtNetObjects(p).Where(p => p.ItemType != PCBItemType.FillingShape);
        }
    }

    /// <summary>
    /// コピー&ペーストしたときのNetNameを取得する際に利用するクラス
    /// </summary>
    public class PasteNetSourceObjects : IEnumerable<AbstractData>
    {
        /// <summary>
        /// ウィンドウ
        /// </summary>
        private IPCBDataCore Window;

        /// <summary>
        /// 内部データ
        /// </summary>
        private List<AbstractData> InternalList;

        /// <summary>
        /// 高速化
        /// </summary>
        private HashSet<int> InternalID;

        /// <summary>
        /// NetName
        /// </summary>
        private string InternalNetName;

        /// <summary>
        /// クラス初期化
        /// </summary>
        /// <param name="window">ウィンドウ</param>
        /// <param name="source">対象のオブジェクト郡</param>
        public PasteNetSourceObjects(IPCBDataCore window, IEnumerable<AbstractData> source)
        {
            this.Window = window;
            // Enumeration yields the source minus the objects the restricted-area cache reports as
            // contained. InternalID on the next line keeps every source ID, so Contains also
            // returns true for those removed objects.
            this.InternalList = new List<AbstractData>(this.GetSourceExceptContainObjects(source));
            this.InternalID = new HashSet<int>(source.Select(p => p.ID));
            // The net name comes from the first object alone. Source must be non-empty, because
            // FirstOrDefault then returns null and reading SharedNetName throws. Source is
            // enumerated three times in this constructor, so it must be safe to enumerate
            // repeatedly.
            this.InternalNetName = source.FirstOrDefault().SharedNetName;
        }

        /// <summary>
        /// 対象のオブジェクトが含まれているか
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>有無</returns>
        public bool Contains(AbstractData obj)
        {
            return this.InternalID.Contains(obj.ID);
        }

        /// <summary>
        /// ネット名を取得する
        /// </summary>
        public string GetNetName()
        {
            return this.InternalNetName;
        }

        /// <summary>
        /// 列挙子を取得する
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.InternalList.GetEnumerator();
        }

        /// <summary>
        /// 列挙子を取得する
        /// </summary>
        /// <returns>列挙子</returns>
        public IEnumerator<AbstractData> GetEnumerator()
        {
            return this.InternalList.GetEnumerator();
        }

        /// <summary>
        /// 元オブジェクトからDummyNetObjectsのように除外すべきオブジェクトを除外した物を取得する
        /// </summary>
        private IEnumerable<AbstractData> GetSourceExceptContainObjects(IEnumerable<AbstractData> source)
        {
            // Materializing once lets the set, the net-name read and the cache query share one
            // snapshot of the source.
            AbstractData[] array = source.ToArray();

            // The HashSet drops duplicates and does not keep source order, so the enumerated list
            // may be ordered differently from the input.
            HashSet<AbstractData> set = new HashSet<AbstractData>(array);
            var net = array.FirstOrDefault().SharedNetName;

            // DummyNet.Section must be the concrete Section type; otherwise the as-cast gives null
            // and this call throws.
            foreach (var abstractData in (this.Window.DummyNet.Section as Section).GetRestrictedAreaCache().GetContainsObjects(this.Window, net, array))
            {
                set.Remove(abstractData);
            }

            return set;
        }
    }

    /// <summary>
    /// 探索対象の並走ワイヤが保有する情報を取得する
    /// </summary>
    public class PasteNetSearchConnection
    {
        /// <summary>
        /// ウィンドウ
        /// </summary>
        private IPCBDataCore Window;

        /// <summary>
        /// 探索対象
        /// </summary>
        private PasteNetSourceObjects Neighbor;

        /// <summary>
        /// Distance:Intersection比較のための周辺データ
        /// </summary>
        private NeighborObjects NeighborObjects;
        private DataSource Source;

        /// <summary>
        /// クラスの初期化
        /// </summary>
        /// <param name="window">ウィンドウ</param>
        /// <param name="source">対象のオブジェクト</param>
        public PasteNetSearchConnection(IPCBDataCore window, IEnumerable<AbstractData> source, DataSource data_source)
        {
            this.Window = window;
            this.Neighbor = new PasteNetSourceObjects(window, source);
            // NeighborObjects is built from the filtered pasted objects and their net name, and
            // stays fixed for this instance.
            this.NeighborObjects = new NeighborObjects(window, this.Neighbor, this.Neighbor.GetNetName());
            this.Source = data_source;
        }

        /// <summary>
        /// オブジェクト間のDistance:Intersectionを取得する
        /// </summary>
        /// <returns>指標オブジェクト</returns>
        public ConnectionCollection Get()
        {
            // A new NeighborDummyNetObjects is built on each call, so the DataSource is queried
            // afresh every time Get runs.
            NeighborDummyNetObjects parallelism = new NeighborDummyNetObjects(this.Window, this.NeighborObjects, this.Source);

            return new ConnectionCollection(parallelism.GetAllConnections(this.Neighbor));
        }
    }
}
