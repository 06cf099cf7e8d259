/*
 * Groups PCB objects into net connections and settles one net name for each group of objects. Each
 * NetConnection copies its objects and hit-tests outside objects (neighbors, or paste-net source
 * objects) against its own items. It asks ConnectionPrioirtyWhenPlace for the highest-priority
 * hit, and that hit's SharedNetName becomes the name of a Connection over all its objects.
 * NetConnectionCollection gathers the NetConnections of a DummyNetObjects target and merges their
 * Connections. If every name is a dummy or empty net, all objects go into one Connection;
 * otherwise named connections claim their objects first and the rest are assigned through
 * NetGroupBuilder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    /// <summary>
    /// Equality and hash use a per-instance id taken from a static counter, so two instances over
    /// the same objects still differ.
    /// </summary>
    public class NetConnection : IEnumerable<AbstractData>
    {
        private static int id_counter = 0;
        private List<AbstractData> datas;
        /// <summary>
        /// The own objects that take part in hit-testing; their IDs go into filtered_data_indexes
        /// so that outside candidates with an own ID are skipped.
        /// </summary>
        private List<AbstractData> filtered_datas;
        private HashSet<int> filtered_data_indexes;
        private int id;
        private Connection connection;
        private HitJudge hit_judge;
        
        public NetConnection(IEnumerable<AbstractData> objs, NeighborObjects neighbor_objects, HitJudge hit_judge)
        {
            id = id_counter++;
            this.datas = new(objs);

            // The same list as datas, so every own object takes part.
            filtered_datas = datas;
            filtered_data_indexes = new(filtered_datas.Select(p=>p.ID));
            this.hit_judge = hit_judge;
            CreatePoint(neighbor_objects.Get());
        }
        //paste net用
        public NetConnection(IEnumerable<AbstractData> objs, PasteNetSourceObjects source, HitJudge hit_judge)
        {
            id = id_counter++;
            this.datas = new(objs);
            // Only objects passing IsPasteNetConnectionObject for the source net name are
            // hit-tested, but the resulting Connection still covers all of datas.
            this.filtered_datas = new(datas.Where(p=>TargetType.IsPasteNetConnectionObject(p, source.GetNetName())));
            filtered_data_indexes = new(filtered_datas.Select(p => p.ID));
            this.hit_judge = hit_judge;
            // Only source objects passing IsSourceNet are candidates.
            CreatePoint(source.Where(p=>TargetType.IsSourceNet(p)));
        }

        /// <summary>
        /// Null when no candidate hit any own object.
        /// </summary>
        public Connection? Get()
        {
            return connection;
        }

        public IEnumerator<AbstractData> GetEnumerator()
        {
            return datas.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }


        private void CreatePoint(IEnumerable<AbstractData> p)
        {
            //異なるネットかもしれないが申しわけないがハッシュ使って共通処理させてもらう
            using (hit_judge.CreateSectionCache())
            {
                // The method group binds to the bool overload below, which drops candidates whose
                // ID belongs to an own filtered object.
                var t =  CreateConnectionPrioirtyWhenPlaceArgs(p.Where(CreatePoint)).ToArray();
                if (!t.Any())
                    return;//接続先なし

                var net = CreatePoint(t);
                // The name comes from the winning candidate, but the objects are all of datas, not
                // only the filtered ones.
                connection = new(net.SharedNetName, datas);
            }
        }

        /// <summary>
        /// Builds one argument for each own target hit by at least one candidate, with non-route
        /// targets first and poly routes after. For example, if pad A is hit by N1 and N2 and route
        /// chain R by N2, the result is [(A,{N1,N2}), (first of R,{N2})].
        /// </summary>
        private IEnumerable<ConnectionPrioirtyWhenPlace.ConnectionPriorityWhenPlaceArg> CreateConnectionPrioirtyWhenPlaceArgs(IEnumerable<AbstractData> p )//接続先をリスト化
        {
            var filtered_datas_array = p.ToArray();
            List<ConnectionPrioirtyWhenPlace.ConnectionPriorityWhenPlaceArg> return_list = new(); //アウトプットリスト
            //ルート以外の接続先候補を追加
            var (poly_routes, routes) = CreatePointRouteBase();
            foreach (var target in routes)
            {
                ConnectionPrioirtyWhenPlace.ConnectionPriorityWhenPlaceArg? arg = null;
                List<AbstractData>? list = null;

                foreach (var data in filtered_datas_array)
                {
                    // For single objects the candidate is passed first.
                    if (hit_judge.IsHit(data, target))//接続先
                    {
                        if (arg == null)
                        {
                            list = new List<AbstractData>();
                            arg = new ConnectionPrioirtyWhenPlace.ConnectionPriorityWhenPlaceArg() { TargetCandidateConnections = list, Target = target };
                        }
                        list!.Add(data);
                    }

                }
                if (arg != null)
                    return_list.Add(arg);

            }


            foreach (var target in poly_routes)
            {
                ConnectionPrioirtyWhenPlace.ConnectionPriorityWhenPlaceArg? arg = null;
                List<AbstractData>? list = null;

                foreach (var data in filtered_datas_array)
                {
                    // For poly routes the argument order is reversed, with the route passed first.
                    if (hit_judge.IsHit(target, data))//接続先
                    {
                        if (arg == null)
                        {
                            list = new List<AbstractData>();
                            // The target recorded for a poly route is its first object.
                            arg = new ConnectionPrioirtyWhenPlace.ConnectionPriorityWhenPlaceArg() { TargetCandidateConnections = list, Target = target.GetDatas().First() };
                        }
                        list!.Add(data);//接続先

                    }

                }
                if (arg != null)
                    return_list.Add(arg);

            }

            return return_list;
        }


        /// <summary>
        /// Route and ArcRoute objects are joined by PolyRouteFactory; every other own object is
        /// tested on its own.
        /// </summary>
        private (IEnumerable<DummyNetPolyRoute>, IEnumerable<AbstractData>) CreatePointRouteBase()
        {
            return (PolyRouteFactory.Create(filtered_datas.Where(p => p.ItemType == PCBItemType.Route || p.ItemType == PCBItemType.ArcRoute)), 
                filtered_datas.Where(p => p.ItemType != PCBItemType.Route && p.ItemType != PCBItemType.ArcRoute));
        }

        /// <summary>
        /// Shares the CreatePoint name with two other overloads; returns the winning object of all
        /// arguments.
        /// </summary>
        private AbstractData CreatePoint(IEnumerable<ConnectionPrioirtyWhenPlace.ConnectionPriorityWhenPlaceArg> p)//接続
        {
            return new ConnectionPrioirtyWhenPlace().GetHighPriority(p);
        }


        public override string ToString()
        {
            return $"ID : {id}, Datas : {string.Join(", ", datas)}";
        }

        public override bool Equals(object? obj)
        {
            var other = obj as NetConnection;
            if (obj == null || other == null)
                return false;

            return this.id == other.id;
        }

        public override int GetHashCode()
        {
            return this.id;
        }

        /// <summary>
        /// True when the candidate is not one of the own filtered objects.
        /// </summary>
        private bool CreatePoint(AbstractData p)
        {
    
            return !filtered_data_indexes.Contains(p.ID);
        }

       
    }

    //複数のネットの接続
    public partial class NetConnectionCollection
    {
        private DummyNetObjects target_data;
        private List<NetConnection> connections;

        private ConnectionCollection connection_collection;

        /// <summary>
        /// The NetConnections are fetched and merged at once, so Get returns a ready result.
        /// </summary>
        public NetConnectionCollection(IPCBDataCore window, NeighborObjects neighbor_objects, DummyNetObjects target, DataSource data_source)
        {
            target_data = target;

            this.connections = new(target_data.GetNetConnections(window, neighbor_objects, data_source));

            connection_collection = CreateConnection();
        }

        public ConnectionCollection Get()
        {
            return connection_collection;
        }

        private ConnectionCollection CreateConnection()
        {
            // NetConnections without a Connection play no part in choosing names.
            var connections = this.connections.Select(p => p.Get()).Where(p => p != null).ToArray();

            // No named connection gives an empty collection.
            if (connections.IsEmpty())//ネットがついていない場合
                return new(null);

            var nets = connections.Select(p => p.Get().Item1).ToArray();
            var filtered_nets = nets.Where(p => String_.IsDummyNetOrEmptyNet(p)).ToArray();

            if (nets.Length == filtered_nets.Length)//すべてダミーネットもしくは空ネットの場合
                return new(new Connection[] { new(nets.FirstOrDefault(), this.connections.SelectMany(p => p)) });//１つだけのネットを返す。

            //異なるネット名を持っている場合
            var sorted_connections = new List<NetConnection>(this.connections);
            // Connections without a Connection sort last.
            sorted_connections.Sort(new NetNameComparer(null).CompareConnectionNames);
            var remain_connections = new HashSet<NetConnection>(sorted_connections);
            var connection_info = new NetGroupBuilder();

            // Iterates a snapshot array because the set is modified inside the loop.
            foreach (var c in remain_connections.ToArray())
            {
                if (c.Get() == null)
                    continue;
                var net_name = c.Get().Get().Item1;
                if (String_.IsDummyNetOrEmptyNet(net_name))
                    continue;

                // AddToNet ignores objects that already have a name, so an object shared by two
                // named connections keeps the first name it received.
                foreach (var p in c)
                    connection_info.AddToNet(p, net_name);
                remain_connections.Remove(c);
            }

            // Each round removes one connection, so the loop ends after as many rounds as there
            // are remaining connections.
            while (remain_connections.Any())
            {
                var candidates = new List<NetConnection>(remain_connections);
                // Connections for which the builder knows a name rank before those with none.
                candidates.Sort(new NetNameComparer(connection_info).CompareGroupedNetNames);
                var c = candidates.FirstOrDefault();
                var net_name = connection_info.Get(c);
                // Setting.Break is reached when even the best-ranked remaining connection has only
                // a dummy or empty name.
                if (String_.IsDummyNetOrEmptyNet(net_name))
                    Setting.Break();

                foreach (var p in c)
                    connection_info.AddToNet(p, net_name);
                remain_connections.Remove(c);
            }

            // One Connection for each non-empty net name gathered.
            return new(connection_info.GetGroups().Select(p => new Connection(p.Item1, p.Item2)));
        }


        private partial class NetGroupBuilder
        {
            Dictionary<AbstractData, string> datas = new();
            Dictionary<string, List<AbstractData>> netcolleciton = new();

            /// <summary>
            /// The first name given to an object wins. An empty name is recorded for the object but
            /// creates no group, so that object appears in no Connection from GetGroups.
            /// </summary>
            public void AddToNet(AbstractData p, string netname)
            {
                if (datas.ContainsKey(p))
                    return;
                datas[p] = netname;

                if (netname.IsEmpty())
                    return;
                // A null from At is treated as no list yet for that name.
                var list = netcolleciton.At(netname);
                if (list == null)
                {
                    netcolleciton[netname] = list = new();

                }
                list!.Add(p);
                
            }

            public IEnumerable<(string, IEnumerable<AbstractData>)> GetGroups()
            {
                foreach (var p in netcolleciton)
                    yield return (p.Key, p.Value);
            }

            /// <summary>
            /// The name assigned to an object, or null when it has none.
            /// </summary>
            private string? Get(AbstractData p)
            {
                return datas.At(p);
            }

        }


        /// <summary>
        /// Supplies the two sort orders used by CreateConnection.
        /// </summary>
        private class NetNameComparer
        {
            NetGroupBuilder netconnectioninfo;

            public NetNameComparer(NetGroupBuilder p)
            {

                netconnectioninfo = p;
            }
            /// <summary>
            /// Null Connections sort after non-null ones; two non-null ones are ordered by
            /// ReferenceComparer on their net names.
            /// </summary>
            public int CompareConnectionNames(NetConnection p, NetConnection x)
            {

                var one = p.Get();
                var two = x.Get();
                if (one == null && two == null)
                    return 0;
                else if (one == null)
                    return 1;
                else if (two == null)
                    return -1;
                else
                    return ReferenceComparer.Instance.Compare(one.Get().Item1, two.Get().Item1);
            }

            /// <summary>
            /// Same null-last rule, applied to the names the builder holds for each connection.
            /// </summary>
            public int CompareGroupedNetNames(NetConnection p, NetConnection x)
            {

                var one = netconnectioninfo.Get(p);
                var two = netconnectioninfo.Get(x);
                if (one == null && two == null)
                    return 0;
                else if (one == null)
                    return 1;
                else if (two == null)
                    return -1;
                else
                    return ReferenceComparer.Instance.Compare(one, two);
            }
        }

    }

    //接続を一回作ったらあとはインスタンスに持たせとく
    public class ConnectionCollection
    {
        private List<Connection> connections;
        
        /// <summary>
        /// Null gives an empty list; null entries are skipped, so Get yields only real connections.
        /// </summary>
        public ConnectionCollection(IEnumerable<Connection>? connections)
        {
            if (connections == null)
            {
                this.connections = new();
                return;
            }
            
            if(connections != null) 
            {
                this.connections = new();
                foreach (var p in connections)
                {
                    if (p != null)
                        this.connections.Add(p);
                }
            }
            
        }

        public IEnumerable<Connection> Get()
        {
            // Returns the internal list itself, not a copy.
            return connections;
        }
    }

    public class Connection
    {
        private string netname;
        private List<AbstractData> net_objects;

        /// <summary>
        /// The objects are copied into a new list, so later changes to the source sequence do not
        /// reach this Connection.
        /// </summary>
        public Connection(string netname, IEnumerable<AbstractData> net_objects)
        {
            this.netname = netname;
            this.net_objects = new(net_objects);
        }

        public (string, IEnumerable<AbstractData>) Get()
        {
            return (netname, net_objects);
        }

    }



    public class ConnectionInfoWhenRoute : ConnectionInfo
    {

        /// <summary>
        /// Forwards the window and the optional point to ConnectionInfo unchanged.
        /// </summary>
        public ConnectionInfoWhenRoute(IPCBDataCore window, PointLClass? point = null) : base(window, point) { }
    }
}
