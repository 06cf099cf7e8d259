/*
 * Handles the draw engine's active-area clipping, handle hit areas, and the passes that draw the
 * document and temporary objects onto the main and temporary surfaces. DrawObjects and
 * DrawTempObjects store the environment and managers in fields for the length of one call, draw by
 * draw priority, then average the layer surface into the target and clear the layer.
 * EnterActiveArea sets the clip rectangle and clipping mode that later passes read. Move keeps the
 * cached screen positions in step with scrolled pixels. MakeHandleCached rebuilds the
 * position-keyed handle lookup from the current selection.
 */
namespace Renrano.Drawing.Ex.CSharp;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Utility.Drawing;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Interface.Manager;
using Rectangle = System.Drawing.Rectangle;

public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable {
	/// <summary>
	/// Returns one 8x8 screen square, centred on the handle point, for each handle bit of the
	/// object. Type2 is null for whole-object handles and holds the vertex index for per-index
	/// handles.
	/// </summary>
	public Pair<ItemHandleType, int?, Rectangle>[] GetHandleAreas(AbstractData obj) {
		var areas = new List<Pair<ItemHandleType, int?, Rectangle>>();

		long flags = (long)obj.HandleType;
		while (flags != 0) {
			// Two's-complement trick isolates the lowest set bit; XOR below clears it. For flags
			// 0b1010 the loop yields 2, then 8, then stops.
			long flag = flags & -flags;
			var point = obj.GetHandlePoint((ItemHandleType)flag);
			var iPoint = DuToScreenPoint(point.X, point.Y);
			areas.Add(new Pair<ItemHandleType, int?, Rectangle>() {
				Type1 = (ItemHandleType)flag,
				Type2 = null,
				Type3 = new Rectangle(iPoint.x - 4, iPoint.y - 4, 8, 8),
			});
			flags ^= flag;
		}

		// HandleTypes may be null; when present, each array slot carries its own handle bits,
		// resolved with the slot index.
		var handleTypes = obj.HandleTypes;
		if (handleTypes != null) {
			for (int index = 0; index < handleTypes.Length; index++) {
				long indexFlags = (long)handleTypes[index];
				while (indexFlags != 0) {
					long flag = indexFlags & -indexFlags;
					var point = obj.GetHandlePoint((ItemHandleType)flag, index);
					var iPoint = DuToScreenPoint(point.X, point.Y);
					areas.Add(new Pair<ItemHandleType, int?, Rectangle>() {
						Type1 = (ItemHandleType)flag,
						Type2 = index,
						Type3 = new Rectangle(iPoint.x - 4, iPoint.y - 4, 8, 8),
					});
					indexFlags ^= flag;
				}
			}
		}

		return areas.ToArray();
	}

	/// <summary>
	/// The test runs in logical units, checking the area against GetClipRectDu rather than against
	/// screen coordinates.
	/// </summary>
	private bool IntersectsActiveAreaLogical(RectangleL area) {
		var lt = DuToScreenPoint(area.Left, area.Top);
		var rb = DuToScreenPoint(area.Right, area.Bottom);
		Rectangle rect = new Rectangle(lt.x, lt.y, rb.x, rb.y);
		_ = GetClipRect();
		return GetClipRectDu().IntersectsWith(area);
	}

	private bool IntersectsActiveAreaClass(RectangleLClass area) {
		var lt = DuToScreenPoint(area.Left, area.Top);
		var rb = DuToScreenPoint(area.Right, area.Bottom);
		_ = GetClipRect();
		Rectangle rect = new Rectangle(lt.x, lt.y, rb.x, rb.y);
		return area.IntersectsWith(GetClipRectDu());
	}

	/// <summary>
	/// Resets the clipping mode to None and both stored bounds, and releases the clip on every
	/// surface that exists.
	/// </summary>
	public void LeaveActiveArea() {
		clippingMode = ClippingModes.None;
		activeAreaBounds = default;
		activeAreaLogical = default;
		if (surface_ != null) Gdi32ClippingSource.LeaveClip(surface_.Hdc);
		if (layersurface_ != null) Gdi32ClippingSource.LeaveClip(layersurface_.Hdc);
		if (tempSurface != null) Gdi32ClippingSource.LeaveClip(tempSurface.Hdc);
	}

	/// <summary>
	/// The selection margin scales with Scale, selectThickness and scaleFactor (set by
	/// SetBoldLineRate), with +0.5 rounding positive values. For temp = 5, sq = 2, so (10,10,20,20)
	/// grows to (8,8,25,25) before it is cut to clipRect.
	/// </summary>
	public void EnterActiveArea(Rectangle rect) {
		int base_ = (int)(1e-9 * Scale * this.selectThickness * this.scaleFactor + 0.5),
			temp = base_ + this.widthOffset, sq = temp / 2;
		rect = new Rectangle(rect.X - sq, rect.Y - sq, rect.Width + temp, rect.Height + temp);
		rect.Intersect(new Rectangle() {
			X = clipRect.left,
			Y = clipRect.top,
			Width = clipRect.right - clipRect.left,
			Height = clipRect.bottom - clipRect.top,
		});
		if (surface_ != null) Gdi32ClippingSource.EnterClip(surface_.Hdc, rect);
		if (layersurface_ != null) Gdi32ClippingSource.EnterClip(layersurface_.Hdc, rect);
		if (tempSurface != null) Gdi32ClippingSource.EnterClip(tempSurface.Hdc, rect);
		// The logical rectangle takes Y from the bottom corner and height as lt.y minus rb.y, so
		// it is positive only when logical Y runs opposite to screen Y.
		var lt = ScreenPointToDu(rect.Left - 1, rect.Top - 1);
		var rb = ScreenPointToDu(rect.Right, rect.Bottom);
		activeAreaBounds = rect;
		activeAreaLogical = new RectangleL(lt.x, rb.y, rb.x - lt.x, lt.y - rb.y);
		// Setting Custom last makes DrawObjects and DrawTempObjects skip their full clears and
		// restrict blending to the clip rectangle.
		clippingMode = ClippingModes.Custom;
	}

	/// <summary>
	/// Scrolls every surface by the same offset and shifts all cached screen positions, so handle
	/// and area lookups keep matching the moved pixels.
	/// </summary>
	public void Move(int dx, int dy) {
		surface_.Move(dx, dy);
		if (layersurface_ != null)
			layersurface_.Move(dx, dy);
		if (tempSurface != null)
			tempSurface.Move(dx, dy);
		foreach (DrawEntry hd in handleCacheList) {
			hd.Position.X += dx;
			hd.Position.Y += dy;
		}
		// Loops over a snapshot of the keys and stores each shifted entry back under its key.
		var handleKeys = handlesById.Keys.ToArray();
		for (int i = 0; i < handleKeys.Length; i++) {
			int key = handleKeys[i];
			DrawEntry entry = handlesById[key];
			entry.Position.X += dx;
			entry.Position.Y += dy;
			handlesById[key] = entry;
		}
		var areaKeys = cachedAreas.Keys.ToArray();
		for (int i = 0; i < areaKeys.Length; i++) {
			int key = areaKeys[i];
			BoundsHolder holder = cachedAreas[key];
			holder.Bounds.X += dx;
			holder.Bounds.Y += dy;
			cachedAreas[key] = holder;
		}
	}

	public AbstractHdcSurface GetSurface() {
		return surface_;
	}

	public AbstractHdcSurface GetLayerSurface() {
		return layersurface_;
	}

	public AbstractHdcSurface GetTemporarySurface() {
		return tempSurface;
	}

	public void SetPrinterMode(bool isPrinter) {
		// Assignment inside the condition: isPrinting always takes the argument, but drawMode
		// changes only when it is true.
		if ((isPrinting = isPrinter)) drawMode = RenderMode.PrinterMode;
	}

	public void SetColorScale(ColorScaleType colorScaleType) {
		colorScale = colorScaleType;
	}

	public void SetBoldLineRate(double lineBoldRate) {
		scaleFactor = lineBoldRate;
	}

	/// <summary>
	/// True while the main surface exists.
	/// </summary>
	public bool Alive {
		get {
			return surface_ != null;
		}
	}

	public void DrawObjects(SchematicEnvironment envs, DataManager dm, TempDataManager tdm, bool isLibraryEditMode) {
		DrawObjects(envs, dm, tdm, isLibraryEditMode, null);
	}

	public void DrawObjects(SchematicEnvironment envs, DataManager dm, TempDataManager tdm, bool isLibraryEditMode, IList<string>? hideLayers) {
		// Nothing is drawn, and no context fields are set, when the document has no object
		// collection.
		if (dm.Objects is null) return;

		var hasSelection = (tdm.SelectedObjects.Objects.Count > 0);

		{
			// These fields are read by the draw helpers during this call and set back to null at
			// the end.
			this.environment = envs;
			this.dataManager = dm;
			this.tempDataManager = tdm;
			this.hiddenLayers = hideLayers;
			this.dataCore = dm.BelongDataCore as IDataCore;

			// Without a custom clip the whole view is redrawn, so cached areas and the layer
			// surface start empty.
			if (clippingMode == ClippingModes.None) {
				cachedAreas.Clear();
				if (layersurface_ != null) {
					layersurface_.Clear(0);
				}
			}

			IEnumerable<int> moveTargetIds = new int[0];
			this.colorFilterEnabled = this.environment != null && this.environment.ColorFilter != null;
			// Move interpolation targets are looked up only while the temporary set holds signal
			// wires or buses.
			if (0 < tdm.Objects.SignalWireIDs.Count ||
				0 < tdm.Objects.BusIDs.Count) {
				if (this.dataCore.DocConfig.MoveWireInterpolationDatas != null) {
					moveTargetIds = this.dataCore.DocConfig.MoveWireInterpolationDatas.GetTargetObjectIds();
				}
			}

			DrawWaterMark(dm);

			var frame = dm.Objects.Frame;
			if (frame is not null && (!frame.IsEmpty)) {
				this.DrawFrame(frame, DrawState.Selected);
			}

			if (hasSelection) {
				var arCommands = this.environment?.DrawPriority;
				var arObjs = dm.Objects;
				// Commands are walked from last to first, so earlier commands are drawn later and
				// end up on top. Commands with several items draw a combined ID list; single-item
				// commands draw by type name.
				for (int i = arCommands.Commands.Count - 1; i > -1; i--) {
					if (arCommands.Commands[i].Items.Count > 1) {
						var swIDs = GetPriorityObjectIds(arObjs, arCommands.Commands[i].Items);
						DrawUnselectedObjects(tdm, arObjs, moveTargetIds, swIDs);
					}
					else {
						var arType = arCommands.Commands[i].Items[0];
						DrawItemsByType(tdm, arObjs, moveTargetIds, arType.ItemName);
					}
				}

				{
					// Selected objects get a second pass after all unselected ones, so they paint
					// over them.
					var arSeld = tdm.SelectedObjects;
					for (int i = arCommands.Commands.Count - 1; i > -1; i--) {
						if (arCommands.Commands[i].Items.Count > 1) {
							var swIDs = GetSelectedPriorityObjectIds(arSeld, arCommands.Commands[i].Items);
							DrawSelectedItems(tdm, arSeld, moveTargetIds, swIDs);
						}
						else {
							var arType = arCommands.Commands[i].Items[0];
							DrawSelectedItems(tdm, arSeld, moveTargetIds, arType.ItemName);
						}
					}
				}
			}
			else {
				var arCommands = this.environment?.DrawPriority;
				var arObjs = dm.Objects;
				for (int i = arCommands.Commands.Count - 1; i > -1; i--) {
					if (arCommands.Commands[i].Items.Count > 1) {
						var swIDs = GetPriorityObjectIds(arObjs, arCommands.Commands[i].Items);
						DrawDataObjects(tdm, arObjs, moveTargetIds, swIDs);
					}
					else {
						var arType = arCommands.Commands[i].Items[0];
						DrawItems(tdm, arObjs, moveTargetIds, arType.ItemName);
					}
				}
			}

			if (layersurface_ != null) {
				// Full-screen modes blend the whole layer; a custom clip blends only the clip
				// rectangle, leaving pixels outside it as they were.
				switch (clippingMode) {
					case ClippingModes.None:
					case ClippingModes.EditMode:
					case ClippingModes.Printer:
						Layer2Surface();
						break;
					default:
						{
							LPRECT r = GetClipRect();
							var rect = new Rectangle() { X = r.left, Y = r.top, Width = r.right - r.left, Height = r.bottom - r.top };
							Layer2Surface(rect.X, rect.Y, rect.Width, rect.Height);
						}
						break;
				}

				layersurface_.Clear(0);
			}

			this.DrawConnectionLines(DrawState.Selected);

			if (!isPrinting) {
				// Symbol balloons are skipped when printing.
				foreach (var s in dm.Objects.GetObjects<Symbol>()) {
					DrawSymbolBaloon(s, DrawState.Selected);
				}
			}

			this.environment = null;
			this.dataManager = null;
			this.tempDataManager = null;
			this.dataCore = null;
			this.hiddenLayers = null;
		}
	}

	/// <summary>
	/// Averages each layer pixel into the main surface. Layer pixels of 0 or 0xFFFFFF count as
	/// empty. Masking 0xfefeff before halving stops a red or green low bit from carrying into the
	/// next channel: 0x00FF0000 and 0x000000FF blend to 0x007F007F. The layer buffer is read with
	/// the main surface's size.
	/// </summary>
	public unsafe void Layer2Surface() {
		unsafe {
			uint* p = (uint*)surface_.PtrPixel.ToPointer();
			uint* lp = (uint*)layersurface_.PtrPixel.ToPointer();
			uint c = (uint)(surface_.Size.Width * surface_.Size.Height);

			for (int i = 0; i < c; i++) {
				var p1 = p + i;
				var p2 = lp + i;
				if (*p2 == 0 || *p2 == 0xFFFFFF) continue;
				if (*p2 != *p1) {
					*p1 = (((*p1) & 0xfefeff) >> 1) + (((*p2) & 0xfefeff) >> 1);
				}
			}
		}
	}

	/// <summary>
	/// Same blend limited to a rectangle. Both buffers are indexed with the main surface's width:
	/// at width 100, x = 10, y = 2, the first pixel is index 210.
	/// </summary>
	public unsafe void Layer2Surface(int x, int y, int w, int h) {
		unsafe {
			if (layersurface_ == null) {
				return;
			}

			var hdc = surface_.PtrPixel;
			var hdcPixel = layersurface_.PtrPixel;
			var pp = (uint*)hdc.ToPointer();
			var mpp = (uint*)hdcPixel.ToPointer();
			for (int j = 0; j < h; j++) {
				var y0 = (y + j) * surface_.Size.Width;
				for (int i = 0; i < w; i++) {
					var ii = y0 + x + i;
					var p1 = pp + ii;
					var p2 = mpp + ii;
					if (*p2 == 0 || *p2 == 0xFFFFFF) continue;
					if (*p2 != *p1) {
						*p1 = (((*p1) & 0xfefeff) >> 1) + (((*p2) & 0xfefeff) >> 1);
					}
				}
			}
		}
	}

	/// <summary>
	/// Same full-buffer average as Layer2Surface, targeting the temporary surface and sized by it.
	/// </summary>
	public unsafe void Layer2TemporarySurface() {
		unsafe {
			uint* p = (uint*)tempSurface.PtrPixel.ToPointer();
			uint* lp = (uint*)layersurface_.PtrPixel.ToPointer();
			uint c = (uint)(tempSurface.Size.Width * tempSurface.Size.Height);

			for (int i = 0; i < c; i++) {
				var p1 = p + i;
				var p2 = lp + i;
				if (*p2 == 0 || *p2 == 0xFFFFFF) continue;
				if (*p2 != *p1) {
					*p1 = (((*p1) & 0xfefeff) >> 1) + (((*p2) & 0xfefeff) >> 1);
				}
			}
		}
	}

	/// <summary>
	/// Rectangle-limited blend into the temporary surface, indexing both buffers with the temporary
	/// surface's width.
	/// </summary>
	public unsafe void Layer2TemporarySurface(int x, int y, int w, int h) {
		unsafe {
			if (layersurface_ == null) {
				return;
			}

			var hdc = tempSurface.PtrPixel;
			var hdcPixel = layersurface_.PtrPixel;
			var pp = (uint*)hdc.ToPointer();
			var mpp = (uint*)hdcPixel.ToPointer();
			for (int j = 0; j < h; j++) {
				var y0 = (y + j) * tempSurface.Size.Width;
				for (int i = 0; i < w; i++) {
					var ii = y0 + x + i;
					var p1 = pp + ii;
					var p2 = mpp + ii;
					if (*p2 == 0 || *p2 == 0xFFFFFF) continue;
					if (*p2 != *p1) {
						*p1 = (((*p1) & 0xfefeff) >> 1) + (((*p2) & 0xfefeff) >> 1);
					}
				}
			}
		}
	}

	public void DrawTempObjects(SchematicEnvironment envs, DataManager dm, TempDataManager tdm) {
		// Returns without clearing anything when there are no temporary and no navigation objects,
		// so the previous temporary image stays.
		if (tdm.Objects.Objects.Count == 0 && tdm.NavigationObjects.Count == 0) return;

		switch (clippingMode) {
			case ClippingModes.None:
			case ClippingModes.EditMode:
			case ClippingModes.Printer: {
				tempSurface.Clear(0);
				if (layersurface_ != null) layersurface_.Clear(0);
				break;
			}
			default: {
				var r = GetClipRect();
				var rect = new Rectangle() { X = r.left, Y = r.top, Width = r.right - r.left, Height = r.bottom - r.top };
				// Under a custom clip only the clip rectangle of the temporary surface is cleared;
				// the layer is always cleared in full.
				tempSurface.Clear(0, rect);
				if (layersurface_ != null) layersurface_.Clear(0);
				break;
			}
		}

		{
			this.environment = envs;
			this.dataManager = dm;
			this.tempDataManager = tdm;
			this.dataCore = dm.BelongDataCore as IDataCore;

			var arCommands = this.environment?.DrawPriority;
			var arObjs = tdm.Objects;
			// Same last-to-first priority order as DrawObjects, applied to the temporary object
			// set.
			for (int i = arCommands.Commands.Count - 1; i > -1; i--) {
				if (arCommands.Commands[i].Items.Count > 1) {
					var swIDs = GetPriorityObjectIds(arObjs, arCommands.Commands[i].Items);
					TempDrawObjects(tdm, arObjs, swIDs);
				}
				else {
					var arType = arCommands.Commands[i].Items[0];
					TempDrawItems(tdm, arObjs, arType.ItemName);
				}
			}

			this.DrawConnectionLines(DrawState.Navigation);

			if (!isPrinting) {
				// Only navigation entries whose target is a ControlPoint are drawn, and none when
				// printing.
				foreach (var arO in tdm.NavigationObjects) {
					var arValue = arO.TargetObject as ControlPoint;
					if (arValue is not null) {
						this.TempDrawControlPoint(arValue, DrawState.Navigation);
					}
				}
			}

			if (layersurface_ != null) {
				switch (clippingMode) {
					case ClippingModes.None:
					case ClippingModes.EditMode:
					case ClippingModes.Printer:
						Layer2TemporarySurface();
						break;
					default:
						{
							LPRECT r = GetClipRect();
							var rect = new Rectangle() { X = r.left, Y = r.top, Width = r.right - r.left, Height = r.bottom - r.top };
							Layer2TemporarySurface(rect.X, rect.Y, rect.Width, rect.Height);
						}
						break;
				}

				layersurface_.Clear(0);
			}

			this.environment = null;
			this.dataManager = null;
			this.tempDataManager = null;
			this.dataCore = null;
		}
	}

	/// <summary>
	/// The three caches are cleared first, so they stay empty when the early return below is taken
	/// while temporary objects exist.
	/// </summary>
	public void MakeHandleCached(SchematicEnvironment envs, DataManager dm, TempDataManager tdm) {
		{
			handleCacheByPosition.Clear();
			handleCacheList.Clear();
			handlesById.Clear();
		}

		{
			if (0 < tdm.Objects.Objects.Count()) return;

			this.environment = envs;
			this.dataManager = dm;
			this.tempDataManager = tdm;
			this.dataCore = dm.BelongDataCore as IDataCore;

			foreach (var arDict in tdm.SelectedObjects.Objects) {
				long arFlags = (long)arDict.HandleType;
				while (arFlags != 0) {
					long arFlag = arFlags & -arFlags;
					ItemHandleType arType = (ItemHandleType)arFlag;

					var arPoints = arDict.GetHandlePoint(arType);
					var arPoint = DuToScreenPoint(arPoints.X, arPoints.Y);
					// Buckets screen points into 8-pixel cells: point (37, 90) gives 4 * 100000 +
					// 11 = 400011.
					var arKey = (arPoint.x >> 3) * 100000 + (arPoint.y >> 3);
					var arCache = new DrawEntry() {
						ItemHandle = arType,
						Index = arDict.ID,
						Position = new System.Drawing.Point(arPoint.x, arPoint.y),
					};
					handleCacheList.Add(arCache);
					// The first handle in a cell keeps the position slot; later ones are only
					// added to the list.
					if (!handleCacheByPosition.ContainsKey(arKey)) handleCacheByPosition[arKey] = arCache;

					arFlags ^= arFlag;
				}
			}

			// Polygon values are cached per vertex only when they have no whole-object handle
			// type; each entry's Index stores the object ID, not the vertex index.
			foreach (var arDict in tdm.SelectedObjects.PolygonValues) {
				if (arDict.HandleType == ItemHandleType.None) {
					var arTypes = arDict.HandleTypes;
					for (int i = 0; i < arTypes.Length; i++) {
						long arFlags = (long)arTypes[i];
						while (arFlags != 0) {
							long arFlag = arFlags & -arFlags;
							ItemHandleType arType = (ItemHandleType)arFlag;

							var arPoints = arDict.GetHandlePoint(arType, i);
							var arPoint = DuToScreenPoint(arPoints.X, arPoints.Y);
							var arKey = (arPoint.x >> 3) * 100000 + (arPoint.y >> 3);
							var arCache = new DrawEntry() {
								ItemHandle = arType,
								Index = arDict.ID,
								Position = new System.Drawing.Point(arPoint.x, arPoint.y),
							};
							handleCacheList.Add(arCache);
							if (!handleCacheByPosition.ContainsKey(arKey)) handleCacheByPosition[arKey] = arCache;

							arFlags ^= arFlag;
						}
					}
				}
			}

			this.environment = null;
			this.dataManager = null;
			this.tempDataManager = null;
			this.dataCore = null;
		}
	}

	/// <summary>
	/// The body is empty, so a call has no effect.
	/// </summary>
	public void DrawPopupIconHandle(SchematicEnvironment envs, DataManager dm, TempDataManager tdm) {
	}
}
