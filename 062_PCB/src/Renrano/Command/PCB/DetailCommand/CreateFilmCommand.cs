/*
 * Works out how the copper of one net falls into electrically connected pieces. First it turns
 * each layer's clearance outlines into films, one layer and one polygon set each, and groups the
 * films that overlap into FilmCollections. It then merges collections in three passes: collections
 * that the same plated drill reaches, collections that the same copper fill touches, and
 * collections joined by the two pins of a jumper footprint. Each pass stops early once one
 * collection or none is left. CreateFilmsDic drives FilmBuilder and passes it drill locations from
 * a NetItemIndex built in the constructor, while VectorsGrouper and FilmSpatialIndex serve as
 * grouping and lookup helpers.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand;

public class CreateFilmCommand
{
	#region FilmObject

	/// <summary>
	/// Decides whether a film touches a copper filling and caches each copper's fill objects by ID,
	/// so grid fills are expanded once per instance.
	/// </summary>
	public class CopperFillObject
	{
		#region フィールド変数

		/// <summary>
		/// Filled lazily by GetFillObjects and never cleared, so an entry keeps the fill objects
		/// from the first lookup of that copper ID.
		/// </summary>
		Dictionary<int, List<AbstractData>> copperFills;

		IPCBDataCore editWindow;

		#endregion フィールド変数

		#region コンストラクタ

		public CopperFillObject(IPCBDataCore window)
		{
			editWindow = window;
			copperFills = new Dictionary<int, List<AbstractData>>();
		}

		#endregion コンストラクタ

		#region メソッド

		/// <summary>
		/// A copper that is not a StaticCopper is cast to FillingShape, so it has to be one of
		/// these two types.
		/// </summary>
		private IEnumerable<AbstractData> GetFillObjects(AbstractData copper)
		{
			if (!copperFills.ContainsKey(copper.ID))
			{
				if (copper is StaticCopper s_copper)
				{
					copperFills[copper.ID] = s_copper.GetFillObjects();
				}
				else
				{
					copperFills[copper.ID] = ((FillingShape)copper).GetFillObjects();
				}
			}

			return copperFills[copper.ID];
		}

		/// <summary>
		/// The cheap test against the whole filling film comes first, and that test already fails
		/// when the layers differ. After a hit, a non-mesh copper or a non-grid mesh counts as
		/// touching. A grid mesh counts only if the film touches the clearance outline of one of
		/// its fill objects on that layer, so the film must reach a grid line and not just a gap
		/// between lines.
		/// </summary>
		public bool IsHit(Film film, ICopperFilling filling, Film copper_film)
		{
			var fill_object = copper_film.IsHit(film);
			if (fill_object)
			{
				var copper = editWindow.DataManager.Objects[filling.ID];
				if (!copper.SharedUseMesh)
				{
					return true;
				}
				else if (copper.SharedPlaneFilledType == PlaneFilledType.Grid)
				{
					foreach (var fill in GetFillObjects(copper))
					{
						var vectors = fill.GetClearanceVectors(copper_film.Layer);
						if (film.IsHit(vectors))
						{
							return true;
						}
					}
				}
				else
				{
					return true;
				}
			}

			return false;
		}

		#endregion メソッド
	}

	/// <summary>
	/// One layer's copper region: Type1 of the set is the outline and Type2 holds the cutouts. The
	/// parent link is set by the FilmCollection that owns the film.
	/// </summary>
	public class Film : IGetArea
	{
		#region プロパティ

		public int Layer { get; }

		public Vectors Vectors => VectorsSet?.Type1;

		public IEnumerable<Vectors> Cutout => VectorsSet?.Type2;

		#endregion プロパティ

		#region フィールド変数

		VectorsSet VectorsSet;

		FilmCollection parent;

		#endregion フィールド変数

		#region コンストラクタ

		public Film(int layer, VectorsSet vector_set)
		{
			VectorsSet = vector_set;
			Layer = layer;
		}

		#endregion コンストラクタ

		/// <summary>
		/// The layer span must include this film's layer, and points that lie on the outline count
		/// as inside.
		/// </summary>
		public bool Contains(LayerLength layer_length, PointL p)
		{
			if (layer_length.In(Layer) && Contains(p, containsOnline: true))
			{
				return true;
			}

			return false;
		}

		public bool Contains(PointL p, bool containsOnline)
		{
			return VectorsSet?.Contains(p, containsOnline) ?? false;
		}

		#region 判定

		/// <summary>
		/// Films on different layers never hit.
		/// </summary>
		public bool IsHit(Film other, RectangleLClass scoop_area = null)
		{
			if (other.Layer != Layer)
			{
				return false;
			}

			return IsHit(other.VectorsSet);
		}

		public bool IsHit(VectorsSet other, RectangleLClass scoop_area = null)
		{
			return VectorsSet?.IsHit(other, scoop_area) ?? false;
		}

		public bool IsHit(Vectors other)
		{
			return VectorsSet?.IsHit(other) ?? false;
		}

		#endregion 判定

		#region フィルムコレクション

		/// <summary>
		/// Each new FilmCollection overwrites this, so after a merge a film reports the merged
		/// collection as its parent.
		/// </summary>
		public void SetParent(FilmCollection parent) => this.parent = parent;

		public FilmCollection GetParent() => parent;

		#endregion フィルムコレクション

		public override string ToString()
		{
			if (VectorsSet == null)
			{
				return LM.GetResource("ToStringNotSelect");
			}

			return string.Format(LM.GetResource("ToStringFilm"), Layer, VectorsSet.ToString());
		}

		#region IGetArea

		public RectangleLClass GetArea()
		{
			return VectorsSet?.GetArea();
		}

		/// <summary>
		/// A film without vectors reports the default point.
		/// </summary>
		public PointL CenterPoint() => VectorsSet?.CenterPoint() ?? default(PointL);

		#endregion IGetArea
	}

	/// <summary>
	/// One connected piece of copper that can span several layers. Its films share it as their
	/// parent.
	/// </summary>
	public class FilmCollection : IEnumerable<Film>
	{
		#region フィールド変数

		List<Film> films;

		#endregion フィールド変数

		#region コンストラクタ

		public FilmCollection(IEnumerable<Film> films)
		{
			// The list is copied, so the caller's sequence is read only once.
			this.films = new(films);
			this.films.ForEach(p => p.SetParent(this));
		}

		#endregion コンストラクタ

		#region 判定

		/// <summary>
		/// True when any film covers the point within the given layer span.
		/// </summary>
		public bool Contains(LayerLength layer_length, PointL p)
		{
			foreach (var film in films)
			{
				if (film.Contains(layer_length, p))
				{
					return true;
				}
			}

			return false;
		}


		public bool Contains(PointL p)
		{
			foreach (var film in films)
			{
				if (film.Contains(p, containsOnline: true))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// True as soon as any member film touches the filling, checked through the shared fill
		/// cache.
		/// </summary>
		public bool IsHitCopper(CopperFillObject copper_fill_objects, ICopperFilling copper_filling, Film copper_film)
		{
			foreach (var film in films)
			{
				if (copper_fill_objects.IsHit(film, copper_filling, copper_film))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// True when any film of the other collection hits any film of this one.
		/// </summary>
		public bool IsHit(FilmCollection film_collection)
		{
			foreach (var film in film_collection)
			{
				if (IsHit(film))
				{
					return true;
				}
			}

			return false;
		}

		public bool IsHit(Film film)
		{
			foreach (var film_set in films)
			{
				if (film_set.IsHit(film))
				{
					return true;
				}
			}

			return false;
		}

		#endregion 判定

		#region IEnumerable

		public IEnumerator<Film> GetEnumerator() => films.GetEnumerator();

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

		#endregion IEnumerable

		public override string ToString()
		{
			return string.Format(LM.GetResource("ToStringFilmCollection"), films.Count, films.FirstOrDefault()?.ToString());
		}
	}

	#endregion FilmObject

	#region フィールド変数

	IPCBDataCore window;

	/// <summary>
	/// Built once from all plated drills in the design and reused by every CreateFilmsDic call.
	/// </summary>
	NetItemIndex netClearance;

	#endregion フィールド変数

	#region コンストラクタ

	public CreateFilmCommand(IPCBDataCore window)
	{
		this.window = window;
		netClearance = new(window);
	}

	#endregion コンストラクタ

	/// <summary>
	/// 0.01 mm in design units. Drill clearance outlines are widened by this much, and it also sets
	/// the width, height and area (its square) limits for dropping slivers.
	/// </summary>
	private static long GetMinimumClearance()
	{
		return UnitConverterD.Mm2Du(0.01);
	}

	/// <summary>
	/// NetCopperFilmコマンドの実行時に呼び出す
	/// </summary>
	public List<FilmCollection> CreateFilmsDic(string netname)
	{
		// A new FilmBuilder is made per call, so the collection list always starts empty for each
		// net.
		return new FilmBuilder(window).NetFilmCreate(netname, netClearance.GetItemsForNet(netname));
	}

	/// <summary>
	/// A plated drill reduced to its layer span and its center point, tagged with the net of its
	/// pad stack.
	/// </summary>
	private class NetItem
	{
		#region フィールド変数

		private LayerLength length;
		private PointL center;
		private AbstractData pad;
		private string netname;

		#endregion フィールド変数

		public string GetNetName()
		{
			return netname;
		}

		#region コンストラクタ

		public NetItem(AbstractData p, string netname, LayerLength layer)
		{
			pad = p;
			center = p.CenterPoint();
			length = layer;
			this.netname = netname;
		}

		#endregion コンストラクタ

		public (LayerLength, PointL) GetLocation()
		{
			return new(length, center);
		}
	}

	/// <summary>
	/// Plated drills grouped by net name, so a net's drills can be looked up by key.
	/// </summary>
	private class NetItemIndex
	{
		#region フィールド変数

		private Dictionary<string, NetItem[]> value;

		#endregion フィールド変数

		#region コンストラクタ

		public NetItemIndex(IPCBDataCore window)
		{
			value = GetClearanceInfoEnumerable(window).
					GroupBy(p => p.GetNetName()).
					ToDictionary(p => p.Key, p => p.ToArray());
		}

		#endregion コンストラクタ

		public IEnumerable<NetItem> GetItemsForNet(string netname)
		{
			// When the lookup yields null, the sequence is empty.
			var items = value.At(netname);
			if (items == null)
			{
				yield break;
			}

			foreach (var item in items)
			{
				yield return item;
			}
		}

		#region GetEnumerable

		private IEnumerable<NetItem> GetClearanceInfoEnumerable(IPCBDataCore window)
		{
			// Drill IDs are resolved to objects and unresolved ones are dropped. Only plated
			// drills whose parent is a PadStack produce an item, and that item takes the pad
			// stack's net and layer span.
			foreach (var oId in window.DataManager.Objects.AllDrillIDs.Select(p => window.DataManager.Objects[p])
									.Where(p => p != null))
			{
				if (oId.ParentData is PadStack && oId.SharedPlated)
				{
					var pad_stack = oId.ParentData as PadStack;
					if (pad_stack != null)
					{
						yield return new NetItem(oId, pad_stack.NetName, pad_stack.GetLayerLength());
					}
				}
			}
		}

		#endregion GetEnumerable
	}

	/// <summary>
	/// Builds the collection list for one net and merges it in place. FilmSets is replaced each
	/// time a merge happens.
	/// </summary>
	private class FilmBuilder
	{
		private IPCBDataCore window;

		private List<FilmCollection> FilmSets;

		public FilmBuilder(IPCBDataCore p)
		{
			window = p;
			FilmSets = new();
		}

		/// <summary>
		/// ベタの片膜化
		/// </summary>
		public List<FilmCollection> NetFilmCreate(string p, IEnumerable<NetItem> x)
		{
			// The order matters: films have to exist before any of the merge passes can join them.
			// Each pass needs at least two collections.
			CreateFilm(p);
			CreateFilm(x);
			CreateFilmFromFillings(p);
			CreateFilm();

			Logger.Default.Out($"NetCopperFilmDic_Create NetName = {p}, Count = {FilmSets.Count}");
			return FilmSets;
		}

		void CreateFilm(string netname)
		{
			FilmSets.AddRange(CreateFilmCopper(netname));
		}

		/// <summary>
		/// Returns true when a vector set should be dropped. That happens for an empty outline, or,
		/// when there are no cutouts, for a bounding box narrower or lower than the minimum
		/// clearance c whose positive area is below c². For example, a set 0.5c wide with area
		/// 0.3c² is dropped, while one 0.5c wide with area 1.2c² is kept.
		/// </summary>
		bool CreateFilm(VectorsSet p)
		{
			if (p.Outlines.IsEmpty())
			{
				return true;
			}

			if (p.Cutouts.Any())
			{
				return false;
			}

			long w = GetMinimumClearance() * GetMinimumClearance();

			RectangleLClass rectangleL = p.Outlines.GetArea();
			if (rectangleL.Width < GetMinimumClearance() || rectangleL.Height < GetMinimumClearance())
			{
				if (VectorsSet.CalcAreaOfPositiveArea(p) < w)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// For each drill, it collects the collections whose films cover the drill center within
		/// the drill's layer span, then merges them.
		/// </summary>
		void CreateFilm(IEnumerable<NetItem> x)
		{
			if(FilmSets.Count < 2)
			{
				return;
			}

			// Built from the films before any merge. Lookups still work afterwards because a merge
			// re-parents the films instead of replacing them.
			var tree = new FilmSpatialIndex(FilmSets.SelectMany(p => p));

			foreach (var y in x.Select(p => p.GetLocation()))
			{
				var hashSet = new HashSet<FilmCollection>();
				// Where is evaluated lazily, so films whose parent was already collected for this
				// drill are skipped while the set grows.
				foreach (var film in tree.GetFilmsAt(y.Item2).Where(p => !hashSet.Contains(p.GetParent())))
				{
					if (film.Contains(y.Item1, y.Item2))
					{
						hashSet.Add(film.GetParent());
					}
				}
				// Stops once at most one collection is left.
				if (CreateFilm(hashSet))
				{
					break;
				}
			}
		}

		/// <summary>
		/// Each filling in a touching-copper group becomes a film on the group's layer. Every
		/// existing collection that the filling touches is merged with the others found for the
		/// same group.
		/// </summary>
		void CreateFilmFromFillings(string p)
		{
			if (FilmSets.Count < 2)
			{
				return;
			}

			var groups = NetMap.GroupingHitCoppers(window, p);
			CopperFillObject copperFillObject = new(window);
			foreach (int layer in groups.Keys)
			{
				foreach (var group in groups[layer])
				{
					List<FilmCollection> hitFilms = new();

					foreach (var filling in group.Fillings)
					{
						// Fillings that are neither shapes nor static copper give null and are
						// skipped.
						var vector_set = CreateFilmSetScoop(filling);
						if (vector_set != null)
						{
							var film = new Film(layer, vector_set);

							foreach (var filmCollection in FilmSets)
							{
								if (filmCollection.IsHitCopper(copperFillObject, filling, film))
								{
									hitFilms.Add(filmCollection);
								}
							}
						}
					}

					// The break leaves only this layer's groups. Later layers still run, but with
					// a single collection left no further merge can happen.
					if (CreateFilm(hitFilms))
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// Joins collections that are bridged by jumper footprints. The collections found at both
		/// pins are merged, but only when both pins land on some film.
		/// </summary>
		void CreateFilm()
		{
			if (FilmSets.Count < 2)
			{
				return;
			}

			var filmHits = new FilmSpatialIndex(FilmSets.SelectMany(p => p));

			foreach (var target in CoppersHit())
			{
				var set1 = new HashSet<FilmCollection>(filmHits.GetFilmsAt(target.Item2).Where(p => p.Contains(target.Item1, target.Item2)).Select(p => p.GetParent()));

				var set2 = new HashSet<FilmCollection>(filmHits.GetFilmsAt(target.Item4).Where(p => p.Contains(target.Item3, target.Item4)).Select(p => p.GetParent()));
				
				if(set1.Any() && set2.Any())
				{
					if(CreateFilm(set1.Concat(set2)))
					{
						return;
					}
				}
			}
		}

		/// <summary>
		/// Merges a set of collections after removing duplicates. For example, with five
		/// collections and three distinct ones in the set, the two untouched collections stay and
		/// one new collection holding all films of the three is appended, leaving three. A set with
		/// one or no distinct collection changes nothing. Returns true when one collection or none
		/// remains.
		/// </summary>
		private bool CreateFilm(IEnumerable<FilmCollection> set)
		{
			var s = new HashSet<FilmCollection>(set);

			var h = s.Count();
			if (h > 1)
			{
				this.FilmSets = new(FilmSets.Where(p => !s.Contains(p)))
				{
					new(s.SelectMany(p => p))
				};

				if (FilmSets.Count <= 1)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Yields the layer span and center of both pins of each jumper footprint. Footprints
		/// missing either pin are skipped.
		/// </summary>
		private IEnumerable<(LayerLength, PointL, LayerLength, PointL)> CoppersHit()
		{
			foreach (var oid in window.DataManager.Objects.SymbolIDs.Select(p => GetFootPrint(p)).Where(p => p != null && p.SharedFootPrintType == FootPrintType.Jumper))
			{
				var pad_one = oid.GetFirstPin();
				var pad_two = oid.GetSecondPin();

				if (pad_one != null && pad_two != null)
				{
					yield return new(pad_one.GetLayerLength(), pad_one.CenterPoint(), pad_two.GetLayerLength(), pad_two.CenterPoint());
				}
			}
		}

		/// <summary>
		/// Converts a filling to polygons: a FillingShape gives its own vector set and a
		/// StaticCopper gives its thickness set, while any other type gives null.
		/// </summary>
		private VectorsSet CreateFilmSetScoop(ICopperFilling p)
		{
			var data = p.AsAbstractData;
			if (data is FillingShape shape)
			{
				return shape.ToVectorsSet();
			}

			if (data is StaticCopper copper)
			{
				return copper.GetThicknessVectorsSet(false);
			}

			return null;
		}

		/// <summary>
		/// Netを含むオブジェクト
		/// </summary>
		/// <param name="p">netname</param>
		private IEnumerable<AbstractData> GetAbstractObjects(string p)
		{
			// Connection points and net objects of the net, where a net with no objects
			// contributes an empty list. The result is materialized once.
			return window.DataManager.Objects.GetConnectionPointsFromNet(p).Concat(window.DataManager.Objects.NetObjects.At(p) ?? new List<AbstractData>()).ToArray();
		}

		/// <summary>
		/// The electric pad on each layer within the pad stack's span. Layers without a pad are
		/// skipped.
		/// </summary>
		private IEnumerable<AbstractData> GetAbstractObjects(PadStack p)
		{
			foreach(var layer in p.GetLayerLength().GetLayerIndexs(window.Environment.LayerSetting))
			{
				var pad = p.GetElectricPad(layer);
				if (pad == null)
				{
					continue;
				}

				yield return pad;
			}
		}

		/// <summary>
		/// Sorts the net's copper by layer. Pad stacks are expanded into their per-layer pads, and
		/// other objects whose layer is below 1 are left out.
		/// </summary>
		private Dictionary<int, List<AbstractData>> CollectCoppersFromNet(string p)
		{
			SafetyNewDictionary<int, List<AbstractData>> coppers = new();
			foreach (AbstractData abstractData in GetAbstractObjects(p))
			{
				if (abstractData is PadStack pad)
				{
					foreach (var t2 in GetAbstractObjects(pad))
					{
						coppers[t2.SharedLayer].Add(t2);
					}
					continue;
				}

				int id = abstractData.SharedLayer;
				if (id < 1)
				{
					continue;
				}

				coppers[id].Add(abstractData);
			}
			return coppers;
		}

		/// <summary>
		/// Clearance outlines of all the layer's objects. Duplicates are removed from the list
		/// before it is returned.
		/// </summary>
		private IEnumerable<IVectors> CreateVectors(List<AbstractData> coppers)
		{
			List<IVectors> list = new();

			foreach (var copper in coppers)
			{
				foreach(var vectors in GetThicknessVectors(copper))
				{
					list.Add(vectors);
				}
			}

			Vectors.RemoveDuplicationVectors(list);

			return list;
		}

		/// <summary>
		/// Splits outlines into clusters of overlapping outlines and outlines that touch nothing.
		/// </summary>
		private (IEnumerable<IEnumerable<IVectors>>, IEnumerable<IVectors>) CreateVectorsGroups(IEnumerable<IVectors> list)
		{
			VectorsGrouper analyzer = new(list);
			return (analyzer.GetVectorGroups(), analyzer.GetSingleVectors());
		}

		private IEnumerable<VectorsSet> CreateVectorsSetsFromVectors(IEnumerable<IVectors> vectors)
		{
			// Each contained outline of an isolated item becomes its own set with no cutouts, and
			// slivers are filtered out.
			return vectors.SelectMany(p => p.EnumAllVectors).Select(p => new VectorsSet() { Type1 = p }).Where(p => ContainsHoleToFootPrint(p));
		}

		/// <summary>
		/// ネット名を含むスクープする塊を検出
		/// </summary>
		/// <param name="p">Netname</param>
		private IEnumerable<FilmCollection> CreateFilmCopper(string p)
		{
			List<FilmCollection> coppers = new List<FilmCollection>();
			if (string.IsNullOrEmpty(p))
			{
				return coppers;
			}
			foreach (var copper in CollectCoppersFromNet(p))
			{
				var (punit, pone) = CreateVectorsGroups(CreateVectors(copper.Value).ToArray());

				coppers.AddRange(punit.SelectMany(q => CreateFilmCopperAddsGroup(copper.Key, CreateFilmSets(q))));
				coppers.AddRange(CreateFilmCopperAdds(copper.Key, CreateVectorsSetsFromVectors(pone)));
			}
			return coppers;
		}

		private IEnumerable<VectorsSet> CreateFilmSets(IEnumerable<IVectors> p)
		{
			// All outlines of a cluster are merged into unified areas under strict calculation
			// with coordinate-error correction. Outlines contained in others are deleted.
			var x = Vectors.CreateVectorsSetsHighPrecision(PourToCopperCommand.Instance.MergeVectors(p.ToList(), new PourToCopperCommand.MergeVectorsArg()
			{
				IsContainsVectorDelete = true,
				IsStrictCalculation = true,
				IsCorrectCordinateError = true,
				IsCorrectForVariations = false,
				IsAllMergeArea = true
			}));

			return x.ToList();
		}

		/// <summary>
		/// Merged polygons that still overlap share one collection, and each isolated polygon gets
		/// its own collection. Items that are not VectorsSet are dropped.
		/// </summary>
		private IEnumerable<FilmCollection> CreateFilmCopperAddsGroup(int p, IEnumerable<VectorsSet> x)
		{
			var grouper = new VectorsGrouper(x);

			var singles = grouper.GetSingleVectors().
				Select(q => q as VectorsSet).
				Where(q => q != null).
				Select(q => new FilmCollection(new[] { new Film(p, q) }));

			var groups = grouper.GetVectorGroups().
				Select(g => new FilmCollection(g.Select(q => q as VectorsSet).Where(q => q != null).Select(q => new Film(p, q))));

			return singles.Concat(groups);
		}

		private IEnumerable<FilmCollection> CreateFilmCopperAdds(int p, IEnumerable<VectorsSet> x)
		{
			return x.Select(q => new FilmCollection(new[] { new Film(p, q) }));
		}

		/// <summary>
		/// Drills get a clearance widened by the minimum clearance, hole-type items add nothing,
		/// and all other items use their default clearance. Results with an empty area or invalid
		/// data are dropped. Kept results are stamped with the object ID on the set and on each
		/// vector's Group.
		/// </summary>
		private List<Vectors> GetThicknessVectors(AbstractData p)
		{
			List<Vectors> list = new();

			PCBItemType.BitType bit_type = p.ItemType.ToBitType();
			switch (bit_type)
			{
				case PCBItemType.BitType.Drill:
					{
						var val = p.GetClearanceVectors(p.SharedLayer, GetMinimumClearance());
						if (!val.GetArea().IsEmpty && val.IsValidData)
						{
							val.ID = p.ID;
							foreach (AbstractVector item in val)
							{
								item.Group = p.ID;
							}

							list.Add(val);
						}
					}
					break;
				case PCBItemType.BitType.DrillHole:
				case PCBItemType.BitType.HoleSurface:
				case PCBItemType.BitType.Hole:
				case PCBItemType.BitType.Through:
				case PCBItemType.BitType.Slot:
					break;
				default:
					{
						var val2 = p.GetClearanceVectors(p.SharedLayer);
						if (!val2.GetArea().IsEmpty && val2.IsValidData)
						{
							val2.ID = p.ID;
							foreach (AbstractVector item in val2)
							{
								item.Group = p.ID;
							}

							list.Add(val2);
						}
					}
					break;
			}
			return list;
		}

		private FootPrint GetFootPrint(int p)
		{
			return window.DataManager.Objects[p] as FootPrint;
		}

		private bool ContainsHoleToFootPrint(VectorsSet p)
		{
			// Keeps a set exactly when the sliver test does not drop it.
			return !CreateFilm(p);
		}
	}

	/// <summary>
	/// Sorts items into connected clusters, where two items join when they hit or contain each
	/// other, and singletons. The work is done once in the constructor.
	/// </summary>
	private class VectorsGrouper
	{
		private List<IVectors> vectors;

		private List<List<IVectors>> groups;

		private List<IVectors> singles;

		public VectorsGrouper(IEnumerable<IVectors> p)
		{
			vectors = new(p);
			Grouping(CreateTree());
		}

		public IEnumerable<IEnumerable<IVectors>> GetVectorGroups()
		{
			return groups;
		}

		public IEnumerable<IVectors> GetSingleVectors()
		{
			return singles;
		}

		private AbstractTree<IVectors> CreateTree()
		{
			var tree = UseTree<IVectors>.CreateTree(vectors.Count, GetBounds());
			foreach (var item in vectors)
			{
				tree.AddObject(item);
			}

			return tree;
		}

		private void Grouping(AbstractTree<IVectors> tree)
		{
			// Each distinct item maps to the index of its last occurrence, so repeated references
			// collapse into one entry. Both dictionaries start with one group per item, keyed by
			// that index.
			var groupIndexOf = vectors.Select((p, i) => new { Vectors = p, Index = i }).
				GroupBy(p => p.Vectors).
				ToDictionary(p => p.Key, p => p.Last().Index);

			var vectorsByGroup = vectors.Select((p, i) => new { Vectors = p, Index = i }).
				GroupBy(p => p.Vectors).
				ToDictionary(p => p.Last().Index, p => new List<IVectors>(new[] { p.Key }));

			// For each pair the tree reports, it merges the group of x into the group of p and
			// relabels the moved items. For example, with A, B and C at 0, 1 and 2: when A hits B,
			// B becomes 0 and group 1 is removed; when B then hits C, C becomes 0, leaving one
			// group of three.
			tree.BruteForce((p, x) =>
			{
				int index1 = groupIndexOf.At(p);
				int index2 = groupIndexOf.At(x);

				if (p == null || x == null)
				{
					Setting.Break();
					return;
				}

				if (index1 == index2)
				{
					return;
				}

				if (p.GetHitOrContainsAny(x, true) == null)
				{
					return;
				}

				var list1 = vectorsByGroup.At(index1);
				var list2 = vectorsByGroup.At(index2);
				if (list1 == null || list2 == null)
				{
					Setting.Break();
					return;
				}

				foreach (var item in list2)
				{
					groupIndexOf[item] = index1;
				}

				vectorsByGroup.Remove(index2);
				list1.AddRange(list2);
			});

			// Groups left with more than one item become clusters, and the rest become singles.
			groups = new();
			singles = new();
			foreach (var list in vectorsByGroup.Values)
			{
				if (list.Count > 1)
				{
					groups.Add(list);
					continue;
				}

				singles.Add(list.FirstOrDefault());
			}
		}

		/// <summary>
		/// The bounding box of all items sizes the tree, so every item must implement IGetArea.
		/// </summary>
		private RectangleL GetBounds()
		{
			var maximalAreaBuilder = new MaximalAreaBuilder();
			foreach (var item in vectors)
			{
				maximalAreaBuilder.AddArea(((IGetArea)item).GetArea());
			}

			return maximalAreaBuilder.Build();
		}
	}

	/// <summary>
	/// 分割
	/// </summary>
	private class FilmSpatialIndex
	{
		private Film[] Films;

		private DivisionedSpace<Film> Divisioned = null;

		public FilmSpatialIndex(IEnumerable<Film> p)
		{
			Films = p.ToArray();

			if (Films.Length > 400)
			{
				Divisioned = new(GetBounds(), Films);
			}
		}

		private RectangleL GetBounds()
		{
			var maximalAreaBuilder = new MaximalAreaBuilder();
			foreach (var film in Films)
			{
				maximalAreaBuilder.AddArea(film.GetArea());
			}

			return maximalAreaBuilder.Build();
		}

		public IEnumerable<Film> GetFilmsAt(PointL p)
		{
			if (Divisioned == null)
			{
				return Films;
			}

			return Divisioned.GetHits(p);
		}
	}
}
