/*
 * Builds the drawing data for a quad flat pack footprint symbol from its package dimensions, pin
 * counts and the settings it takes from the parent manager's environment. Draw checks the body and
 * lead dimensions, clears objList and DimDictionary, and refills them through the static Create
 * and Set methods. CreateComponent draws a top view, a front side view below it and a left side
 * view beside it as lines, and adds named dimension objects. Component, Land, Global and Calc are
 * built lazily on first read, so the constructor has to store the environments before anything
 * reads Global or Calc. GetDataConfig and SetDataConfig turn the component and its user-chosen
 * settings into a DataSymbolDataConfig and back for SaveEnv and ReadEnv.
 */
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System;
using static System.LM;

namespace Renrano.Data.DataSymbol.DrawData
{
    using Line = Renrano.Data.PCB.Line;
    public class QfpData : AbstractData
    {
        /// <summary>
        /// DataSymbolEnv is the source that Global and Calc clone from on their first read, so it
        /// has to be set before either is touched.
        /// </summary>
        DataSymbolEnvironment DataSymbolEnv { get; set; }
        PCBEnvironment PcbEnv { get; set; }

        DataSymbolType _SymbolType;
        Component _Component;
        LandPattern _Land;
        public QfpData(DataSymbolDataManager Parent)
        {
            DataSymbolEnv = Parent.DataSymbolEnvironment;
            PcbEnv = Parent.PCBEnvironment;

            // Order matters here: SymbolType is set before Component is read, because the
            // Component getter builds a new Component from SymbolType. The next line reads both
            // Component and Global, so it creates both, and Global's clone needs DataSymbolEnv
            // from above.
            SymbolType = DataSymbolType.SMD_QuadFlatPack;
            Component.Hedder.UnitWrap = this.Global.UnitsWrap;
        }
        public override DataSymbolType SymbolType
        {
            get { return _SymbolType; }
            set { _SymbolType = value; }
        }
        public override Component Component
        {
            get
            {
                // The first read builds a Component for the current SymbolType. A later change of
                // SymbolType does not rebuild it, and setting null makes the next read create a
                // fresh one.
                if (_Component == null)
                    _Component = new Component(SymbolType);

                return _Component;
            }
            set
            {
                _Component = value;

            }
        }
        public override LandPattern Land
        {
            get
            {
                // Created empty on first read. Setting null makes the next read create a new
                // LandPattern.
                if (_Land == null)
                    _Land = new LandPattern();
                return _Land;
            }
            set
            {
                _Land = value;
            }
        }
        private DataSymbolGlobalSettingsConfig _Global;
        public override DataSymbolGlobalSettingsConfig Global
        {
            get
            {
                // The first read clones the environment's global settings through
                // DeepClone_Extend. Setting null forces a new clone on the next read.
                // SetDataConfig writes Rules[0] and Drafting[0] into the object this returns.
                if (_Global == null)
                    _Global = (DataSymbolGlobalSettingsConfig)DataSymbolEnv.DataSymbolGlobalSettings.DeepClone_Extend();

                return _Global;
            }
            set { _Global = value; }
        }
        DataSymbolCalcSettingsConfig _Calc;
        public override DataSymbolCalcSettingsConfig Calc
        {
            get
            {
                // The SMD settings are cloned and searched for the entry whose SymbolTypeWrap is
                // SMD_QuadFlatPack. The loop has no break, so if several entries match, the last
                // one wins. If none matches, _Calc stays null, the getter returns null, and the
                // clone and search run again on every read until a match is found or a value is
                // set.
                if (_Calc == null)
                {
                    DataSymbolSMDSettingsConfig temp = (DataSymbolSMDSettingsConfig)DataSymbolEnv.DataSymbolSMDSettings.DeepClone_Extend();
                    foreach (DataSymbolCalcSettingsConfig config in temp.DataSymbolSMDSettings)
                    {
                        if (config.SymbolTypeWrap == DataSymbolType.SMD_QuadFlatPack)
                        {
                            _Calc = config;
                        }
                    }
                }
                return _Calc;
            }
            set { _Calc = value; }
        }
        /// <summary>
        /// お共通のシンボル用のフィデューシャル設定を返すオーバーライド プロパティです。このフィデューシャル設定は、すべてのインスタンスに対して共有されます
        /// </summary>
        public override DataSymbolFiducialsConfig Fid
        {
            // Nothing is cached in a field. Each read goes to the static
            // DataSymbolEnvironment.Share, so a change there shows at once, and the property has
            // no setter.
            get { return DataSymbolEnvironment.Share.DataSymbolFiducialsSettings; }
        }

