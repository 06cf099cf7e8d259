/*
 * Builds the data used to redraw wires while schematic objects are being moved. BuildMoveData
 * first expands the moved objects into handle sets. For each handle point, TraceGroups then walks
 * the connected signal wires or buses, one endpoint at a time, until it reaches a junction, pin
 * point, connection point, bus body, dead end, skew line or branch; the result is a tree of
 * MoveWireInterpolationGroup. Each tree is reoriented and given tail and start vectors, merged
 * into the result without duplicates and, for buses, turned into movement caps. Finally, groups
 * whose far ends also move are dropped, parallel groups are ranked, style, net names and labels
 * are attached, and the shared locked-id set is extended, so BuildMoveData's step order matters.
 */
using Renrano.Data.Interface;
using Renrano.Data.SchemaData.Environment;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Collection;
using System.Collections.Generic;
using Renrano.Interface.Manager;
using System;
using System.Linq;
using Renrano.AutoRouter.Engine;
using Renrano.Utility;
using Renrano.Data.SchemaData.Environment.InterpolationWire;
using Renrano.Data.Manager;
using Renrano.Data;
using Renrano.Data.Helper;
using Renrano.Command.Schematic.WireInterpolation;

/// <summary>
/// Holds no instance fields, so every result depends only on the arguments and on the documents
/// they reach.
/// </summary>
internal sealed class WireMoveInterpolator
{
    /// <summary>
    /// The single instance handed out by GetInstance, created on its first call.
    /// </summary>
    static  private WireMoveInterpolator _wireMoveInterpolator;

    /// <summary>
    /// Lists every unlocked object whose start or end point equals point, tagged with the matching
    /// side. When isBus is true the search runs over the collector's bus objects, otherwise over
    /// its signal wires. TraceGroups switches on how many candidates come back: zero is a dead end,
    /// one is a continuation and two or more are a branch.
    /// </summary>
    private IEnumerable<EndpointCandidate> FindEndpointCandidates( NetObjectCollector collector, PointL point, HashSet<int> lockedIds, bool isBus )
    {
        List<EndpointCandidate> result = new List<EndpointCandidate>( );
        List<AbstractData> objects;

        if ( isBus )
        {
            objects = collector.BusObjects( );
        }
        else
        {
            objects = collector.SignalWires( );
        }

        foreach ( AbstractData ad in objects )
        {
            if ( lockedIds.Contains( ad.ID ) )
                continue;

            // Because the start is tested first, an object whose two ends both lie on point is
            // listed once, with side Start.
            if ( point.Equals( ad.SharedStartPointX, ad.SharedStartPointY ) )
            {
                EndpointCandidate candidate = new EndpointCandidate( );
                candidate.SetTarget( ad );
                candidate.SetSide( EndpointSide.Start );
                result.Add( candidate );
            }
            else if ( point.Equals( ad.SharedEndPointX, ad.SharedEndPointY ) )
            {
                EndpointCandidate candidate = new EndpointCandidate( );
                candidate.SetTarget( ad );
                candidate.SetSide( EndpointSide.End );
                result.Add( candidate );
            }
        }

        return result;
    }

    /// <summary>
    /// Among the given ids, returns the first object on the net selectionNetName that has an
    /// endpoint on point. selectionNetName must not be null, since Equals is called on it. The
    /// result goes through an as cast, so a match that is not a SignalWire yields null and ends the
    /// search. TraceGroups uses this at a dead end to make a moving wire the group's start object.
    /// </summary>
    private SignalWire FindBunchUpHandle( DataManager dm, IEnumerable<int> ids, PointL point,string selectionNetName )
    {
        foreach( int id in ids )
        {
            AbstractData ad = dm.Objects[ id ];

            if(selectionNetName.Equals(ad.GetNetNameForNetLogic()))
            {
                if(point.Equals(ad.SharedStartPointX,ad.SharedStartPointY)
                    || point.Equals(ad.SharedEndPointX,ad.SharedEndPointY))
                {
                    return ad as SignalWire;
                }
            }
        }

        return null;
    }
    
    /// <summary>
    /// Returns the collector's first pin object located at point, skipping the object with the
    /// given id so that a traced object does not find itself; returns null when there is none or
    /// when the match is not a PinPoint.
    /// </summary>
    private PinPoint FindPinPoint( NetObjectCollector collector, PointL point, int id )
    {
        foreach( AbstractData ad in collector.PinObjects( ) )
        {
            if( ad.ID == id )
                continue;

            if( point.Equals( ad.SharedPointX, ad.SharedPointY ) )
                return ad as PinPoint;
        }

        return null;
    }

    /// <summary>
    /// Same search as FindPinPoint over the collector's connection points. The excluded id again
    /// keeps the current object out of the result.
    /// </summary>
    private ConnectionPoint FindConnectionPoint( NetObjectCollector collector, PointL point, int id)
    {
        foreach( AbstractData ad in collector.ConnectionPoints( ) )
        {
            if( ad.ID == id)
                continue;

            if( point.Equals( ad.SharedPointX , ad.SharedPointY ) )
                return ad as ConnectionPoint;
        }

        return null;
    }

    /// <summary>
    /// Collects the labels of net searchLabelNetName whose point lies on the segment from
    /// wireStartPoint to wireEndPoint, as decided by CrossTest.CheckOnLine. Labels already in
    /// HandleLines are skipped; the caller adds each returned id to HandleLines, so a label on a
    /// vertex shared by two segments is attached only once.
    /// </summary>
    private List<Label> FindLabelOnWire( DataManager dm, HashSet<int> HandleLines, PointL wireStartPoint, PointL wireEndPoint, string searchLabelNetName )
    {
        List<Label> result = new List<Label>();

        foreach ( int labelId in dm.Objects.LabelIDs )
        {
            if ( HandleLines.Contains( labelId ) )
                continue;

            AbstractData ad = dm.Objects[ labelId ];

            if ( ad.SharedNetName.Equals( searchLabelNetName ) == false )
                continue;

            if ( CrossTest.Instance.CheckOnLine( 
                wireStartPoint.X, 
                wireStartPoint.Y, 
                wireEndPoint.X, 
                wireEndPoint.Y, 
                ad.SharedPointX, 
                ad.SharedPointY ) == false )
                continue;

            result.Add( ad as Label );
        }

        return result;
    }

    /// <summary>
    /// Returns the first unlocked bus of the collector whose line passes through point anywhere
    /// along its length, not only at its ends. TraceGroups uses it to end a signal-wire trace on a
    /// bus body.
    /// </summary>
    private Bus FindBusOnPoint( NetObjectCollector collector, HashSet<int> lockObjectIds, PointL point )
    {
        foreach ( AbstractData ad in collector.BusObjects( ) )
        {
            if ( lockObjectIds.Contains( ad.ID ) )
                continue;

            Bus bus = ad as Bus;

            if ( CrossTest.Instance.CheckOnLine( bus.SharedStartPointX, bus.SharedStartPointY, bus.SharedEndPointX, bus.SharedEndPointY, point.X, point.Y ) == false )
                continue;

            return bus;
        }

        return null;
    }
    
    /// <summary>
    /// Gathers the signal wires and buses of the whole document, not only of one net, that have an
    /// endpoint exactly at point. Objects in idTable and finded itself are skipped. Each hit is
    /// paired with point so that TraceGroups can trace it as a tap off the bus finded.
    /// </summary>
    private List<Pair<AbstractData,PointL>> FindAllBus( IDataCore dc, HashSet<int> idTable, Bus finded, PointL point )
    {
        List<Pair<AbstractData,PointL>> result = new List<Pair<AbstractData, PointL>>();

        // Union merges the two id lists, so an id present in both is visited once.
        IEnumerable<AbstractData> enu = dc.DataManager.Objects.SignalWireIDs.Union( dc.DataManager.Objects.BusIDs ).Select(x=>dc.DataManager.Objects[x]) as IEnumerable<AbstractData>;

        foreach ( AbstractData ad in enu )
        {
            if(idTable.Contains(ad.ID))
            {
                continue;
            }

            if ( finded == ad )
                continue;

            // A bus that shares any endpoint with finded is skipped, so a bus joined end to end
            // with finded is not reported as a tap.
            if ( ad.ObjectType == ItemType.BusItem )
            {
                PointL adp1 = new PointL( finded.SharedStartPointX, finded.SharedStartPointY );
                PointL adp2 = new PointL( finded.SharedEndPointX, finded.SharedEndPointY );

                if ( adp1.Equals( ad.SharedStartPointX, ad.SharedStartPointY ) || adp1.Equals( ad.SharedEndPointX, ad.SharedEndPointY ) ||
                    adp2.Equals( ad.SharedStartPointX, ad.SharedStartPointY ) || adp2.Equals( ad.SharedEndPointX, ad.SharedEndPointY ) )
                    continue;
            }

            // The start is checked first, so an object with both ends on point is added once.
            if ( ad.GetStartPoint() == point )
                result.Add( new Pair<AbstractData,PointL>( ad, point ) );
            else if ( ad.GetEndPoint() == point )
                result.Add( new Pair<AbstractData, PointL>( ad, point ) );
        }

        return result;
    }

    /// <summary>
    /// Returns the collector's first junction whose point equals point, or null when there is none.
    /// </summary>
    private Junction FindJunctionOnPoint( NetObjectCollector collector, HashSet<int> idTable, PointL point )
    {
        foreach ( AbstractData ad in collector.Junctions( ) )
        {
            if ( point.Equals( ad.SharedPointX, ad.SharedPointY ) )
                return ad as Junction;
        }

        return null;
    }

    /// <summary>
    /// Gives the outward direction of a pin point as an angle, measured from the centre of the
    /// parent pin's area to the pin point. Returns 0 when the pin point has no parent. The parent
    /// is used as an AbstractPin to read its area.
    /// </summary>
    private long GetTailVector( PinPoint pinPoint )
    {
        IAbstractCollection ac = pinPoint.Parent;

        if(ac == null)
            return 0;

        RectangleLClass area = ( pinPoint.Parent as AbstractPin ).GetArea();

        long angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
            area.X + area.Width / 2,
            area.Y + area.Height / 2,
            pinPoint.PointX,
            pinPoint.PointY );

