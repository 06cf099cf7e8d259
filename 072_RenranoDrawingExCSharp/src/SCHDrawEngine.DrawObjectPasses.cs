/*
 * Four drawing passes each walk a list of integer keys and look each key up in a keyed store. Each
 * maps the entry's ObjectType to a BitType and passes the entry through Get<T> to the matching
 * draw routine, using one DrawState for the whole pass. The passes differ in store, state and
 * filters: selected items use SelectPointed or Selected and skip keys in tempData.Objects, data
 * objects use Normal, temporary objects use the TempDraw routines with Selected, and final objects
 * use Copy. All passes share the HasPortPinColors field, and all but the temporary pass read
 * hiddenLayers for notes, arrows and free lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Drawing;
using Renrano.Interface;
using Renrano.Type;
using static Renrano.Type.ItemType;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Image = Renrano.Data.Image;
using Label = Renrano.Data.Label;
using Rectangle = Renrano.Data.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
	public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable
	{
		/// <summary>
		/// Draws every key in keys as a selected item. Each key must exist in selectedObjects, or
		/// the indexer throws before any type check. Keys already in tempData.Objects are skipped,
		/// because the temporary pass draws those instead. Item types with no case here are passed
		/// over without drawing.
		/// </summary>
		private void DrawSelectedItems(TempDataManager tempData, SelectedObjectDictionary selectedObjects, IEnumerable<int> excludedKeys, List<int> keys)
		{
			// Only device blocks and device ports are drawn in the Selected state. Every other
			// type in this pass uses SelectPointed.
			DrawState selectedState = DrawState.Selected;
			// Both states are fixed before the loop, so every key in one call gets one of these
			// two values; no per-item state is read.
			DrawState pointedState = DrawState.SelectPointed;
			// Keys are drawn in list order. A key listed twice is drawn twice, because nothing
			// here records which keys were already handled.
			foreach (int key in keys)
			{
				// The switch reads selectedObjects[key] once to pick the case, and each case reads
				// it again for Get<T>. A BitType with no case leaves HasPortPinColors as it was,
				// since the reset sits inside each case.
				switch (selectedObjects[key].ObjectType.ToBitType())
				{
					case BitType.ArcItem:
						// This test comes before the reset and the conversion. A key found in
						// tempData.Objects therefore changes nothing in this pass, not even
						// HasPortPinColors.
						if (!tempData.Objects.ContainsKey(key))
						{
							// Every case clears HasPortPinColors before its draw call, so no item
							// inherits the port-pin coloring left by an earlier item in the loop.
							HasPortPinColors = false;
							// Get<Arc> receives the stored entry, and its result goes straight to
							// DrawArc. Every case follows this same test, reset, typed Get, draw
							// pattern, with only the type and routine changing.
							Arc arc = Get<Arc>(selectedObjects[key]);
							DrawArc(arc, pointedState);
						}
						break;
					case BitType.AttributeItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							AttributeText attributeText = Get<AttributeText>(selectedObjects[key]);
							DrawAttributeText(attributeText, pointedState);
						}
						break;
					case BitType.BusItem:
						// Buses, junctions and signal wires also honor excludedKeys; no other type
						// here checks it. excludedKeys is searched with Contains for each of these
						// keys, so a large list makes this a linear scan per item.
						if (!tempData.Objects.ContainsKey(key) && !excludedKeys.Contains(key))
						{
							HasPortPinColors = false;
							Bus bus = Get<Bus>(selectedObjects[key]);
							DrawBus(bus, pointedState);
						}
						break;
					case BitType.CircleItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Circle circle = Get<Circle>(selectedObjects[key]);
							DrawCircle(circle, pointedState);
						}
						break;
					case BitType.DeviceBlockItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							DeviceBlock deviceBlock = Get<DeviceBlock>(selectedObjects[key]);
							// Example: for keys holding a device block and a line, both absent
							// from tempData.Objects, DrawDeviceBlock receives Selected and
							// DrawLine receives SelectPointed.
							DrawDeviceBlock(deviceBlock, selectedState);
						}
						break;
					case BitType.DevicePortItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							DevicePort devicePort = Get<DevicePort>(selectedObjects[key]);
							DrawDevicePort(devicePort, selectedState);
						}
						break;
					case BitType.ImageItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Image image = Get<Image>(selectedObjects[key]);
							DrawImage(image, pointedState);
						}
						break;
					case BitType.PCBImage:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							PCBImage pcbImage = Get<PCBImage>(selectedObjects[key]);
							DrawPCBImage(pcbImage, pointedState);
						}
						break;
					case BitType.CheckBox:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							CheckBox checkBox = Get<CheckBox>(selectedObjects[key]);
							DrawCheckBox(checkBox, pointedState);
						}
						break;
					case BitType.RadioButton:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							RadioButton radioButton = Get<RadioButton>(selectedObjects[key]);
							DrawRadioButton(radioButton, pointedState);
						}
						break;
					case BitType.JunctionItem:
						// This is the same double filter as for buses. A junction key found in
						// either tempData.Objects or excludedKeys is left undrawn, and
						// HasPortPinColors keeps its prior value.
						if (!tempData.Objects.ContainsKey(key) && !excludedKeys.Contains(key))
						{
							HasPortPinColors = false;
							Junction junction = Get<Junction>(selectedObjects[key]);
							DrawJunction(junction, pointedState);
						}
						break;
					case BitType.LabelItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Label label = Get<Label>(selectedObjects[key]);
							DrawLabel(label, pointedState);
						}
						break;
					case BitType.LineItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Line line = Get<Line>(selectedObjects[key]);
							DrawLine(line, pointedState);
						}
						break;
					case BitType.NoteItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Note note = Get<Note>(selectedObjects[key]);
							// Notes, arrows and free lines are skipped when their SharedLayer is
							// hidden. A null hiddenLayers means no layer is hidden. In this pass
							// the item is converted before the layer test, and HasPortPinColors is
							// cleared even when nothing is drawn.
							if (hiddenLayers == null || !hiddenLayers.Contains(note.SharedLayer))
							{
								DrawNote(note, pointedState);
							}
						}
						break;
					case BitType.ArrowItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Arrow arrow = Get<Arrow>(selectedObjects[key]);
							if (hiddenLayers == null || !hiddenLayers.Contains(arrow.SharedLayer))
							{
								DrawArrow(arrow, pointedState);
							}
						}
						break;
					case BitType.FreeLineItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							FreeLine freeLine = Get<FreeLine>(selectedObjects[key]);
							if (hiddenLayers == null || !hiddenLayers.Contains(freeLine.SharedLayer))
							{
								DrawFreeLine(freeLine, pointedState);
							}
						}
						break;
					case BitType.PinItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							// Pins and the pin-like types that follow also use pointedState. A
							// PortPin and a DevicePort selected together therefore reach their
							// routines with different states.
							Pin pin = Get<Pin>(selectedObjects[key]);
							DrawPin(pin, pointedState);
						}
						break;
					case BitType.PinPointItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							PinPoint pinPoint = Get<PinPoint>(selectedObjects[key]);
							DrawPinPoint(pinPoint, pointedState);
						}
						break;
					case BitType.PolygonItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Polygon polygon = Get<Polygon>(selectedObjects[key]);
							DrawPolygon(polygon, pointedState);
						}
						break;
					case BitType.PortPinItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							PortPin portPin = Get<PortPin>(selectedObjects[key]);
							DrawPortPin(portPin, pointedState);
						}
						break;
					case BitType.PowerPinItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							PowerPin powerPin = Get<PowerPin>(selectedObjects[key]);
							DrawPowerPin(powerPin, pointedState);
						}
						break;
					case BitType.ProbePinItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							ProbePin probePin = Get<ProbePin>(selectedObjects[key]);
							DrawProbePin(probePin, pointedState);
						}
						break;
					case BitType.RectangleItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Rectangle rectangle = Get<Rectangle>(selectedObjects[key]);
							DrawRectangle(rectangle, pointedState);
						}
						break;
					case BitType.SignalWireItem:
						if (!tempData.Objects.ContainsKey(key) && !excludedKeys.Contains(key))
						{
							HasPortPinColors = false;
							SignalWire signalWire = Get<SignalWire>(selectedObjects[key]);
							DrawSignalWire(signalWire, pointedState);
						}
						break;
					case BitType.SymbolItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Symbol symbol = Get<Symbol>(selectedObjects[key]);
							DrawSymbol(symbol, pointedState);
						}
						break;
					case BitType.TextItem:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Text text = Get<Text>(selectedObjects[key]);
							DrawText(text, pointedState);
						}
						break;
					case BitType.ConnectionPoint:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							ConnectionPoint connectionPoint = Get<ConnectionPoint>(selectedObjects[key]);
							// Each pass keeps its own switch. A new item type needs a case in all
							// four methods, and any pass without that case skips the type
							// silently.
							DrawConnectionPoint(connectionPoint, pointedState);
						}
						break;
				}
			}
		}

		/// <summary>
		/// Draws every key from data in the Normal state. Unlike DrawSelectedItems, it never
		/// consults tempData or excludedKeys, so the caller must leave out keys it does not want
		/// drawn. Each key must exist in data.
		/// </summary>
		private void DrawDataObjects(TempDataManager tempData, DataDictionary data, IEnumerable<int> excludedKeys, List<int> keys)
		{
			// Normal applies to every type here, device blocks and ports included, so this pass
			// has no split between Selected and SelectPointed.
			DrawState state = DrawState.Normal;
			foreach (int key in keys)
			{
				// The BitType is kept in a local, but every case re-reads data[key] for Get<T>.
				// Each key costs at least two dictionary lookups, and up to three for notes,
				// arrows and free lines when hiddenLayers is non-null.
				BitType bitType = data[key].ObjectType.ToBitType();
				switch (bitType)
				{
					case BitType.ArcItem:
						HasPortPinColors = false;
						// Each case here resets the flag and converts without any test. The only
						// keys not drawn are hidden notes, arrows and free lines, and types
						// without a case.
						Arc arc = Get<Arc>(data[key]);
						DrawArc(arc, state);
						break;
					case BitType.AttributeItem:
						HasPortPinColors = false;
						AttributeText attributeText = Get<AttributeText>(data[key]);
						DrawAttributeText(attributeText, state);
						break;
					// Example: a bus key that DrawSelectedItems would skip because it is in
					// excludedKeys is still drawn here, in the Normal state, if it appears in
					// keys.
					case BitType.BusItem:
						HasPortPinColors = false;
						Bus bus = Get<Bus>(data[key]);
						DrawBus(bus, state);
						break;
					case BitType.CircleItem:
						HasPortPinColors = false;
						Circle circle = Get<Circle>(data[key]);
						DrawCircle(circle, state);
						break;
					case BitType.DeviceBlockItem:
						HasPortPinColors = false;
						// Device blocks get Normal here; the Selected state they receive in
						// DrawSelectedItems belongs to that pass only.
						DeviceBlock deviceBlock = Get<DeviceBlock>(data[key]);
						DrawDeviceBlock(deviceBlock, state);
						break;
					case BitType.DevicePortItem:
						HasPortPinColors = false;
						DevicePort devicePort = Get<DevicePort>(data[key]);
						DrawDevicePort(devicePort, state);
						break;
					case BitType.ImageItem:
						HasPortPinColors = false;
						Image image = Get<Image>(data[key]);
						DrawImage(image, state);
						break;
					case BitType.PCBImage:
						HasPortPinColors = false;
						PCBImage pcbImage = Get<PCBImage>(data[key]);
						DrawPCBImage(pcbImage, state);
						break;
					case BitType.CheckBox:
						HasPortPinColors = false;
						CheckBox checkBox = Get<CheckBox>(data[key]);
						DrawCheckBox(checkBox, state);
						break;
					case BitType.RadioButton:
						HasPortPinColors = false;
						RadioButton radioButton = Get<RadioButton>(data[key]);
						DrawRadioButton(radioButton, state);
						break;
					case BitType.JunctionItem:
						HasPortPinColors = false;
						Junction junction = Get<Junction>(data[key]);
						DrawJunction(junction, state);
						break;
					case BitType.LabelItem:
						HasPortPinColors = false;
						Label label = Get<Label>(data[key]);
						DrawLabel(label, state);
						break;
					case BitType.LineItem:
						HasPortPinColors = false;
						Line line = Get<Line>(data[key]);
						DrawLine(line, state);
						break;
					case BitType.NoteItem:
						// Here the layer is read from the raw data entry before conversion.
						// Nothing is converted, and HasPortPinColors is left as it is, when the
						// layer is hidden.
						if (hiddenLayers == null || !hiddenLayers.Contains(data[key].SharedLayer))
						{
							HasPortPinColors = false;
							Note note = Get<Note>(data[key]);
							DrawNote(note, state);
						}

						break;
					case BitType.ArrowItem:
						if (hiddenLayers == null || !hiddenLayers.Contains(data[key].SharedLayer))
						{
							HasPortPinColors = false;
							Arrow arrow = Get<Arrow>(data[key]);
							DrawArrow(arrow, state);
						}

						break;
					case BitType.FreeLineItem:
						if (hiddenLayers == null || !hiddenLayers.Contains(data[key].SharedLayer))
						{
							HasPortPinColors = false;
							FreeLine freeLine = Get<FreeLine>(data[key]);
							DrawFreeLine(freeLine, state);
						}

						break;
					// The braces around this and the following case bodies only scope the locals.
					// Control still leaves through the break inside them, so behavior matches the
					// unbraced cases above.
					case BitType.PinItem:
						{
							HasPortPinColors = false;
							Pin pin = Get<Pin>(data[key]);
							DrawPin(pin, state);
							break;
						}
					case BitType.PinPointItem:
						{
							HasPortPinColors = false;
							PinPoint pinPoint = Get<PinPoint>(data[key]);
							DrawPinPoint(pinPoint, state);
							break;
						}
					case BitType.PolygonItem:
						{
							HasPortPinColors = false;
							Polygon polygon = Get<Polygon>(data[key]);
							DrawPolygon(polygon, state);
							break;
						}
					case BitType.PortPinItem:
						{
							HasPortPinColors = false;
							PortPin portPin = Get<PortPin>(data[key]);
							DrawPortPin(portPin, state);
							break;
						}
					case BitType.PowerPinItem:
						{
							HasPortPinColors = false;
							PowerPin powerPin = Get<PowerPin>(data[key]);
							DrawPowerPin(powerPin, state);
							break;
						}
					case BitType.ProbePinItem:
						{
							HasPortPinColors = false;
							ProbePin probePin = Get<ProbePin>(data[key]);
							DrawProbePin(probePin, state);
							break;
						}
					case BitType.RectangleItem:
						{
							HasPortPinColors = false;
							Rectangle rectangle = Get<Rectangle>(data[key]);
							DrawRectangle(rectangle, state);
							break;
						}
					case BitType.SignalWireItem:
						{
							HasPortPinColors = false;
							SignalWire signalWire = Get<SignalWire>(data[key]);
							DrawSignalWire(signalWire, state);
							break;
						}
					case BitType.SymbolItem:
						{
							HasPortPinColors = false;
							Symbol symbol = Get<Symbol>(data[key]);
							DrawSymbol(symbol, state);
							break;
						}
					case BitType.TextItem:
						{
							HasPortPinColors = false;
							Text text = Get<Text>(data[key]);
							DrawText(text, state);
							break;
						}
					case BitType.ConnectionPoint:
						{
							HasPortPinColors = false;
							ConnectionPoint connectionPoint = Get<ConnectionPoint>(data[key]);
							DrawConnectionPoint(connectionPoint, state);
							break;
						}
				}
			}
		}


		/// <summary>
		/// Draws keys through the TempDraw methods in the Selected state. This pass has no
		/// hidden-layer test, so notes, arrows and free lines on hidden layers are still drawn
		/// here. tempData is not read.
		/// </summary>
		private void TempDrawObjects(TempDataManager tempData, DataDictionary data, List<int> keys)
		{
			// Selected is used for every type, so wires, pins and shapes get Selected here where
			// DrawSelectedItems passes them SelectPointed. Device blocks and ports get Selected in
			// both passes.
			DrawState state = DrawState.Selected;
			foreach (int key in keys)
			{
				// Entries come from data, not tempData. Every key must be present in data, or the
				// indexer throws before anything is drawn for that key.
				BitType bitType = data[key].ObjectType.ToBitType();
				switch (bitType)
				{
					case BitType.ArcItem:
						// Every case in this pass resets HasPortPinColors before its TempDraw
						// call, including notes, arrows and free lines, because none of them has a
						// layer test here.
						HasPortPinColors = false;
						Arc arc = Get<Arc>(data[key]);
						TempDrawArc(arc, state);
						break;
					case BitType.AttributeItem:
						HasPortPinColors = false;
						AttributeText attributeText = Get<AttributeText>(data[key]);
						TempDrawAttributeText(attributeText, state);
						break;
					case BitType.BusItem:
						HasPortPinColors = false;
						Bus bus = Get<Bus>(data[key]);
						TempDrawBus(bus, state);
						break;
					case BitType.CircleItem:
						HasPortPinColors = false;
						Circle circle = Get<Circle>(data[key]);
						TempDrawCircle(circle, state);
						break;
					case BitType.DeviceBlockItem:
						HasPortPinColors = false;
						DeviceBlock deviceBlock = Get<DeviceBlock>(data[key]);
						// TempDrawDeviceBlock is called rather than DrawDeviceBlock. For device
						// blocks the state matches DrawSelectedItems, so only the routine called
						// tells the two passes apart.
						TempDrawDeviceBlock(deviceBlock, state);
						break;
					case BitType.DevicePortItem:
						HasPortPinColors = false;
						DevicePort devicePort = Get<DevicePort>(data[key]);
						TempDrawDevicePort(devicePort, state);
						break;
					case BitType.ImageItem:
						HasPortPinColors = false;
						Image image = Get<Image>(data[key]);
						TempDrawImage(image, state);
						break;
					case BitType.PCBImage:
						HasPortPinColors = false;
						PCBImage pcbImage = Get<PCBImage>(data[key]);
						TempDrawPCBImage(pcbImage, state);
						break;
					case BitType.CheckBox:
						HasPortPinColors = false;
						CheckBox checkBox = Get<CheckBox>(data[key]);
						TempDrawCheckBox(checkBox, state);
						break;
					case BitType.RadioButton:
						HasPortPinColors = false;
						RadioButton radioButton = Get<RadioButton>(data[key]);
						TempDrawRadioButton(radioButton, state);
						break;
					case BitType.JunctionItem:
						HasPortPinColors = false;
						Junction junction = Get<Junction>(data[key]);
						TempDrawJunction(junction, state);
						break;
					case BitType.LabelItem:
						HasPortPinColors = false;
						Label label = Get<Label>(data[key]);
						TempDrawLabel(label, state);
						break;
					case BitType.LineItem:
						HasPortPinColors = false;
						Line line = Get<Line>(data[key]);
						TempDrawLine(line, state);
						break;
					case BitType.NoteItem:
						HasPortPinColors = false;
						Note note = Get<Note>(data[key]);
						TempDrawNote(note, state);
						break;
					case BitType.ArrowItem:
						HasPortPinColors = false;
						Arrow arrow = Get<Arrow>(data[key]);
						TempDrawArrow(arrow, state);
						break;
					case BitType.FreeLineItem:
						HasPortPinColors = false;
						FreeLine freeLine = Get<FreeLine>(data[key]);
						TempDrawFreeLine(freeLine, state);
						break;
					case BitType.PinItem:
						HasPortPinColors = false;
						Pin pin = Get<Pin>(data[key]);
						TempDrawPin(pin, state);
						break;
					case BitType.PinPointItem:
						HasPortPinColors = false;
						PinPoint pinPoint = Get<PinPoint>(data[key]);
						TempDrawPinPoint(pinPoint, state);
						break;
					case BitType.PolygonItem:
						HasPortPinColors = false;
						Polygon polygon = Get<Polygon>(data[key]);
						TempDrawPolygon(polygon, state);
						break;
					case BitType.PortPinItem:
						HasPortPinColors = false;
						PortPin portPin = Get<PortPin>(data[key]);
						TempDrawPortPin(portPin, state);
						break;
					case BitType.PowerPinItem:
						HasPortPinColors = false;
						PowerPin powerPin = Get<PowerPin>(data[key]);
						TempDrawPowerPin(powerPin, state);
						break;
					case BitType.ProbePinItem:
						HasPortPinColors = false;
						ProbePin probePin = Get<ProbePin>(data[key]);
						TempDrawProbePin(probePin, state);
						break;
					case BitType.RectangleItem:
						HasPortPinColors = false;
						Rectangle rectangle = Get<Rectangle>(data[key]);
						TempDrawRectangle(rectangle, state);
						break;
					case BitType.SignalWireItem:
						HasPortPinColors = false;
						SignalWire signalWire = Get<SignalWire>(data[key]);
						TempDrawSignalWire(signalWire, state);
						break;
					case BitType.SymbolItem:
						HasPortPinColors = false;
						Symbol symbol = Get<Symbol>(data[key]);
						TempDrawSymbol(symbol, state);
						break;
					case BitType.TextItem:
						HasPortPinColors = false;
						Text text = Get<Text>(data[key]);
						TempDrawText(text, state);
						break;
					case BitType.ConnectionPoint:
						HasPortPinColors = false;
						ConnectionPoint connectionPoint = Get<ConnectionPoint>(data[key]);
						TempDrawConnectionPoint(connectionPoint, state);
						break;
				}
			}
		}

		/// <summary>
		/// Draws keys in the Copy state. Only the note, free line and arrow cases clear
		/// HasPortPinColors, and only when their layer is visible. Every other type is drawn with
		/// whatever value the flag already holds.
		/// </summary>
		private void DrawFinalObjects(TempDataManager tempData, DataDictionary data, List<int> keys)
		{
			// Copy is the only state used here, and tempData is never read. Every key in keys is
			// drawn whatever its temporary or excluded status, except hidden notes, free lines and
			// arrows.
			DrawState state = DrawState.Copy;
			foreach (int key in keys)
			{
				// A key absent from data throws at this lookup. A BitType with no case is skipped
				// without touching HasPortPinColors.
				BitType bitType = data[key].ObjectType.ToBitType();
				switch (bitType)
				{
					// No reset comes before these draw calls. Example: for keys [visible note,
					// arc], the note case sets HasPortPinColors to false, and DrawArc then runs
					// with false unless DrawNote changed it; for keys [arc] alone, DrawArc sees
					// the value left from before this method.
					case BitType.ArcItem:
						Arc arc = Get<Arc>(data[key]);
						DrawArc(arc, state);
						break;
					case BitType.AttributeItem:
						AttributeText attributeText = Get<AttributeText>(data[key]);
						DrawAttributeText(attributeText, state);
						break;
					case BitType.BusItem:
						Bus bus = Get<Bus>(data[key]);
						DrawBus(bus, state);
						break;
					case BitType.CircleItem:
						Circle circle = Get<Circle>(data[key]);
						DrawCircle(circle, state);
						break;
					case BitType.DeviceBlockItem:
						DeviceBlock deviceBlock = Get<DeviceBlock>(data[key]);
						DrawDeviceBlock(deviceBlock, state);
						break;
					case BitType.DevicePortItem:
						DevicePort devicePort = Get<DevicePort>(data[key]);
						DrawDevicePort(devicePort, state);
						break;
					case BitType.ImageItem:
						Image image = Get<Image>(data[key]);
						DrawImage(image, state);
						break;
					case BitType.PCBImage:
						PCBImage pcbImage = Get<PCBImage>(data[key]);
						DrawPCBImage(pcbImage, state);
						break;
					case BitType.CheckBox:
						CheckBox checkBox = Get<CheckBox>(data[key]);
						DrawCheckBox(checkBox, state);
						break;
					case BitType.RadioButton:
						RadioButton radioButton = Get<RadioButton>(data[key]);
						DrawRadioButton(radioButton, state);
						break;
					case BitType.JunctionItem:
						Junction junction = Get<Junction>(data[key]);
						DrawJunction(junction, state);
						break;
					case BitType.LabelItem:
						Label label = Get<Label>(data[key]);
						DrawLabel(label, state);
						break;
					case BitType.LineItem:
						Line line = Get<Line>(data[key]);
						DrawLine(line, state);
						break;
					case BitType.NoteItem:
						Note note = Get<Note>(data[key]);
						// A note, free line or arrow on a hidden layer is converted but not drawn.
						// The flag is not touched in that case either.
						if (hiddenLayers == null || !hiddenLayers.Contains(note.SharedLayer))
						{
							HasPortPinColors = false;
							DrawNote(note, state);
						}

						break;
					// Free lines come before arrows here, unlike the other passes. C# switch cases
					// cannot fall through, so only the matching case runs and the order has no
					// effect.
					case BitType.FreeLineItem:
						FreeLine freeLine = Get<FreeLine>(data[key]);
						if (hiddenLayers == null || !hiddenLayers.Contains(freeLine.SharedLayer))
						{
							HasPortPinColors = false;
							DrawFreeLine(freeLine, state);
						}

						break;
					case BitType.ArrowItem:
						Arrow arrow = Get<Arrow>(data[key]);
						if (hiddenLayers == null || !hiddenLayers.Contains(arrow.SharedLayer))
						{
							HasPortPinColors = false;
							DrawArrow(arrow, state);
						}

						break;
					// As in DrawDataObjects, the braces only scope each case's locals and do not
					// change control flow.
					case BitType.PinItem:
						{
							Pin pin = Get<Pin>(data[key]);
							DrawPin(pin, state);
							break;
						}
					case BitType.PinPointItem:
						{
							PinPoint pinPoint = Get<PinPoint>(data[key]);
							DrawPinPoint(pinPoint, state);
							break;
						}
					case BitType.PolygonItem:
						{
							Polygon polygon = Get<Polygon>(data[key]);
							DrawPolygon(polygon, state);
							break;
						}
					case BitType.PortPinItem:
						{
							PortPin portPin = Get<PortPin>(data[key]);
							DrawPortPin(portPin, state);
							break;
						}
					case BitType.PowerPinItem:
						{
							PowerPin powerPin = Get<PowerPin>(data[key]);
							DrawPowerPin(powerPin, state);
							break;
						}
					case BitType.ProbePinItem:
						{
							ProbePin probePin = Get<ProbePin>(data[key]);
							DrawProbePin(probePin, state);
							break;
						}
					case BitType.RectangleItem:
						{
							Rectangle rectangle = Get<Rectangle>(data[key]);
							DrawRectangle(rectangle, state);
							break;
						}
					// Signal wires, like buses and junctions, are not filtered by any excluded
					// list here, because this method takes no such parameter.
					case BitType.SignalWireItem:
						{
							SignalWire signalWire = Get<SignalWire>(data[key]);
							DrawSignalWire(signalWire, state);
							break;
						}
					case BitType.SymbolItem:
						{
							Symbol symbol = Get<Symbol>(data[key]);
							DrawSymbol(symbol, state);
							break;
						}
					case BitType.TextItem:
						{
							Text text = Get<Text>(data[key]);
							DrawText(text, state);
							break;
						}
					case BitType.ConnectionPoint:
						{
							ConnectionPoint connectionPoint = Get<ConnectionPoint>(data[key]);
							DrawConnectionPoint(connectionPoint, state);
							break;
						}
				}
			}
		}
	}
}