        public override void SetDemoData()
        {
            // Once Calc has found its entry it caches it, so temp and Calc are the same object.
            // TerminalType[1] is the second entry, so the list needs at least two terminal types.
            DataSymbolCalcSettingsConfig temp = Calc;
            TerminalTypeClass tType = Calc.TerminalType[1];
            temp.ActiveTerminalTypeWrap = tType;
            Component.CompMisc.Fid = false;
            Component.CompMisc.Tab = false;
            // The demo package has 20 leads on each A side and 20 on each B side. CreateComponent
            // draws Pins.A leads on both the top and bottom rows and Pins.B on both the left and
            // right columns, so the top view shows 80 leads at a 0.65 pitch.
            Component.CompDimens.Pitch = 0.65d;
            Component.Pins.A = 20;
            Component.Pins.B = 20;
            Component.CompDimens.L1.Min = 16.8d;
            Component.CompDimens.L1.Max = 17.2d;
            Component.CompDimens.L2.Min = 16.8d;
            Component.CompDimens.L2.Max = 17.2d;
            Component.CompDimens.A.Min = 13.8d;
            Component.CompDimens.A.Max = 14.2d;
            Component.CompDimens.B.Min = 13.8d;
            Component.CompDimens.B.Max = 14.2d;
            Component.CompDimens.H1.Min = 1.2d;
            Component.CompDimens.H1.Max = 1.2d;
            Component.CompDimens.T1.Min = 0.675d;
            Component.CompDimens.T1.Max = 0.925d;
            Component.CompDimens.W1.Min = 0.26d;
            Component.CompDimens.W1.Max = 0.38d;
            Component.CompDimens.K.Min = 0.05d;
            Component.CompDimens.K.Max = 0.05d;
            Component.CompDimens.TabT.Min = 0d;
            Component.CompDimens.TabT.Max = 0d;
            Component.CompDimens.TabW.Min = 0d;
            Component.CompDimens.TabW.Max = 0d;
            Component.Pins.PinControlInfo = null; //SetDemoData時はNULL

            (bool isInit, string message) = DrawAll();
            // When DrawAll fails, its message is shown as an information dialog. The demo values
            // stay set either way.
            if (!isInit)
            {
                MessageDialog.Show(message, MessageDialog.CaptionType.Information);
            }
        }
        public override void ClearValue()
        {
            // Every dimension and both flags are zeroed. The terminal type, PinControlInfo and
            // objList are left untouched, and nothing is redrawn here.
            Component.CompMisc.Fid = false;
            Component.CompMisc.Tab = false;
            Component.CompDimens.Pitch = 0d;
            Component.Pins.A = 0;
            Component.Pins.B = 0;
            Component.CompDimens.L1.Min = 0d;
            Component.CompDimens.L1.Max = 0d;
            Component.CompDimens.L2.Min = 0d;
            Component.CompDimens.L2.Max = 0d;
            Component.CompDimens.T1.Min = 0d;
            Component.CompDimens.T1.Max = 0d;
            Component.CompDimens.W1.Min = 0d;
            Component.CompDimens.W1.Max = 0d;
            Component.CompDimens.TabT.Min = 0d;
            Component.CompDimens.TabT.Max = 0d;
            Component.CompDimens.TabW.Min = 0d;
            Component.CompDimens.TabW.Max = 0d;
            Component.CompDimens.A.Min = 0d;
            Component.CompDimens.A.Max = 0d;
            Component.CompDimens.B.Min = 0d;
            Component.CompDimens.B.Max = 0d;
            Component.CompDimens.H1.Min = 0d;
            Component.CompDimens.H1.Max = 0d;
            Component.CompDimens.K.Min = 0d;
            Component.CompDimens.K.Max = 0d;
        }

        public override (bool isSucceeded, string errorMessage) Draw(bool isToPlace)
        {
            // The checks run in a fixed order: L1, L2, A, B, H1, W1, T1, K. Only the first failing
            // name goes into the message. TabW and TabT are not validated, even when Tab is on.
            string errorComp = string.Empty;

            if (!Component.CompDimens.L1.Validate())
            {
                errorComp = Component.CompDimens.L1.Name;
            }
            else if (!Component.CompDimens.L2.Validate())
            {
                errorComp = Component.CompDimens.L2.Name;
            }
            else if (!Component.CompDimens.A.Validate())
            {
                errorComp = Component.CompDimens.A.Name;
            }
            else if (!Component.CompDimens.B.Validate())
            {
                errorComp = Component.CompDimens.B.Name;
            }
            else if (!Component.CompDimens.H1.Validate())
            {
                errorComp = Component.CompDimens.H1.Name;
            }
            else if (!Component.CompDimens.W1.Validate())
            {
                errorComp = Component.CompDimens.W1.Name;
            }
            else if (!Component.CompDimens.T1.Validate())
            {
                errorComp = Component.CompDimens.T1.Name;
            }
            else if (!Component.CompDimens.K.Validate())
            {
                errorComp = Component.CompDimens.K.Name;
            }
            else
            {
                // Ten sections are opened before any drawing and stay open for the whole rebuild.
                // They cover TabW and TabT too, which CreateComponent writes Half values into. C#
                // disposes them in reverse order when the return inside the block runs.
                using (Component.CompDimens.L1.BlockPropertyEvent.CreateSection_Change(true))
                using (Component.CompDimens.L2.BlockPropertyEvent.CreateSection_Change(true))
                using (Component.CompDimens.A.BlockPropertyEvent.CreateSection_Change(true))
                using (Component.CompDimens.B.BlockPropertyEvent.CreateSection_Change(true))
                using (Component.CompDimens.H1.BlockPropertyEvent.CreateSection_Change(true))
                using (Component.CompDimens.W1.BlockPropertyEvent.CreateSection_Change(true))
                using (Component.CompDimens.T1.BlockPropertyEvent.CreateSection_Change(true))
                using (Component.CompDimens.K.BlockPropertyEvent.CreateSection_Change(true))
                using (Component.CompDimens.TabW.BlockPropertyEvent.CreateSection_Change(true))
                using (Component.CompDimens.TabT.BlockPropertyEvent.CreateSection_Change(true))
                {
                    // Clearing first makes each Draw a full rebuild. Otherwise the previous pass's
                    // objects would stay in objList, and each dimension key such as "A" would be
                    // added a second time.
                    objList.Clear();
                    DimDictionary.Clear();
                    isError = false;
                    // Runs on this instance before any builder, so every builder below sees the
                    // values it sets.
                    DimensionCalculator.ApplySymbolDefaults(this);

                    // With isToPlace true, the three outline views from CreateComponent are
                    // skipped. The assembly, silk, land pattern, fiducial and name steps still
                    // run.
                    if (!isToPlace) CreateComponent(this);
                    CreateAssembly(this);
                    CreateKeepOut(this);
                    CreateSilk(this);
                    CreateLandPattern(this);
                    SetFiducial(this);
                    ModuleCommon.CreateName(this);
                    return (true, string.Empty);
                }
            }

            // Reached only when one of the validations failed. isError is set, and the localized
            // invalid-input text is formatted with the failing dimension's name.
            isError = true;
            return (false, String_.F(Renrano_.Message(Message.Mes_DataSymbol_InvalidInput), errorComp));
        }

