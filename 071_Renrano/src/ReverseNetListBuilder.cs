/*
 * Reconstructs electrical nets from board geometry. It turns every creatable film into layer
 * polygons and registers all of them in one shared GroupIndex. Overlapping polygons on the same
 * layer are merged into one group. Then films that come from the same via, jumper or pad stack are
 * merged. The resulting film groups become PinGroups, and footprint pad stacks are distributed
 * among them. Everything runs inside the constructor, so GetGroups returns a finished result once
 * construction completes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.Interface.NetList;
using Renrano.Data.PCB;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BitType = Renrano.Type.FootPrintType.BitType;

/// <summary>
/// Builds the whole result eagerly in its constructor and exposes it only through GetGroups.
/// </summary>
internal sealed class ReverseNetListBuilder
{
    private IReverseNetListOption _option;
    internal IEnumerable<PinGroup> GetGroups() => _groups;
    private IEnumerable<PinGroup> _groups;

    internal ReverseNetListBuilder(IGetableReverseNetListTarget source, IObservableProgress observer, IReverseNetListOption option)
    {
        _option = option;
        // The order matters: the GroupIndex is seeded with every polygon first, so that later
        // merges by overlap and by shared origin all act on the same set of groups.
        Dictionary<int, List<LayerPolygon>> layerFilms = GetAllFilms(source, observer);
        GroupIndex connecter = new GroupIndex(layerFilms.SelectMany(item => item.Value));
        observer?.NotifyProgress(0.3);
        ConductNetConnect(layerFilms, connecter, observer);
        observer?.NotifyProgress(0.9);
        ViaStack[] allVias = source.GetAllViaStackes().ToArray();
        FootPrint[] allJumper = source.GetAllJumpers().ToArray();
        PadStack[] allPadstack = source.GetAllPadStackes().ToArray();
        LayerPolygon[] allFilms = layerFilms.Values.SelectMany(item => item).ToArray();

        // The three kinds of data are merged concurrently into the same connecter; all three must
        // finish before the groups are read.
        Task viaTask = Task.Run(() => ConnectWithDataInternal(allFilms, allVias, connecter));
        Task jumperTask = Task.Run(() => ConnectWithDataInternal(allFilms, allJumper, connecter));
        Task padstackTask = Task.Run(() => ConnectWithDataInternal(allFilms, allPadstack, connecter));
        Task.WaitAll(viaTask, jumperTask, padstackTask);
        _groups = CreateNetGroups(connecter.GetGroups(), source);
        observer?.NotifyProgress(0.95);
    }

    /// <summary>
    /// レイヤ別の電気層ポリゴンリストを作成する
    /// </summary>
    private Dictionary<int, List<LayerPolygon>> GetAllFilms(IGetableReverseNetListTarget source, IObservableProgress observer)
    {
        Dictionary<int, List<LayerPolygon>> layerGeometries = new Dictionary<int, List<LayerPolygon>>();
        object lockObjLayer = new object();

        var allCreatableFilms = source.GetAllCreatableFilms().Select(item => (item.Item1, item.Item2.ToArray())).ToArray();
        int filmCount = allCreatableFilms.Sum(item => item.Item2.Count());
        object lockFilmCount = new object();
        int calcFilmCount = 0;
        int calcFilmStepCount = 0;
        // Progress is reported once per ten films, up to 0.3 in total. Note that filmCount/10 is
        // integer division: with 200 films, each step adds 0.3/20 = 0.015, and the twentieth step
        // reaches 0.3.
        double filmStep = 0.3 / (filmCount / 10);
        Parallel.ForEach(allCreatableFilms, items =>
        {
            List<LayerPolygon> electricFilms = new List<LayerPolygon>();
            object lockObj = new object();
            int layerNumber = items.Item1; var creatableFilms = items.Item2;

            Parallel.ForEach(creatableFilms, creatableFilm =>
            {
                LayerPolygon[] addItems = creatableFilm
               .GenerateFilm()
               .Select(geometry => new LayerPolygon(creatableFilm, geometry, layerNumber))
               .ToArray();
                // The inner parallel loop shares this layer's list, so additions must be locked.
                lock (lockObj)
                {
                    electricFilms.AddRange(addItems);
                }
                lock (lockFilmCount)
                {
                    calcFilmCount++;
                    if (calcFilmCount >= 10)
                    {
                        calcFilmStepCount++;
                        calcFilmCount = 0;
                        observer?.NotifyProgress(filmStep * calcFilmStepCount);
                    }
                }
            });
            // Layers are processed in parallel into one dictionary. Dictionary.Add throws on a
            // repeated key, so each layer number must appear only once.
            lock (lockObjLayer)
            {
                layerGeometries.Add(layerNumber, electricFilms);
            }
        });
        return layerGeometries;
    }

    /// <summary>
    /// 導電性パーツを接続する
    /// </summary>
    private void ConductNetConnect(Dictionary<int, List<LayerPolygon>> layerFilms, GroupIndex connecter, IObservableProgress observable)
    {
        // Each layer gets its own space partition, so only polygons on the same layer are ever
        // compared for overlap.
        List<DivisionedSpace<LayerPolygon>> divSpaceList = new List<DivisionedSpace<LayerPolygon>>();
        foreach (KeyValuePair<int, List<LayerPolygon>> item in layerFilms)
        {
            List<LayerPolygon> filmPolygons = item.Value;

            //各レイヤに対して空間分割操作を行う
            MaximalAreaBuilder spaceBuilder = new MaximalAreaBuilder();
            foreach (LayerPolygon polygon in filmPolygons)
            {
                spaceBuilder.AddArea(polygon.GetArea());
            }

            //分割空間を作成
            divSpaceList.Add(new DivisionedSpace<LayerPolygon>(spaceBuilder.Build(), filmPolygons));
        }

        //ForEach文の回数を算出する
        int forCount = divSpaceList.Count;

        //ForEach文1回ごとに増加するステップ数を算出する
        double percentageStep = 0.4 / forCount;

        object lockObj = new object();
        var current = 0.4;
        Parallel.ForEach(divSpaceList, item =>
        {
            item.BruteForce((poly1, poly2) =>
            {
                // The cheap same-group check runs before the geometric hit test, so pairs that are
                // already joined skip the costly test.
                if (connecter.AreInSameGroup(poly1, poly2)) return;
                if (!poly1.IsHitArea(poly2)) return;
                connecter.MergeGroups(poly1, poly2);
            });
            lock (lockObj)
            {
                current += percentageStep;
                observable?.NotifyProgress(current);
            }
        });
    }

    /// <summary>
    /// 各データ(ビア,ジャンパー,パッドスタック)と導電性パーツを接続する
    /// </summary>
    private void ConnectWithDataInternal<T>(IEnumerable<LayerPolygon> films, IEnumerable<T> datas, GroupIndex connecter) where T : AbstractData
    {
       Dictionary<object, List<LayerPolygon>> filmDictionary = new Dictionary<object, List<LayerPolygon>>();
       // Pad stacks are matched to films by the film's origin pad stack itself. Vias and jumpers
       // are matched by that pad stack's ParentData instead.
       if (typeof(T) == typeof(PadStack))
        {
            filmDictionary = films.Where(item => item.GetOriginPadStack() != null)
                                  .GroupBy(item => (object)item.GetOriginPadStack())
                                  .ToDictionary(item => item.Key, item => item.ToList());
        }
        else
        {
            filmDictionary = films.Where(item => (item.GetOriginPadStack() as PadStack)?.ParentData != null)
                                  .GroupBy(item => (object)(item.GetOriginPadStack() as PadStack)?.ParentData)
                                  .ToDictionary(item => item.Key, item => item.ToList());
        }
        foreach (var data in datas)
        {
            // Data with no matching films, or with only one film, has nothing to join and is
            // skipped.
            var polys = filmDictionary.At(data);
            if (polys == null) continue;

            //polyの個数が2つ以上の場合、polysすべてを一つの導電性パーツグループ内に格納する
            if (polys.Count <= 1) continue;
            var poly1 = polys.First();
            // Every film of the data is merged into the group of the first film, so all of them
            // end up in one group.
            foreach (var poly in polys)
            {
                if (!connecter.AreInSameGroup(poly1, poly))
                    connecter.MergeGroups(poly1, poly);
            }
        }
    }

    /// <summary>
    /// 導電性パーツのグループからネットグループを作成し、フットプリント内のパッドスタックを割り当てる
    /// </summary>
    private IEnumerable<PinGroup> CreateNetGroups(IEnumerable<FilmGroup> groups, IGetableReverseNetListTarget source)
    {
        PinGroup[] netGroups = groups.Select(item => new PinGroup(item)).ToArray();

        // Footprint pads are always included; jumper and test-land pads are added only when the
        // option enables them.
        List<BitType> bit_list = new List<BitType>() {
            BitType.FootPrint
        };
        if (_option.ContainsJumper)
        {
            bit_list.Add(BitType.Jumper);
        }
        if (_option.ContainsTestLand)
        {
            bit_list.Add(BitType.TestLand);
        }
        HashSet<NetPin> reverse_padstack_set = source.GetFooptinrtInnerPadStackes(bit_list.ToArray()).Select(item => new NetPin(item)).ToHashSet();
        // Each pin is taken in turn and offered to the groups in array order. The first group
        // whose TryAddPin accepts it keeps it, and a pin that no group accepts stays unassigned.
        // The loop ends once the set is empty.
        while (true)
        {
            var padstack1 = reverse_padstack_set.FirstOrDefault();
            if (padstack1 == null) break;
            for (int i = 0; i < netGroups.Length; i++)
            {
                if (netGroups[i].TryAddPin(padstack1))
                {
                    break;
                }
            }
            reverse_padstack_set.Remove(padstack1);
            if (!reverse_padstack_set.Any()) break;
        }
        return netGroups;
    }
}
