/*
 * Static helpers that build data-symbol footprint geometry from millimetre values stored on an
 * AbstractData. They convert lengths to internal long units, create dimension annotations, number
 * pins, compose a part name, and build fiducial and SMD pad stacks. The helpers change the passed
 * AbstractData directly, mainly its objList and the Pin and PinControlInfo arrays under
 * Component.Pins. AddPad and DeletePad work as a pair: a PinControlInfo entry whose PadID is -1
 * has no pad, AddPad creates one and records its ID, and DeletePad removes that object and resets
 * PadID to -1. SetFiducial then moves drawn objects and pin records by the same package-centre
 * offset.
 */
using System;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Data.DataSymbol
{
	/// <summary>
	/// データシンボル生成機能の共通関数定義モジュールです。
	/// </summary>
	public class ModuleCommon
	{
		/// <summary>解析用のミリ値をデータ構造のミクロン値へ計算します。</summary>
		/// <param name="type">単位</param>
		/// <param name="value">変換元の値</param>
		public static long UnitConvForDataSymbol(Renrano.Type.UnitType type, double value)
		{
			// The unit argument is not read, so the value is always converted from millimetres to
			// internal units. Every caller in this class passes millimetre fields, which keeps the
			// result correct whatever unit is passed.
			return Renrano.Utility.Converter.UnitConverterD.Mm2Du(value);
		}
		/// <summary>解析用のミリ値を画面表示用の単位値へ計算します。</summary>
		/// <param name="type">単位</param>
		/// <param name="value">変換元の値</param>
		public static double UnitConvOpposite(Renrano.Type.UnitType type, double value)
		{
			// Result starts at 0, so a unit bit type other than mm, mil or inch produces 0 instead
			// of a converted value.
			double Result = 0;
			switch (type.ToBitType())
			{
				case Type.UnitType.BitType.mm:
					Result = value;
					break;
				case Type.UnitType.BitType.mil:
					Result = Renrano.Utility.Converter.UnitConverterD.Mm2Mil(value);
					break;
				case Type.UnitType.BitType.inch:
					Result = Renrano.Utility.Converter.UnitConverterD.Mm2Inch(value);
					break;
			}
			return Result;
		}
		/// <summary>線寸法作成 /w フォント、スタイル等を調整します。</summary>
		public static Renrano.Data.PCB.FreeDimension CreateDimension(double val, Renrano.Type.LengthDimensionType Orientation, Renrano.Type.UnitType unit, string layer, long sx, long sy, long ex, long ey, long cx, long cy)
		{
			// Fixed style sizes are given in millimetres and converted once: line width 0.01,
			// border and font width 0.3, and text spacing and move spacing 0.1.
			long linewidth = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.01),
				bordor = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.3),
				fontWidth = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.3),
				space = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.1),
				moveSpace = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.1);
			// The millimetre length is converted to the display unit before it becomes the label
			// text. For the mm unit it passes through unchanged, so 1.6 gives the label "1.6".
			val = ModuleCommon.UnitConvOpposite(unit, val);
			string valStr = val.ToRoundUp(4).ToString();

			// The text anchor is (cx, cy) and the measured line runs from (sx, sy) to (ex, ey) in
			// the given orientation. Arrows sit inside the extension lines.
			Renrano.Data.PCB.FreeDimension obj = new Renrano.Data.PCB.FreeDimension(Renrano.Data.PCB.AbstractDimension.CreateArguments("Vector", bordor, fontWidth, space, -1, Type.DimensionZeroSuppressionType.None, unit, valStr, string.Empty, linewidth, linewidth, moveSpace, Type.DimensionTextAngleType.Angle0, Type.DimensionTextAlignType.LineTop, Type.DimensionArrowType.ArrowClose, Type.DimensionArrowAlignType.Inner, string.Empty, string.Empty, 0.5, cx, cy, 0, layer), Orientation, sx, sy, ex, ey);

			// Draw data is refreshed before returning, so the caller receives an object whose
			// geometry already reflects these arguments.
			obj.RefreshDrawData();
			return obj;
		}
		/// <summary>線寸法作成 /w フォント、スタイル等を調整します。</summary>
		public static Renrano.Data.PCB.FreeDimension CreateDimension2(double val, Renrano.Type.LengthDimensionType Orientation, Renrano.Type.UnitType unit, string layer, long sx, long sy, long ex, long ey, long cx, long cy)
		{
			long linewidth = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.01),
				bordor = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.3),
				fontWidth = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.3),
				space = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.1),
				moveSpace = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.1);
			val = ModuleCommon.UnitConvOpposite(unit, val);
			string valStr = val.ToRoundUp(4).ToString();

			// This is the same construction as CreateDimension, except that arrows are placed
			// outside the extension lines (Outer).
			Renrano.Data.PCB.FreeDimension obj = new Renrano.Data.PCB.FreeDimension(Renrano.Data.PCB.AbstractDimension.CreateArguments("Vector", bordor, fontWidth, space, -1, Type.DimensionZeroSuppressionType.None, unit, valStr, string.Empty, linewidth, linewidth, moveSpace, Type.DimensionTextAngleType.Angle0, Type.DimensionTextAlignType.LineTop, Type.DimensionArrowType.ArrowClose, Type.DimensionArrowAlignType.Outer, string.Empty, string.Empty, 0.5, cx, cy, 0, layer), Orientation, sx, sy, ex, ey);

			obj.RefreshDrawData();
			return obj;
		}
		/// <summary>指定座標(パッケージ中心)を始点(0,0)に移動します。</summary>
		public static void SetFiducial(AbstractData data)
		{

			// The offset is the package centre CX/CY in millimetres. It is subtracted from
			// everything below, so that point becomes the new origin.
			var cnfFiducial = data.Component.CompDimens;
			Renrano.Type.UnitType unit = data.Component.Hedder.Unit.ToUnitType();
			// Drawn objects use internal units, so the offset is converted for them. The pin
			// records further down stay in millimetres and subtract the raw CX/CY.
			long offsetX = ModuleCommon.UnitConvForDataSymbol(unit, cnfFiducial.CX);
			long offsetY = ModuleCommon.UnitConvForDataSymbol(unit, cnfFiducial.CY);

			//図形オブジェクトを移動
			foreach (Renrano.Data.PCB.AbstractData pdata in data.objList)
			{
				if (pdata is Renrano.Data.PCB.PadStack)
				{
					pdata.Move(-offsetX, -offsetY);
					pdata.RefreshDrawData();
					// During the move, a pad stack whose shared pin number is "ASM" has it cleared
					// to an empty string. Other pad stacks keep their number.
					if (pdata.SharedPinNo == "ASM")
					{
						pdata.SharedPinNo = "";
					}
				}
				else
				{
					pdata.Move(-offsetX, -offsetY);
					pdata.RefreshDrawData();
				}
			}

			//コンポーネントの情報を移動
			for (var i = 0; i < data.Component.Pins.PinCount; i++)
			{
				// Pin and control locations shift in millimetres. For example, with CX 1.5 a pin
				// at X 2.0 moves to 0.5. The loop runs up to PinCount over both arrays, so each
				// must hold at least PinCount entries.
				data.Component.Pins.Pin[i].Loc.X -= cnfFiducial.CX;
				data.Component.Pins.Pin[i].Loc.Y -= cnfFiducial.CY;
				data.Component.Pins.PinControlInfo[i].X -= cnfFiducial.CX;
				data.Component.Pins.PinControlInfo[i].Y -= cnfFiducial.CY;
			}

			return;
		}
		/// <summary>端末名を付与します。</summary>
		public static void AssignPinNo(AbstractData Data, Renrano.Type.PadShapeType DfltSym, Renrano.Type.PadShapeType Pin1Sym)
		{
			// SigPos sets how many pins get numbers. DfltSym and Pin1Sym are not read in this
			// method.
			int pcnt = Data.Component.Pins.SigPos;
            //ピンナンバーのセット(左⇒右もしくは反時計回り)
            if (Data.Component.Pins.PinOrder <= 0)
            {
                //ピン1位置から端末数分ループ
                for (int i = Data.Component.Pins.Pin1Loc - 1, j = 0; j < pcnt; i++, j++)
                {
                    // The walk starts at index Pin1Loc - 1 and each step is mapped through
                    // GetLoopInc(pcnt) before indexing. The j-th pin visited is numbered j + 1.
                    // For example, with Pin1Loc 3 and pcnt 4, i runs 2, 3, 4, 5 and the numbers
                    // run 1 to 4.
                    int k = i.GetLoopInc(pcnt);
                    Data.Component.Pins.Pin[k].Number = (j + 1).ToString();
                    Data.Component.Pins.Pin[k].Name = String.Empty;
                    Data.Component.Pins.Pin[k].PadType = PadType.PAD;
                    // ID is set to the array slot k, not to the pin number, so ID and Number
                    // differ whenever Pin1Loc is not at slot 0.
                    Data.Component.Pins.Pin[k].ID = k;
                }
            }
            //ピンナンバーのセット(右⇒左もしくは時計回り)
            else
            {
                //ピン1位置から端末数分ループ
                for (int i = Data.Component.Pins.Pin1Loc + 1, j = 0; j < pcnt; i--, j++)
                {
                    // This is the mirror of the loop above. It starts at Pin1Loc + 1, decrements
                    // i, and maps each value through GetLoopDec(pcnt), so numbering runs the
                    // opposite way around the package.
                    int k = i.GetLoopDec(pcnt);
                    Data.Component.Pins.Pin[k].Number = (j + 1).ToString();
                    Data.Component.Pins.Pin[k].Name = String.Empty;
                    Data.Component.Pins.Pin[k].PadType = PadType.PAD;
                    Data.Component.Pins.Pin[k].ID = k;
                }
            }
		}
		/// <summary>データシンボル作成に使用するピン座標構造体にLP用ピン座標をコピーします。</summary>
		public static void Copy2LP(Pin ThisPin, ref Pin LPpin)
		{
			// Only location, rotation, hole size and plating are copied. Every other field of
			// LPpin keeps its previous value.
			LPpin.Loc.X = ThisPin.Loc.X;
			LPpin.Loc.Y = ThisPin.Loc.Y;
			LPpin.Rot = ThisPin.Rot;
			LPpin.Hole.DX = ThisPin.Hole.DX;
			LPpin.Hole.DY = ThisPin.Hole.DY;
			LPpin.Hole.Plate = ThisPin.Hole.Plate;
		}
		/// <summary>部品名を作成します。</summary>
		public static void CreateName(AbstractData data)
		{
			//フットプリントの形状を取得
			CompDimens MaxDimen = data.Component.CompDimens;
			//文字列操作用
			string Suffix = "", Name = "";

			// "X" separates dimensions and "-" introduces the total pin count in the names built
			// below.
			string MeasStr = "X", MeasSep = "-", Levelstr;

			// Without an active terminal setting the density suffix is empty.
			if (data.Calc.GetActiveTerminalSetting() == null)
			{
				Levelstr = "";
			}
			else
			{
				var env = data.Calc.GetActiveTerminalSetting().GetActiveEnvironment();
				// Density levels Most, Nominal and Least map to "M", "N" and "L". Any other level
				// gives "USR".
				if (env.SettingTypeWrap == Type.DensityLevel.Most_A)
					Levelstr = "M";
				else if (env.SettingTypeWrap == Type.DensityLevel.Nominal_B)
					Levelstr = "N";
				else if (env.SettingTypeWrap == Type.DensityLevel.Least_C)
					Levelstr = "L";
				else
					Levelstr = "USR";
			}

			//フットプリント形状(タイプ)ごとに部品名を作成
			switch (data.Component.Hedder.SymbolTypeWrap.ToBitType())
			{
				case Type.DataSymbolType.BitType.Chip_Rc:
					string Prefix;
					// The family string chooses the chip prefix. Any family not listed, including
					// an empty one, falls back to "RESC".
					if (data.Component.Hedder.Family == "CapNP")
					{
						Prefix = "CAPC";
					}
					else if (data.Component.Hedder.Family == "CapP")
					{
						Prefix = "CAPCP";
					}
					else if (data.Component.Hedder.Family == "CapW")
					{
						Prefix = "CAPCWR";
					}
					else if (data.Component.Hedder.Family == "Dio")
					{
						Prefix = "DIOC";
					}
					else if (data.Component.Hedder.Family == "Ind")
					{
						Prefix = "INDC";
					}
					else if (data.Component.Hedder.Family == "Led")
					{
						Prefix = "LEDC";
					}
					else
					{
						Prefix = "RESC";
					}
					Suffix = Levelstr;
					// Dimensions are written by dropping the decimal point from ToString. For
					// example, L1 1.6 gives "16", W1 0.8 gives "08" and H1 max 0.55 gives "055",
					// which with level N forms "RESC1608X055N".
					string Ltmp = MaxDimen.L1.Nom.ToString().Replace(".", ""),//抵抗のピン間を使用
							Wtmp = MaxDimen.W1.Nom.ToString().Replace(".", ""),//抵抗のピン間を使用
							Htmp = MaxDimen.H1.Max.ToString().Replace(".", "");//抵抗のピン間を使用
					Name = Prefix + Ltmp + Wtmp + MeasStr + Htmp + Suffix;
					break;
				case Type.DataSymbolType.BitType.Gullwing_QfpSoj:
					string Qtmp = "QFP",
							Qpitch = (MaxDimen.Pitch * 100).ToString().Replace(".", ""),
							QX1 = MaxDimen.L1.Nom.ToString().Replace(".", ""),
							QX2 = MaxDimen.L2.Nom.ToString().Replace(".", ""),
							QEndCntTtl = data.Component.Pins.Ttl.ToString().Replace(".", "");
					// The QFP name is pitch, "P", the two L nominal spans joined by "X", then "-",
					// the total pin count and the density suffix. For example, pitch 0.5, spans 12
					// and 12, 64 pins and level N give "QFP50P12X12-64N".
					Name = Qtmp + Qpitch + "P" + QX1 + MeasStr + QX2 + MeasSep + QEndCntTtl + Levelstr;
					break;
				case Type.DataSymbolType.BitType.Area_Bga:
					string Btmp = "BGA",
						Bpitch = (MaxDimen.PitchCol * 100).ToString().Replace(".", ""),
						BEndCntX = data.Component.Pins.A.ToString().Replace(".", ""),
						BEndCntY = data.Component.Pins.B.ToString().Replace(".", ""),
						BEndCntTtl = data.Component.Pins.Ttl.ToString().Replace(".", "");
					// The BGA name uses the column pitch and the A and B counts, and it has no
					// density suffix.
					Name = Btmp + Bpitch + "P" + BEndCntX + MeasStr + BEndCntY + MeasSep + BEndCntTtl;
					break;
				case Type.DataSymbolType.BitType.Gullwing_Sop:
					string Sop = "SOP", Spitch = (MaxDimen.Pitch * 100).ToString().Replace(".", ""),
						SY1 = MaxDimen.L1.Nom.ToString().Replace(".", ""),
						SLEndCntTtl = data.Component.Pins.Ttl.ToString().Replace(".", "");
					// The SOP name uses only the L1 span, with no "X" part.
					Name = Sop + Spitch + "P" + SY1 + MeasSep + SLEndCntTtl + Levelstr;
					break;
				// For any other symbol type Name stays empty, and the header name is overwritten
				// with an empty string.
				default:
					break;
			}

			//生成した部品名IPC名称を設定
			data.Component.Hedder.Name = Name;
		}
		/// <summary>フィデューシャルを作成します。</summary>
		public static System.Collections.Generic.List<Renrano.Data.PCB.AbstractData> CreateFiducial(AbstractData data, int index, Renrano.Type.UnitType unitype)
		{
			long xTrans, yTrans, fidX, fidY, fidR;
			string fidNum;
			System.Collections.Generic.List<Renrano.Data.PCB.AbstractData> objlist = new System.Collections.Generic.List<Renrano.Data.PCB.AbstractData>();

			// The fiducial takes its position from the pin at index. The rotation goes through the
			// same millimetre conversion as the coordinates.
			fidX = ModuleCommon.UnitConvForDataSymbol(unitype, data.Component.Pins.Pin[index].Loc.X);
			fidY = ModuleCommon.UnitConvForDataSymbol(unitype, data.Component.Pins.Pin[index].Loc.Y);
			fidR = ModuleCommon.UnitConvForDataSymbol(unitype, data.Component.Pins.Pin[index].Rot);
			fidNum = data.Component.Pins.Pin[index].Number;
			Renrano.Data.PCB.PadStack fiducial = new Renrano.Data.PCB.PadStack(string.Empty, fidNum, fidX, fidY, fidR, false, false, string.Empty, string.Empty);

			Renrano.Data.PCB.AbstractPad fidLand = null;
			// For a rectangular land, the Land size is used for both sides. For any other shape a
			// round pad is built from Land.
			if (data.Fid.Fiducial.ShapeWrap == Type.PadShapeType.Rectangle)
			{
				xTrans = ModuleCommon.UnitConvForDataSymbol(unitype, data.Fid.Fiducial.Land);
				// fidLand is kept after being added because its clearance outline is reused for
				// the cutout further down.
				fidLand = new Renrano.Data.PCB.RectanglePad(ModuleCommon.UnitConvForDataSymbol(unitype, data.Fid.Fiducial.Land), xTrans, 0, 0, 0, 1, "Electric");
				fiducial.SharedInnerObjects.Add(fidLand);
			}
			else
			{
				fidLand = new Renrano.Data.PCB.RoundPad(ModuleCommon.UnitConvForDataSymbol(unitype, data.Fid.Fiducial.Land), 0, 0, 1, "Electric");
				fiducial.SharedInnerObjects.Add(fidLand);
			}

			// The solder-mask opening follows its own shape setting, which is independent of the
			// land shape.
			if (data.Fid.Fiducial.MaskShapeWrap == Type.PadShapeType.Rectangle)
			{
				xTrans = ModuleCommon.UnitConvForDataSymbol(unitype, data.Fid.Fiducial.Mask);
				Renrano.Data.PCB.RectanglePad fidMask = new Renrano.Data.PCB.RectanglePad(ModuleCommon.UnitConvForDataSymbol(unitype, data.Fid.Fiducial.Mask), xTrans, 0, 0, 0, 1, "Solder");
				fiducial.SharedInnerObjects.Add(fidMask);
			}
			else
			{
				Renrano.Data.PCB.RoundPad fidMask = new Renrano.Data.PCB.RoundPad(ModuleCommon.UnitConvForDataSymbol(unitype, data.Fid.Fiducial.Mask), 0, 0, 1, "Solder");
				fiducial.SharedInnerObjects.Add(fidMask);
			}

			// The pad stack is always the first element of the returned list. A restricted area,
			// when one is made, is the second.
			objlist.Add(fiducial);

			// A keep-out area is added only when KpOut is positive and IsOverCutoutSize reports it
			// larger than the land.
			if (data.Fid.Fiducial.KpOut > 0 && ModuleCommon.IsOverCutoutSize(unitype, data.Fid))
			{
				// Half of KpOut is used as the half side or radius. For example, KpOut 3.0 gives a
				// 1.5 mm offset from the fiducial centre.
				long cutout = ModuleCommon.UnitConvForDataSymbol(unitype, data.Fid.Fiducial.KpOut / 2);
				Renrano.Data.PCB.RouteRestrictedArea routeRestrictedArea = new Renrano.Data.PCB.RouteRestrictedArea(1);

				// The keep-out outline follows the mask shape: a square of side KpOut for
				// Rectangle, or one arc vertex for Round. For any other mask shape the area gets
				// no vertices.
				if (data.Fid.Fiducial.MaskShapeWrap == Type.PadShapeType.Rectangle)
				{
					routeRestrictedArea.PathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(-cutout + fidX, -cutout + fidY));
					routeRestrictedArea.PathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(cutout + fidX, -cutout + fidY));
					routeRestrictedArea.PathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(cutout + fidX, cutout + fidY));
					routeRestrictedArea.PathVertexes.Add(new Renrano.Data.PCB.LinePathVertex(-cutout + fidX, cutout + fidY));
				}
				else if (data.Fid.Fiducial.MaskShapeWrap == Type.PadShapeType.Round)
				{
					// The arc is centred on the fiducial with radius cutout. It starts and ends at
					// the same rightmost point (fidX + cutout, fidY).
					routeRestrictedArea.PathVertexes.Add(new Renrano.Data.PCB.ArcPathVertex(fidX, fidY, cutout, fidX + cutout, fidY, fidX + cutout, fidY, false));
				}

				Renrano.Data.PCB.Cutout routeRestrictedAreaForAirGapDisable = new Renrano.Data.PCB.Cutout
				{
					Layer = 1
				};

				// The inner cutout is built from the land's closed clearance vectors on layer 1,
				// nested inside the restricted area.
				routeRestrictedAreaForAirGapDisable.PathVertexes.AddRange(fidLand.GetClosedClearanceVectors(1, 0).SelectMany(a => a.ToPathVertex(true)));

				routeRestrictedArea.SharedInnerObjects.Add(routeRestrictedAreaForAirGapDisable);
				objlist.Add(routeRestrictedArea);
			}

			return objlist;
		}
		/// <summary>SMD用Padstackを作成します。</summary>
		public static Renrano.Data.PCB.PadStack CreateSMDPad(AbstractData data, int index, double x, double y, bool SwapXY, double CornerRad, bool ApplyWeb, Renrano.Type.UnitType unitype)
		{
			//ソルダーマスク拡張量の単位を計算
			CompDimens comp = data.Component.CompDimens;
			Drafting drafting = data.Global.GetActiveDrafting();
			Renrano.Data.Serialize.Config.SMDSettingsBaseA smdSettings = null;
			// When an active terminal setting exists, its settings are used. Otherwise the GA
			// settings are chosen by the component's Ball value.
			if (data.Calc.GetActiveTerminalSetting() != null)//GA対応した前提
			{
				smdSettings = data.Calc.GetActiveTerminalSetting().GetActiveSettings();
			}
			else
			{
				smdSettings = data.Calc.GetActiveTerminalSetting_GA().GetActiveSettings().GetActiveSettings(comp.Ball);
			}
			Rules rules = data.Global.GetActiveRules();
			//境界矩形指定
			long hSpace = 0, hWidth = 0;
			double landX = x, landY = y, maskX, maskY, pasteX, pasteY;

			// With SwapXY the caller has exchanged x and y, so the Y expansion goes to maskX and
			// the X expansion to maskY. The mask equals the land plus twice the expansion, so x
			// 0.6 with an expansion of 0.05 gives 0.7.
			if (SwapXY)
			{
				maskX = x + (smdSettings.SmaskY * 2);
				maskY = y + (smdSettings.SmaskX * 2);
			}
			else
			{
				maskX = x + (smdSettings.SmaskX * 2);
				maskY = y + (smdSettings.SmaskY * 2);
			}

			// When pitch and minimum web are both set and the gap left by the mask is below
			// SMWebMin, the mask is widened to exactly the pitch. For example, pitch 0.5, x 0.3
			// and maskX 0.4 leave a 0.1 gap; with SMWebMin 0.15, SmaskAdj becomes 0.2 and maskX
			// 0.5.
			if (comp.Pitch > 0 && rules.SMWebMin > 0)
			{
				if (comp.Pitch - maskX < rules.SMWebMin)
				{
					// SmaskAdj is written into the settings object returned by GetActiveSettings,
					// not into a local copy variable.
					smdSettings.SmaskAdj = comp.Pitch - x;
					maskX = x + smdSettings.SmaskAdj;
				}
				else
				{
					//余剰側は自動調整しない
					smdSettings.SmaskAdj = 0;
				}
			}
			else if (ApplyWeb && smdSettings.SmaskAdj > 0)//ボール無のLGAブランチは生き残ったので、ブランチ2本分記述してもロジックは分けておきます
			{
				// This branch is reached only when pitch or SMWebMin is not positive. It applies
				// an existing positive SmaskAdj only if the caller asked for ApplyWeb.
				maskX = x + smdSettings.SmaskAdj;
			}

			//面積比指定
			if (smdSettings.PmaskCalWrap == Type.MethodType.percent)
			{
				//面積計算
				double t = DimensionCalculator.SolveQuadraticRoot(y, x, smdSettings.PasteMaskPercent);
				// In percent mode the same amount t, solved from the land sides and the paste
				// percentage, is subtracted from both sides. The results are rounded to five
				// decimals.
				pasteX = DimensionCalculator.RoundToFiveDecimals(x - t);
				pasteY = DimensionCalculator.RoundToFiveDecimals(y - t);
			}
			else
			{
				//長方向指定
				if (SwapXY)
				{
					// In offset mode the paste sides grow by twice PmaskYu and twice
					// PasteMaskOffsetX, with the axes exchanged under SwapXY just like the mask.
					pasteX = DimensionCalculator.RoundToFiveDecimals(x + smdSettings.PmaskYu * 2);
					pasteY = DimensionCalculator.RoundToFiveDecimals(y + smdSettings.PasteMaskOffsetX * 2);
				}
				else
				{
					pasteX = DimensionCalculator.RoundToFiveDecimals(x + smdSettings.PasteMaskOffsetX * 2);
					pasteY = DimensionCalculator.RoundToFiveDecimals(y + smdSettings.PmaskYu * 2);
				}
			}

			string no;
			// The pad number comes from the control entry when the control list has entries.
			// Otherwise it comes from the pin record.
			if (data.Component.Pins.PinControlInfo.Count > 0)
			{
				no = data.Component.Pins.PinControlInfo[index].Number;
			}
			else
			{
				//修正後パッドコントロールとは参照先が違う。パッドスタックの場合は端末名が数値文字列
				no = data.Component.Pins.Pin[index].Number;
			}

			// Only SOP and QFP symbols reassign the pad shape: pin "1" gets the pin-1 shape and
			// the others get the default shape. Other symbol types keep the shape already on the
			// pin.
			if (data.SymbolType == Type.DataSymbolType.SMD_SmallOutlinePackage || data.SymbolType == Type.DataSymbolType.SMD_QuadFlatPack)
			{
				if (no == "1")
				{
					data.Component.Pins.Pin[index].PadShapeTypeWrap = smdSettings.Pin1ShapeWrap;
				}
				else
				{
					data.Component.Pins.Pin[index].PadShapeTypeWrap = smdSettings.PadShapeWrap;
				}
			}

			Renrano.Data.PCB.PadStack padstack = new Renrano.Data.PCB.PadStack(string.Empty,
			no,
			UnitConvForDataSymbol(unitype, (data.Component.Pins.Pin[index]).Loc.X),
			UnitConvForDataSymbol(unitype, (data.Component.Pins.Pin[index]).Loc.Y),
			UnitConvForDataSymbol(unitype, (data.Component.Pins.Pin[index]).Rot),
			false, false, string.Empty, string.Empty);

			if (data.Component.Pins.Pin[index].PadShapeTypeWrap == Type.PadShapeType.Oblong)
			{
				// For oblong and rectangular pads, hWidth is recomputed from each layer's X size
				// and passed alongside the Y size, so land, mask and paste can differ on both
				// axes.
				hWidth = UnitConvForDataSymbol(unitype, landX);
				Renrano.Data.PCB.OblongPad landPad = new Renrano.Data.PCB.OblongPad(UnitConvForDataSymbol(unitype, landY), hWidth, 0, 0, 1, "Electric");
				padstack.SharedInnerObjects.Add(landPad);

				hWidth = UnitConvForDataSymbol(unitype, maskX);
				Renrano.Data.PCB.OblongPad maskPad = new Renrano.Data.PCB.OblongPad(UnitConvForDataSymbol(unitype, maskY), hWidth, 0, 0, 1, "Solder");
				padstack.SharedInnerObjects.Add(maskPad);

				hWidth = UnitConvForDataSymbol(unitype, pasteX);
				Renrano.Data.PCB.OblongPad pastePad = new Renrano.Data.PCB.OblongPad(UnitConvForDataSymbol(unitype, pasteY), hWidth, 0, 0, 1, "Paste");
				padstack.SharedInnerObjects.Add(pastePad);
			}
			else if (data.Component.Pins.Pin[index].PadShapeTypeWrap == Type.PadShapeType.Round)
			{
				// In the round and square branches hWidth is still 0, because nothing assigned it.
				// Only the Y sizes of land, mask and paste are passed.
				Renrano.Data.PCB.RoundPad landPad = new Renrano.Data.PCB.RoundPad(UnitConvForDataSymbol(unitype, landY), hWidth, 0, 1, "Electric");
				padstack.SharedInnerObjects.Add(landPad);

				Renrano.Data.PCB.RoundPad maskPad = new Renrano.Data.PCB.RoundPad(UnitConvForDataSymbol(unitype, maskY), hWidth, 0, 1, "Solder");
				padstack.SharedInnerObjects.Add(maskPad);

				Renrano.Data.PCB.RoundPad pastePad = new Renrano.Data.PCB.RoundPad(UnitConvForDataSymbol(unitype, pasteY), hWidth, 0, 1, "Paste");
				padstack.SharedInnerObjects.Add(pastePad);
			}
			else if (data.Component.Pins.Pin[index].PadShapeTypeWrap == Type.PadShapeType.Square)
			{
				Renrano.Data.PCB.SquarePad landPad = new Renrano.Data.PCB.SquarePad(UnitConvForDataSymbol(unitype, landY), hWidth, 0, 0, 1, "Electric");
				padstack.SharedInnerObjects.Add(landPad);

				Renrano.Data.PCB.SquarePad maskPad = new Renrano.Data.PCB.SquarePad(UnitConvForDataSymbol(unitype, maskY), hWidth, 0, 0, 1, "Solder");
				padstack.SharedInnerObjects.Add(maskPad);

				Renrano.Data.PCB.SquarePad pastePad = new Renrano.Data.PCB.SquarePad(UnitConvForDataSymbol(unitype, pasteY), hWidth, 0, 0, 1, "Paste");
				padstack.SharedInnerObjects.Add(pastePad);
			}
			else if (data.Component.Pins.Pin[index].PadShapeTypeWrap == Type.PadShapeType.Rectangle)
			{
				hWidth = UnitConvForDataSymbol(unitype, landX);
				Renrano.Data.PCB.RectanglePad landPad = new Renrano.Data.PCB.RectanglePad(UnitConvForDataSymbol(unitype, landY), hWidth, 0, 0, 0, 1, "Electric");
				padstack.SharedInnerObjects.Add(landPad);

				#region ソルダマスク層の外形寸法へのパッド外形寸法指定
				hWidth = UnitConvForDataSymbol(unitype, maskX);
				Renrano.Data.PCB.RectanglePad maskPad = new Renrano.Data.PCB.RectanglePad(UnitConvForDataSymbol(unitype, maskY), hWidth, 0, 0, 0, 1, "Solder");
				padstack.SharedInnerObjects.Add(maskPad);
				#endregion

				hWidth = UnitConvForDataSymbol(unitype, pasteX);

				Renrano.Data.PCB.RectanglePad pastePad = new Renrano.Data.PCB.RectanglePad(UnitConvForDataSymbol(unitype, pasteY), hWidth, 0, 0, 0, 1, "Paste");
				padstack.SharedInnerObjects.Add(pastePad);
			}
			else
			{
				// An unrecognised pad shape produces no pad stack, and null is returned to the
				// caller.
				return null;
			}
			return padstack;
		}
		/// <summary>SMD用サーマルパッドのPadstackを作成します。</summary>
		public static Renrano.Data.PCB.PadStack CreateSMDThermalPad(AbstractData data, int index, double x, double y, double CornerRad, bool ApplyWeb, Renrano.Type.UnitType unitype)
		{
			//ソルダーマスク拡張量の単位を計算
			long hWidth = 0, hSpace = 0;
			double landX = x, landY = y, maskX, maskY;

			CompDimens comp = data.Component.CompDimens;
			Drafting drafting = data.Global.GetActiveDrafting();
			Rules rules = data.Global.GetActiveRules();
			Renrano.Data.Serialize.Config.SMDSettingsBaseA smdSettings = data.Calc.GetActiveTerminalSetting().GetActiveSettings();
			data.Calc.GetActiveTerminalSetting().GetActiveEnvironment();
			// The thermal pad's mask grows by the drafting SmaskT on every side. The paste layer
			// further down reuses the land size unchanged.
			maskX = x + (drafting.SmaskT * 2);
			maskY = y + (drafting.SmaskT * 2);

			//端子情報から必要な値を抽出
			Renrano.Data.PCB.PadStack padstack = new Renrano.Data.PCB.PadStack(string.Empty,
			((Pin)data.Component.Pins.Pin[index]).Number,
			UnitConvForDataSymbol(unitype, (data.Component.Pins.Pin[index]).Loc.X),
			UnitConvForDataSymbol(unitype, (data.Component.Pins.Pin[index]).Loc.Y),
			UnitConvForDataSymbol(unitype, (data.Component.Pins.Pin[index]).Rot),
			false, false, string.Empty, string.Empty);
			string no = ((Pin)data.Component.Pins.Pin[index]).Number;
			string name = ((Pin)data.Component.Pins.Pin[index]).Name;

			//プリミティブ作成
			hWidth = UnitConvForDataSymbol(unitype, landX);
			Renrano.Data.PCB.RectanglePad landPad = new Renrano.Data.PCB.RectanglePad(UnitConvForDataSymbol(unitype, landY), hWidth, 0, 0, 0, 1, "Electric");
			padstack.SharedInnerObjects.Add(landPad);

			hWidth = UnitConvForDataSymbol(unitype, maskX);
			Renrano.Data.PCB.RectanglePad maskPad = new Renrano.Data.PCB.RectanglePad(UnitConvForDataSymbol(unitype, maskY), hWidth, 0, 0, 0, 1, "Solder");
			padstack.SharedInnerObjects.Add(maskPad);


			hWidth = UnitConvForDataSymbol(unitype, landX);
			Renrano.Data.PCB.RectanglePad pastePad = new Renrano.Data.PCB.RectanglePad(UnitConvForDataSymbol(unitype, landY), hWidth, 0, 0, 0, 1, "Paste");
			padstack.SharedInnerObjects.Add(pastePad);

			return padstack;
		}
		/// <summary>パッドを追加します。</summary>
		public static void AddPad(AbstractData data, int index)
		{
			//端末のランドダイメン
			double hCornerRad1 = 0;  //角丸サイズ
			LandDimens land = data.Land.LandDimens;
			CompDimens comp = data.Component.CompDimens;
			Renrano.Type.UnitType unitype = data.Component.Hedder.Unit.ToUnitType();
			// A PadID of -1 marks a control entry without a pad. An entry that already has one is
			// left untouched.
			int instanceNo = data.Component.Pins.PinControlInfo[index].PadID, tmpID = -1;

			if (instanceNo == tmpID)
			{
				if (data is Renrano.Data.DataSymbol.DrawData.BgaData)
				{
					// BGA data picks its GA settings by pitch here, while CreateSMDPad itself
					// picks by Ball when no terminal setting is active.
					Renrano.Data.Serialize.Config.SMDSettingsBaseA smdSettings = data.Calc.GetActiveTerminalSetting_GA().GetActiveSettings().GetActiveSettings(comp.Pitch);
					// The corner radius is capped at half the land X. For example, with a 0.2
					// radius and halfX1 0.15, the value 0.15 is used.
					if (smdSettings.CornerRad > land.halfX1)
						hCornerRad1 = land.halfX1;
					else
						hCornerRad1 = smdSettings.CornerRad;
					// A land taller than wide is passed as is. Otherwise the sides are passed
					// swapped with SwapXY true, and equal sides also take the swapped path.
					if (land.Y1 > land.X1)
					{
						data.objList.Add(CreateSMDPad(data, index, land.X1, land.Y1, false, hCornerRad1, false, unitype));
					}
					else
					{
						data.objList.Add(CreateSMDPad(data, index, land.Y1, land.X1, true, hCornerRad1, false, unitype));
					}
				}
				else
				{
					Renrano.Data.Serialize.Config.SMDSettingsBaseA smdSettings = data.Calc.GetActiveTerminalSetting().GetActiveSettings();
					if (smdSettings.CornerRad > land.halfX1)
						hCornerRad1 = land.halfX1;
					else
						hCornerRad1 = smdSettings.CornerRad;
					if (land.Y1 > land.X1)
					{
						data.objList.Add(CreateSMDPad(data, index, land.X1, land.Y1, false, hCornerRad1, false, unitype));
					}
					else
					{
						data.objList.Add(CreateSMDPad(data, index, land.Y1, land.X1, true, hCornerRad1, false, unitype));
					}
				}
				// The pad just added is the last element of objList. Its ID, view name and
				// visibility are stored on the control entry and PinCount is raised. This read
				// must follow the Add above.
				var pad = (Renrano.Data.PCB.PadStack)data.objList[data.objList.Count - 1];
				data.Component.Pins.PinControlInfo[index].PadID = pad.ID;
				data.Component.Pins.PinControlInfo[index].Name = pad.ViewName(unitype);
				data.Component.Pins.PinControlInfo[index].Show = true;
				data.Component.Pins.PinCount++;
			}
		}
		/// <summary>パッドを削除します。</summary>
		public static void DeletePad(AbstractData data, int index)
		{
			//データが重複する可能性があるので注意
			foreach (var obj in data.objList)
			{
				// The first object whose ID matches the control entry's PadID is removed. If
				// nothing matches, no state changes.
				int pdataID = obj.ID, instanceNo = data.Component.Pins.PinControlInfo[index].PadID;
				if (pdataID == instanceNo)
				{
					data.objList.Remove(obj);
					// Resetting PadID to -1 lets a later AddPad call for this index create the pad
					// again.
					data.Component.Pins.PinControlInfo[index].PadID = -1;
					data.Component.Pins.PinControlInfo[index].Show = false;
					data.Component.Pins.PinCount--;
					// The method returns right after Remove. Continuing the foreach over the
					// modified list would make the next step of the List enumerator throw
					// InvalidOperationException.
					return;
				}
			}
		}
		/// <summary>フィデューシャルが外形からはみ出さないかをチェックします。</summary>
		public static bool IsOverCutoutSize(Renrano.Type.UnitType unitype, Renrano.Data.Serialize.Config.DataSymbolFiducialsConfig config)
		{
			long y = ModuleCommon.UnitConvForDataSymbol(unitype, config.Fiducial.KpOut);
			long x = 0;
			if (config.Fiducial.ShapeWrap == Type.PadShapeType.Rectangle)
			{
				// A rectangular land is measured by its diagonal, Land × √2. A round land is
				// measured by Land.
				x = ModuleCommon.UnitConvForDataSymbol(unitype, config.Fiducial.Land * Math.Sqrt(2));
			}
			else
			{
				x = ModuleCommon.UnitConvForDataSymbol(unitype, config.Fiducial.Land);
			}
			// The land size is rounded up to the next multiple of 1,000,000 internal units, and
			// the keep-out must be strictly larger. For example, x 1,414,214 rounds to 2,000,000,
			// so a KpOut converting to 2,000,000 returns false.
			return (y > (Math.Ceiling(x / 1000000d) * 1000000));
		}

		public enum EnumPosition
		{
			Top,
			Bottom,
			Left,
			Right
		}
	}
}
