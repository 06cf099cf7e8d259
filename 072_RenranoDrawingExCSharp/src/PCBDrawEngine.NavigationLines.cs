/*
 * Converts board coordinates to screen pixels and draws navigation lines straight into the surface
 * pixel buffer with an XOR-style dotted line, keeping the converted lines in navigationLines.
 * Before a new set is stored, the old set is drawn again to take it off the surface, so
 * hasNavigationLines and the list must match what is on screen. The file also picks handles near a
 * screen point, resolves flip settings, draws net and pad labels, and builds the ordered layer
 * list.
 */
namespace Renrano.Drawing.Ex.CSharp;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Drawing;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Rectangle = System.Drawing.Rectangle;

public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
{
	/// <summary>
	/// Replaces the current navigation lines with one line. Old lines are first redrawn with their
	/// stored colors so the XOR-style drawing removes them; only then is the list cleared and the
	/// new line stored and drawn.
	/// </summary>
	public void SetNavigationLine(long x1, long y1, long x2,
		long y2, uint line_color)
	{
		if (hasNavigationLines)
		{
			foreach (
				Pair<int, int, int, int,
					uint> item in navigationLines)
			{
				DrawNavigationLine(
					item.Type1, item.Type2,
					item.Type3, item.Type4, item.Type5
				);
			}
		}

		hasNavigationLines = true;
		int startX = ToScreenX(x1);
		int startY = ToScreenY(y1);
		int endX = ToScreenX(x2);
		int endY = ToScreenY(y2);
		navigationLines.Clear();
		// The color is blended once before it is stored, so the later erase pass redraws with
		// exactly the same value.
		line_color ^= blendColor;
		navigationLines.Add(
			new Pair<
				int, int, int, int,
				uint>(
				startX, startY, endX, endY,
				line_color
			)
		);
		foreach (
			Pair<int, int,
				int, int,
				uint> line in
			navigationLines)
		{
			DrawNavigationLine(
				line.Type1,
				line.Type2, line.Type3,
				line.Type4, line.Type5
			);
		}
	}

	/// <summary>
	/// Same erase-then-replace order as SetNavigationLine, for many segments sharing one color; an
	/// empty list still erases the old lines.
	/// </summary>
	public void SetNavigationLines(
		IList<Pair<
			long, long,
			long, long>
		> lines,
		uint line_color)
	{
		if (hasNavigationLines)
		{
			foreach (
				Pair<int, int, int, int,
					uint> item in navigationLines)
			{
				DrawNavigationLine(
					item.Type1, item.Type2,
					item.Type3, item.Type4, item.Type5
				);
			}
		}

		hasNavigationLines = true;
		navigationLines.Clear();
		line_color ^= blendColor;
		foreach (
			Pair<long, long, long, long>
			item in lines)
		{
			int startX = ToScreenX(item.Type1);
			int startY = ToScreenY(item.Type2);
			int endX = ToScreenX(item.Type3);
			int endY = ToScreenY(item.Type4);
			navigationLines.Add(
				new Pair<
					int, int, int, int,
					uint>(
					startX, startY, endX, endY,
					line_color
				)
			);
		}

		foreach (
			Pair<int, int, int, int, uint> line
				in navigationLines)
		{
			DrawNavigationLine(
				line.Type1, line.Type2,
				line.Type3, line.Type4, line.Type5
			);
		}
	}

	public void ClearNavigationLine()
	{
		SetNavigationLine();
		// Clearing the flag makes the next Set call skip its erase pass.
		hasNavigationLines = false;
	}

	/// <summary>
	/// Draws one screen-space segment clipped to clipRect. Only the two dot circle render modes
	/// draw; in other modes the call does nothing, so Set calls then neither show nor erase lines.
	/// </summary>
	public unsafe void DrawNavigationLine(
		int x1, int y1,
		int x2, int y2,
		uint line_color
	)
	{
		int sw = Surface!.Size.Width;
		LPRECT tRect = clipRect;
		Point tStart = new Point
		{
			x = x1,
			y = y1,
		};
		Point tEnd = new Point
		{
			x = x2,
			y = y2,
		};
		uint* windowPtr = (uint*)Surface!.PtrPixel.ToPointer();
		switch (renderMode)
		{
			case RenderMode.ObjectCircleMode_Dot:
			case RenderMode.ObjectCircleMode_Different_Dot:
				RasterPrimitives.XorStyledLine(
					windowPtr, sw,
					tRect.left, tRect.top,
					tRect.right, tRect.bottom,
					tStart.x, tStart.y, tEnd.x, tEnd.y,
					line_color, DrawingDefinitions.LineType.Dot
				);
				break;
		}
	}

	public void DrawInnerObjects(
		AbstractDataDictionary active,
		DrawState draw_state
	)
	{
		// Only Inner and InnerPart reach the hierarchical draw; other states draw nothing.
		switch (draw_state)
		{
			case DrawState.Inner:
			case DrawState.InnerPart:
				DrawObjectsHierarcal(active, draw_state);
				break;
		}
	}

	/// <summary>
	/// Returns the index and handle type of the first cached item inside a DPI-scaled square around
	/// the point, or (-1, None) if none; on overlap the dictionary's enumeration order decides.
	/// </summary>
	public Pair<
		int,
		ItemHandleType
	>
		GetHandleTypeCacheOfScreenPoint(
			int x, int y
		)
	{
		int range = ScaleByDpi(4);
		// If ScaleByDpi returns 4, point (100, 100) gives x and y from 96 to 103, as
		// Rectangle.Contains excludes the right and bottom edges.
		Rectangle detectionRange = new Rectangle(
			x - range, y - range,
			range * 2, range * 2
		);
		foreach (DrawItem2 itemInfo in drawObjectsById.Values)
		{
			if (detectionRange.Contains(itemInfo.location))
			{
				return new Pair<
					int,
					ItemHandleType>(
					itemInfo.index,
					itemInfo.handleType
				);
			}
		}

		return new Pair<
			int,
			ItemHandleType
		>(-1, ItemHandleType.None);
	}

	/// <summary>
	/// Converts a board rectangle to screen coordinates and passes its (Left, Top) and (Right,
	/// Bottom) corners to DrawDda with a dotted style, clipped to the current clipping rectangle.
	/// </summary>
	public unsafe void TestDraw(
		System.Drawing.RectangleL rectangle,
		uint color)
	{
		int startX = ToScreenX(rectangle.Left);
		int startY = ToScreenY(rectangle.Top);
		int endX = ToScreenX(rectangle.Right);
		int endY = ToScreenY(rectangle.Bottom);
		LPRECTClass dRect = GetClippingRect();
		int sw = Surface!.Size.Width;
		uint* windowPtr = (uint*)Surface!.PtrPixel.ToPointer();
		AsmDrawRectangle.DrawDda(
			windowPtr, sw,
			dRect.left, dRect.top,
			dRect.right, dRect.bottom,
			new Point
			{
				x = startX,
				y = startY,
			},
			new Point
			{
				x = endX,
				y = endY,
			},
			0, color, DrawingDefinitions.LineType.Dot
		);
	}

	/// <summary>
	/// The rectangle is already in screen pixels here, so no conversion is done.
	/// </summary>
	public unsafe void TestDraw(
		Rectangle rectangle,
		uint color)
	{
		LPRECTClass dRect = GetClippingRect();
		int sw = Surface!.Size.Width;
		uint* windowPtr = (uint*)Surface!.PtrPixel.ToPointer();
		AsmDrawRectangle.DrawDda(
			windowPtr, sw,
			dRect.left, dRect.top,
			dRect.right, dRect.bottom,
			new Point
			{
				x = rectangle.Left,
				y = rectangle.Top,
			},
			new Point
			{
				x = rectangle.Right,
				y = rectangle.Bottom,
			},
			0, color, DrawingDefinitions.LineType.Dot
		);
	}

	public IPCBDataCoreInfo GetActiveDataCore()
	{
		return dataCore;
	}

	public bool GetActiveFlipX()
	{
		// The engine's environment wins, the data core's is the fallback, and false is returned
		// when neither exists; the other two flip getters use the same order.
		return
			((GetEnvironment() != null)
				? GetEnvironment().GetFlipX()
				: ((dataCore != null)
					? dataCore.Environment.GetFlipX()
					: false));
	}

	public bool GetActiveFlipY()
	{
		return
			((GetEnvironment() != null)
				? GetEnvironment().GetFlipY()
				: ((dataCore != null)
					? dataCore.Environment.GetFlipY()
					: false));
	}

	public bool GetActiveFlipLayer()
	{
		return
			((GetEnvironment() != null)
				? GetEnvironment().GetFlipLayer()
				: ((dataCore != null)
					? dataCore.Environment.GetFlipLayer()
					: false));
	}

	/// <summary>
	/// In choosing mode the cached navigationLabel is reused unchanged; otherwise the text is
	/// rebuilt from the navigation state and cached.
	/// </summary>
	private void SetNetNavigationLabel(
		int hpX, int hpY,
		bool is_choosing_mode,
		PCBEnvironment.ChoosingNetMode net_type
	)
	{
		string drawText = string.Empty;
		if (is_choosing_mode)
		{
			drawText = navigationLabel;
		}
		else
		{
			string navigationNetName = string.Empty;
			if (net_type == PCBEnvironment.ChoosingNetMode.AlreadyAssignedNet)
			{
				if (dataCore.TempDataManager.NavigationObjects.Any())
				{
					navigationNetName = dataCore.TempDataManager.NavigationObjects.First().TargetObject
						.SharedNetName;
				}
			}
			else
			{
				navigationNetName = dataCore.TempDataManager.NavigationNet.GetName();
			}

			// With no name: outside AlreadyAssignedNet the text is "Net : Dummy" unless the name
			// is null; in AlreadyAssignedNet it is "Net : Dummy" while Control is held and "Assign
			// Net" otherwise.
			if (navigationNetName.IsEmpty())
			{
				if (net_type != PCBEnvironment.ChoosingNetMode.AlreadyAssignedNet)
				{
					drawText = (navigationNetName == null) ? string.Empty : "Net : Dummy";
				}
				else
				{
					drawText = KeyState.Instance.IsControlKeyDown ? "Net : Dummy" : "Assign Net";
				}
			}
			else
			{
				drawText = "Net : " + (navigationNetName.IsDummyNetOrEmptyNet()
					? "Dummy"
					: navigationNetName);
			}

			navigationLabel = drawText;
		}

		// Empty text draws nothing; visible text uses uint.MaxValue as its color.
		if (!drawText.IsEmpty())
		{
			DrawPicText(
				hpX, hpY,
				drawText, uint.MaxValue
			);
		}
	}

	/// <summary>
	/// Pin "3" on the first navigation object gives "Pad : 3"; with no pin the text follows the
	/// Control key, and choosing mode reuses the cached text.
	/// </summary>
	private void SetPadNavigationLabel(
		int hpX, int hpY,
		bool is_choosing_mode,
		PCBEnvironment.ChoosingNetMode net_type
	)
	{
		string drawText = string.Empty;
		if (is_choosing_mode)
		{
			drawText = navigationLabel;
		}
		else
		{
			string navigationPadName = string.Empty;
			if (dataCore.TempDataManager.NavigationObjects.Any())
			{
				navigationPadName = dataCore.TempDataManager.NavigationObjects.First().TargetObject.SharedPinNo;
			}

			drawText = ((!navigationPadName.IsEmpty())
				? ("Pad : " + navigationPadName)
				: ((!KeyState.Instance.IsControlKeyDown) ? "Assign Pad" : "Not Assign Pad"));
			navigationLabel = drawText;
		}

		if (!drawText.IsEmpty())
		{
			DrawPicText(
				hpX, hpY,
				drawText, uint.MaxValue
			);
		}
	}

	/// <summary>
	/// Refills the shared layerSets field in a fixed order and returns an array copy;
	/// is_from_outside bypasses every visibility check.
	/// </summary>
	private IList<LayerSet> BuildLayerSets(
		bool is_from_outside = false)
	{
		int tempFLNo = GetEnvironment().LayerSetting.FrontLayerNo;
		string tempFLTypeString = GetEnvironment().LayerSetting.FrontLayerType;
		layerSets.Clear();
		int fullySelectableNo = tempFLNo;
		string fullySelectableTypeName = tempFLTypeString;
		List<LayerSet> outerLayerTypeList = new List<LayerSet>();
		List<int> layerNoListVisible =
			GetEnvironment().GetLayerNoListVisibleSorted();
		bool existFullySelectableLayer = false;
		layerSets.Add(
			new LayerSet
			{
				LayerNo = -1,
				LayerType = "Panel",
			}
		);
		foreach (int layerNo2 in layerNoListVisible)
		{
			AbstractPhysicalLayer pLayer =
				GetEnvironment().LayerSetting.GetPhysicalLayer(
					layerNo2);
			if (pLayer == null || (!is_from_outside &&
			       !pLayer.IsVisible &&
			       (!existFullySelectableLayer || fullySelectableNo != layerNo2)))
			{
				continue;
			}

			List<LayerSet> sameLayerList = new List<LayerSet>();
			bool alreadyFullySelectableLayerAdded = false;
			foreach (EditableLayer layer in pLayer.GetAllLayers)
			{
				if (!is_from_outside && !layer.IsVisible)
				{
					continue;
				}

				// The front layer's own entry is held back instead of added in place.
				if (layerNo2 == fullySelectableNo &&
				    layer.SharedName ==
				    fullySelectableTypeName)
				{
					alreadyFullySelectableLayerAdded = true;
				}
				else
				{
					sameLayerList.Add(
						new LayerSet
						{
							LayerNo = layerNo2,
							LayerType = layer.SharedName,
						}
					);
				}
			}

			// After the reverse, the held-back front entry goes last: types A, B, Front, C on the
			// front layer number become C, B, A, Front.
			sameLayerList.Reverse();
			if (alreadyFullySelectableLayerAdded)
			{
				sameLayerList.Add(
					new LayerSet
					{
						LayerNo = fullySelectableNo,
						LayerType = fullySelectableTypeName,
					}
				);
			}

			layerSets.AddRange(
				sameLayerList
			);
			// ConnectionPoint entries are collected per layer but appended only after Drill and
			// MountPoint.
			if (is_from_outside ||
			    GetEnvironment().LayerSetting.ConnectionPointLayer
				    .IsVisible)
			{
				outerLayerTypeList.Add(
					new LayerSet
					{
						LayerNo = layerNo2,
						LayerType =
							"ConnectionPoint",
					}
				);
			}
		}

		layerSets.Add(
			new LayerSet
			{
				LayerNo = 1,
				LayerType = "",
			}
		);
		if (is_from_outside ||
		    GetEnvironment().LayerSetting.DrillLayer.IsVisible)
		{
			layerSets.Add(
				new LayerSet
				{
					LayerNo = -1,
					LayerType = "Drill",
				}
			);
		}

		if (is_from_outside ||
		    GetEnvironment().LayerSetting.MountPointLayer
			    .IsVisible)
		{
			layerSets.Add(
				new LayerSet
				{
					LayerNo = -1,
					LayerType = "MountPoint",
				}
			);
		}

		layerSets.AddRange(
			outerLayerTypeList
		);
		layerSets.Add(
			new LayerSet
			{
				LayerNo = -1,
				LayerType = "PadStack",
			}
		);
		// When flipped, library layer 255 precedes layer 1; otherwise layer 1 comes first.
		if (GetActiveFlipLayer())
		{
			layerSets.Add(
				new LayerSet
				{
					LayerNo = 255,
					LayerType = "Library",
				}
			);
			layerSets.Add(
				new LayerSet
				{
					LayerNo = 1,
					LayerType = "Library",
				}
			);
		}
		else
		{
			layerSets.Add(
				new LayerSet
				{
					LayerNo = 1,
					LayerType = "Library",
				}
			);
			layerSets.Add(
				new LayerSet
				{
					LayerNo = 255,
					LayerType = "Library",
				}
			);
		}

		if (is_from_outside ||
		    GetEnvironment().LayerSetting.RatLayer.IsVisible)
		{
			layerSets.Add(
				new LayerSet
				{
					LayerNo = -1,
					LayerType = "Rat",
				}
			);
		}

		if (is_from_outside ||
		    GetEnvironment().LayerSetting.MarkLayer.IsVisible)
		{
			layerSets.Add(
				new LayerSet
				{
					LayerNo = -1,
					LayerType = "Mark",
				}
			);
		}

		return layerSets.ToArray();
	}
}
