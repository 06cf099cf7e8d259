/*
 * Gathers one net of the schematic from its parsed command tree and turns it into drawable
 * objects. SetDatas reads the net's name and sorts the converted child entries into figure,
 * junction, port-reference and property lists, which every later method reads. SetOffpageNet picks
 * one off-page name and gives it to all ports. IsOffpageNet checks whether any wire point matches
 * a recorded off-page pin point on the current page. ToInPagePins and ToOffPagePins emit wires and
 * labels tagged with the chosen net name. Both conversion methods also write into shared singleton
 * state: they flag rippers on the current page as attached and push port-to-net mappings into the
 * helper's device instances, so the current page and cell must already be set there.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Calc;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    #region NetData

    /// <summary>
    /// Net Info Class(Connection data other that Device connect data)
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "NetData")]
    public class NetData : AbstractParsecData
    {
        #region Variable

        /// <summary>
        /// Backing fields for the data-member properties below; the constructor fills each one with
        /// an empty instance.
        /// </summary>
        private NameData netNameData;
        private ObservableCollection<FigureData> figureList;
        private ObservableCollection<InstanceData> juncList;
        private ObservableCollection<PortRefData> portRefList;
        private ObservableCollection<PropertyData> propertyList;

        #endregion

        #region Method

        /// <summary>
        /// Parse the net data
        /// </summary>
        /// <param name="data">Having converted parsec Data</param>
        public void SetDatas(ParsecData data)
        {
            // [ここから]NetData
            // [net 1/p1-p1]
            if (data.Propertys != null)
            {
                // AddName
                if (data.Propertys.Count > 1)
                {
                    // The loop body runs at most once and reads only index 1. If that entry's Data
                    // is empty it stops. Otherwise it copies that Data into both SystemName and
                    // Value of a new NameData and breaks. This gives a provisional name that a
                    // later Name, MatchName or PinArray entry below may replace.
                    for (int i = 1; data.Propertys.Count > i; i++)
                    {
                        if (string.IsNullOrEmpty(data.Propertys[1].Data))
                        { break; }
                        this.NetName = new NameData()
                        {
                            SystemName = data.Propertys[1].Data,
                            Value = data.Propertys[1].Data
                        };
                        break;
                    }
                }


                // Entries are handled in order, so when several name-like entries appear, the last
                // accepted one wins. Every other entry is converted and filed by the runtime type
                // of each resulting object.
                foreach (ParsecData parsec in data.Propertys)
                {
                    // The type name drives every branch below and is also the key into the shared
                    // command table.
                    string commandName = parsec.GetTypeName();
                    // Checks if the object is self
                    if (commandName == data.GetTypeName())
                    {
                        // An entry of the same command type as this net is not filed as a child.
                        continue;
                    }
                    // Checks if the object is name
                    if (string.Equals(commandName, CommandNames.Name))
                    {
                        // The command table maps the type name to a handler. A result that is not
                        // a NameData is recorded as an error. A NameData with an empty SystemName
                        // is ignored, so the provisional name stays.
                        NameData name = ParsecData.Commands[commandName].Excecute(parsec, data.GetTypeName()) as NameData;
                        if (name != null)
                        {
                            if (string.IsNullOrEmpty(name.SystemName))
                            {
                                continue;
                            }
                            this.NetName = name;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        }
                        continue;
                    }
                    // Checks if the object is match name
                    if (string.Equals(commandName, CommandNames.MatchName))
                    {
                        // MatchName is treated exactly like Name: it replaces NetName only when it
                        // yields a non-empty SystemName.
                        NameData name = ParsecData.Commands[commandName].Excecute(parsec, data.GetTypeName()) as NameData;
                        if (name != null)
                        {
                            if (string.IsNullOrEmpty(name.SystemName))
                            {
                                continue;
                            }
                            this.NetName = name;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        }
                        continue;
                    }
                    // Checks if the object is pin array
                    if (string.Equals(commandName, CommandNames.PinArray))
                    {
                        // A pin-array entry supplies its own Name as the net name, without the
                        // empty-name check used for Name and MatchName.
                        PinArrayData pinArray = ParsecData.Commands[commandName].Excecute(parsec, data.GetTypeName()) as PinArrayData;
                        if (pinArray != null)
                        {
                            this.NetName = pinArray.Name;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        }
                        continue;
                    }
                    // Once a name is known, an entry whose Data equals that SystemName is not
                    // converted, such as the token copied into NetName from index 1. With no name
                    // set, nothing is filtered here.
                    if (!string.IsNullOrEmpty(NetName.SystemName))
                    {
                        if (NetName.SystemName == parsec.Data)
                        {
                            continue;
                        }
                    }

                    // ToConvertData may return several objects for one entry, and each goes to the
                    // list matching its type. Any other type is recorded as an error against this
                    // entry, while the remaining objects are still filed.
                    foreach (AbstractParsecData abs in parsec.ToConvertData(data.GetTypeName()))
                    {
                        if (abs is FigureData)
                        {
                            this.FigureList.Add(abs as FigureData);
                        }
                        else if (abs is InstanceData)
                        {
                            this.JuncList.Add(abs as InstanceData);
                        }
                        else if (abs is PortRefData)
                        {
                            this.PortRefList.Add(abs as PortRefData);
                        }
                        else if (abs is PropertyData)
                        {
                            this.PropertyList.Add(abs as PropertyData);
                        }
                        else
                        {
                            // Setting Error Command
                            CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        }
                    }
                }

            }
            else
            {
                // Setting Error Command
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
            // [ここまで]NetData
        }

        /// <summary>
        /// Returns a new empty list; this net's drawable objects come from ToInPagePins or
        /// ToOffPagePins.
        /// </summary>
        public override System.Collections.Generic.List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        /// <summary>
        /// Setting the unconnected pin
        /// </summary>
        public void SetOffpageNet()
        {
            // Distinct power-net names found for unattached ports; the set makes repeats of one
            // name count once.
            HashSet<string> offpageSignals = new HashSet<string>();
            // Stays empty unless a port reports an off-page name, in which case that name wins
            // over any power-net match.
            string netOffpageSignal = string.Empty;

            foreach (PortRefData port in this.PortRefList)
            {
                // Only port references with no instance name are examined here, but the chosen
                // name is later applied to every port, attached or not.
                if (string.IsNullOrEmpty(port.InstanceName.InstanceName))
                {
                    // The first unattached port that already has an off-page name settles the
                    // result and ends the scan.
                    var offpageSignalName = port.GetOffpageNetName(string.Empty);
                    if (!string.IsNullOrEmpty(offpageSignalName))
                    {
                        netOffpageSignal = offpageSignalName;
                        break;
                    }
                    else
                    {
                        // Otherwise the port name is looked up as a power net in the file helper;
                        // ports with no match add nothing.
                        string offpageSignal = CR5000FileHelper.Instance.GetPowerNet(port.PortRefName);
                        if (string.IsNullOrEmpty(offpageSignal))
                        {
                            continue;
                        }
                        offpageSignals.Add(offpageSignal);
                    }
                }
            }

            // オフページコネクタ（ポート名に対応したネット）があるか確認
            if (string.IsNullOrEmpty(netOffpageSignal))
            {
                // デバイスの電源に一致
                netOffpageSignal = offpageSignals.Count == 1 ? offpageSignals.First() : string.Empty;
                // Zero matches and conflicting matches both fall back to the net's own name. For
                // example, ports mapped to VCC and VCC give VCC, while VCC and GND give the net
                // name.
                if (string.IsNullOrEmpty(netOffpageSignal))
                {
                    netOffpageSignal = this.NetName.GetNameString();
                }
            }

            foreach (PortRefData port in this.PortRefList)
            {
                // Every port receives the same name, including those tied to a device instance.
                port.SetOffpageNetName(netOffpageSignal);
            }
        }

        /// <summary>
        /// Determine whether or not it is an offpage pin
        /// </summary>
        /// <returns>result</returns>
        public bool IsOffpageNet()
        {
            // 現在見ているページ名
            string pageName = FailedMessageList.Instance.GetCurrentPageName();
            // Returns true as soon as any path point of any figure has its X and Y pair recorded
            // in the off-page pin table for the current page. The table is keyed by X, then by Y,
            // and holds page names, so the same coordinates on another page do not count. With no
            // figures or no match, the result is false.
            foreach (FigureData figure in this.FigureList)
            {
                foreach (PointData point in figure.GetPathPointList())
                {
                    // X座標が記録された座標に一致するか
                    if (CR5000FileHelper.Instance.OffPagePinPoint.ContainsKey(point.PointX))
                    {
                        if (CR5000FileHelper.Instance.OffPagePinPoint[point.PointX].ContainsKey(point.PointY))
                        {
                            // ページが一致
                            if (CR5000FileHelper.Instance.OffPagePinPoint[point.PointX][point.PointY].Contains(pageName))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Convert to Data(PinPlace)
        /// </summary>
        /// <returns></returns>
        public List<AbstractData> ToInPagePins()
        {
            // Output order: objects from the figures first, then labels after placement, then stub
            // wires to pins.
            List<AbstractData> answer = new List<AbstractData>();
            // Default net name, replaced below when the ports agree on a single pin name.
            string netName = this.NetName.GetNameString();

            // Distinct pin names of the power and port pins reachable through the port references.
            HashSet<string> netName2 = new HashSet<string>();
            // Style for the stub wires drawn to pins below. It is copied from the last signal wire
            // seen, or stays solid with zero color and width when the net has no signal wire.
            LineType lineType = LineType.Solid;    // 線の種類
            uint lineColor = 0;
            long lineWidth = 0;

            foreach (var item in PortRefList)
            {
                foreach (AbstractData data in item.GetPort())
                {

                    if (data == null)
                    {
                        continue;
                    }

                    if (data.ObjectType == ItemType.PowerPinItem || data.ObjectType == ItemType.PortPinItem)
                    {
                        netName2.Add(data.SharedPinName);
                    }
                }
            }
            // Exactly one distinct power or port pin name overrides the net name. No names or
            // several names leave the net name as it is.
            if (netName2.Count == 1)
            {
                netName = netName2.First();
            }
            // ネット名にバスルールによる括弧があるか
            if (netName.IndexOf(',') > 0)
            {
                // Keeps the text before the first comma and records a bus-net-name failure with
                // both the full and the shortened names, so "A,B" becomes "A". A comma at index 0
                // fails the greater-than-zero test and leaves the name unchanged.
                string name = netName.Substring(0, netName.IndexOf(','));
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.BusNetName, new string[] { netName, name });
                netName = name;
            }

            // 文字表示オブジェクト作成
            var textData = new List<AbstractData>();
            // One label per text object of the name. Each label carries the resolved net name as
            // its name but keeps the text, font, style, position, angle and alignment of its
            // source.
            foreach (AbstractData figure in this.NetName.ToObjects())
            {
                Label label = new Label(netName, figure.SharedText, figure.SharedFontName, figure.SharedTextSize, figure.SharedTextColor, figure.SharedBold, figure.SharedItalic, figure.SharedUnderline, figure.SharedStrikeout, figure.SharedPointX, figure.SharedPointY, figure.SharedAngle, figure.SharedAlign);
                textData.Add(label);
            }

            // 配線を作成
            foreach (FigureData figure in this.FigureList)
            {
                // These objects are the candidates for label snapping below, and their signal-wire
                // endpoints anchor the stub wires.
                answer.AddRange(figure.ToObjects());
            }

            // 配線の座標を取得
            HashSet<System.Drawing.PointL> hashPoint = new HashSet<System.Drawing.PointL>();

            // The current page name selects which entries of the shared ripper list can be
            // attached; it is read once for the whole loop.
            string pageName = FailedMessageList.Instance.GetCurrentPageName();

            foreach (AbstractData data in answer)
            {
                // Every converted object is stamped with the resolved net name, whatever its type.
                data.SharedNetName = netName;

                if (data.ObjectType == ItemType.PowerPinItem || data.ObjectType == ItemType.PortPinItem)
                {
                    // Pins also take the net name as their pin name and skip the wire and bus
                    // checks.
                    data.SharedPinName = netName;
                    continue;
                }

                if (data.ObjectType == ItemType.SignalWireItem)
                {
                    // These values are overwritten on each signal wire, so the last wire in output
                    // order decides the stub style.
                    lineType = data.SharedLineType;
                    lineColor = data.SharedLineColor;
                    lineWidth = data.SharedThickness;

                    // Both endpoints go into a set, so a joint shared by two wires counts once as
                    // a stub anchor.
                    hashPoint.Add(data.GetStartPoint());
                    hashPoint.Add(data.GetEndPoint());

                    if (CR5000FileHelper.Instance.RipperList.ContainsKey(pageName))
                    {
                        foreach (var item in CR5000FileHelper.Instance.RipperList[pageName])
                        {
                            AbstractData dataRipper = item.Type1;
                            // A ripper whose start point equals either end of this wire is flagged
                            // at its start (Type2) and takes the net name. The next test does the
                            // same for its end (Type3). Coordinates must be exactly equal, so a
                            // ripper one unit off stays unflagged.
                            if ((dataRipper.SharedStartPointX == data.SharedStartPointX && dataRipper.SharedStartPointY == data.SharedStartPointY) || (dataRipper.SharedStartPointX == data.SharedEndPointX && dataRipper.SharedStartPointY == data.SharedEndPointY))
                            {
                                item.Type2 = true;
                                dataRipper.SharedNetName = netName;
                            }
                            if ((dataRipper.SharedEndPointX == data.SharedStartPointX && dataRipper.SharedEndPointY == data.SharedStartPointY) || (dataRipper.SharedEndPointX == data.SharedEndPointX && dataRipper.SharedEndPointY == data.SharedEndPointY))
                            {
                                item.Type3 = true;
                                dataRipper.SharedNetName = netName;
                            }


                        }

                    }
                }
                // バスも検知
                else if (data.ObjectType == ItemType.BusItem)
                {
                    if (CR5000FileHelper.Instance.RipperList.ContainsKey(pageName))
                    {
                        // For a bus, a ripper end counts as attached when it lies inside the bus's
                        // area rectangle rather than on an exact endpoint, and the ripper's net
                        // name is left unchanged.
                        System.Drawing.RectangleLClass rect = data.GetArea();
                        foreach (var item in CR5000FileHelper.Instance.RipperList[pageName])
                        {
                            AbstractData dataRipper = item.Type1;
                            if (rect.Contains(dataRipper.SharedStartPointX, dataRipper.SharedStartPointY))
                            {
                                item.Type2 = true;
                            }
                            if (rect.Contains(dataRipper.SharedEndPointX, dataRipper.SharedEndPointY))
                            {
                                item.Type3 = true;
                            }
                        }
                    }
                }
            }

            // 文字表示オブジェクトを配置
            foreach (AbstractData text in textData)
            {
                // 文字の中心座標取得
                System.Drawing.PointL centerPoint = text.CenterPoint();

                // Nearest distance so far. The null check on lineObj, not this initial zero, marks
                // the first candidate, so every object in the output is considered whatever its
                // type.
                long distance = 0;
                // 近い配線を取得
                Data.AbstractData lineObj = null;
                foreach (AbstractData wire in answer)
                {
                    System.Drawing.PointL lineStart = wire.GetStartPoint();
                    System.Drawing.PointL lineEnd = wire.GetEndPoint();
                    long getDistance = GetDistance.LineToPoint(lineStart.X, lineStart.Y, lineEnd.X, lineEnd.Y, centerPoint.X, centerPoint.Y);
                    // Strict less-than keeps the earliest of equally near objects.
                    if (lineObj == null || getDistance < distance)
                    {
                        lineObj = wire;
                        distance = getDistance;
                    }
                }

                // 取得した配線の垂線上に文字を移動
                if (lineObj != null)
                {
                    System.Drawing.PointL lineStart = lineObj.GetStartPoint();
                    System.Drawing.PointL lineEnd = lineObj.GetEndPoint();
                    long[] getPosX = { };
                    long[] getPosY = { };
                    // The label's anchor moves to where a circle around the label centre, with
                    // radius equal to the nearest distance, meets that line. X and Y are taken
                    // separately from the first reported values. When no intersection is reported,
                    // the label stays where it was.
                    if (CrossTest.Instance.LineToArc(lineStart.X, lineStart.Y, lineEnd.X, lineEnd.Y, centerPoint.X,
                        centerPoint.Y, distance, 0,
                        0, out getPosX, out getPosY))
                    {
                        if (getPosX.Length != 0)
                        {
                            text.SharedPointX = getPosX.First();
                        }
                        if (getPosY.Length != 0)
                        {
                            text.SharedPointY = getPosY.First();
                        }
                    }
                }
            }
            // Labels are appended only after placement, so they never serve as snap targets for
            // one another.
            answer.AddRange(textData);

            CR5000FileHelper CR5000FileHelperInstance = CR5000FileHelper.Instance;
            // Current cell name, compared with each device instance's CellName below, while the
            // page name read earlier is compared with ParentSheetName.
            string pageName2 = CR5000FileHelperInstance.GetState_CurrentCellName();

            foreach (PortRefData port in this.PortRefList)
            {
                // オフページ系
                if (!string.IsNullOrEmpty(port.InstanceName.InstanceName))
                {
                    // A port tied to a known device instance records this net as that instance's
                    // after-port net under the port name; unknown instance names are ignored.
                    if (CR5000FileHelperInstance.DeviceInstances.ContainsKey(port.InstanceName.InstanceName))
                    {
                        CR5000FileHelperInstance.DeviceInstances[port.InstanceName.InstanceName].SetAfterPortNet(port.PortRefName, netName);
                    }
                }

                // 各ピンの座標つなげる
                foreach (AbstractData pin in port.GetPort())
                {
                    // Null entries and signal wires among a port's objects are skipped; everything
                    // else is tagged with the net name.
                    if (pin == null || pin.ObjectType == ItemType.SignalWireItem)
                    {
                        continue;
                    }

                    pin.SharedNetName = netName;

                    if (pin.ObjectType == ItemType.PowerPinItem || pin.ObjectType == ItemType.PortPinItem)
                    {
                        // A power or port pin sets the before-port net on every device instance
                        // whose cell is the current cell. A power pin also sets the after-port net
                        // on every instance whose parent sheet is the current page. Neither kind
                        // gets a stub wire.
                        foreach (string instanceName in CR5000FileHelperInstance.DeviceInstances.Keys)
                        {
                            if (CR5000FileHelperInstance.DeviceInstances[instanceName].CellName == pageName2)
                            {
                                CR5000FileHelperInstance.DeviceInstances[instanceName].SetBeforePortNet(port.PortRefName, netName);
                            }
                        }
                        if (pin.ObjectType == ItemType.PowerPinItem)
                        {
                            foreach (string instanceName in CR5000FileHelperInstance.DeviceInstances.Keys)
                            {
                                if (CR5000FileHelperInstance.DeviceInstances[instanceName].ParentSheetName == pageName)
                                {
                                    CR5000FileHelperInstance.DeviceInstances[instanceName].SetAfterPortNet(port.PortRefName, netName);
                                }
                            }
                        }

                        continue;
                    }

                    // Zero doubles as "no candidate yet", so the first endpoint is always taken,
                    // and an exact hit at distance 0 ends the search at once.
                    long distance = 0;
                    // ピンの中心座標取得
                    System.Drawing.PointL centerPoint = pin.CenterPoint();
                    foreach (System.Drawing.PointL startPoint in hashPoint)
                    {
                        long getDistance = GetDistance.PointToPoint(startPoint.X, startPoint.Y, pin.SharedPointX,
                            pin.SharedPointY);

                        if (getDistance < distance || distance == 0)
                        {
                            centerPoint = startPoint;
                            distance = getDistance;
                            if (getDistance == 0)
                            {
                                break;
                            }
                        }
                    }

                    // No stub is drawn when the net has no wire endpoints or when the pin already
                    // sits on one.
                    if (distance <= 0)
                    {
                        continue;
                    }

                    // The stub runs from the nearest wire endpoint to the pin's point. With
                    // endpoints (0,0) and (100,0), a pin at (100,30) and (100,0) the nearer one,
                    // it runs from (100,0) to (100,30) in the captured style.
                    SignalWire wire = new SignalWire(lineType, lineColor, lineWidth, centerPoint.X, centerPoint.Y, pin.SharedPointX,
                        pin.SharedPointY, netName);
                    answer.Add(wire);
                }
            }

            return answer;
        }

        public List<AbstractData> ToOffPagePins()
        {
            // Stays empty when no off-page name can be found.
            List<AbstractData> answer = new List<AbstractData>();

            // ネット情報
            string netName = string.Empty;
            // The net's own name, passed to the ports as their default and used on its own when
            // there are no ports.
            string netName1 = this.NetName.GetNameString();
            bool isPortRefExists = this.PortRefList.Any();

            // オフページネットワーク情報を取得
            if (isPortRefExists)
            {
                foreach (PortRefData portRef in this.PortRefList)
                {
                    // A port's off-page name that differs from the net's own name overrides any
                    // earlier pick; one equal to it is taken only if nothing was picked yet. With
                    // own name A, ports giving A then B yield B, and ports giving B then A also
                    // yield B.
                    var offpageSignalName = portRef.GetOffpageNetName(netName1);
                    if (!string.IsNullOrEmpty(offpageSignalName))
                    {
                        if (string.IsNullOrEmpty(netName) || netName1 != offpageSignalName)
                        {
                            netName = offpageSignalName;
                        }
                    }
                }
            }
            else // ポートが存在しない場合
            {
                foreach (FigureData figure in this.FigureList)
                {
                    // Without port references, the net counts as off-page only when one of its
                    // figures is an off-page symbol, and then it keeps its own name.
                    if (figure.GetFigure().Name == CommandNames.Offpage)
                    {
                        netName = netName1;
                        break;
                    }
                }
            }

            if (string.IsNullOrEmpty(netName))
            {
                return answer;
            }

            // Bus-range names are rewritten by TryGetBusRule first, then cut at the first comma,
            // with the same failure record as in ToInPagePins.
            netName = TryGetBusRule(netName);
            if (netName.IndexOf(',') > 0)
            {
                string name = netName.Substring(0, netName.IndexOf(','));
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.BusNetName, new string[] { netName, name });
                netName = name;
            }

            // Label name, replaced below by the net name of the last bus object among the figures.
            // Labels near a bus take the bus's name, while every object still gets netName.
            string netName2 = netName;

            // 配線を作成
            foreach (FigureData figure in this.FigureList)
            {
                foreach (AbstractData data in figure.ToObjects())
                {
                    if (data.ObjectType == ItemType.BusItem)
                    {
                        netName2 = data.SharedNetName;
                    }
                    answer.Add(data);
                }
            }

            // 文字表示オブジェクト作成
            var textData = new HashSet<AbstractData>();
            foreach (AbstractData textFigure in this.NetName.ToObjects())
            {
                // The label text goes through the same bus rewrite but is not cut at a comma, and
                // the source text object is changed in place.
                textFigure.SharedText = TryGetBusRule(textFigure.SharedText);

                Label label = new Label(netName2, textFigure.SharedText, textFigure.SharedFontName, textFigure.SharedTextSize, textFigure.SharedTextColor, textFigure.SharedBold, textFigure.SharedItalic, textFigure.SharedUnderline, textFigure.SharedStrikeout, textFigure.SharedPointX, textFigure.SharedPointY, textFigure.SharedAngle, textFigure.SharedAlign);
                // textData is a set here, so labels that compare equal are kept once.
                textData.Add(label);
            }

            string pageName = FailedMessageList.Instance.GetCurrentPageName();
            foreach (AbstractData data in answer)
            {
                // Unlike the in-page path, pins do not skip the later checks, and no wire
                // endpoints or line style are gathered, because this path draws no stub wires.
                data.SharedNetName = netName;

                if (data.ObjectType == ItemType.PowerPinItem || data.ObjectType == ItemType.PortPinItem)
                {
                    data.SharedPinName = netName;
                }
                else if (data.ObjectType == ItemType.SignalWireItem)
                {
                    if (CR5000FileHelper.Instance.RipperList.ContainsKey(pageName))
                    {
                        foreach (var item in CR5000FileHelper.Instance.RipperList[pageName])
                        {
                            AbstractData dataRipper = item.Type1;
                            if ((dataRipper.SharedStartPointX == data.SharedStartPointX && dataRipper.SharedStartPointY == data.SharedStartPointY) || (dataRipper.SharedStartPointX == data.SharedEndPointX && dataRipper.SharedStartPointY == data.SharedEndPointY))
                            {
                                item.Type2 = true;
                                dataRipper.SharedNetName = netName;
                            }
                            if ((dataRipper.SharedEndPointX == data.SharedStartPointX && dataRipper.SharedEndPointY == data.SharedStartPointY) || (dataRipper.SharedEndPointX == data.SharedEndPointX && dataRipper.SharedEndPointY == data.SharedEndPointY))
                            {
                                item.Type3 = true;
                                dataRipper.SharedNetName = netName;
                            }
                        }
                    }
                }
                // バス上の記号(バスンの所属チェック用)
                else if (data.ObjectType == ItemType.BusItem)
                {
                    // Same ripper-on-bus test as in ToInPagePins: area containment flags the ends
                    // without naming the ripper.
                    if (CR5000FileHelper.Instance.RipperList.ContainsKey(pageName))
                    {
                        System.Drawing.RectangleLClass rect = data.GetArea();
                        foreach (var item in CR5000FileHelper.Instance.RipperList[pageName])
                        {
                            AbstractData dataRipper = item.Type1;
                            if (rect.Contains(dataRipper.SharedStartPointX, dataRipper.SharedStartPointY))
                            {
                                item.Type2 = true;
                            }
                            if (rect.Contains(dataRipper.SharedEndPointX, dataRipper.SharedEndPointY))
                            {
                                item.Type3 = true;
                            }
                        }
                    }
                }
            }

            // 文字表示オブジェクトを配置
            foreach (AbstractData text in textData)
            {
                // 文字の中心座標取得
                System.Drawing.PointL centerPoint = text.CenterPoint();

                // Label placement mirrors ToInPagePins, using only the objects produced in this
                // method as snap targets.
                long distance = 0;
                // 近い配線を取得
                Data.AbstractData lineObj = null;
                foreach (AbstractData wire in answer)
                {
                    System.Drawing.PointL lineStart = wire.GetStartPoint();
                    System.Drawing.PointL lineEnd = wire.GetEndPoint();
                    long getDistance = GetDistance.LineToPoint(lineStart.X, lineStart.Y, lineEnd.X, lineEnd.Y, centerPoint.X, centerPoint.Y);
                    if (lineObj == null || getDistance < distance)
                    {
                        lineObj = wire;
                        distance = getDistance;
                    }
                }

                // 取得した配線の垂線上に文字を移動
                if (lineObj != null)
                {
                    System.Drawing.PointL lineStart2 = lineObj.GetStartPoint();
                    System.Drawing.PointL lineEnd2 = lineObj.GetEndPoint();
                    long[] getPosX = { };
                    long[] getPosY = { };
                    if (CrossTest.Instance.LineToArc(lineStart2.X, lineStart2.Y, lineEnd2.X, lineEnd2.Y, centerPoint.X,
                        centerPoint.Y, distance, 0,
                        0, out getPosX, out getPosY))
                    {
                        if (getPosX.Length != 0)
                        {
                            text.SharedPointX = getPosX.First();
                        }

                        if (getPosY.Length != 0)
                        {
                            text.SharedPointY = getPosY.First();
                        }
                    }
                }
            }
            answer.AddRange(textData);

            CR5000FileHelper CR5000FileHelperInstance = CR5000FileHelper.Instance;
            string pageName2 = CR5000FileHelperInstance.GetState_CurrentCellName();
            {
                {
                    // Ports are processed as in ToInPagePins, except that power and port pins
                    // whose pin name differs from the net name are renamed through their PinName
                    // attribute, and no stub wires are added.
                    foreach (PortRefData port in this.PortRefList)
                    {
                        // 全ての情報として保持
                        if (!string.IsNullOrEmpty(port.InstanceName.InstanceName))
                        {
                            if (CR5000FileHelperInstance.DeviceInstances.ContainsKey(port.InstanceName.InstanceName))
                            {
                                CR5000FileHelperInstance.DeviceInstances[port.InstanceName.InstanceName].SetAfterPortNet(port.PortRefName, netName);
                            }
                        }

                        // 各ポートの座標つなげる
                        foreach (AbstractData pin in port.GetPort())
                        {
                            if (pin == null || pin.ObjectType == ItemType.SignalWireItem)
                            {
                                continue;
                            }

                            pin.SharedNetName = netName;

                            if (pin.ObjectType == ItemType.PowerPinItem || pin.ObjectType == ItemType.PortPinItem)
                            {
                                if (pin.SharedPinName != netName)
                                {
                                    // The pin is renamed only when its inner objects hold an entry
                                    // under the PinName attribute id. A pin without one keeps its
                                    // old pin name but still updates the device instances below.
                                    int attributeId = pin.SharedInnerObjects.GetAttributeTextId(DefinitionedAttribute.PinName.ToString());
                                    if (pin.SharedInnerObjects.ContainsKey(attributeId))
                                    {
                                        AbstractData attribute = pin.SharedInnerObjects[attributeId];
                                        if (attribute != null)
                                        {
                                            // If the entry under that id is not an attribute item,
                                            // continue moves to the next pin, so neither the
                                            // rename nor the device-instance updates below happen
                                            // for this pin.
                                            if (attribute.ObjectType != ItemType.AttributeItem) { continue; }
                                            attribute.SharedText = netName;
                                            pin.SharedPinName = netName;
                                        }
                                    }
                                }

                                foreach (string instanceName in CR5000FileHelperInstance.DeviceInstances.Keys)
                                {
                                    if (CR5000FileHelperInstance.DeviceInstances[instanceName].CellName == pageName2)
                                    {
                                        CR5000FileHelperInstance.DeviceInstances[instanceName].SetBeforePortNet(port.PortRefName, netName);
                                    }
                                }

                                if (pin.ObjectType == ItemType.PowerPinItem)
                                {
                                    foreach (string instanceName in CR5000FileHelperInstance.DeviceInstances.Keys)
                                    {
                                        if (CR5000FileHelperInstance.DeviceInstances[instanceName].ParentSheetName == pageName)
                                        {
                                            CR5000FileHelperInstance.DeviceInstances[instanceName].SetAfterPortNet(port.PortRefName, netName);
                                        }
                                    }
                                }
                                continue;
                            }
                        }
                    }
                }
            }

            return answer;
        }

        /// <summary>
        /// Rewrites a range in parentheses when '(' appears after index 0 and a ':' lies between it
        /// and the first ')'. "Q" is inserted right after '(' and ",0" right before ')', so
        /// "D(0:7)" becomes "D(Q0:7,0)". Names without a colon, with '(' at index 0, or with no ')'
        /// come back unchanged.
        /// </summary>
        public static string TryGetBusRule(string netName)
        {
            // 前から取得
            int count = 0;
            // count stays 0, so this test requires the first '(' at index 1 or later.
            int countR = netName.IndexOf('(');
            if (count < countR)
            {
                int countLeft = netName.IndexOf('(');
                int countCo = netName.IndexOf(':');
                if (countLeft < countCo && netName.IndexOf(':') < netName.IndexOf(')'))
                {
                    netName = netName.Insert(netName.IndexOf('(') + 1, "Q");
                    netName = netName.Insert(netName.IndexOf(')'), ",0");
                }
            }

            return netName;
        }

        #endregion

        #region Property

        /// <summary>
        /// Notifications fire only when the stored name is null or not equal to the new one;
        /// assigning an equal name raises nothing and keeps the old instance.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public NameData NetName
        {
            get { return netNameData; }
            set
            {
                if (netNameData == null || !netNameData.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(NetName), this);
                    netNameData = value;
                    OnAfterPropertyChanged(nameof(NetName), this);
                }
            }
        }

        /// <summary>
        /// Collections compare by reference under Equals. Here and in the other list properties,
        /// assigning any different collection instance fires the notifications, even one holding
        /// the same items.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<FigureData> FigureList
        {
            get { return figureList; }
            set
            {
                if (figureList == null || !figureList.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(FigureList), this);
                    figureList = value;
                    OnAfterPropertyChanged(nameof(FigureList), this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<InstanceData> JuncList
        {
            get { return juncList; }
            set
            {
                if (juncList == null || !juncList.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(JuncList), this);
                    juncList = value;
                    OnAfterPropertyChanged(nameof(JuncList), this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<PortRefData> PortRefList
        {
            get { return portRefList; }
            set
            {
                if (portRefList == null || !portRefList.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(PortRefList), this);
                    portRefList = value;
                    OnAfterPropertyChanged(nameof(PortRefList), this);
                }
            }
        }

        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get { return propertyList; }
            set
            {
                if (propertyList == null || !propertyList.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(PropertyList), this);
                    propertyList = value;
                    OnAfterPropertyChanged(nameof(PropertyList), this);
                }
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the name object and all four lists with the
        /// original, so adding to a list through either one changes both.
        /// </summary>
        public virtual NetData Clone()
        {
            return (NetData)MemberwiseClone();
        }

        #endregion

        #region Constructer

        public NetData()
        {
            // Every list and the name start empty, so SetDatas can add to the lists and read
            // NetName.SystemName without null checks. Only after-change notifications are raised
            // here, with no before-change ones.
            propertyList = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(PropertyList), this);

            portRefList = new ObservableCollection<PortRefData>();
            OnAfterPropertyChanged(nameof(PortRefList), this);

            juncList = new ObservableCollection<InstanceData>();
            OnAfterPropertyChanged(nameof(JuncList), this);

            figureList = new ObservableCollection<FigureData>();
            OnAfterPropertyChanged(nameof(FigureList), this);

            netNameData = new NameData();
            OnAfterPropertyChanged(nameof(NetName), this);
        }

        #endregion
    }

    #endregion
}
