using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Extensions;
using Renrano.Data.Manager;
using Renrano.Data.Spec;
using Renrano.Drawing;
using Renrano.Drawing.Components;
using Renrano.Interface;
using Renrano.Type;
using Renrano.Type.ItemType;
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
			DrawState pointedState = DrawState.SelectPointed;
			foreach (int key in keys)
			{
				switch (selectedObjects[key].ObjectType.ToBitType())
				{
					case BitType.BitArc:
						if (!tempData.Objects.ContainsKey(key))
						{
							// Every case clears HasPortPinColors before its draw call, so no item
							// inherits the port-pin coloring left by an earlier item in the loop.
							HasPortPinColors = false;
							Arc arc = apu<Arc>(selectedObjects[key]);
							DrawArc(arc, pointedState);
						}
						break;
					case BitType.BitAttributeText:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							AttributeText attributeText = apu<AttributeText>(selectedObjects[key]);
							DrawAttributeText(attributeText, pointedState);
						}
						break;
					case BitType.BitBus:
						// Buses, junctions and signal wires also honor excludedKeys; no other type
						// here checks it. excludedKeys is searched with Contains for each of these
						// keys, so a large list makes this a linear scan per item.
						if (!tempData.Objects.ContainsKey(key) && !excludedKeys.Contains(key))
						{
							HasPortPinColors = false;
							Bus bus = apu<Bus>(selectedObjects[key]);
							DrawBus(bus, pointedState);
						}
						break;
					case BitType.BitCircle:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Circle circle = apu<Circle>(selectedObjects[key]);
							DrawCircle(circle, pointedState);
						}
						break;
					case BitType.BitDeviceBlock:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							DeviceBlock deviceBlock = apu<DeviceBlock>(selectedObjects[key]);
							DrawDeviceBlock(deviceBlock, selectedState);
						}
						break;
					case BitType.BitDevicePort:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							DevicePort devicePort = apu<DevicePort>(selectedObjects[key]);
							DrawDevicePort(devicePort, selectedState);
						}
						break;
					case BitType.BitImage:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Image image = apu<Image>(selectedObjects[key]);
							DrawImage(image, pointedState);
						}
						break;
					case BitType.BitPCBImage:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							PCBImage pcbImage = apu<PCBImage>(selectedObjects[key]);
							DrawPCBImage(pcbImage, pointedState);
						}
						break;
					case BitType.BitCheckBox:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							CheckBox checkBox = apu<CheckBox>(selectedObjects[key]);
							DrawCheckBox(checkBox, pointedState);
						}
						break;
					case BitType.BitRadioButton:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							RadioButton radioButton = apu<RadioButton>(selectedObjects[key]);
							DrawRadioButton(radioButton, pointedState);
						}
						break;
					case BitType.BitJunction:
						if (!tempData.Objects.ContainsKey(key) && !excludedKeys.Contains(key))
						{
							HasPortPinColors = false;
							Junction junction = apu<Junction>(selectedObjects[key]);
							DrawJunction(junction, pointedState);
						}
						break;
					case BitType.BitLabel:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Label label = apu<Label>(selectedObjects[key]);
							DrawLabel(label, pointedState);
						}
						break;
					case BitType.BitLine:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Line line = apu<Line>(selectedObjects[key]);
							DrawLine(line, pointedState);
						}
						break;
					case BitType.BitNote:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Note note = apu<Note>(selectedObjects[key]);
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
					case BitType.BitArrow:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Arrow arrow = apu<Arrow>(selectedObjects[key]);
							if (hiddenLayers == null || !hiddenLayers.Contains(arrow.SharedLayer))
							{
								DrawArrow(arrow, pointedState);
							}
						}
						break;
					case BitType.BitFreeLine:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							FreeLine freeLine = apu<FreeLine>(selectedObjects[key]);
							if (hiddenLayers == null || !hiddenLayers.Contains(freeLine.SharedLayer))
							{
								DrawFreeLine(freeLine, pointedState);
							}
						}
						break;
					case BitType.BitPin:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Pin pin = apu<Pin>(selectedObjects[key]);
							DrawPin(pin, pointedState);
						}
						break;
					case BitType.BitPinPoint:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							PinPoint pinPoint = apu<PinPoint>(selectedObjects[key]);
							DrawPinPoint(pinPoint, pointedState);
						}
						break;
					case BitType.BitPolygon:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Polygon polygon = apu<Polygon>(selectedObjects[key]);
							DrawPolygon(polygon, pointedState);
						}
						break;
					case BitType.BitPortPin:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							PortPin portPin = apu<PortPin>(selectedObjects[key]);
							DrawPortPin(portPin, pointedState);
						}
						break;
					case BitType.BitPowerPin:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							PowerPin powerPin = apu<PowerPin>(selectedObjects[key]);
							DrawPowerPin(powerPin, pointedState);
						}
						break;
					case BitType.BitProbePin:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							ProbePin probePin = apu<ProbePin>(selectedObjects[key]);
							DrawProbePin(probePin, pointedState);
						}
						break;
					case BitType.BitRectangle:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Rectangle rectangle = apu<Rectangle>(selectedObjects[key]);
							DrawRectangle(rectangle, pointedState);
						}
						break;
					case BitType.BitSignalWire:
						if (!tempData.Objects.ContainsKey(key) && !excludedKeys.Contains(key))
						{
							HasPortPinColors = false;
							SignalWire signalWire = apu<SignalWire>(selectedObjects[key]);
							DrawSignalWire(signalWire, pointedState);
						}
						break;
					case BitType.BitSymbol:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Symbol symbol = apu<Symbol>(selectedObjects[key]);
							DrawSymbol(symbol, pointedState);
						}
						break;
					case BitType.BitText:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							Text text = apu<Text>(selectedObjects[key]);
							DrawText(text, pointedState);
						}
						break;
					case BitType.BitConnectionPoint:
						if (!tempData.Objects.ContainsKey(key))
						{
							HasPortPinColors = false;
							ConnectionPoint connectionPoint = apu<ConnectionPoint>(selectedObjects[key]);
							DrawConnectionPoint(connectionPoint, pointedState);
						}
						break;
				}
			}
		}

		/// <summary>
		/// Draws every key from data in the Selected state. Unlike DrawSelectedItems, it never
		/// consults tempData or excludedKeys, so the caller must leave out keys it does not want
		/// drawn. Each key must exist in data.
		/// </summary>
		private void DrawDataObjects(TempDataManager tempData, DataDictionary data, IEnumerable<int> excludedKeys, List<int> keys)
		{
			DrawState state = DrawState.Selected;
			foreach (int key in keys)
			{
				BitType bitType = data[key].ObjectType.ToBitType();
				switch (bitType)
				{
					case BitType.BitArc:
						HasPortPinColors = false;
						Arc arc = apu<Arc>(data[key]);
						DrawArc(arc, state);
						break;
					case BitType.BitAttributeText:
						HasPortPinColors = false;
						AttributeText attributeText = apu<AttributeText>(data[key]);
						DrawAttributeText(attributeText, state);
						break;
					case BitType.BitBus:
						HasPortPinColors = false;
						Bus bus = apu<Bus>(data[key]);
						DrawBus(bus, state);
						break;
					case BitType.BitCircle:
						HasPortPinColors = false;
						Circle circle = apu<Circle>(data[key]);
						DrawCircle(circle, state);
						break;
					case BitType.BitDeviceBlock:
						HasPortPinColors = false;
						DeviceBlock deviceBlock = apu<DeviceBlock>(data[key]);
						DrawDeviceBlock(deviceBlock, state);
						break;
					case BitType.BitDevicePort:
						HasPortPinColors = false;
						DevicePort devicePort = apu<DevicePort>(data[key]);
						DrawDevicePort(devicePort, state);
						break;
					case BitType.BitImage:
						HasPortPinColors = false;
						Image image = apu<Image>(data[key]);
						DrawImage(image, state);
						break;
					case BitType.BitPCBImage:
						HasPortPinColors = false;
						PCBImage pcbImage = apu<PCBImage>(data[key]);
						DrawPCBImage(pcbImage, state);
						break;
					case BitType.BitCheckBox:
						HasPortPinColors = false;
						CheckBox checkBox = apu<CheckBox>(data[key]);
						DrawCheckBox(checkBox, state);
						break;
					case BitType.BitRadioButton:
						HasPortPinColors = false;
						RadioButton radioButton = apu<RadioButton>(data[key]);
						DrawRadioButton(radioButton, state);
						break;
					case BitType.BitJunction:
						HasPortPinColors = false;
						Junction junction = apu<Junction>(data[key]);
						DrawJunction(junction, state);
						break;
					case BitType.BitLabel:
						HasPortPinColors = false;
						Label label = apu<Label>(data[key]);
						DrawLabel(label, state);
						break;
					case BitType.BitLine:
						HasPortPinColors = false;
						Line line = apu<Line>(data[key]);
						DrawLine(line, state);
						break;
					case BitType.BitNote:
						// Here the layer is read from the raw data entry before conversion.
						// Nothing is converted, and HasPortPinColors is left as it is, when the
						// layer is hidden.
						if (hiddenLayers == null || !hiddenLayers.Contains(data[key].SharedLayer))
						{
							HasPortPinColors = false;
							Note note = apu<Note>(data[key]);
							DrawNote(note, state);
						}

						break;
					case BitType.BitArrow:
						if (hiddenLayers == null || !hiddenLayers.Contains(data[key].SharedLayer))
						{
							HasPortPinColors = false;
							Arrow arrow = apu<Arrow>(data[key]);
							DrawArrow(arrow, state);
						}

						break;
					case BitType.BitFreeLine:
						if (hiddenLayers == null || !hiddenLayers.Contains(data[key].SharedLayer))
						{
							HasPortPinColors = false;
							FreeLine freeLine = apu<FreeLine>(data[key]);
							DrawFreeLine(freeLine, state);
						}

						break;
					case BitType.BitPin:
						{
							HasPortPinColors = false;
							Pin pin = apu<Pin>(data[key]);
							DrawPin(pin, state);
							break;
						}
					case BitType.BitPinPoint:
						{
							HasPortPinColors = false;
							PinPoint pinPoint = apu<PinPoint>(data[key]);
							DrawPinPoint(pinPoint, state);
							break;
						}
					case BitType.BitPolygon:
						{
							HasPortPinColors = false;
							Polygon polygon = apu<Polygon>(data[key]);
							DrawPolygon(polygon, state);
							break;
						}
					case BitType.BitPortPin:
						{
							HasPortPinColors = false;
							PortPin portPin = apu<PortPin>(data[key]);
							DrawPortPin(portPin, state);
							break;
						}
					case BitType.BitPowerPin:
						{
							HasPortPinColors = false;
							PowerPin powerPin = apu<PowerPin>(data[key]);
							DrawPowerPin(powerPin, state);
							break;
						}
					case BitType.BitProbePin:
						{
							HasPortPinColors = false;
							ProbePin probePin = apu<ProbePin>(data[key]);
							DrawProbePin(probePin, state);
							break;
						}
					case BitType.BitRectangle:
						{
							HasPortPinColors = false;
							Rectangle rectangle = apu<Rectangle>(data[key]);
							DrawRectangle(rectangle, state);
							break;
						}
					case BitType.BitSignalWire:
						{
							HasPortPinColors = false;
							SignalWire signalWire = apu<SignalWire>(data[key]);
							DrawSignalWire(signalWire, state);
							break;
						}
					case BitType.BitSymbol:
						{
							HasPortPinColors = false;
							Symbol symbol = apu<Symbol>(data[key]);
							DrawSymbol(symbol, state);
							break;
						}
					case BitType.BitText:
						{
							HasPortPinColors = false;
							Text text = apu<Text>(data[key]);
							DrawText(text, state);
							break;
						}
					case BitType.BitConnectionPoint:
						{
							HasPortPinColors = false;
							ConnectionPoint connectionPoint = apu<ConnectionPoint>(data[key]);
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
			DrawState state = DrawState.Selected;
			foreach (int key in keys)
			{
				BitType bitType = data[key].ObjectType.ToBitType();
				switch (bitType)
				{
					case BitType.BitArc:
						HasPortPinColors = false;
						Arc arc = apu<Arc>(data[key]);
						TempDrawArc(arc, state);
						break;
					case BitType.BitAttributeText:
						HasPortPinColors = false;
						AttributeText attributeText = apu<AttributeText>(data[key]);
						TempDrawAttributeText(attributeText, state);
						break;
					case BitType.BitBus:
						HasPortPinColors = false;
						Bus bus = apu<Bus>(data[key]);
						TempDrawBus(bus, state);
						break;
					case BitType.BitCircle:
						HasPortPinColors = false;
						Circle circle = apu<Circle>(data[key]);
						TempDrawCircle(circle, state);
						break;
					case BitType.BitDeviceBlock:
						HasPortPinColors = false;
						DeviceBlock deviceBlock = apu<DeviceBlock>(data[key]);
						TempDrawDeviceBlock(deviceBlock, state);
						break;
					case BitType.BitDevicePort:
						HasPortPinColors = false;
						DevicePort devicePort = apu<DevicePort>(data[key]);
						TempDrawDevicePort(devicePort, state);
						break;
					case BitType.BitImage:
						HasPortPinColors = false;
						Image image = apu<Image>(data[key]);
						TempDrawImage(image, state);
						break;
					case BitType.BitPCBImage:
						HasPortPinColors = false;
						PCBImage pcbImage = apu<PCBImage>(data[key]);
						TempDrawPCBImage(pcbImage, state);
						break;
					case BitType.BitCheckBox:
						HasPortPinColors = false;
						CheckBox checkBox = apu<CheckBox>(data[key]);
						TempDrawCheckBox(checkBox, state);
						break;
					case BitType.BitRadioButton:
						HasPortPinColors = false;
						RadioButton radioButton = apu<RadioButton>(data[key]);
						TempDrawRadioButton(radioButton, state);
						break;
					case BitType.BitJunction:
						HasPortPinColors = false;
						Junction junction = apu<Junction>(data[key]);
						TempDrawJunction(junction, state);
						break;
					case BitType.BitLabel:
						HasPortPinColors = false;
						Label label = apu<Label>(data[key]);
						TempDrawLabel(label, state);
						break;
					case BitType.BitLine:
						HasPortPinColors = false;
						Line line = apu<Line>(data[key]);
						TempDrawLine(line, state);
						break;
					case BitType.BitNote:
						HasPortPinColors = false;
						Note note = apu<Note>(data[key]);
						TempDrawNote(note, state);
						break;
					case BitType.BitArrow:
						HasPortPinColors = false;
						Arrow arrow = apu<Arrow>(data[key]);
						TempDrawArrow(arrow, state);
						break;
					case BitType.BitFreeLine:
						HasPortPinColors = false;
						FreeLine freeLine = apu<FreeLine>(data[key]);
						TempDrawFreeLine(freeLine, state);
						break;
					case BitType.BitPin:
						HasPortPinColors = false;
						Pin pin = apu<Pin>(data[key]);
						TempDrawPin(pin, state);
						break;
					case BitType.BitPinPoint:
						HasPortPinColors = false;
						PinPoint pinPoint = apu<PinPoint>(data[key]);
						TempDrawPinPoint(pinPoint, state);
						break;
					case BitType.BitPolygon:
						HasPortPinColors = false;
						Polygon polygon = apu<Polygon>(data[key]);
						TempDrawPolygon(polygon, state);
						break;
					case BitType.BitPortPin:
						HasPortPinColors = false;
						PortPin portPin = apu<PortPin>(data[key]);
						TempDrawPortPin(portPin, state);
						break;
					case BitType.BitPowerPin:
						HasPortPinColors = false;
						PowerPin powerPin = apu<PowerPin>(data[key]);
						TempDrawPowerPin(powerPin, state);
						break;
					case BitType.BitProbePin:
						HasPortPinColors = false;
						ProbePin probePin = apu<ProbePin>(data[key]);
						TempDrawProbePin(probePin, state);
						break;
					case BitType.BitRectangle:
						HasPortPinColors = false;
						Rectangle rectangle = apu<Rectangle>(data[key]);
						TempDrawRectangle(rectangle, state);
						break;
					case BitType.BitSignalWire:
						HasPortPinColors = false;
						SignalWire signalWire = apu<SignalWire>(data[key]);
						TempDrawSignalWire(signalWire, state);
						break;
					case BitType.BitSymbol:
						HasPortPinColors = false;
						Symbol symbol = apu<Symbol>(data[key]);
						TempDrawSymbol(symbol, state);
						break;
					case BitType.BitText:
						HasPortPinColors = false;
						Text text = apu<Text>(data[key]);
						TempDrawText(text, state);
						break;
					case BitType.BitConnectionPoint:
						HasPortPinColors = false;
						ConnectionPoint connectionPoint = apu<ConnectionPoint>(data[key]);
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
			DrawState state = DrawState.Copy;
			foreach (int key in keys)
			{
				BitType bitType = data[key].ObjectType.ToBitType();
				switch (bitType)
				{
					case BitType.BitArc:
						Arc arc = apu<Arc>(data[key]);
						DrawArc(arc, state);
						break;
					case BitType.BitAttributeText:
						AttributeText attributeText = apu<AttributeText>(data[key]);
						DrawAttributeText(attributeText, state);
						break;
					case BitType.BitBus:
						Bus bus = apu<Bus>(data[key]);
						DrawBus(bus, state);
						break;
					case BitType.BitCircle:
						Circle circle = apu<Circle>(data[key]);
						DrawCircle(circle, state);
						break;
					case BitType.BitDeviceBlock:
						DeviceBlock deviceBlock = apu<DeviceBlock>(data[key]);
						DrawDeviceBlock(deviceBlock, state);
						break;
					case BitType.BitDevicePort:
						DevicePort devicePort = apu<DevicePort>(data[key]);
						DrawDevicePort(devicePort, state);
						break;
					case BitType.BitImage:
						Image image = apu<Image>(data[key]);
						DrawImage(image, state);
						break;
					case BitType.BitPCBImage:
						PCBImage pcbImage = apu<PCBImage>(data[key]);
						DrawPCBImage(pcbImage, state);
						break;
					case BitType.BitCheckBox:
						CheckBox checkBox = apu<CheckBox>(data[key]);
						DrawCheckBox(checkBox, state);
						break;
					case BitType.BitRadioButton:
						RadioButton radioButton = apu<RadioButton>(data[key]);
						DrawRadioButton(radioButton, state);
						break;
					case BitType.BitJunction:
						Junction junction = apu<Junction>(data[key]);
						DrawJunction(junction, state);
						break;
					case BitType.BitLabel:
						Label label = apu<Label>(data[key]);
						DrawLabel(label, state);
						break;
					case BitType.BitLine:
						Line line = apu<Line>(data[key]);
						DrawLine(line, state);
						break;
					case BitType.BitNote:
						Note note = apu<Note>(data[key]);
						// A note, free line or arrow on a hidden layer is converted but not drawn.
						// The flag is not touched in that case either.
						if (hiddenLayers == null || !hiddenLayers.Contains(note.SharedLayer))
						{
							HasPortPinColors = false;
							DrawNote(note, state);
						}

						break;
					case BitType.BitFreeLine:
						FreeLine freeLine = apu<FreeLine>(data[key]);
						if (hiddenLayers == null || !hiddenLayers.Contains(freeLine.SharedLayer))
						{
							HasPortPinColors = false;
							DrawFreeLine(freeLine, state);
						}

						break;
					case BitType.BitArrow:
						Arrow arrow = apu<Arrow>(data[key]);
						if (hiddenLayers == null || !hiddenLayers.Contains(arrow.SharedLayer))
						{
							HasPortPinColors = false;
							DrawArrow(arrow, state);
						}

						break;
					case BitType.BitPin:
						{
							Pin pin = apu<Pin>(data[key]);
							DrawPin(pin, state);
							break;
						}
					case BitType.BitPinPoint:
						{
							PinPoint pinPoint = apu<PinPoint>(data[key]);
							DrawPinPoint(pinPoint, state);
							break;
						}
					case BitType.BitPolygon:
						{
							Polygon polygon = apu<Polygon>(data[key]);
							DrawPolygon(polygon, state);
							break;
						}
					case BitType.BitPortPin:
						{
							PortPin portPin = apu<PortPin>(data[key]);
							DrawPortPin(portPin, state);
							break;
						}
					case BitType.BitPowerPin:
						{
							PowerPin powerPin = apu<PowerPin>(data[key]);
							DrawPowerPin(powerPin, state);
							break;
						}
					case BitType.BitProbePin:
						{
							ProbePin probePin = apu<ProbePin>(data[key]);
							DrawProbePin(probePin, state);
							break;
						}
					case BitType.BitRectangle:
						{
							Rectangle rectangle = apu<Rectangle>(data[key]);
							DrawRectangle(rectangle, state);
							break;
						}
					case BitType.BitSignalWire:
						{
							SignalWire signalWire = apu<SignalWire>(data[key]);
							DrawSignalWire(signalWire, state);
							break;
						}
					case BitType.BitSymbol:
						{
							Symbol symbol = apu<Symbol>(data[key]);
							DrawSymbol(symbol, state);
							break;
						}
					case BitType.BitText:
						{
							Text text = apu<Text>(data[key]);
							DrawText(text, state);
							break;
						}
					case BitType.BitConnectionPoint:
						{
							ConnectionPoint connectionPoint = apu<ConnectionPoint>(data[key]);
							DrawConnectionPoint(connectionPoint, state);
							break;
						}
				}
			}
		}
	}
}