        // The raw angle is passed to SnapPoint with 90000000000 as its step. A snapped value of
        // 360000000000 or more is brought back down by subtracting 360000000000, so 360000000000
        // becomes 0.
        long cangle = CoordinatesConverter.Instance.SnapPoint( angle, 90000000000L );

        if ( cangle >= 360000000000L )
        {
            return cangle - 360000000000L;
        }
        else
        {
            return cangle;
        }
    }

    /// <summary>
    /// A private constructor, so GetInstance is the only way to get an instance.
    /// </summary>
    private WireMoveInterpolator()
    {
    }

    /// <summary>
    /// Creates the shared instance on the first call and returns that same object on every later
    /// call.
    /// </summary>
    public static WireMoveInterpolator GetInstance()
    {
        if ( _wireMoveInterpolator == null )
        {
            _wireMoveInterpolator = new WireMoveInterpolator();
        }

        return _wireMoveInterpolator;
    }

    /// <summary>
    /// Uses the document configuration's MoveStartPoint as the start point and leaves
    /// handle-selection mode off.
    /// </summary>
    public MoveWireInterpolationDatas BuildMoveData( IDataCore id, IEnumerable<AbstractData> objects )
    {
        return BuildMoveData( id, objects, id.DocConfig.MoveStartPoint, false );
    }

    /// <summary>
    /// Entry point. It builds handles, locked ids and per-net collectors, traces and merges groups
    /// handle by handle, then runs the whole-result passes in a fixed order. Later passes read
    /// fields set by earlier ones, such as StartObject, TailVector, StartVector and NetName.
    /// </summary>
    public MoveWireInterpolationDatas BuildMoveData( IDataCore id, IEnumerable<AbstractData> objects, PointL startPoint, bool isHandleSelectionMode )
    {
        MoveWireInterpolationDatas mwid = new MoveWireInterpolationDatas( );

        // GetHandleSet can also change the HandleType of selected buses and register extra bus
        // handles in the temporary data manager.
        List<HandleSet> hands = GetHandleSet( id, objects, mwid );

        // In handle-selection mode every handle's target point is replaced by startPoint before
        // tracing, so all traces begin there.
        if ( isHandleSelectionMode )
        {
            foreach ( HandleSet hs in hands )
            {
                hs.SetTargetPoint( startPoint );
            }
        }

        // dataIds holds the ids of objects that move as a whole. Traces treat them as locked, and
        // CreateBrokenUp later adds wires and labels to this set.
        HashSet<int> dataIds = GetHandleIds( id,hands );
        
        #region make hashTable
        // Builds one NetObjectCollector per net name so that each net is gathered once.
        // CopySignalWire looks collectors up by the same rule: every net of a connection point, or
        // GetNetNameForNetLogic for other objects. Because the keys match, the lookup there always
        // finds an entry.
        Dictionary<string, NetObjectCollector> hashTable = new Dictionary<string, NetObjectCollector>( );

        foreach ( HandleSet hs in hands )
        {
            if(hs.TargetObject is ConnectionPoint)
            {
                foreach(string netName in hs.TargetObject.SharedNetNames)
                {
                    if(hashTable.ContainsKey(netName) == false)
                    {
                        hashTable[netName] = new NetObjectCollector( id, netName );
                    }
                }
            }
            else
            {
                string nn = hs.TargetObject.GetNetNameForNetLogic( );

                if ( hashTable.ContainsKey( nn ) == false )
                {
                    hashTable[ nn ] = new NetObjectCollector( id, nn );
                }
            }
        }

        #endregion

        #region Devide BusItem and Other Item

        // Bus handles are traced before the others. RemoveInners keeps the first of two equivalent
        // groups, so when a bus group and a wire group cover the same endpoints, the bus-derived
        // group is the one kept.
        List<HandleSet> busItemHandles = new List<HandleSet>( );
        List<HandleSet> normalItemHandles = new List<HandleSet>( );

        foreach(HandleSet hs in hands )
        {
            if ( hs.TargetObject.ObjectType == ItemType.BusItem )
            {
                busItemHandles.Add( hs );
            }
            else
            {
                normalItemHandles.Add( hs );
            }
        }

        #endregion

        foreach(HandleSet hs in busItemHandles )
        {
            CopySignalWire( id, dataIds, hashTable, mwid, hs );
        }

        foreach ( HandleSet hs in normalItemHandles )
        {
            CopySignalWire( id, dataIds, hashTable, mwid, hs );
        }

        // CreateBrokenUp reads StartObject, which every trace sets. It must run before the arrow
        // passes so that groups it removes are not ranked.
        CreateBrokenUp( id, mwid, dataIds );
        // Both arrow passes read TailVector and StartVector, which
        // OptimisationMoveWireInterpolationGroup set during CopySignalWire.
        CalcTailTentativeArrow( mwid );
        CalcMiddleTentativeArrow( mwid );
        CalcFinalisePattern( id, mwid );
        // Assigns NetName to every group; AddConnectionLabels below matches labels by that name,
        // so it must come after this call.
        SimplificationGroups( id, mwid );
        
        #region add info
        // Assigned before AddConnectionLabels, which copies this set into its own lookup table.
        mwid.LockObjectIds = dataIds;

        AddConnectionLabels( id.DataManager, mwid );

        // Lines with length are stored as clones made with Clone(false), while labels are stored
        // as the document objects themselves. Other locked objects are not added to LockObjects.
        foreach ( int f in dataIds )
        {
            AbstractData ad = id.DataManager.Objects[ f ];

            if ( ad.IsHaveLengthLine( ) )
            {
                mwid.LockObjects.Add( ad.Clone( false ) as AbstractData );
            }
            else if ( ad.ObjectType.Equals( ItemType.LabelItem ) )
            {
                mwid.LockObjects.Add( id.DataManager.Objects[ f ] );
            }
        }
        
        mwid.InterpolationStartPoint = startPoint;

        #endregion end, add info

        // Runs last so that it can clear the caps set by FindBunchUpHandle when no top-level group
        // has a bus tail.
        ResetMoveLimit( id, mwid );
        
        return mwid;
    }
    
    /// <summary>
    /// Traces one handle on each of its nets, optimises each resulting group and prunes direct
    /// inner groups that have fewer than two points. It then merges the group into mwid through
    /// RemoveInners and lets bus targets set movement limits. Groups with fewer than two points are
    /// optimised but never added.
    /// </summary>
    private void CopySignalWire( IDataCore id, 
        HashSet<int> dataIds, 
        Dictionary<string,NetObjectCollector> hashTable, 
        MoveWireInterpolationDatas mwid,
        HandleSet hs 
        )
    {
        NetObjectCollector dataManager;
        AbstractData targetAd = hs.TargetObject;

        List<string> netNames = new List<string>();
        
        if(targetAd is ConnectionPoint)
        {
            netNames.AddRange( targetAd.SharedNetNames );
        }
        else
        {
            netNames.Add( targetAd.GetNetNameForNetLogic( ) );
        }

        foreach(string netName in netNames)
        {
            //netLogicからネットごとのDataManagerを得る

            dataManager = hashTable[ netName ];
            // The inner overload returns null for a missing or non-net target and for a signal
            // wire without length; those nets are skipped.
            List<MoveWireInterpolationGroup> groups = CopySignalWire( id, hs, dataIds, dataManager );

            if(groups != null)
            {

                //グループの確認

                foreach(MoveWireInterpolationGroup group in groups )
                {
                    OptimisationMoveWireInterpolationGroup( group, true, hashTable, netName, hs );

                    //構造を単純化する

                    if ( group.Points.Count >= 2 )
                    {
                        // Iterates over a copy so that inner groups can be removed while looping.
                        // Only direct inner groups are pruned here.
                        foreach ( MoveWireInterpolationGroup inner in group.InnerGroups.ToArray( ) )
                        {
                            if ( inner.Points.Count < 2 )
                            {
                                group.InnerGroups.Remove( inner );
                            }
                        }

                        // mwid.InterpolationGroups serves both as the list being edited and as the
                        // search space, so an equivalent group already added wins and this one is
                        // merged into it.
                        RemoveInners( mwid.InterpolationGroups, group, mwid );
                        // Runs after OptimisationMoveWireInterpolationGroup has reversed the
                        // points, which FindBunchUpHandle relies on when it picks the handle-side
                        // segment.
                        FindBunchUpHandle( id, mwid, group, targetAd );
                    }
                }
            }
        }
    }

    #region CreateMovewireInterpolationData

    /// <summary>
    /// Applies SimplificationGroup to every top-level group, and through it to all nested groups.
    /// </summary>
    private void SimplificationGroups( IDataCore id, MoveWireInterpolationDatas mwid )
    {
        foreach ( MoveWireInterpolationGroup group in mwid.InterpolationGroups )
        {
            SimplificationGroup( group );
        }
    }

    /// <summary>
    /// Only top-level groups are checked. If any has a Bus tail, the limits set during tracing are
    /// kept. Otherwise both disable flags are cleared and all four caps are set to null, so
    /// movement is unrestricted.
    /// </summary>
    private void ResetMoveLimit( IDataCore id, MoveWireInterpolationDatas mwid )
    {
        bool hasBus = false;

        foreach ( MoveWireInterpolationGroup group in mwid.InterpolationGroups )
        {
            if ( group.TailObject is Bus )
            {
                hasBus = true;
                break;
            }
        }

        if ( hasBus )
            return;

        mwid.DisableToMoveX = mwid.DisableToMoveY = false;

        mwid.DxMinusCap = null;
        mwid.DxPlusCap = null;
        mwid.DyMinusCap = null;
        mwid.DyPlusCap = null;
    }

    /// <summary>
    /// Describes the wires attached at basePoint as parallel children. The direction comes from the
    /// first connection that is a pin, using its pin direction, or from the first line with length,
    /// using the angle from its far end to the connection point. When neither exists, the info is
    /// returned with no directions and no children.
    /// </summary>
    public ParallelSignalInfo GetParallelSignalInfo( IDataCore id, IEnumerable<Pair<AbstractData, PointL>> connections, PointL basePoint, bool isVertical )
    {
        ParallelSignalInfo info = new ParallelSignalInfo( id.SchematicEnvironment );

        long direction = 0;
        bool isFound = false;

        foreach ( Pair<AbstractData, PointL> connection in connections )
        {
            if ( connection.Type1 is AbstractPin )
            {
                direction = VectorHelper.Instance.ToVector( ( connection.Type1 as AbstractPin ).GetPinDirection( ) );
                isFound = true;
                break;
            }

            if ( connection.Type1.IsHaveLengthLine( ) == false )
                continue;

            // Picks the line's end that is not the connection point: the start unless the start is
            // the connection point, otherwise the end.
            PointL other = connection.Type1.GetStartPoint( ) != connection.Type2 ?
                connection.Type1.GetStartPoint( ) :
                connection.Type1.GetEndPoint( );

            direction = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle( other, connection.Type2 );
            isFound = true;
            break;
        }

        if ( isFound == false )
            return info;

        info.Directions.Add( direction );

        Dictionary<PointL, ParallelSignalInfo.ParallelSignalChildInfo> childTable = new Dictionary<PointL, ParallelSignalInfo.ParallelSignalChildInfo>( );
        AbstractModeSetting ams = id.SchematicEnvironment.GetModeSetting( id.CommandManager.CurrentType );

        foreach ( Pair<AbstractData, PointL> connection in connections )
        {
            PointL point = connection.Type2;

            // Signal wires keep their own thickness; any other object uses the thickness of the
            // mode setting for the current command type.
            long thickness = connection.Type1.ObjectType.Equals( ItemType.SignalWireItem ) ?
                connection.Type1.SharedThickness :
                ams.SharedThickness;

            ParallelSignalInfo.ParallelSignalChildInfo child = new ParallelSignalInfo.ParallelSignalChildInfo( )
            {
                NetName = connection.Type1.SharedNetName,
                Thickness = thickness
            };

            child.FixedPoints.Add( point );
            info.Childs.Add( child );
            // Children are keyed by point. If two connections share a point, both stay in
            // info.Childs, but only the later one is reached by the distance loop below.
            childTable[ point ] = child;
        }

        List<PointL> points = childTable.Keys.ToList( );

        // Vertical layouts sort the points by Y and offset the child angle by 90000000000;
        // horizontal layouts use PointLComparer and an offset of 180000000000.
        if ( isVertical )
        {
            points.Sort( PointLComparerY.Instance );
            info.ChildsAngle = info.Directions.First( ) + 90000000000L;
        }
        else
        {
            points.Sort( PointLComparer.Instance );
            info.ChildsAngle = info.Directions.First( ) + 180000000000L;
        }

        PointL firstPoint = points[ 0 ];
        PointL lastPoint = points[ points.Count - 1 ];
        bool isReversed = false;

        // Example: for a vertical layout with basePoint (0,300) and sorted points (0,50) and
        // (0,200), the first point is 250 away and the last 100, so the order becomes
        // (0,200),(0,50), OpositeSide is set and distances are negated.
        if ( Renrano.Utility.Math.Instance.Diagonal( basePoint, firstPoint ) > Renrano.Utility.Math.Instance.Diagonal( basePoint, lastPoint ) )
        {
            points.Reverse( );
            isReversed = true;
            info.OpositeSide = true;
        }

        // previous is assigned only for the first point, so every later child's Distance is
        // measured from the first child's TailPoint.
        PointL? previous = null;

        foreach ( PointL point in points )
        {
            ParallelSignalInfo.ParallelSignalChildInfo child = childTable[ point ];

            if ( previous.HasValue )
            {
                long distance = isVertical ?
                    Long_.Difference( child.TailPoint.Y, previous.Value.Y ) :
                    Long_.Difference( child.TailPoint.X, previous.Value.X );

                if ( isReversed )
                {
                    distance = -distance;
                }

                child.Distance = distance;
            }
            else
            {
                previous = child.TailPoint;
            }
        }

        return info;
    }

    /// <summary>
    /// Traces one handle target from one or both of its ends. An All handle is traced from both
    /// StartPoint and EndPoint. Groups reduced to a single point are replaced by their inner
    /// groups. Only groups that have inner groups or at least two points are returned, each with
    /// its TailObject reset to the target.
    /// </summary>
    private List<MoveWireInterpolationGroup> CopySignalWire( IDataCore id, HandleSet hs, HashSet<int> dataIds, NetObjectCollector collector )
    {
        AbstractData targetAd = hs.TargetObject;

        if ( targetAd == null )
            return null;

        if ( ObjectChecker.IsNetObject( targetAd ) == false )
            return null;

        List<MoveWireInterpolationGroup> result = new List<MoveWireInterpolationGroup>( );

        if ( targetAd.ObjectType.Equals( ItemType.SignalWireItem ) && targetAd.IsHaveLengthLine( ) == false )
            return null;

        PointL point = default( PointL );
        ItemHandleType[] handleTypes;

        if ( hs.TargetType == ItemHandleType.All )
        {
            handleTypes = new ItemHandleType[] { ItemHandleType.StartPoint, ItemHandleType.EndPoint };
        }
        else
        {
            handleTypes = new ItemHandleType[] { hs.TargetType };
        }

        for ( int i = 0; i < handleTypes.Length; i++ )
        {
            ItemHandleType handleType = handleTypes[ i ];
            point = hs.GetTargetPoint( handleType );

            // Each end gets its own copy of dataIds, so the objects visited by one trace do not
            // block the trace from the other end.
            HashSet<int> lockedIds = new HashSet<int>( dataIds );

            // When both ends are traced, the target is locked so that a trace does not run back
            // along the target itself. With a single end handle the target is not in dataIds, so
            // the trace can continue along it.
            if ( handleTypes.Length > 1 )
            {
                lockedIds.Add( targetAd.ID );
            }

            // Bus targets trace with stop-at-corner enabled, which limits their groups to one
            // straight segment or to three points.
            List<MoveWireInterpolationGroup> groups = TraceGroups(
                id,
                collector,
                dataIds,
                lockedIds,
                targetAd,
                point,
                hs.TargetObject.GetNetNameForNetLogic( ),
                hs.TargetObject.ObjectType == ItemType.BusItem,
                false );

            bool isFlattened;

            // After each flattening the loop restarts, because the list has changed; it ends when
            // no group has inner groups while holding at most one point.
            do
            {
                isFlattened = false;

                foreach ( MoveWireInterpolationGroup group in groups.ToArray( ) )
                {
                    if ( group.InnerGroups.Count > 0 && group.Points.Count <= 1 )
                    {
                        groups.AddRange( group.InnerGroups );
                        groups.Remove( group );
                        isFlattened = true;
                        break;
                    }
                }
            }
            while ( isFlattened );

            foreach ( MoveWireInterpolationGroup group in groups )
            {
                if ( group.InnerGroups.Count > 0 || group.Points.Count >= 2 )
                {
                    group.TailObject = targetAd;
                    result.Add( group );
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Walks from point along the net one object at a time, appending each far endpoint to Points
    /// and each object to GroupedObjects. Points[0] is the handle point. lockedIds is shared and
    /// mutated across the recursion, so an object taken by one branch is not walked again by
    /// another. The walk stops at a corner, an unmoved junction, a pin point, connection point or
    /// bus body, a dead end, a skew line or a branch.
    /// </summary>
    private List<MoveWireInterpolationGroup> TraceGroups( IDataCore id,
        NetObjectCollector collector,
        HashSet<int> dataIds,
        HashSet<int> lockedIds,
        AbstractData tail,
        PointL point,
        string netName,
        bool isStopAtCorner,
        bool isBranch = false )
    {
        List<MoveWireInterpolationGroup> result = new List<MoveWireInterpolationGroup>( );
        MoveWireInterpolationGroup group = new MoveWireInterpolationGroup( );

        group.Points.Add( point );
        group.TailObject = tail;

        AbstractData current = tail;

        while ( true )
        {
            if ( isStopAtCorner )
            {
                // && binds tighter than ||, so the trace stops at three points, or at two points
                // that share X or Y. For example, [(0,0),(0,100)] stops here, while the diagonal
                // [(0,0),(50,100)] goes on.
                if ( group.Points.Count >= 3 ||
                    group.Points.Count == 2 && ( group.Points[ 0 ].X == group.Points[ 1 ].X || group.Points[ 0 ].Y == group.Points[ 1 ].Y ) )
                {
                    result.Add( group );
                    return result;
                }
            }

            Junction junction = FindJunctionOnPoint( collector, dataIds, point );

            // Junctions that move with the selection are passed through; an unmoved junction ends
            // the group here.
            if ( junction != null )
            {
                group.StartObject = junction;

                if ( dataIds.Contains( junction.ID ) == false )
                {
                    // A group needs two points. A stop at the handle point itself duplicates it,
                    // giving [(5,5),(5,5)], the zero-length shape that CreateBrokenUp looks for.
                    if ( group.Points.Count == 1 )
                    {
                        group.Points.Add( point );
                    }

                    result.Add( group );
                    return result;
                }
            }

            bool isPortPin = current.ObjectType.Equals( ItemType.PinPointItem ) &&
                current.GetParentObject( ).ObjectType.Equals( ItemType.PortPinItem );
            bool isBus = current.ObjectType.Equals( ItemType.BusItem );

            AbstractData endObject = FindPinPoint( collector, point, current.ID );

            if ( endObject == null )
            {
                endObject = FindConnectionPoint( collector, point, current.ID );
            }

            // A bus body ends only a trace that is neither on a port pin nor on a bus.
            if ( endObject == null && isPortPin == false && isBus == false )
            {
                endObject = FindBusOnPoint( collector, lockedIds, point );
            }

            if ( endObject != null )
            {
                // The terminated group copies the points and grouped objects gathered so far and
                // takes the hit object as its StartObject.
                MoveWireInterpolationGroup terminated = new MoveWireInterpolationGroup( ) { StartObject = endObject };
                terminated.GroupedObjects.AddRange( group.GroupedObjects );
                terminated.TailObject = tail;
                terminated.Points = new List<PointL>( group.Points );

                if ( terminated.Points.Count <= 1 )
                {
                    terminated.Points.Add( point );
                }

                result.Add( terminated );
                return result;
            }

            // Taps off the current bus are traced recursively as inner groups with stop-at-corner
            // enabled. The bus is locked temporarily so that those traces cannot come back onto
            // it, and it is unlocked only if it was not locked before, which restores the caller's
            // state.
            if ( isBus )
            {
                bool wasLocked = lockedIds.Contains( current.ID );

                if ( wasLocked == false )
                {
                    lockedIds.Add( current.ID );
                }

                foreach ( Pair<AbstractData, PointL> connection in FindAllBus( id, lockedIds, current as Bus, point ) )
                {
                    if ( connection.Type1.ObjectType.Equals( ItemType.BusItem ) )
                    {
                        // Bus taps reuse this collector and an empty net name; signal-wire taps
                        // get a collector built for their own net.
                        group.InnerGroups.AddRange( TraceGroups( id, collector, dataIds, lockedIds, connection.Type1, connection.Type2, string.Empty, true, false ) );
                    }
                    else
                    {
                        string connectedNetName = connection.Type1.GetNetNameForNetLogic( );

                        group.InnerGroups.AddRange( TraceGroups( id,
                            new NetObjectCollector( id, connectedNetName ),
                            dataIds,
                            lockedIds,
                            connection.Type1,
                            connection.Type2,
                            connectedNetName,
                            true,
                            false ) );
                    }
                }

                if ( wasLocked == false )
                {
                    lockedIds.Remove( current.ID );
                }
            }

            // Candidates are buses when the current object is a bus, otherwise signal wires. For a
            // port pin the bus candidates are appended, since isPortPin is true at that point.
            IEnumerable<EndpointCandidate> candidates = FindEndpointCandidates( collector, point, lockedIds, isBus );

            if ( isPortPin )
            {
                candidates = candidates.Union( FindEndpointCandidates( collector, point, lockedIds, isPortPin ) );
            }

            switch ( candidates.Count( ) )
            {
                // Dead end: a moving wire of this net that touches the point becomes the start
                // object; otherwise the last walked object does.
                case 0:
                    SignalWire wire = FindBunchUpHandle( id.DataManager, dataIds, point, netName );

                    if ( wire != null )
                    {
                        group.StartObject = wire;
                    }
                    else
                    {
                        group.StartObject = current;
                    }

                    result.Add( group );
                    return result;

                // A single continuation: the object is locked and becomes the start object before
                // the next step.
                case 1:
                    current = candidates.First( ).GetTarget( );
                    lockedIds.Add( current.ID );
                    group.StartObject = current;

                    // A skew line is crossed only as the first step of a trace that is not a
                    // branch. Otherwise the group ends at the current point with the skew line as
                    // its StartObject, and the line is not added to GroupedObjects.
                    if ( AbstractData_.IsSkewLine( current ) )
                    {
                        if ( group.Points.Count != 1 || isBranch )
                        {
                            result.Add( group );
                            return result;
                        }

                        if ( point.Equals( current.SharedStartPointX, current.SharedStartPointY ) )
                        {
                            point = new PointL( current.SharedEndPointX, current.SharedEndPointY );
                        }
                        else
                        {
                            point = new PointL( current.SharedStartPointX, current.SharedStartPointY );
                        }
                    }
                    else if ( point.Equals( current.SharedStartPointX, current.SharedStartPointY ) )
                    {
                        point = new PointL( current.SharedEndPointX, current.SharedEndPointY );
                    }
                    else if ( point.Equals( current.SharedEndPointX, current.SharedEndPointY ) )
                    {
                        point = new PointL( current.SharedStartPointX, current.SharedStartPointY );
                    }

                    // Only this case loops again; every other exit returns.
                    group.GroupedObjects.Add( current );
                    group.Points.Add( point );
                    break;

                // Branch: each candidate is traced with isBranch set, and every child result is
                // prefixed with this group. For example, Points [A,B] with wires from B to C and D
                // give [A,B,C,…] and [A,B,D,…]. The group itself is not returned.
                default:
                    AbstractData branchObject = current;

                    foreach ( EndpointCandidate candidate in candidates )
                    {
                        current = candidate.GetTarget( );
                        PointL nextPoint;

                        if ( point.Equals( current.SharedStartPointX, current.SharedStartPointY ) )
                        {
                            nextPoint = new PointL( current.SharedEndPointX, current.SharedEndPointY );
                        }
                        else if ( point.Equals( current.SharedEndPointX, current.SharedEndPointY ) )
                        {
                            nextPoint = new PointL( current.SharedStartPointX, current.SharedStartPointY );
                        }
                        else
                        {
                            continue;
                        }

                        lockedIds.Add( current.ID );

                        // A skew line met after at least one step is not followed; a copy of the
                        // prefix ending at the branch object is returned instead.
                        if ( AbstractData_.IsSkewLine( current ) && group.Points.Count > 1 )
                        {
                            MoveWireInterpolationGroup clone = group.Clone( );
                            clone.StartObject = branchObject;
                            result.Add( clone );
                        }
                        else
                        {
                            foreach ( MoveWireInterpolationGroup child in TraceGroups( id, collector, dataIds, lockedIds, current, nextPoint, netName, isStopAtCorner, true ) )
                            {
                                MoveWireInterpolationGroup merged = new MoveWireInterpolationGroup( );
                                merged.GroupedObjects.AddRange( group.GroupedObjects );
                                merged.GroupedObjects.AddRange( child.GroupedObjects );
                                merged.GroupedObjects.Add( current );
                                merged.Points = new List<PointL>( group.Points );
                                merged.Points.AddRange( child.Points );
                                merged.StartObject = child.StartObject;
                                merged.TailObject = child.TailObject;
                                merged.InnerGroups.AddRange( group.InnerGroups );
                                merged.InnerGroups.AddRange( child.InnerGroups );
                                // Clearing right after the first merge means the prefix's inner
                                // groups are attached only to the first merged result.
                                group.InnerGroups.Clear( );
                                result.Add( merged );
                            }
                        }
                    }

                    return result;
            }
        }
    }

    /// <summary>
    /// Assigns line colour, type and thickness to every group tree.
    /// </summary>
    private void CalcFinalisePattern( IDataCore id, MoveWireInterpolationDatas a )
    {
        foreach ( MoveWireInterpolationGroup group in a.InterpolationGroups )
        {
            EndPointCalcHelper( group, id );
        }
    } 

    /// <summary>
    /// Beeline groups copy line type and thickness from the first signal wire among StartObject,
    /// TailObject and GroupedObjects, with colour 0. SameLine groups copy colour, type and
    /// thickness from the first bus found in the same order. Either type falls back to the
    /// signal-wire mode setting with colour 0. Other interpolation types keep their style, but
    /// their inner groups are still processed.
    /// </summary>
    private static void EndPointCalcHelper( MoveWireInterpolationGroup group, IDataCore id )
    {
        if ( group.InterpolationType == InterpolationType.Beeline )
        {
            AbstractData ad = null;

            if ( group.StartObject != null && group.StartObject.ObjectType.Equals( ItemType.SignalWireItem ) )
            {
                ad = group.StartObject;
            }
            else if ( group.TailObject != null && group.TailObject.ObjectType.Equals( ItemType.SignalWireItem ) )
            {
                ad = group.TailObject;
            }
            else
            {
                ad = group.GroupedObjects.Find( x => x.ObjectType.Equals( ItemType.SignalWireItem ) );
            }
            
            if ( ad != null )
            {
                group.LineColor = 0;
                group.LineType = ad.SharedLineType;
                group.Thickness = ad.SharedThickness;
            }
            else
            {
                AbstractModeSetting ams = id.SchematicEnvironment.GetModeSetting( ItemType.SignalWireItem );

                group.LineColor = 0;
                group.LineType = ams.SharedLineType;
                group.Thickness = ams.SharedThickness;
            }
        }
        else if ( group.InterpolationType == InterpolationType.SameLine )
        {
            AbstractData ad = null;

            if ( group.StartObject != null && group.StartObject.ObjectType.Equals( ItemType.BusItem ) )
            {
                ad = group.StartObject;
            }
            else if ( group.TailObject != null && group.TailObject.ObjectType.Equals( ItemType.BusItem ) )
            {
                ad = group.TailObject;
            }
            else
            {
                ad = group.GroupedObjects.Find( x => x.ObjectType.Equals( ItemType.BusItem ) );
            }

            if ( ad != null )
            {
                group.LineColor = ad.SharedLineColor;
                group.LineType = ad.SharedLineType;
                group.Thickness = ad.SharedThickness;
            }
            else
            {
                AbstractModeSetting ams = id.SchematicEnvironment.GetModeSetting( ItemType.SignalWireItem );

                group.LineColor = 0;
                group.LineType = ams.SharedLineType;
                group.Thickness = ams.SharedThickness;
            }
        }
        
        foreach ( MoveWireInterpolationGroup inner in group.InnerGroups )
        {
            EndPointCalcHelper( inner, id );
        }
    }

    #endregion

    #region Group Utility Function

    /// <summary>
    /// Works on a copy of LockObjectIds so that labels claimed by one group are skipped for every
    /// later group and nested group.
    /// </summary>
    private void AddConnectionLabels( DataManager dm, MoveWireInterpolationDatas mwid )
    {
        HashSet<int> lockedIDTable = new HashSet<int>( mwid.LockObjectIds );

        foreach ( MoveWireInterpolationGroup group in mwid.InterpolationGroups )
        {
            AddConnectionLabels( group, dm, lockedIDTable );
        }
    }

    /// <summary>
    /// 補間線上にあるラベルを移動線補間の情報に登録する。
    /// </summary>
    private void AddConnectionLabels( MoveWireInterpolationGroup group, DataManager dm, HashSet<int> lockedIDTable )
    {
        PointL sp, ep;
        List<PointL> pointsLink = PathOptimization.BondPoint( group.Points, true );

        for ( int loop = 0; loop < pointsLink.Count - 1; loop++ )
        {
            sp = pointsLink[ loop ];
            ep = pointsLink[ loop + 1 ];

            foreach ( Label label in FindLabelOnWire( dm, lockedIDTable, sp, ep, group.NetName ) )
            {
                lockedIDTable.Add( label.ID );
                group.Labels.Add( new MoveWireInterpolationGroup.ConnectionLabelData()
                    {
                        Label = label ,
                        ConnectionLinePoint = loop
                    } );
            }  
        }

        foreach ( MoveWireInterpolationGroup childs in group.InnerGroups )
        {
            AddConnectionLabels( childs, dm, lockedIDTable );
        }
    }

    /// <summary>
    /// Only bus targets set limits. For an end handle, the cap keeps that end from moving past the
    /// other end. For a whole bus, a vertical bus disables Y moves and a horizontal one disables X
    /// moves, while a bus that is neither returns with no limits. The cap then comes from the
    /// group's handle-side segment.
    /// </summary>
    private void FindBunchUpHandle( IDataCore id, MoveWireInterpolationDatas mwid, MoveWireInterpolationGroup group, AbstractData target )
    {
        if ( target.ObjectType != ItemType.BusItem )
            return;

        Bus bus = target as Bus;

        switch ( bus.HandleType )
        {
            case ItemHandleType.StartPoint:
            case ItemHandleType.EndPoint:

                // Example: bus (0,0)-(0,100) with a StartPoint handle gives dy = 100, so DyPlusCap
                // becomes 100 and X moves are disabled. With an EndPoint handle, dy is reversed to
                // -100 and sets DyMinusCap.
                CalcBunchVariableHelper( mwid, bus.GetStartPoint(), bus.GetEndPoint(),
                    bus.HandleType == ItemHandleType.EndPoint );

                return;
        }

        if ( bus.StartX == bus.EndX )
        {
            mwid.DisableToMoveY = true;
        }
        else if ( bus.StartY == bus.EndY )
        {
            mwid.DisableToMoveX = true;
        }
        else
        {
            return;
        }

        // The points were reversed during optimisation, so the last point is the handle point. The
        // caller ensures there are at least two points.
        PointL sourcePickPoint = group.Points[ group.Points.Count - 2 ];
        PointL destPickPoint = group.Points[ group.Points.Count - 1 ];
        
        // When the last segment is neither vertical nor horizontal and there are three or more
        // points, the segment before it is used instead.
        if ( sourcePickPoint.X != destPickPoint.X && sourcePickPoint.Y != destPickPoint.Y )
        {
            if ( group.Points.Count >= 3 )
            {
                sourcePickPoint = group.Points[ group.Points.Count - 3 ];
                destPickPoint = group.Points[ group.Points.Count - 2 ];
            }
        }

        CalcBunchVariableHelper( mwid, sourcePickPoint, destPickPoint, true );

        if ( group.InnerGroups == null || group.InnerGroups.Count <= 0 )
            return;

        bool isInnerExist = false;

        #region checke innergroup exists
        // The inner groups were reversed as well, so their last point is where they branch off the
        // bus. A match means a tap sits exactly at the handle point.
        foreach ( MoveWireInterpolationGroup mwig in group.InnerGroups )
        {
            if ( mwig.Points[ mwig.Points.Count - 1 ] == destPickPoint )
            {
                isInnerExist = true;
                break;
            }
        }
        #endregion

        PointL sp = sourcePickPoint, ep = destPickPoint;

        if ( isInnerExist == false )
            return;

        // With such a tap, movement from the handle point back toward the source point is capped
        // at 0. For example, sp (0,0) and ep (0,50) set DyMinusCap to 0.
        if ( sp.X == ep.X )
        {
            if ( sp.Y < ep.Y )
            {
                mwid.DyMinusCap = 0;
            }
            else
            {
                mwid.DyPlusCap = 0;
            }
        }
        else if ( sp.Y == ep.Y )
        {
            if ( sp.X < ep.X )
            {
                mwid.DxMinusCap = 0;
            }
            else
            {
                mwid.DxPlusCap = 0;
            }
        }
    }

    /// <summary>
    /// Does nothing for identical points or for a segment that is neither vertical nor horizontal.
    /// A vertical segment caps dy and disables X moves; a horizontal one caps dx and disables Y
    /// moves. isReverse flips the sign of the difference before the cap is set.
    /// </summary>
    private void CalcBunchVariableHelper( MoveWireInterpolationDatas mwid, PointL sourcePoint, PointL destPoint, bool isReverse )
    {
        if ( sourcePoint == destPoint )
            return;

        if ( sourcePoint.X == destPoint.X )
        {
            long dy = destPoint.Y - sourcePoint.Y;

            if ( isReverse )
            {
                dy = -dy;
            }

            SetDyCap( mwid, dy );
            mwid.DisableToMoveX = true;
            return;
        }

        if ( sourcePoint.Y != destPoint.Y )
            return;

        long dx = destPoint.X - sourcePoint.X;

        if ( isReverse )
        {
            dx = -dx;
        }

        SetDxCap( mwid, dx );
        mwid.DisableToMoveY = true;
    }

    /// <summary>
    /// Positive values keep the smallest positive cap; zero and negative values keep the largest
    /// minus cap. For example, 100 then 40 leave DxPlusCap at 40, and -100 then -30 leave
    /// DxMinusCap at -30.
    /// </summary>
    private void SetDxCap( MoveWireInterpolationDatas mwis, long value )
    {
        if ( value > 0 )
        {
            if ( mwis.DxPlusCap == null || mwis.DxPlusCap > value )
            {
                mwis.DxPlusCap = value;
            }

            return;
        }

        if ( mwis.DxMinusCap == null || mwis.DxMinusCap < value )
        {
            mwis.DxMinusCap = value;
        }
    }

    /// <summary>
    /// Same rule as SetDxCap, applied to DyPlusCap and DyMinusCap.
    /// </summary>
    private void SetDyCap( MoveWireInterpolationDatas mwis, long value )
    {
        if ( value > 0 )
        {
            if ( mwis.DyPlusCap == null || mwis.DyPlusCap > value )
            {
                mwis.DyPlusCap = value;
            }

            return;
        }

        if ( mwis.DyMinusCap == null || mwis.DyMinusCap < value )
        {
            mwis.DyMinusCap = value;
        }
    }
    
    /// <summary>
    /// For groups with at least two points, works out whether the tail and start directions must be
    /// kept, computes TailVector and StartVector, then reverses Points so that the handle point
    /// comes last and adds bend points. Groups with fewer points are left unchanged, but their
    /// inner groups are still processed, with isGroupRoot false.
    /// </summary>
    private void OptimisationMoveWireInterpolationGroup( MoveWireInterpolationGroup group, bool isGroupRoot ,
        Dictionary<string, NetObjectCollector> hashTable,
        string netName,
        HandleSet hs )
    {
        int pointCount = group.Points.Count;

        if ( pointCount >= 2 )
        {
            AbstractData tailPin = null;

            if ( group.TailObject.ObjectType.Equals( ItemType.PinPointItem ) )
            {
                tailPin = group.TailObject;
            }

            #region 端末情報を取る

            // Inner groups also use the collector of the outer handle's net.
            PinPoint pp = FindPinPoint( hashTable[ netName ],
                group.Points[ group.Points.Count - 1 ],
                group.TailObject.ID );

            #endregion

            #region Point情報を取る
            PointL first, last;
            {
                // first is the last point of Points, and last is the nearest earlier point that
                // differs from it; both are equal only when every point coincides.
                Pair< PointL, PointL > pointPair = GetFirstAndLast( group.Points );

                first = pointPair.Type1;
                last = pointPair.Type2;
            }

            PointL head = group.Points[ 0 ];
            PointL second = group.Points[ 1 ];
            #endregion
            
            #region 移動デバイスのpinのDirectionを保持するか
            {
                // The tail direction is kept for a pin tail, or for a Beeline group with a bus
                // tail unless it is a single zero-length segment. For example, [(0,0),(0,0)] does
                // not keep it.
                group.IsKeepTailVector = ( tailPin != null ) || (
                        group.InterpolationType == InterpolationType.Beeline &&
                        group.TailObject.ObjectType.Equals( ItemType.BusItem ) &&
                        ( group.Points.Count > 2 || head.Equals( second ) == false ) );

                group.IsKeepStartVector
                    = ( pp != null );
            }
            #endregion

            #region pinのDirectionを保持できるか
            {
                // Root groups without a kept tail that come from a Position or All handle take the
                // target's own orientation, pointing toward the end that lies at the head. Every
                // other case uses the direction from head to second.
                if ( isGroupRoot )
                {
                    if ( group.IsKeepTailVector )
                    {
                        if ( tailPin != null )
                        {
                            group.TailVector = GetTailVector( tailPin as PinPoint );
                        }
                        else
                        {
                            group.TailVector = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
                                head.X,
                                head.Y,
                                second.X,
                                second.Y );
                        }
                    }
                    else if ( hs.TargetType.Equals( ItemHandleType.Position ) ||
                        hs.TargetType.Equals( ItemHandleType.All ) )
                    {
                        AbstractData target = hs.TargetObject;

                        if ( head.Equals( target.SharedStartPointX, target.SharedStartPointY ) )
                        {
                            group.TailVector =
                                Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
                                    target.SharedEndPointX,
                                    target.SharedEndPointY,
                                    target.SharedStartPointX,
                                    target.SharedStartPointY );
                        }
                        else
                        {
                            group.TailVector =
                                Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
                                    target.SharedStartPointX,
                                    target.SharedStartPointY,
                                    target.SharedEndPointX,
                                    target.SharedEndPointY
                                    );
                        }
                    }
                    else
                    {
                        group.TailVector =
                            Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
                                                        head.X,
                                                        head.Y,
                                                        second.X,
                                                        second.Y );
                    }
                }
                else
                {
                    group.TailVector =
                    Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
                                                head.X,
                                                head.Y,
                                                second.X,
                                                second.Y );
                }
            }
            #endregion
            
            #region startPointが同じ場合 そのポートの方向から角度を入れる
            {
                // When every point coincides, the pin's direction is the only one available.
                // Otherwise a kept pin direction is used only when it is parallel or opposite to
                // the path; if not, StartVector is None.
                if ( first.Equals( last ) && pp != null )
                {
                    group.StartVector = VectorHelper.Instance.ToVectorType( GetTailVector( pp ) );
                }
                else
                {
                    VectorType vt = VectorHelper.Instance.ToVectorType(
                        Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
                            first.X,
                            first.Y,
                            last.X,
                            last.Y ) );

                    if ( group.IsKeepStartVector )
                    {
                        VectorType pinVt = VectorHelper.Instance.ToVectorType( GetTailVector( pp ) );

                        if ( vt.Equals( pinVt ) || vt.Equals( VectorHelper.Instance.MirrorToVectorType( pinVt ) ) )
                        {
                            group.StartVector = pinVt;
                        }
                        else
                        {
                            group.StartVector = (VectorType) VectorType.None;
                        }
                    }
                    else
                    {
                        group.StartVector = vt;
                    }
                }
            }
            #endregion

            // After this, Points[0] is the far end and the last point is the handle point;
            // CalcTailTentativeArrow, CalcMiddleTentativeArrow and FindBunchUpHandle all rely on
            // this order.
            group.Points.Reverse( );

            #region optimise pointsArray
            // StartVector is converted to an angle, normalised and converted back before it drives
            // the bend insertion.
            AdjustMoveWireInterpolationPoints(
                    group.Points,
                    VectorHelper.Instance.ToVectorType(
                    Renrano.Utility.Math.Instance.NormalizeAngle( VectorHelper.Instance.ToVector( group.StartVector ) ) ) );
            #endregion
        }

        foreach ( MoveWireInterpolationGroup inner in group.InnerGroups )
        {
            OptimisationMoveWireInterpolationGroup(
                inner, false, hashTable, netName, hs );
        }
    }

    /// <summary>
    /// Depth first, returns the first group in the tree whose first and last points match
    /// searchee's, excluding searchee itself by reference. Both groups must have at least one
    /// point.
    /// </summary>
    internal static MoveWireInterpolationGroup SearchWrapedGroup( MoveWireInterpolationGroup holdingList, MoveWireInterpolationGroup searchee )
    {
        if ( holdingList == searchee )
            return null;

        {
            PointL firstPoint = holdingList.Points[ 0 ];

            if ( firstPoint.Equals( searchee.Points[ 0 ] ) )
            {
                PointL lastPoint = holdingList.Points[ holdingList.Points.Count - 1 ];

                if ( lastPoint.Equals( searchee.Points[ searchee.Points.Count - 1 ] ) )
                {
                    return holdingList;
                }
            }
        }

        foreach ( MoveWireInterpolationGroup inner in holdingList.InnerGroups )
        {
            MoveWireInterpolationGroup looper = SearchWrapedGroup( inner, searchee );

            if ( looper != null )
            {
                return looper;
            }
        }

        return null;
    }

    /// <summary>
    /// Searches every top-level group tree and returns the first equivalent group, or null.
    /// </summary>
    private MoveWireInterpolationGroup SearchGroup( MoveWireInterpolationGroup source, MoveWireInterpolationDatas mwid )
    {
        foreach ( MoveWireInterpolationGroup mwic in mwid.InterpolationGroups )
        {
            MoveWireInterpolationGroup match = SearchWrapedGroup( mwic, source );
            
            if(match != null)
            {
                return match;
            }
        }

        return null;
    }
   
    /// <summary>
    /// toRemoveの間に挟まれているGroup要素を取り除く
    /// </summary>
    /// <param name="group"></param>
    /// <param name="toRemove"></param>
    /// <param name="mwid"></param>
    private void RemoveInners( List<MoveWireInterpolationGroup> group, MoveWireInterpolationGroup toRemove, MoveWireInterpolationDatas mwid )
    {
        // If an equivalent group exists, toRemove is dropped from the list. Each of its inner
        // groups is then matched in turn, and those with no equivalent are appended to the match's
        // inner list, so branches found only by the duplicate survive.
        MoveWireInterpolationGroup mwic = SearchGroup( toRemove, mwid );
        
        if ( mwic != null )
        {
            group.Remove( toRemove );

            MoveWireInterpolationGroup[] innerGroups = toRemove.InnerGroups.ToArray( );

            for ( int i = 0; i < innerGroups.Length; i++ )
            {
                MoveWireInterpolationGroup mwig = innerGroups[ i ];
                RemoveInners( mwic.InnerGroups, mwig, mwid );
            }

            return;
        }

        // No equivalent was found, so the group is kept. Its inner groups are then checked so that
        // any with an equivalent elsewhere are removed from it.
        if ( group.Contains( toRemove ) == false )
        {
            group.Add( toRemove );
        }

        {
            MoveWireInterpolationGroup[] innerGroups = toRemove.InnerGroups.ToArray( );

            for ( int i = 0; i < innerGroups.Length; i++ )
            {
                MoveWireInterpolationGroup mwig = innerGroups[ i ];
                RemoveInners( toRemove.InnerGroups, mwig, mwid );
            }
        }
    }

    /// <summary>
    /// NetName comes from the first non-bus grouped object that has a net name. A bus seen before
    /// that object sets isMixedBus, which clears NetName. When nothing supplied a name, the tail's
    /// net is used. The same rule is applied to every inner group.
    /// </summary>
    internal static void SimplificationGroup(MoveWireInterpolationGroup unitInterpolationGroups)
    {
        //ネットを再び確認する
        bool isMixedBus = false;

        foreach ( AbstractData ad in unitInterpolationGroups.GroupedObjects )
        {
            if(ad.ObjectType == ItemType.BusItem)
            {
                isMixedBus = true;
                continue;
            }

            if(string.IsNullOrEmpty(ad.SharedNetName) == false)
            {
                unitInterpolationGroups.NetName = ad.SharedNetName;
                break;
            }
        }

        if(isMixedBus)
        {
            unitInterpolationGroups.NetName = string.Empty;
        }
        else if(string.IsNullOrEmpty(unitInterpolationGroups.NetName))
        {
            unitInterpolationGroups.NetName = unitInterpolationGroups.TailObject.GetNetNameForNetLogic();
        }
        
        foreach ( MoveWireInterpolationGroup group in unitInterpolationGroups.InnerGroups )
        {
            SimplificationGroup( group );
        }
    }
    #endregion

    #region CalcHelpers

    /// <summary>
    /// Returns the ids of non-label handle targets whose handle type is neither StartPoint nor
    /// EndPoint, meaning objects that move as a whole. Objects moved by a single end stay out of
    /// the set, so traces can still walk along them.
    /// </summary>
    private HashSet<int> GetHandleIds(IDataCore core, IEnumerable<HandleSet> hands )
    {
        HashSet<int> result = new HashSet<int>( );
        HashSet<string> nets = new HashSet<string>();

        foreach ( HandleSet hs in hands )
        {
            if(hs.TargetObject.ObjectType.Equals(ItemType.LabelItem))
            {
                continue;
            }

            if(hs.TargetType.EqualsAny(ItemHandleType.StartPoint, ItemHandleType.EndPoint) == false)
            {
                result.Add( hs.TargetObject.ID );
            }

            string net = hs.TargetObject.GetNetNameForNetLogic();

            if(string.IsNullOrEmpty(net))
            {
                continue;
            }

            nets.Add(net);
        }

        return result;
    }

    /// <summary>
    /// Expands the selection into handles. Device ports become Position handles directly; symbols
    /// contribute their pins; device information contributes its device ports; pin points and
    /// device pins count only when they can be dragged. A bus end handle on a connected end is
    /// promoted to All. Buses joined in line with the handled buses are then added, and the handles
    /// are sorted.
    /// </summary>
    private List<HandleSet> GetHandleSet( IDataCore id, IEnumerable< AbstractData> objects, MoveWireInterpolationDatas mwic )
    {
        List<HandleSet> result = new List<HandleSet>( );

        HashSet<AbstractData> busHandles = new HashSet<AbstractData>();

        foreach(AbstractData ad in objects.ToArray())
        {
            List<AbstractData> subseted = new List<AbstractData>();
            ItemType.BitType type = ad.ObjectType.ToBitType();

            switch(type)
            {
                // Device ports are added directly and skip the net checks in the loop below.
                case ItemType.BitType.DevicePortItem:
                    result.Add( new HandleSet(ad,ItemHandleType.Position) );
                    break;
                case ItemType.BitType.SymbolInformationItem:
                    break;

                case ItemType.BitType.DeviceInformationItem:

                    foreach ( int devicePortId in ad.SharedInnerObjects.DevicePortIDs )
                    {
                        subseted.Add( ad.SharedInnerObjects[ devicePortId ] );
                    }
                    break;
                case ItemType.BitType.SymbolItem:

                    foreach ( AbstractPin ap in ( ad as Symbol ).GetPins() )
                    {
                        subseted.Add( ap );
                    }
                    break;
                case ItemType.BitType.PinPointItem:
                case ItemType.BitType.DevicePinItem:

                    if ( MoveCommand.CanDragObject( id, ad ) )
                    {
                        subseted.Add( ad );
                    }
                    break;

                case ItemType.BitType.BusItem:

                    #region conectable
                    {
                        // This changes the selected bus's own HandleType. An end handle on an
                        // unconnected end stays as it is and is not treated as a bus handle.
                        if ( ad.HandleType == ItemHandleType.StartPoint )
                        {
                            if ( ( ad as Bus ).IsStartPointConnected )
                            {
                                ad.HandleType = ItemHandleType.All;
                                busHandles.Add( ad );
                            }
                        }
                        else if ( ad.HandleType == ItemHandleType.EndPoint )
                        {
                            if ( ( ad as Bus ).IsEndPointConnected )
                            {
                                ad.HandleType = ItemHandleType.All;
                                busHandles.Add( ad );
                            }
                        }
                        else
                        {
                            busHandles.Add( ad );
                        }
                    }
                    #endregion conectable
                    subseted.Add( ad );
                    break;
                default:

                    subseted.Add( ad );
                    break;
            }

            foreach(AbstractData sub in subseted)
            {
                string net = sub.GetNetNameForNetLogic();

                if( ( sub.ObjectType.Equals( ItemType.BusItem ) || 
                    string.IsNullOrEmpty( net ) == false ) && ObjectChecker.IsNetObject( sub ))
                {
                    // The choice depends on the selected object ad, not on sub. A whole move or a
                    // device block gives Position handles for pin points, including those of
                    // collections, and All handles for everything else.
                    if(WireHandleable( ad ) || ad.ObjectType.Equals( ItemType.DeviceBlockItem ))
                    {
                        if(sub is IAbstractCollection && ad.ObjectType.Equals( ItemType.BusItem ) == false )
                        {
                            foreach(AbstractData ad3 in GroupHelper.GetTypeEnumer( sub as IAbstractCollection, ItemType.PinPointItem ))
                            {
                                result.Add( new HandleSet( ad3, ItemHandleType.Position ) );
                            }
                        }
                        else
                        {
                            if(sub.ObjectType.EqualsAny(ItemType.PinPointItem))
                            {
                                result.Add( new HandleSet( sub, ItemHandleType.Position ) );
                            }
                            else
                            {
                                result.Add( new HandleSet( sub, ItemHandleType.All ) );
                            }
                        }
                    }
                    else 
                    {
                        // For a partial move, each end flagged in ad.HandleType becomes its own
                        // handle.
                        if((ad.HandleType & ItemHandleType.StartPoint) != 0)
                        {
                            result.Add( new HandleSet( sub, ItemHandleType.StartPoint ) );
                        }
                        if((ad.HandleType & ItemHandleType.EndPoint) != 0)
                        {
                            result.Add( new HandleSet( sub, ItemHandleType.EndPoint ) );
                        }
                    }
                }
            }
        }

        if(busHandles.Count > 0)
        {
            #region search all bus
            List<AbstractData> verticalLines = new List<AbstractData>();
            List<AbstractData> horiVerticalLines = new List<AbstractData>();

            foreach ( int busId in id.DataManager.Objects.BusIDs )
            {
                AbstractData ad = id.DataManager.Objects[ busId ];

                // Only buses that are not otherwise handled are candidates. They are split into
                // vertical and horizontal ones; a bus that is neither is never added.
                if(ad.HandleType == ItemHandleType.Indeterminate)
                {
                    if(ad.SharedStartPointX == ad.SharedEndPointX)
                    {
                        verticalLines.Add( ad );
                    }
                    else if(ad.SharedStartPointY == ad.SharedEndPointY)
                    {
                        horiVerticalLines.Add( ad );
                    }
                }
            }

            // Iterates over a snapshot, so the buses added here are not searched in turn; only one
            // level of in-line continuation is picked up. Adding to a HashSet drops duplicates.
            foreach ( AbstractData ad in busHandles.ToArray() )
            {
                if(ad.SharedStartPointX == ad.SharedEndPointX)
                {
                    busHandles.AddRange( SearchCrossLine( verticalLines, ad.GetStartPoint( ) ) );
                    busHandles.AddRange( SearchCrossLine( verticalLines, ad.GetEndPoint( ) ) );
                }
                else if(ad.SharedStartPointY == ad.SharedEndPointY)
                {
                    busHandles.AddRange( SearchCrossLine( horiVerticalLines, ad.GetStartPoint( ) ) );
                    busHandles.AddRange( SearchCrossLine( horiVerticalLines, ad.GetEndPoint( ) ) );
                }
            }
            #endregion

            // Each picked-up bus is registered as a handle with both ends in the temporary data
            // manager and gets an All handle set.
            foreach ( AbstractData ad in busHandles )
            {
                if(ad.HandleType == ItemHandleType.Indeterminate)
                {
                    id.TempDataManager.AddHandle( ad, ItemHandleType.All | ItemHandleType.StartPoint | ItemHandleType.EndPoint );
                    result.Add( new HandleSet(ad,ItemHandleType.All) );
                }
            }

        }

        result.Sort( HandleSetComparer.Instance );
        return result;
    }

    /// <summary>
    /// Lazily yields the net objects of the list whose line passes through point.
    /// </summary>
    private IEnumerable<AbstractData> SearchCrossLine(List<AbstractData> busIDs,PointL point)
    {
        foreach(AbstractData ad in busIDs)
        {
            if(ObjectChecker.IsNetObject(ad) == false )
                continue;

            if(CrossTest.Instance.CheckOnLine(ad.SharedStartPointX,ad.SharedStartPointY,ad.SharedEndPointX,ad.SharedEndPointY,point.X,point.Y))
            {
                yield return ad;
            }
        }
    }

    #region Calc Wire Pattern
    /// <summary>
    /// Groups are bucketed by their handle-side last point. In a bucket where every start object
    /// moves, the groups are dropped and their wires are added to dataIds, so those wires move
    /// rigidly. Otherwise only redundant zero-length groups are dropped. Finally, labels lying on a
    /// moved line of the same net are locked.
    /// </summary>
    private void CreateBrokenUp( IDataCore id, MoveWireInterpolationDatas mwic, HashSet<int> dataIds )
    {
        Dictionary<PointL, List<MoveWireInterpolationGroup>> joinTable = new Dictionary<PointL, List<MoveWireInterpolationGroup>>( );
        HashSet<AbstractData> innerConnectedData = new HashSet<AbstractData>();

        // The buckets are built from a snapshot, while the removals below act on
        // mwic.InterpolationGroups directly.
        MoveWireInterpolationGroup[] arrayList = mwic.InterpolationGroups.ToArray( );

        for ( int i = 0; i < arrayList.Length; i++ )
        {
            MoveWireInterpolationGroup group = arrayList[ i ];
            PointL pl = group.Points[ group.Points.Count - 1 ];

            if ( joinTable.ContainsKey(pl) == false )
            {
                joinTable.Add( pl, new List<MoveWireInterpolationGroup>( ) );
            }

            joinTable[ pl ].Add( group );

            if(group.TailObject != null)
            {
                innerConnectedData.Add( group.TailObject );
            }
        }

        foreach ( PointL point in joinTable.Keys )
        {
            List<MoveWireInterpolationGroup> lists = joinTable[ point ];
            bool is0 = false;

            foreach ( MoveWireInterpolationGroup mwic2 in lists )
            {
                // Every group is expected to have a StartObject here; TraceGroups sets one on each
                // path that returns a group.
                if( dataIds.Contains(mwic2.StartObject.ID) == false )
                {
                    is0 = true;
                    break;
                }
            }

            if(is0)
            {
                foreach ( MoveWireInterpolationGroup mwig in lists )
                {
                    // A zero-length group is removed only when its point is also a bucket key and
                    // its start object is the tail of some group.
                    if ( mwig.Points.Count == 2 )
                    {
                        if ( mwig.Points[ 0 ].Equals( mwig.Points[ 1 ] ) )
                        {
                            PointL plx = mwig.Points.First();

                            if ( joinTable.ContainsKey( plx ) == false )
                                continue;

                            if ( mwig.StartObject == null )
                                continue;

                            if ( innerConnectedData.Contains( mwig.StartObject ) == false )
                                continue;

                            mwic.InterpolationGroups.Remove( mwig );
                        }
                    }
                }

                continue;
            }

            foreach(MoveWireInterpolationGroup group in lists)
            {
                foreach(AbstractData children in group.GroupedObjects)
                {
                    dataIds.Add( children.ID );
                }

                mwic.InterpolationGroups.Remove( group );
            }
            
        }

        foreach( AbstractData ad in id.DataManager.Objects.LabelIDs.Select(x=>id.DataManager.Objects[x]))
        {
            if ( dataIds.Contains( ad.ID ) )
                continue;

            // The loop breaks right after adding, which is required because dataIds is being
            // enumerated when it is modified.
            foreach( int id2 in dataIds )
            {
                AbstractData ad2 = id.DataManager.Objects[ id2 ];

                if ( ad2.IsHaveLengthLine( ) == false )
                    continue;

                if ( ad2.SharedNetName != ad.SharedNetName )
                    continue;

                if ( ad.SharedNetName.Equals( ad2.SharedNetName ) == false )
                    continue;

                if ( CrossTest.Instance.CheckOnLine( 
                    ad2.SharedStartPointX,
                    ad2.SharedStartPointY,
                    ad2.SharedEndPointX,
                    ad2.SharedEndPointY,
                    ad.SharedPointX,
                    ad.SharedPointY
                    ) == false )
                    continue;

                dataIds.Add( ad.ID );
                break;
            }
        }
    }

    /// <summary>
    /// Groups that are not SameLine are bucketed by TailVector direction and then by handle point.
    /// Within one row (horizontal directions) or column (vertical directions) holding two or more
    /// distinct positions, each group gets EndParallelIndex, the number of positions, and
    /// EndPointBrokenLebel, the 1-based ascending rank of its position. Other directions are not
    /// ranked.
    /// </summary>
    private void CalcTailTentativeArrow( MoveWireInterpolationDatas mwic )
    {
        Dictionary<VectorType, Dictionary<PointL, List<MoveWireInterpolationGroup>>> joinTable = new Dictionary<VectorType, Dictionary<PointL, List<MoveWireInterpolationGroup>>>( );

        foreach ( MoveWireInterpolationGroup group in mwic.InterpolationGroups )
        {
            InterpolationType it = group.InterpolationType;

            if ( it == InterpolationType.SameLine )
                continue;

            int i = group.Points.Count - 1;

            VectorType vt = VectorHelper.Instance.ToVectorType(group.TailVector);

            if ( joinTable.ContainsKey( vt ) == false )
            {
                joinTable.Add( vt, new Dictionary<PointL, List<MoveWireInterpolationGroup>>( ) );
            }

            if ( joinTable[ vt ].ContainsKey( group.Points[ i ] ) == false )
            {
                joinTable[ vt ].Add( group.Points[ i ], new List<MoveWireInterpolationGroup>( ) );
            }

            joinTable[ vt ][ group.Points[ i ] ].Add( group );
        }

        foreach ( VectorType vr in joinTable.Keys )
        {
            Dictionary<PointL, List<MoveWireInterpolationGroup>> pointCollectTable = joinTable[ vr ];

            switch(vr.ToBitType( ))
            {
                case VectorType.BitType.ToLeft:
                case VectorType.BitType.ToRight:

                    Dictionary<long, Dictionary<long, List<MoveWireInterpolationGroup>>> t = new Dictionary<long, Dictionary<long, List<MoveWireInterpolationGroup>>>( );

                    foreach ( PointL pl in pointCollectTable.Keys )
                    {
                        if ( t.ContainsKey( pl.Y ) == false )
                        {
                            t.Add( pl.Y, new Dictionary<long, List<MoveWireInterpolationGroup>>( ) );
                        }

                        if ( t[ pl.Y ].ContainsKey( pl.X ) == false )
                        {
                            t[ pl.Y ].Add( pl.X, new List<MoveWireInterpolationGroup>( ) );
                        }

                        t[ pl.Y ][ pl.X ].AddRange( pointCollectTable[ pl ] );
                    }

                    // Example: ToLeft groups ending at (10,5), (30,5) and (30,5) form row 5 with X
                    // values 10 and 30; all three get index 2, the first gets level 1 and the
                    // other two level 2.
                    foreach ( long l in t.Keys )
                    {
                        if ( t[ l ].Count >= 2 )
                        {
                            List<long> locationList = t[ l ].Keys.ToList( );
                            locationList.Sort( );

                            int i = 1;

                            foreach ( long yl in locationList )
                            {
                                foreach ( MoveWireInterpolationGroup groupData in t[ l ][ yl ] )
                                {
                                    groupData.EndParallelIndex = t[ l ].Count;
                                    groupData.EndPointBrokenLebel = i;
                                }

                                i++;
                            }
                        }
                    }
                    break;
                case VectorType.BitType.ToBottom:
                case VectorType.BitType.ToTop:

                    Dictionary<long, Dictionary<long, List<MoveWireInterpolationGroup>>> t2 = new Dictionary<long, Dictionary<long, List<MoveWireInterpolationGroup>>>( );

                    foreach ( PointL pl in pointCollectTable.Keys )
                    {
                        if ( t2.ContainsKey( pl.X ) == false )
                        {
                            t2.Add( pl.X, new Dictionary<long, List<MoveWireInterpolationGroup>>( ) );
                        }

                        if ( t2[ pl.X ].ContainsKey( pl.Y ) == false )
                        {
                            t2[ pl.X ].Add( pl.Y, new List<MoveWireInterpolationGroup>( ) );
                        }

                        t2[ pl.X ][ pl.Y ].AddRange( pointCollectTable[ pl ] );
                    }

                    foreach ( long l in t2.Keys )
                    {
                        if ( t2[ l ].Count >= 2 )
                        {
                            List<long> locationList = t2[ l ].Keys.ToList( );
                            locationList.Sort( );

                            int i = 1;

                            foreach ( long xl in locationList )
                            {
                                foreach ( MoveWireInterpolationGroup groupData in t2[ l ][ xl ] )
                                {
                                    groupData.EndParallelIndex = t2[ l ].Count;
                                    groupData.EndPointBrokenLebel = i;
                                }

                                i++;
                            }
                        }
                    }
                    break;
            }
        }
    }
    /// <summary>
    /// Same ranking as CalcTailTentativeArrow, keyed by StartVector and by the far-end point
    /// Points[0], filling StartParallelIndex and StartPointBrokenLebel.
    /// </summary>
    private void CalcMiddleTentativeArrow( MoveWireInterpolationDatas mwic )
    {
        Dictionary<VectorType, Dictionary<PointL, List<MoveWireInterpolationGroup>>> joinTable = new Dictionary<VectorType, Dictionary<PointL, List<MoveWireInterpolationGroup>>>( );
        
        foreach ( MoveWireInterpolationGroup group in mwic.InterpolationGroups )
        {
            InterpolationType it = group.InterpolationType;

            if ( it == InterpolationType.SameLine )
                continue;

            int i = 0;

            VectorType vt = group.StartVector;

            if ( joinTable.ContainsKey( vt ) == false )
            {
                joinTable.Add( vt, new Dictionary<PointL, List<MoveWireInterpolationGroup>>( ) );
            }

            if ( joinTable[ vt ].ContainsKey( group.Points[ i ] ) == false )
            {
                joinTable[ vt ].Add( group.Points[ i ], new List<MoveWireInterpolationGroup>( ) );
            }

            joinTable[ vt ][ group.Points[ i ] ].Add( group );
        }

        foreach ( VectorType vt in joinTable.Keys )
        {
            Dictionary<PointL, List<MoveWireInterpolationGroup>> kv = joinTable[ vt ];

            switch ( vt.ToBitType())
            {
                case VectorType.BitType.ToLeft:
                case VectorType.BitType.ToRight:

                    Dictionary<long, Dictionary<long, List<MoveWireInterpolationGroup>>> t = new Dictionary<long, Dictionary<long, List<MoveWireInterpolationGroup>>>( );

                    foreach ( PointL pl in kv.Keys )
                    {
                        if ( t.ContainsKey( pl.Y ) == false )
                        {
                            t.Add( pl.Y, new Dictionary<long, List<MoveWireInterpolationGroup>>( ) );
                        }

                        if ( t[ pl.Y ].ContainsKey( pl.X ) == false )
                        {
                            t[ pl.Y ].Add( pl.X, new List<MoveWireInterpolationGroup>( ) );
                        }

                        t[ pl.Y ][ pl.X ].AddRange( kv[ pl ] );
                    }

                    foreach ( long l in t.Keys )
                    {
                        if ( t[ l ].Count >= 2 )
                        {
                            List<long> locationList = t[ l ].Keys.ToList( );
                            locationList.Sort( );

                            int i = 1;

                            foreach ( long yl in locationList )
                            {
                                foreach ( MoveWireInterpolationGroup groupData in t[ l ][ yl ] )
                                {
                                    groupData.StartParallelIndex = t[ l ].Count;
                                    groupData.StartPointBrokenLebel = i;
                                }

                                i++;
                            }
                        }
                    }
                    break;
                case VectorType.BitType.ToBottom:
                case VectorType.BitType.ToTop:

                    Dictionary<long, Dictionary<long, List<MoveWireInterpolationGroup>>> t2 = new Dictionary<long, Dictionary<long, List<MoveWireInterpolationGroup>>>( );

                    foreach ( PointL pl in kv.Keys )
                    {
                        if ( t2.ContainsKey( pl.X ) == false )
                        {
                            t2.Add( pl.X, new Dictionary<long, List<MoveWireInterpolationGroup>>( ) );
                        }

                        if ( t2[ pl.X ].ContainsKey( pl.Y ) == false )
                        {
                            t2[ pl.X ].Add( pl.Y, new List<MoveWireInterpolationGroup>( ) );
                        }

                        t2[ pl.X ][ pl.Y ].AddRange( kv[ pl ] );
                    }

                    foreach ( long l in t2.Keys )
                    {
                        if ( t2[ l ].Count >= 2 )
                        {
                            List<long> locationList = t2[ l ].Keys.ToList( );
                            locationList.Sort( );

                            int i = 1;

                            foreach ( long xl in locationList )
                            {
                                foreach ( MoveWireInterpolationGroup groupData in t2[ l ][ xl ] )
                                {
                                    groupData.StartParallelIndex = t2[ l ].Count;
                                    groupData.StartPointBrokenLebel = i;
                                }

                                i++;
                            }
                        }
                    }
                    break;
            }
        }
    }
    #endregion 

    /// <summary>
    /// True when the lowest bit of HandleType is set, or when both the StartPoint and EndPoint bits
    /// are set.
    /// </summary>
    private bool WireHandleable( AbstractData a )
    {
        long type_2_512 = (long) a.HandleType & 1;

        if(type_2_512 != 0)
        {
            return true;
        }

        const ItemHandleType filter = ItemHandleType.StartPoint | ItemHandleType.EndPoint;
        
        if(filter == ( a.HandleType & filter ))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns null for an empty list. Otherwise it pairs the last point with the nearest earlier
    /// point that differs from it, or with itself when all points are equal. For example,
    /// [(0,0),(0,50),(0,50)] gives ((0,50),(0,0)).
    /// </summary>
    private Pair<PointL,PointL> GetFirstAndLast(IList<PointL> points)
    {
        int count = points.Count();

        if(count == 0)
        {
            return null;
        }

        int i = points.Count - 1;
        PointL last = points[ i ];

        for( i--; i >= 0; i-- )
        {
            if(false == last.Equals(points[i]))
            {
                return new Pair<PointL, PointL>(last, points[i]);
            }
        }

        return new Pair<PointL, PointL>(last,last);
    }

    /// <summary>
    /// Where a non-zero segment runs in the same direction as the previous non-zero one, the shared
    /// point is duplicated, marking a zero-length bend. startVt stands in for the previous
    /// direction only when the first segment has zero length. For example, [(0,0),(0,10),(0,20)]
    /// becomes [(0,0),(0,10),(0,10),(0,20)]. The first and last points never move.
    /// </summary>
    private void AdjustMoveWireInterpolationPoints( List<PointL> points, VectorType  startVt  )
    {
        Dictionary<int, PointL> brick = new Dictionary<int, PointL>();

        bool isFirst = true;
        VectorType last = startVt;

        #region カク
        for ( int i = 0            ; 
                  i < points.Count - 1 ;
                  i++              )
        {
            int j = i + 1;
            PointL ipl = points[ i ];

            if(ipl.Equals(points[ j ]) == false)
            {
                long cx = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(
                    points[ i ].X,
                    points[ i ].Y,
                    points[ j ].X,
                    points[ j ].Y
                    );
                
                VectorType vt = VectorHelper.Instance.ToVectorType(cx);

                if(false ==  isFirst )
                {
                    if(last == vt)
                    {
                        brick.Add(i,points[i]);
                    }
                }

                last = vt;
            }

            isFirst = false;
        }
        #endregion

        var indexs = brick.Keys.ToList();
        indexs.Sort();
        
        int count = 0;

        // The indices are ascending and count grows with each insert, so every later index is
        // shifted by the points already inserted before it.
        foreach(int index in indexs)
        {
            points.Insert(index + count++,brick[index]);              
        }
    }
    #endregion

    /// <summary>
    /// Pairs an object that touches a traced point with the side of it, start or end, that lies on
    /// that point.
    /// </summary>
    internal class EndpointCandidate
    {
        private AbstractData _target;
        private EndpointSide _side;

        public AbstractData GetTarget( )
        {
            return _target;
        }

        public void SetTarget( AbstractData target )
        {
            _target = target;
        }

        public EndpointSide GetSide( )
        {
            return _side;
        }

        public void SetSide( EndpointSide side )
        {
            _side = side;
        }
    }

    internal enum EndpointSide : int
    {
        Start = 0,
        End = 1,
        Middle = 2,
    }
}