        /// <summary>
        /// Adds or removes the pad at index through ModuleCommon, depending on visible.
        /// </summary>
        public override void VisiblePad(bool visible, int index)
        {
            if (visible)
            {
                ModuleCommon.AddPad(this, index);
            }
            else
            {
                ModuleCommon.DeletePad(this, index);
            }
        }

        public static void CreateComponent(AbstractData data)
        {
            // The cast uses as, so for anything other than a QfpData, qData is null and the first
            // qData access throws. qData and data are the same object, so objList is reached
            // through either name.
            QfpData qData = data as QfpData;

            // Every package dimension passes through UnitConvForDataSymbol with this header unit.
            // The fixed offsets (offsetY, dot and the 0.1, 0.2, 1, 5 and 7 steps) go through Mm2Du
            // directly, so they stay in millimetres whatever the header unit is.
            UnitType unit = qData.Component.Hedder.Unit.ToUnitType();
            string layerName = "Component";

            long initX = 0;
            long initY = 0;
            // offsetY is the 3 mm gap that puts the front view below the top view's lowest lead
            // tip and the left side view left of its leftmost tip.
            long offsetY = UnitConverterD.Mm2Du(3);

            long dot = UnitConverterD.Mm2Du(0.01);

            long dx = 0;
            long dy = 0;

            CompDimens dim = data.Component.CompDimens;
            CompMisc misc = data.Component.CompMisc;

            //1番端ピンから見て、右下に延長されるのが正です

            //1番ピン近辺の外形
            long x1 = dx;
            // Top view body: a rectangle from (0, 0) at its top-left corner to (A, -B). Points
            // below the top edge have negative y throughout this method.
            long y1 = dy;
            long x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom);
            long y2 = dy;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx;
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.B.Nom);
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.B.Nom);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx;
            y1 = dy;
            x2 = dx;
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.B.Nom);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx + ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom);
            y1 = dy;
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.B.Nom);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            // W1.Half is written back into the dimension object and read by every lead loop in all
            // three views, so it must be set before the first loop.
            dim.W1.Half = DimensionCalculator.RoundToFiveDecimals(dim.W1.Nom / 2);

            int aniPins = data.Component.Pins.A;
            int aniPinsCal = data.Component.Pins.B;
            // firstX centers a row of Pins.A leads on the body width as (A - (n - 1) * Pitch) / 2.
            // For example, A = 14, n = 20 and Pitch = 0.65 give (14 - 12.35) / 2 = 0.825. firstY
            // does the same along B, negated because the column runs down from the top edge. If a
            // row is longer than the body, the value goes negative.
            double firstX = DimensionCalculator.RoundToFiveDecimals((dim.A.Nom - ((aniPins - 1) * dim.Pitch)) / 2);
            double firstY = DimensionCalculator.RoundToFiveDecimals(-((dim.B.Nom - ((aniPinsCal - 1) * dim.Pitch)) / 2));

            dx = initX;
            dy = initY;

            double upperX, upperY, lowerX, lowerY;

            // Top row: upperY is the lead tip above the body's top edge, half of the excess of L2
            // over B. lowerY lies T1 back toward the body, where the flat foot ends. With L2 = 17,
            // B = 14 and T1 = 0.8, upperY is 1.5 and lowerY is 0.7.
            upperY = DimensionCalculator.RoundToFiveDecimals((dim.L2.Nom - dim.B.Nom) / 2);
            lowerY = DimensionCalculator.RoundToFiveDecimals(upperY - dim.T1.Nom);

            for (int i = 0; i < aniPins; i++)
            {
                // Despite the names, upperX is the lead's left edge and lowerX its right edge: the
                // center firstX + i * Pitch minus and plus W1.Half. Each lead gets two horizontal
                // lines, at the tip and at the foot end, and two sides running down to dy, the
                // body's top edge.
                upperX = firstX + (dim.Pitch * i) - dim.W1.Half;
                lowerX = firstX + (dim.Pitch * i) + dim.W1.Half;

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
                x2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = x1;
                y2 = dy;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = x1;
                y2 = dy;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));
            }

            // The bottom row mirrors the top. dy moves to the bottom edge -B, and upperY becomes
            // the tip below it: 1.5 - 17 = -15.5 in the example, which is 1.5 under -14. lowerY is
            // the foot end, T1 back toward the body (-14.7).
            dy = ModuleCommon.UnitConvForDataSymbol(unit, -dim.B.Nom);
            upperY = DimensionCalculator.RoundToFiveDecimals(upperY - dim.L2.Nom);
            lowerY = DimensionCalculator.RoundToFiveDecimals(upperY + dim.T1.Nom);

            for (int i = 0; i < aniPins; i++)
            {
                upperX = firstX + (dim.Pitch * i) - dim.W1.Half;
                lowerX = firstX + (dim.Pitch * i) + dim.W1.Half;

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
                x2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = x1;
                y2 = dy;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = x1;
                y2 = dy;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));
            }

            dx = initX;
            dy = initY;

            // Left column: lowerX is the tip left of the body, -(L1 - A) / 2, and upperX is the
            // foot end, T1 further inward. dx is back to 0, the body's left edge, where the
            // horizontal sides stop.
            lowerX = DimensionCalculator.RoundToFiveDecimals(-((dim.L1.Nom - dim.A.Nom) / 2));
            upperX = DimensionCalculator.RoundToFiveDecimals(lowerX + dim.T1.Nom);

            for (int i = 0; i < aniPinsCal; i++)
            {
                // Here upperY and lowerY are the lead's top and bottom edges around the center
                // firstY - i * Pitch. The tip gets a vertical at lowerX and the foot end one at
                // upperX.
                upperY = firstY - (dim.Pitch * i) + dim.W1.Half;
                lowerY = firstY - (dim.Pitch * i) - dim.W1.Half;

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = dx;
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
                x2 = dx;
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = x1;
                y2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = x1;
                y2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));
            }

            // Right column: dx becomes the right edge A. Adding L1 to the left tip gives the right
            // tip (L1 + A) / 2; for example, -1.5 + 17 = 15.5, which is 1.5 beyond A = 14. upperX
            // steps T1 back inward.
            dx = ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom);
            lowerX = DimensionCalculator.RoundToFiveDecimals(lowerX + dim.L1.Nom);
            upperX = DimensionCalculator.RoundToFiveDecimals(lowerX - dim.T1.Nom);

            for (int i = 0; i < aniPinsCal; i++)
            {
                upperY = firstY - (dim.Pitch * i) + dim.W1.Half;
                lowerY = firstY - (dim.Pitch * i) - dim.W1.Half;

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = dx;
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
                x2 = dx;
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = x1;
                y2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = x1;
                y2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));
            }

            // Only when misc.Tab is set: a dotted TabW by TabT rectangle centered on the body. It
            // gets a width dimension "Wt" 5 mm below it and a thickness dimension "Tt" 7 mm to its
            // right.
            if (misc.Tab)
            {
                dim.TabW.Half = DimensionCalculator.RoundToFiveDecimals(dim.TabW.Nom / 2);
                dim.TabT.Half = DimensionCalculator.RoundToFiveDecimals(dim.TabT.Nom / 2);
                long tempX = ModuleCommon.UnitConvForDataSymbol(unit, (dim.A.Nom - dim.TabW.Nom) / 2);
                long tempY = ModuleCommon.UnitConvForDataSymbol(unit, -((dim.B.Nom - dim.TabT.Nom) / 2));
                x1 = tempX;
                y1 = tempY;
                x2 = tempX + ModuleCommon.UnitConvForDataSymbol(unit, dim.TabW.Nom);
                y2 = tempY;
                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Dot, dot, 0, layerName));

                x1 = tempX;
                y1 = tempY - ModuleCommon.UnitConvForDataSymbol(unit, dim.TabT.Nom);
                x2 = tempX + ModuleCommon.UnitConvForDataSymbol(unit, dim.TabW.Nom);
                y2 = tempY - ModuleCommon.UnitConvForDataSymbol(unit, dim.TabT.Nom);
                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Dot, dot, 0, layerName));

                x1 = tempX;
                y1 = tempY;
                x2 = tempX;
                y2 = tempY - ModuleCommon.UnitConvForDataSymbol(unit, dim.TabT.Nom);
                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Dot, dot, 0, layerName));

                x1 = tempX + ModuleCommon.UnitConvForDataSymbol(unit, dim.TabW.Nom);
                y1 = tempY;
                x2 = tempX + ModuleCommon.UnitConvForDataSymbol(unit, dim.TabW.Nom);
                y2 = tempY - ModuleCommon.UnitConvForDataSymbol(unit, dim.TabT.Nom);
                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Dot, dot, 0, layerName));

                x1 = tempX;
                y1 = tempY - ModuleCommon.UnitConvForDataSymbol(unit, dim.TabT.Nom);
                x2 = tempX + ModuleCommon.UnitConvForDataSymbol(unit, dim.TabW.Nom);
                y2 = tempY - ModuleCommon.UnitConvForDataSymbol(unit, dim.TabT.Nom);
                long x = x1 + ModuleCommon.UnitConvForDataSymbol(unit, dim.TabW.Half);
                long y = y1 - UnitConverterD.Mm2Du(5);
                data.objList.Add(ModuleCommon.CreateDimension(dim.TabW.Nom, LengthDimensionType.Horizontal, unit, "ComponentDimension", x1, y1, x2, y2, x, y));
                // The key is mapped to the ID of the last object in objList, so the
                // CreateDimension add must come right before it. Any object added in between would
                // be recorded instead. The same pattern holds for every dimension key below.
                data.DimDictionary.Add("Wt", data.objList[data.objList.Count - 1].ID);

                x1 = tempX + ModuleCommon.UnitConvForDataSymbol(unit, dim.TabW.Nom);
                y1 = tempY;
                x2 = tempX + ModuleCommon.UnitConvForDataSymbol(unit, dim.TabW.Nom);
                y2 = tempY - ModuleCommon.UnitConvForDataSymbol(unit, dim.TabT.Nom);
                x = x2 + UnitConverterD.Mm2Du(7);
                y = tempY - ModuleCommon.UnitConvForDataSymbol(unit, dim.TabT.Half);
                data.objList.Add(ModuleCommon.CreateDimension(dim.TabT.Nom, LengthDimensionType.Vertical, unit, "ComponentDimension", x1, y1, x2, y2, x, y));
                data.DimDictionary.Add("Tt", data.objList[data.objList.Count - 1].ID);
            }

            // The front view starts offsetY below the bottom lead tips, at dy = -L2 - 3 mm. h = H1
            // - K is the body height above the standoff, and hHalf is its middle. hL is a fixed
            // 0.2 foot thickness in dimension units, and hLHalf is half of it.
            dx = UnitConverterD.Mm2Du(0.1);
            dy = initY - ModuleCommon.UnitConvForDataSymbol(unit, dim.L2.Nom) - offsetY;

            double h = dim.H1.Nom - dim.K.Nom;
            double hHalf = DimensionCalculator.RoundToFiveDecimals(h / 2);
            double hL = 0.2d;
            double hLHalf = hL / 2;

            //左下の切り欠き
            x1 = dx;
            // The top and bottom edges run from 0.1 mm to A - 0.1 mm. The end lines reach out 0.1
            // mm at mid-height, so the pointed ends land exactly on x = 0 and x = A.
            y1 = dy;
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom) - UnitConverterD.Mm2Du(0.2d);
            y2 = dy;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));
            x1 = dx;
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, h);
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom) - UnitConverterD.Mm2Du(0.2d);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, h);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));
            x1 = dx;
            y1 = dy;
            x2 = dx - UnitConverterD.Mm2Du(0.1d);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));
            x1 = dx - UnitConverterD.Mm2Du(0.1d);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf);
            x2 = dx;
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, h);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));
            x1 = dx + ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom) - UnitConverterD.Mm2Du(0.2d);
            y1 = dy;
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom) - UnitConverterD.Mm2Du(0.1d);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));
            x1 = dx + ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom) - UnitConverterD.Mm2Du(0.1d);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf);
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom) - UnitConverterD.Mm2Du(0.2d);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, h);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            dx = initX;
            dy = initY - ModuleCommon.UnitConvForDataSymbol(unit, dim.L2.Nom) - offsetY;

            // Left lead in the front view: it uses the same tip and foot-end x values as the top
            // view's left column. The foot is drawn between depths H1 - hL and H1 below the view's
            // top edge.
            lowerX = DimensionCalculator.RoundToFiveDecimals(-((dim.L1.Nom - dim.A.Nom) / 2));
            upperX = DimensionCalculator.RoundToFiveDecimals(lowerX + dim.T1.Nom);

            x1 = dx + ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, upperX);
            y2 = y1;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));
            x1 = dx + ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, upperX);
            y2 = y1;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx + ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, upperX);
            y2 = y1;
            long x3 = x1 - UnitConverterD.Mm2Du(1d);
            long y3 = y1 - UnitConverterD.Mm2Du(1d);
            // "T" runs along the foot's bottom from tip to foot end. "H" then spans from the
            // view's top edge at x = 0 down to the foot bottom at the tip, so its length is H1.
            data.objList.Add(ModuleCommon.CreateDimension(dim.T1.Nom, LengthDimensionType.Horizontal, unit, "ComponentDimension", x1, y1, x2, y2, x3, y3));
            data.DimDictionary.Add("T", data.objList[data.objList.Count - 1].ID);

            x1 = UnitConverterD.Mm2Du(0d);
            y1 = dy;
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            x3 = x2 - UnitConverterD.Mm2Du(1d);
            y3 = y1 + UnitConverterD.Mm2Du(1d);
            data.objList.Add(ModuleCommon.CreateDimension(dim.H1.Nom, LengthDimensionType.Vertical, unit, "ComponentDimension", x1, y1, x2, y2, x3, y3));
            data.DimDictionary.Add("H", data.objList[data.objList.Count - 1].ID);

            x1 = dx + ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            x2 = x1;
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            // Two stubs leave the body's pointed end, hLHalf above and below hHalf, from x = -0.1
            // mm back to 0. The diagonals that follow join their ends to the foot's inner end, so
            // the lead is drawn as a bent strip of thickness hL.
            x1 = dx - UnitConverterD.Mm2Du(0.1d);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf - hLHalf);
            x2 = initX;
            y2 = y1;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - UnitConverterD.Mm2Du(0.1d);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf + hLHalf);
            x2 = initX;
            y2 = y1;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx + ModuleCommon.UnitConvForDataSymbol(unit, upperX);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            x2 = dx - UnitConverterD.Mm2Du(0.1d);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf - hLHalf);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx + ModuleCommon.UnitConvForDataSymbol(unit, upperX);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            x2 = dx - UnitConverterD.Mm2Du(0.1d);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf + hLHalf);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            // The right lead mirrors the left around x = A. lowerX is now +(L1 - A) / 2 (the tip)
            // and upperX the foot end T1 inward, while the stubs run from A + 0.1 mm back to A.
            dx = initX + ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom);
            dy = initY - ModuleCommon.UnitConvForDataSymbol(unit, dim.L2.Nom) - offsetY;

            lowerX = DimensionCalculator.RoundToFiveDecimals((dim.L1.Nom - dim.A.Nom) / 2);
            upperX = DimensionCalculator.RoundToFiveDecimals(lowerX - dim.T1.Nom);

            x1 = dx + UnitConverterD.Mm2Du(0.1d);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf - hLHalf);
            x2 = dx;
            y2 = y1;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx + UnitConverterD.Mm2Du(0.1d);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf + hLHalf);
            x2 = dx;
            y2 = y1;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx + ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, upperX);
            y2 = y1;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx + ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, upperX);
            y2 = y1;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx + ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            x2 = x1;
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx + UnitConverterD.Mm2Du(0.1d);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf - hLHalf);
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, upperX);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx + UnitConverterD.Mm2Du(0.1d);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf + hLHalf);
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, upperX);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            // "K" spans from the body's bottom at depth h = H1 - K to the foot bottom at depth H1,
            // so its length is K. For example, H1 = 1.2 and K = 0.05 put the body bottom at 1.15.
            x1 = ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, h);
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, upperX);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            x3 = x2 + UnitConverterD.Mm2Du(2d);
            y3 = y2 + UnitConverterD.Mm2Du(1d);
            data.objList.Add(ModuleCommon.CreateDimension2(dim.K.Nom, LengthDimensionType.Vertical, unit, "ComponentDimension", x1, y1, x2, y2, x3, y3));
            data.DimDictionary.Add("K", data.objList[data.objList.Count - 1].ID);

            // These are depths for the row of leads seen end-on: vY1 is the lead's upper face
            // where it leaves the body (hHalf - hLHalf), vY2 the foot top (H1 - hL) and vY3 the
            // foot bottom (H1). They do not change inside the loop.
            long vY1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, hHalf - hLHalf);
            long vY2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            long vY3 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);

            //リード線
            for (int i = 0; i < aniPins; i++)
            {
                // Each lead is a rectangle across its width from vY1 to vY3, with a line at vY2.
                // It shares firstX and Pitch with the top view, so it lines up under the top row.
                upperX = firstX + (dim.Pitch * i) - dim.W1.Half;
                lowerX = firstX + (dim.Pitch * i) + dim.W1.Half;

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                y1 = vY1;
                x2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                y1 = vY2;
                x2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                y1 = vY3;
                x2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                y1 = vY1;
                x2 = x1;
                y2 = vY3;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                y1 = vY1;
                x2 = x1;
                y2 = vY3;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));


                // Only the first two leads carry dimensions: "W" along lead 0's bottom edge, and
                // "P" from lead 1's center back one pitch to lead 0's center. With Pins.A of 1 no
                // "P" is added, and with 0 neither key is.
                if (i == 0)
                {
                    x1 = ModuleCommon.UnitConvForDataSymbol(unit, upperX);
                    y1 = vY3;
                    x2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerX);
                    y2 = y1;
                    x3 = x2 + UnitConverterD.Mm2Du(1);
                    y3 = y2 - UnitConverterD.Mm2Du(0.5d);
                    data.objList.Add(ModuleCommon.CreateDimension2(dim.W1.Nom, LengthDimensionType.Horizontal, unit, "ComponentDimension", x1, y1, x2, y2, x3, y3));
                    data.DimDictionary.Add("W", data.objList[data.objList.Count - 1].ID);
                }
                else if (i == 1)
                {
                    x1 = ModuleCommon.UnitConvForDataSymbol(unit, firstX + dim.Pitch * i);
                    y1 = vY3;
                    x2 = x1 - ModuleCommon.UnitConvForDataSymbol(unit, dim.Pitch);
                    y2 = y1;
                    x3 = x2 - UnitConverterD.Mm2Du(1);
                    y3 = y2 - UnitConverterD.Mm2Du(1);
                    data.objList.Add(ModuleCommon.CreateDimension2(dim.Pitch, LengthDimensionType.Horizontal, unit, "ComponentDimension", x1, y1, x2, y2, x3, y3));
                    data.DimDictionary.Add("P", data.objList[data.objList.Count - 1].ID);
                }
            }

            lowerX = DimensionCalculator.RoundToFiveDecimals((dim.L1.Nom - dim.A.Nom) / 2);
            // The left side view sits left of the left lead tips at dx = -(3 mm + conv(lowerX +
            // 1)); the 1 is added in dimension units before conversion. The rotated body has
            // vertical edges at dx and dx - h. Its top end points to y = 0, and its bottom end
            // points to -B + 0.1 mm.
            dx = -(offsetY + ModuleCommon.UnitConvForDataSymbol(unit, lowerX + 1));
            dy = UnitConverterD.Mm2Du(-0.1);

            h = dim.H1.Nom - dim.K.Nom;
            hHalf = DimensionCalculator.RoundToFiveDecimals(h / 2);

            x1 = dx;
            y1 = dy;
            x2 = dx;
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.B.Nom) + UnitConverterD.Mm2Du(0.2d);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, h);
            y1 = dy;
            x2 = x1;
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.B.Nom) + UnitConverterD.Mm2Du(0.2d);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx;
            y1 = dy;
            x2 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf);
            y2 = dy + UnitConverterD.Mm2Du(0.1d);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf);
            y1 = dy + UnitConverterD.Mm2Du(0.1d);
            x2 = dx - ModuleCommon.UnitConvForDataSymbol(unit, h);
            y2 = dy;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx;
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.B.Nom) + UnitConverterD.Mm2Du(0.2d);
            x2 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.B.Nom) + UnitConverterD.Mm2Du(0.2d) - UnitConverterD.Mm2Du(0.1d);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.B.Nom) + UnitConverterD.Mm2Du(0.2d) - UnitConverterD.Mm2Du(0.1d);
            x2 = dx - ModuleCommon.UnitConvForDataSymbol(unit, h);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.B.Nom) + UnitConverterD.Mm2Du(0.2d);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            // The top lead is seen side-on. upperY and lowerY are recomputed as for the top view's
            // top row, so the foot spans lowerY to lowerY + T1 (upperY) at depths H1 - hL and H1
            // left of dx. Stubs rise from y = 0 to 0.1 mm, and diagonals join them to the foot's
            // inner end.
            dy = initY;

            upperY = DimensionCalculator.RoundToFiveDecimals((dim.L2.Nom - dim.B.Nom) / 2);
            lowerY = DimensionCalculator.RoundToFiveDecimals(upperY - dim.T1.Nom);

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf + hLHalf);
            y1 = dy;
            x2 = x1;
            y2 = dy + UnitConverterD.Mm2Du(0.1d);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf - hLHalf);
            y1 = dy;
            x2 = x1;
            y2 = dy + UnitConverterD.Mm2Du(0.1d);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            y1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
            x2 = x1;
            y2 = y1 + ModuleCommon.UnitConvForDataSymbol(unit, dim.T1.Nom);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            y1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
            x2 = x1;
            y2 = y1 + ModuleCommon.UnitConvForDataSymbol(unit, dim.T1.Nom);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            // y1 still holds conv(lowerY) from the line above, so adding T1 reaches the foot tip.
            // Reordering these lines would move this edge.
            y1 = y1 + ModuleCommon.UnitConvForDataSymbol(unit, dim.T1.Nom);
            x2 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            y2 = y1;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf + hLHalf);
            y1 = dy + UnitConverterD.Mm2Du(0.1d);
            x2 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            y2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf - hLHalf);
            y1 = dy + UnitConverterD.Mm2Du(0.1d);
            x2 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            y2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            // The bottom lead mirrors the top one about dy = -B by subtracting the same offsets.
            // As above, the tip edge builds on the y1 left by the previous line.
            dy = ModuleCommon.UnitConvForDataSymbol(unit, -dim.B.Nom);

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf + hLHalf);
            y1 = dy;
            x2 = x1;
            y2 = dy - UnitConverterD.Mm2Du(0.1d);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf - hLHalf);
            y1 = dy;
            x2 = x1;
            y2 = dy - UnitConverterD.Mm2Du(0.1d);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
            x2 = x1;
            y2 = y1 - ModuleCommon.UnitConvForDataSymbol(unit, dim.T1.Nom);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            y1 = dy - ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
            x2 = x1;
            y2 = y1 - ModuleCommon.UnitConvForDataSymbol(unit, dim.T1.Nom);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            y1 = y1 - ModuleCommon.UnitConvForDataSymbol(unit, dim.T1.Nom);
            x2 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            y2 = y1;
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf + hLHalf);
            y1 = dy - UnitConverterD.Mm2Du(0.1d);
            x2 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            x1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf - hLHalf);
            y1 = dy - UnitConverterD.Mm2Du(0.1d);
            x2 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
            qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

            // Despite the cy names, these are x positions: dx minus the same three depths used in
            // the front view, for the left column's leads seen end-on.
            long cy1 = dx - ModuleCommon.UnitConvForDataSymbol(unit, hHalf - hLHalf);
            long cy2 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom - hL);
            long cy3 = dx - ModuleCommon.UnitConvForDataSymbol(unit, dim.H1.Nom);

            //リード線
            for (int i = 0; i < aniPinsCal; i++)
            {
                // Each left-column lead is a rectangle from cy3 to cy1 across its width, with a
                // line at cy2. It shares firstY and Pitch with the top view's left column, so the
                // two line up.
                upperY = firstY - (dim.Pitch * i) + dim.W1.Half;
                lowerY = firstY - (dim.Pitch * i) - dim.W1.Half;

                x1 = cy3;
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = cy1;
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = cy3;
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);
                x2 = cy1;
                y2 = y1;

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = cy1;
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = x1;
                y2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = cy2;
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = x1;
                y2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));

                x1 = cy3;
                y1 = ModuleCommon.UnitConvForDataSymbol(unit, upperY);
                x2 = x1;
                y2 = ModuleCommon.UnitConvForDataSymbol(unit, lowerY);

                qData.objList.Add(new Line(x1, y1, x2, y2, LineType.Solid, dot, 0, layerName));
            }

            // The L1 dimension reads dim.CX and L1.Half, which are not assigned in this file. It
            // is measured just above the first left lead (firstY + W1), with its text at y = 5 mm.
            x1 = ModuleCommon.UnitConvForDataSymbol(unit, dim.CX - dim.L1.Half);
            y1 = ModuleCommon.UnitConvForDataSymbol(unit, firstY + dim.W1.Nom);
            x2 = ModuleCommon.UnitConvForDataSymbol(unit, dim.CX + dim.L1.Half);
            y2 = y1;
            x3 = ModuleCommon.UnitConvForDataSymbol(unit, dim.CX);
            y3 = UnitConverterD.Mm2Du(5);
            data.objList.Add(ModuleCommon.CreateDimension(dim.L1.Nom, LengthDimensionType.Horizontal, unit, "ComponentDimension", x1, y1, x2, y2, x3, y3));
            data.DimDictionary.Add("L1", data.objList[data.objList.Count - 1].ID);

            // The L2 dimension line stands at firstX + Pitch * n - W1, just right of the last top
            // lead. In the example, 0.825 + 13 - 0.32 = 13.505 against a last lead center of
            // 13.175; L2.Half and CY are likewise not assigned here.
            x1 = ModuleCommon.UnitConvForDataSymbol(unit, firstX + dim.Pitch * aniPins - dim.W1.Nom);
            y1 = ModuleCommon.UnitConvForDataSymbol(unit, dim.CY + dim.L2.Half);
            x2 = x1;
            y2 = ModuleCommon.UnitConvForDataSymbol(unit, dim.CY - dim.L2.Half);
            x3 = x1 + UnitConverterD.Mm2Du(5);
            y3 = ModuleCommon.UnitConvForDataSymbol(unit, dim.CY);
            data.objList.Add(ModuleCommon.CreateDimension(dim.L2.Nom, LengthDimensionType.Vertical, unit, "ComponentDimension", x1, y1, x2, y2, x3, y3));
            data.DimDictionary.Add("L2", data.objList[data.objList.Count - 1].ID);


            // "A" runs along the front view's top edge from 0 to A, with its text 1 mm above at
            // CX.
            dx = UnitConverterD.Mm2Du(0d);
            dy = initY - ModuleCommon.UnitConvForDataSymbol(unit, dim.L2.Nom) - offsetY;

            x1 = dx;
            y1 = dy;
            x2 = dx + ModuleCommon.UnitConvForDataSymbol(unit, dim.A.Nom);
            y2 = dy;
            x3 = ModuleCommon.UnitConvForDataSymbol(unit, dim.CX);
            y3 = y1 + UnitConverterD.Mm2Du(1);
            data.objList.Add(ModuleCommon.CreateDimension(dim.A.Nom, LengthDimensionType.Horizontal, unit, "ComponentDimension", x1, y1, x2, y2, x3, y3));
            data.DimDictionary.Add("A", data.objList[data.objList.Count - 1].ID);




            // "B" runs along the left side view's outer edge from 0 to -B, with its text 1 mm to
            // the right at CY. dx uses the same formula as the side view above, so the dimension
            // sits on that edge.
            lowerX = DimensionCalculator.RoundToFiveDecimals((dim.L1.Nom - dim.A.Nom) / 2);
            dx = -(offsetY + ModuleCommon.UnitConvForDataSymbol(unit, lowerX + 1));
            dy = UnitConverterD.Mm2Du(0d);

            x1 = dx;
            y1 = dy;
            x2 = dx;
            y2 = dy - ModuleCommon.UnitConvForDataSymbol(unit, dim.B.Nom);
            x3 = dx + UnitConverterD.Mm2Du(1);
            y3 = ModuleCommon.UnitConvForDataSymbol(unit, dim.CY);
            data.objList.Add(ModuleCommon.CreateDimension(dim.B.Nom, LengthDimensionType.Vertical, unit, "ComponentDimension", x1, y1, x2, y2, x3, y3));
            data.DimDictionary.Add("B", data.objList[data.objList.Count - 1].ID);
        }
        public static void CreateCourtyard(AbstractData data)
        {
            FootprintBuilder2.DrawCourtyard(data);
        }
        public static void CreateAssembly(AbstractData data)
        {
            FootprintBuilder2.DrawAssembly(data);
        }
        public static void CreateKeepOut(AbstractData data)
        {
        }
        public static void CreateSilk(AbstractData data)
        {
            FootprintBuilder2.AddReferenceText(data);
        }
        public static void CreateLandPattern(AbstractData data)
        {
            FootprintBuilder2.CreatePadStacks(data);
        }
        public static void SetFiducial(AbstractData data)
        {
            ModuleCommon.SetFiducial(data);
        }
        DataSymbolDataConfig GetDataConfig()
        {
            // A new config is built on each call, holding a reference to the current Component and
            // the active terminal type. The settings, rules and drafting are stored only when
            // their active selection is USER; null stands for any other selection. The environment
            // is stored whatever its type.
            DataSymbolDataConfig config = new DataSymbolDataConfig();

            config.Component = Component;
            config.TerminalTypeClass = Calc.ActiveTerminalTypeWrap;
            // detail belongs to the active terminal type, so the stored values follow whichever
            // terminal type Calc currently has active.
            DataSymbolCalcSettingsConfigDetail detail = Calc.GetActiveTerminalSetting();
            if (detail.ActiveSettingsWrap == DataSymbolSettingType.USER)
                config.SMDSettingsBaseA = detail.GetActiveSettings();
            else
                config.SMDSettingsBaseA = null;

            config.SMDEnvironmentBaseA = detail.GetActiveEnvironment();

            if (Global.ActiveRulesWrap == DataSymbolSettingType.USER)
                config.Rules = Global.GetActiveRules();
            else
                config.Rules = null;

            if (Global.ActiveDraftingWrap == DataSymbolSettingType.USER)
                config.Drafting = Global.GetActiveDrafting();
            else
                config.Drafting = null;

            return config;
        }
        void SetDataConfig(DataSymbolDataConfig config)
        {
            // The Component is replaced outright by the config's. The terminal type is restored
            // first, so that GetActiveTerminalSetting returns the detail for the restored type
            // before anything is written into it.
            Component = config.Component;
            Calc.ActiveTerminalTypeWrap = config.TerminalTypeClass;

            DataSymbolCalcSettingsConfigDetail detail = Calc.GetActiveTerminalSetting();
            // A null value leaves the current selection as it is, rather than switching away from
            // USER. A non-null value goes into slot 0 and makes USER active, which mirrors
            // GetDataConfig, where only USER selections produce values; Rules and Drafting below
            // follow the same rule.
            if (config.SMDSettingsBaseA != null)
            {
                detail.ActiveSettingsWrap = DataSymbolSettingType.USER;
                detail.Settings[0] = config.SMDSettingsBaseA;
            }

            if (config.SMDEnvironmentBaseA != null)
            {
                // The active environment type is taken from the stored one, then the first
                // non-null entry of that type is replaced. If no entry matches, the active type
                // still changes but nothing is replaced.
                detail.ActiveEnvironmentWrap = config.SMDEnvironmentBaseA.SettingTypeWrap;

                for (int i = 0; i < detail.Environment.Count; i++)
                {
                    if (detail.Environment[i] == null)
                        continue;

                    if (detail.Environment[i].SettingTypeWrap == detail.ActiveEnvironmentWrap)
                    {
                        detail.Environment[i] = config.SMDEnvironmentBaseA;
                        break;
                    }
                }
            }

            if (config.Rules != null)
            {
                Global.ActiveRulesWrap = DataSymbolSettingType.USER;
                Global.Rules[0] = config.Rules;
            }

            if (config.Drafting != null)
            {
                Global.ActiveDraftingWrap = DataSymbolSettingType.USER;
                Global.Drafting[0] = config.Drafting;
            }
        }
        public override bool SaveEnv(Web.Environment env)
        {
            // Returns whatever DoSerialize reports for the config built from the current state.
            return DataSymbolDataConfig.DoSerialize(GetDataConfig(), env);
        }

        public override bool ReadEnv(Web.Environment env)
        {
            // The deserialized config goes straight to SetDataConfig, and true is returned
            // whenever that completes. Nothing is redrawn here, so the restored values show only
            // after the next Draw.
            DataSymbolDataConfig config = DataSymbolDataConfig.DoDeserialize(env);

            SetDataConfig(config);

            return true;
        }
    }
}
