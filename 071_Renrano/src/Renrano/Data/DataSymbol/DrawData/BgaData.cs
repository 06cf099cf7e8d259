/*
 * Builds the drawing and saved state of a ball-grid-array data symbol. Component, land pattern and
 * settings are created lazily, and the settings are deep clones taken from the
 * DataSymbolEnvironment that the parent manager supplies. Draw first validates the A, B and H1
 * ranges. It then clears the shared object list and dimension map and runs the Create* steps in a
 * fixed order. CreateComponent draws the body outline, a side view along each axis with one arc
 * per ball, and six dimensions keyed in DimDictionary. CreateFile and LoadFile map the symbol to
 * and from a DataSymbolDataConfig, storing only the settings that are set to USER.
 */
using Microsoft.Win32;
using Renrano.Data.PCB;
using Renrano.Data.Serialize;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using Renrano.Resources;
namespace Renrano.Data.DataSymbol.DrawData
{
    using Line = Renrano.Data.PCB.Line;
    using Arc = Renrano.Data.PCB.Arc;
    /// <summary>
    /// Per-symbol state for a BGA package; the static drawing helpers take an AbstractData so the
    /// base class and ModuleCommon can call them through the same shape.
    /// </summary>
    public class BgaData : AbstractData
    {
        #region フィールド
        /// <summary>
        /// Source of the global and SMD settings that Global and Calc clone on first access; it
        /// must be set before either property is read.
        /// </summary>
        private DataSymbolEnvironment DataSymbolEnv;
        private PCBEnvironment PcbEnv;

        //データシンボルタイプ
        private DataSymbolType _SymbolType;

        //デフォルト項目
        private Component _Component;
        /// <summary>
        /// Created on first read of Land, so it is never null when read through the property.
        /// </summary>
        private LandPattern _Land;

        //データシンボル設定に関する項目
        private DataSymbolGlobalSettingsConfig _Global;
        private DataSymbolCalcSettingsConfig _Calc;


        #endregion

        #region プロパティ

        #region データシンボルタイプ用プロパティ
        /// <summary>
        /// Plain backing-field property; Component reads it when it lazily builds, so it must be
        /// set before the first Component access.
        /// </summary>
        public override DataSymbolType SymbolType
        {
            get
            {
                return this._SymbolType;
            }
            set
            {
                this._SymbolType = value;
            }
        }
        #endregion

        #region デフォルト項目用プロパティ
        /// <summary>
        /// Lazily builds a Component for the current SymbolType; assigning null makes the next read
        /// build a fresh one.
        /// </summary>
        public override Component Component
        {
            get
            {
                if (this._Component == null)
                {
                    this._Component = new Component(this.SymbolType);
                }
                return this._Component;
            }
            set
            {
                this._Component = value;
            }

        }
        public override LandPattern Land
        {
            get
            {
                if (this._Land == null)
                {
                    this._Land = new LandPattern();
                }
                return this._Land;
            }
            set
            {
                this._Land = value;
            }
        }

        #endregion

        #region データシンボル設定用プロパティ
        /// <summary>
        /// The first read deep-clones the environment's global settings, so edits here stay local
        /// to this symbol.
        /// </summary>
        public override DataSymbolGlobalSettingsConfig Global
        {
            get
            {
                if (this._Global == null)
                    this._Global = (DataSymbolGlobalSettingsConfig)this.DataSymbolEnv.DataSymbolGlobalSettings.DeepClone_Extend();
                return this._Global;
            }
            set
            {
                this._Global = value;
            }
        }
        /// <summary>
        /// The first read deep-clones the SMD settings and keeps the entry whose SymbolTypeWrap is
        /// SMD_BallGridArray; if several match, the last one wins.
        /// </summary>
        public override DataSymbolCalcSettingsConfig Calc
        {
            get
            {
                if (this._Calc == null)
                {
                    // If no entry matches, _Calc stays null and every later read repeats this
                    // clone and search.
                    DataSymbolSMDSettingsConfig _DataSymbolSMDSettings = (DataSymbolSMDSettingsConfig)this.DataSymbolEnv.DataSymbolSMDSettings.DeepClone_Extend();
                    foreach (DataSymbolCalcSettingsConfig _Setting in _DataSymbolSMDSettings.DataSymbolSMDSettings)
                    {
                        if (_Setting.SymbolTypeWrap == DataSymbolType.SMD_BallGridArray)
                        {
                            this._Calc = _Setting;
                        }

                    }
                }
                return this._Calc;
            }
            set
            {

                this._Calc = value;
            }
        }

        /// <summary>
        /// Unlike Global and Calc, this is not cloned: every instance returns the shared
        /// environment's fiducial settings.
        /// </summary>
        public override DataSymbolFiducialsConfig Fid
        {
            get
            {
                return DataSymbolEnvironment.Share.DataSymbolFiducialsSettings;
            }
        }
        #endregion

        #endregion

        #region コンストラクタ
        /// <summary>
        /// Order matters: the environments feed Global, and SymbolType must be set before the
        /// Component getter builds its Component.
        /// </summary>
        public BgaData(DataSymbolDataManager Parent)
        {
            this.DataSymbolEnv = Parent.DataSymbolEnvironment;
            this.PcbEnv = Parent.PCBEnvironment;

            this.SymbolType = DataSymbolType.SMD_BallGridArray;

            // Reading Global here clones the global settings, so the header unit starts as the
            // configured default unit.
            this.Component.Hedder.UnitWrap = this.Global.UnitsWrap;
        }
        #endregion

        #region 値操作
        /// <summary>
        /// Fills a 10 × 10 grid at 1 pitch with 0.45 balls, a 9.8–10.2 body and a 1.4 height, then
        /// redraws and shows any error in a dialog.
        /// </summary>
        public override void SetDemoData()
        {
            // Selects the first terminal type, so TerminalType must hold at least one entry.
            Calc.ActiveTerminalTypeWrap = Calc.TerminalType[0];
            this.Component.CompMisc.Fid = false;
            this.Component.Pins.A = 10;
            this.Component.Pins.B = 10;
            this.Component.CompDimens.PitchRow = 1;
            this.Component.CompDimens.PitchCol = 1;
            this.Component.CompDimens.Ball = 0.45;
            this.Component.CompDimens.A.Min = 9.8;
            this.Component.CompDimens.A.Max = 10.2;
            this.Component.CompDimens.B.Min = 9.8;
            this.Component.CompDimens.B.Max = 10.2;
            this.Component.CompDimens.H1.Min = 1.4;
            this.Component.CompDimens.H1.Max = 1.4;
            // Clearing per-pin control info leaves no per-pin overrides from earlier data.
            this.Component.Pins.PinControlInfo = null;
            var _DrawResult = this.DrawAll();
            if (!_DrawResult.isSucceeded)
            {
                MessageDialog.Show(_DrawResult.errorMessage, MessageDialog.CaptionType.Error);
            }
        }
        /// <summary>
        /// Zeroes the same fields that SetDemoData fills; it leaves the terminal type and
        /// PinControlInfo alone and does not redraw.
        /// </summary>
        public override void ClearValue()
        {
            this.Component.CompMisc.Fid = false;
            this.Component.Pins.A = 0;
            this.Component.Pins.B = 0;
            this.Component.CompDimens.PitchRow = 0;
            this.Component.CompDimens.PitchCol = 0;
            this.Component.CompDimens.Ball = 0;
            this.Component.CompDimens.A.Min = 0;
            this.Component.CompDimens.A.Max = 0;
            this.Component.CompDimens.B.Min = 0;
            this.Component.CompDimens.B.Max = 0;
            this.Component.CompDimens.H1.Min = 0;
            this.Component.CompDimens.H1.Max = 0;
        }
        /// <summary>
        /// Returns (true, empty) after rebuilding all objects, or (false, message) naming the first
        /// range that fails validation, checked in the order A, B, H1.
        /// </summary>
        public override (bool isSucceeded, string errorMessage) Draw(bool isToPlace)
        {
            string _name = string.Empty;

            // Only the first failing range is reported; for example, if both A and H1 are invalid,
            // only A's name goes into the message.
            if (!this.Component.CompDimens.A.Validate())
            {
                _name = this.Component.CompDimens.A.Name;
                this.isError = true;
            }
            else if (!this.Component.CompDimens.B.Validate())
            {
                _name = this.Component.CompDimens.B.Name;
                this.isError = true;
            }
            else if (!this.Component.CompDimens.H1.Validate())
            {
                _name = this.Component.CompDimens.H1.Name;
                this.isError = true;
            }
            else
            {
                // These sections stay open until the end of this block, so property-change events
                // on A, B and H1 are held back while defaults are applied and objects are built.
                using var _prop1 = this.Component.CompDimens.A.BlockPropertyEvent.CreateSection_Change(true);
                using var _prop2 = this.Component.CompDimens.B.BlockPropertyEvent.CreateSection_Change(true);
                using var _prop3 = this.Component.CompDimens.H1.BlockPropertyEvent.CreateSection_Change(true);
                // Clearing both collections first matters because the dimension keys are added
                // with Dictionary.Add, which throws on a duplicate key on a second draw.
                this.objList.Clear();
                this.DimDictionary.Clear();
                this.isError = false;
                // Defaults are applied before any drawing, because the steps below read the
                // nominal values it settles.
                DimensionCalculator.ApplySymbolDefaults(this);
                // When placing, the component view with its dimensions is skipped, and only the
                // assembly, silk, pads and fiducials are produced.
                if (!isToPlace)
                    CreateComponent(this);
                CreateAssembly(this);
                CreateKeepOut(this);
                CreateSilk(this);
                CreateLandPattern(this);
                SetFiducial(this);
                ModuleCommon.CreateName(this);
                return (true, string.Empty);
            }
            // Reached only when a validation branch set isError and _name; the message template is
            // filled with that range's name.
            return (false, System.Renrano_.Message(System.LM.Message.Mes_DataSymbol_InvalidInput/*398*/).F(_name));


        }
        /// <summary>
        /// Shows or hides one pad by index by adding or deleting it in the object list.
        /// </summary>
        public override void VisiblePad(bool visible, int index)
        {
            if (visible) ModuleCommon.AddPad(this, index);
            else ModuleCommon.DeletePad(this, index);
        }

        #endregion

        #region 描画処理
        /// <summary>
        /// Draws the body outline at the origin, a side view below it with one ball per column, and
        /// a side view to its left with one ball per row, plus the H, Ball, Pcol, Prow, A and B
        /// dimensions.
        /// </summary>
        public static void CreateComponent(AbstractData data)
        {
            // The cast yields null for any other AbstractData, so this method needs a BgaData.
            BgaData _data = data as BgaData;
            UnitType _unit = _data.Component.Hedder.Unit.ToUnitType();
            // Stroke width used for every line and arc below, converted by Mm2Du.
            long _unitVal = UnitConverterD.Mm2Du(0.01);
            // Distance kept between the body outline and each side view.
            long _gap = UnitConverterD.Mm2Du(4);
            long _cX = 0;
            long _cY = 0;

            long _offX = _cX;

            long _offY = _cY;

            //ボディ外形の描画
            long _x = 0;
            long _y = 0;

            //左下→右下
            _x = _offX;
            _y = _offY;
            // The body is a rectangle from (0, 0) to (A, −B) in converted units; this edge lies on
            // y = 0, and the next one is drawn at y = −B.
            _data.objList.Add(new Line(_x, _y, _x + ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.A.Nom), _y, LineType.Solid, _unitVal, 0, layerType: "Component"));

            _x = _offX;
            _y = _offY - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.B.Nom);
            _data.objList.Add(new Line(_x, _y, _x + ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.A.Nom), _y, LineType.Solid, _unitVal, 0, layerType: "Component"));

            _x = _offX;
            _y = _offY;
            // The vertical edges run from y = 0 to −B, at x = 0 here and at x = A below.
            _data.objList.Add(new Line(_x, _y, _x, _y - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.B.Nom), LineType.Solid, _unitVal, 0, layerType: "Component"));

            //右上→右下
            _x = _offX + ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.A.Nom);
            _y = _offY;
            _data.objList.Add(new Line(_x, _y, _x, _y - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.B.Nom), LineType.Solid, _unitVal, 0, layerType: "Component"));

            // W1.Half is stored for later steps, rounded to five decimals; for example, W1.Nom =
            // 0.5 gives 0.25.
            _data.Component.CompDimens.W1.Half = DimensionCalculator.RoundToFiveDecimals(_data.Component.CompDimens.W1.Nom / 2);

            // The pin counts set the first ball's centre: _x0 = (A − (pins A − 1)·PitchCol)/2, so
            // with A = 10, 10 pins and pitch 1 it is (10 − 9)/2 = 0.5, centring the grid on the
            // body.
            int _pinA = _data.Component.Pins.A;
            int _pinB = _data.Component.Pins.B;

            //端子（引出線）
            double _x0 = DimensionCalculator.RoundToFiveDecimals((_data.Component.CompDimens.A.Nom - (_pinA - 1) * _data.Component.CompDimens.PitchCol) / 2);
            // The row offset is the same formula made negative because rows run toward −y; with B
            // = 10, 10 rows and pitch 1 it gives −0.5.
            double _y0 = DimensionCalculator.RoundToFiveDecimals(-((_data.Component.CompDimens.B.Nom - (_pinB - 1) * _data.Component.CompDimens.PitchRow) / 2));
            // Ball radius; with Ball = 0.45 it is 0.225.
            double _ballHalf = DimensionCalculator.RoundToFiveDecimals(_data.Component.CompDimens.Ball / 2);

            _cX = UnitConverterD.Mm2Du(0.1);
            // The first side view sits below the body, one _gap beyond its −B edge, starting 0.1
            // mm right of the origin.
            _cY = _offY - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.B.Nom) - _gap;
            // The package thickness without the ball's upper half, so that ball centres sit on the
            // lower line; with H1 = 1.4 and radius 0.225 it is 1.175, and half of that, 0.5875, is
            // where the end points are.
            double _height = _data.Component.CompDimens.H1.Nom - _ballHalf;
            double _height2 = DimensionCalculator.RoundToFiveDecimals(_height / 2);
            _x = _cX;
            _y = _cY;
            // The top and bottom lines are 0.2 mm shorter than A, leaving 0.1 mm at each end for
            // the pointed ends drawn next.
            _data.objList.Add(new Line(_x, _y, _x + ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.A.Nom) - UnitConverterD.Mm2Du(0.2), _y, LineType.Solid, _unitVal, 0, layerType: "Component"));

            _x = _cX;
            _y = _cY - ModuleCommon.UnitConvForDataSymbol(_unit, _height);
            _data.objList.Add(new Line(_x, _y, _x + ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.A.Nom) - UnitConverterD.Mm2Du(0.2), _y, LineType.Solid, _unitVal, 0, layerType: "Component"));

            //引出線左下斜め
            _x = _cX;
            _y = _cY;
            // The left end is two strokes meeting 0.1 mm to the left at mid-height, going from the
            // top line to that point and back to the bottom line.
            _data.objList.Add(new Line(_x, _y, _x + UnitConverterD.Mm2Du(-0.1), _y - ModuleCommon.UnitConvForDataSymbol(_unit, _height2), LineType.Solid, _unitVal, 0, layerType: "Component"));

            //引出線左上斜め
            _x = _cX + UnitConverterD.Mm2Du(-0.1);
            _y = _cY - ModuleCommon.UnitConvForDataSymbol(_unit, _height2);
            _data.objList.Add(new Line(_x, _y, _cX, _cY - ModuleCommon.UnitConvForDataSymbol(_unit, _height), LineType.Solid, _unitVal, 0, layerType: "Component"));

            //引出線右下斜め
            _x = _cX + ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.A.Nom) - UnitConverterD.Mm2Du(0.2);
            _y = _cY;
            // The right end mirrors the left, with its point 0.1 mm past the shortened lines.
            _data.objList.Add(new Line(_x, _y, _x + UnitConverterD.Mm2Du(0.1), _y - ModuleCommon.UnitConvForDataSymbol(_unit, _height2), LineType.Solid, _unitVal, 0, layerType: "Component"));

            //引出線右上斜め
            _x = _cX + ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.A.Nom) - UnitConverterD.Mm2Du(0.1);
            _y = _cY - ModuleCommon.UnitConvForDataSymbol(_unit, _height2);
            _data.objList.Add(new Line(_x, _y, _cX + ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.A.Nom) - UnitConverterD.Mm2Du(0.2), _cY - ModuleCommon.UnitConvForDataSymbol(_unit, _height), LineType.Solid, _unitVal, 0, layerType: "Component"));

            // One ball per column, centred on the bottom line at _x0 + PitchCol·i; with _x0 = 0.5
            // and pitch 1, the centres are at 0.5, 1.5 … 9.5.
            for (int _pinAID = 0; _pinAID < _pinA; _pinAID++)
            {
                double _posX = _x0 + _data.Component.CompDimens.PitchCol * _pinAID;

                _x = ModuleCommon.UnitConvForDataSymbol(_unit, _posX);
                _y = _cY - ModuleCommon.UnitConvForDataSymbol(_unit, _height);

                // A counter-clockwise arc of radius _ballHalf whose end points are the ball's left
                // and right edges on the bottom line.
                _data.objList.Add(new Arc(_x, _y, ModuleCommon.UnitConvForDataSymbol(_unit, _ballHalf),
                    ModuleCommon.UnitConvForDataSymbol(_unit, _posX - _ballHalf), _y,
                    ModuleCommon.UnitConvForDataSymbol(_unit, _posX + _ballHalf), _y,
                LineType.Solid, _unitVal, isClockwise: false, 0, "Component"));
            }

            //引出線から寸法指示線まで垂直点線
            _x = _cX;
            _y = _cY;
            long _tempx = _x;
            // The H dimension spans the full H1 from the top line, not the shortened _height, and
            // its text sits 1 mm left of and 1 mm above the line.
            long _tempy = _cY - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.H1.Nom);
            long _tempx2 = _tempx - UnitConverterD.Mm2Du(1);
            long _tempy2 = _y + UnitConverterD.Mm2Du(1);

            _data.objList.Add(ModuleCommon.CreateDimension(_data.Component.CompDimens.H1.Nom, LengthDimensionType.Vertical, _unit, "ComponentDimension",
                _x, _y, _tempx, _tempy, _tempx2, _tempy2));
            // Each dimension is keyed by the ID of the object just appended, so the Add must
            // directly follow its CreateDimension.
            _data.DimDictionary.Add("H", _data.objList.Last().ID);

            //端子左から寸法指示線まで垂直点線
            _x = ModuleCommon.UnitConvForDataSymbol(_unit, _x0 - _ballHalf);
            _y = _cY - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.H1.Nom);
            _tempx = ModuleCommon.UnitConvForDataSymbol(_unit, _x0 + _ballHalf);
            _tempy = _y;
            // The Ball dimension spans the first ball's diameter at the H1 level, with its text
            // placed 0.5 past the second column and 0.5 mm lower.
            _tempx2 = ModuleCommon.UnitConvForDataSymbol(_unit, _x0 + _data.Component.CompDimens.PitchCol + 0.5);
            _tempy2 = _y - UnitConverterD.Mm2Du(0.5);

            _data.objList.Add(ModuleCommon.CreateDimension(_data.Component.CompDimens.Ball, LengthDimensionType.Horizontal, _unit, "ComponentDimension",
                _x, _y, _tempx, _tempy, _tempx2, _tempy2));
            _data.DimDictionary.Add("Ball", _data.objList.Last().ID);

            // Pcol measures from the first to the second ball centre; the text is placed 1 beyond
            // the second column and 1 mm lower.
            _x = ModuleCommon.UnitConvForDataSymbol(_unit, _x0);
            _y = _cY - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.H1.Nom);
            _tempx = ModuleCommon.UnitConvForDataSymbol(_unit, _x0 + _data.Component.CompDimens.PitchCol);
            _tempy = _y;
            _tempx2 = ModuleCommon.UnitConvForDataSymbol(_unit, _x0 + _data.Component.CompDimens.PitchCol + 1);
            _tempy2 = _y - UnitConverterD.Mm2Du(1);

            _data.objList.Add(ModuleCommon.CreateDimension(_data.Component.CompDimens.PitchCol, LengthDimensionType.Horizontal, _unit, "ComponentDimension",
                _x, _y, _tempx, _tempy, _tempx2, _tempy2));
            _data.DimDictionary.Add("Pcol", _data.objList.Last().ID);

            // The second side view sits one _gap left of the body and 0.1 mm below y = 0, and is
            // drawn along y for the rows.
            _cX = -_gap;
            _cY = UnitConverterD.Mm2Du(-0.1);

            // This recomputes the same values as before, because the side-view height is the same
            // on both axes.
            _height = _data.Component.CompDimens.H1.Nom - _ballHalf;
            _height2 = DimensionCalculator.RoundToFiveDecimals(_height / 2);

            //原点からy方向に引出線作成
            _x = _cX;
            _y = _cY;
            // Two vertical lines at x = _cX and x = _cX − _height, each 0.2 mm shorter than B to
            // leave room for the pointed ends.
            _data.objList.Add(new Line(_x, _y, _x, _y - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.B.Nom) + UnitConverterD.Mm2Du(0.2), LineType.Solid, _unitVal, 0, layerType: "Component"));

            _data.objList.Add(new Line(_x - ModuleCommon.UnitConvForDataSymbol(_unit, _height), _y, _x - ModuleCommon.UnitConvForDataSymbol(_unit, _height), _y - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.B.Nom) + UnitConverterD.Mm2Du(0.2), LineType.Solid, _unitVal, 0, layerType: "Component"));

            //引出線左下斜め
            _x = _cX;
            _y = _cY;
            // The top end is two strokes meeting 0.1 mm above at half the height, from the inner
            // line to the outer line.
            _data.objList.Add(new Line(_x, _y, _x - ModuleCommon.UnitConvForDataSymbol(_unit, _height2), _y + UnitConverterD.Mm2Du(0.1), LineType.Solid, _unitVal, 0, layerType: "Component"));

            //引出線左上斜め
            _x = _cX - ModuleCommon.UnitConvForDataSymbol(_unit, _height2);
            _y = _cY + UnitConverterD.Mm2Du(0.1);
            _data.objList.Add(new Line(_x, _y, _cX - ModuleCommon.UnitConvForDataSymbol(_unit, _height), _cY, LineType.Solid, _unitVal, 0, layerType: "Component"));

            //引出線右下斜め
            _x = _cX;
            // The bottom end mirrors the top one, with its point 0.1 mm below the shortened lines.
            _y = _cY - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.B.Nom) + UnitConverterD.Mm2Du(0.2);
            _data.objList.Add(new Line(_x, _y, _cX - ModuleCommon.UnitConvForDataSymbol(_unit, _height2), _y - UnitConverterD.Mm2Du(0.1), LineType.Solid, _unitVal, 0, layerType: "Component"));

            //引出線右上斜め
            _x = _cX - ModuleCommon.UnitConvForDataSymbol(_unit, _height2);
            _y = _cY - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.B.Nom) + UnitConverterD.Mm2Du(0.2) - UnitConverterD.Mm2Du(0.1);
            _data.objList.Add(new Line(_x, _y, _cX - ModuleCommon.UnitConvForDataSymbol(_unit, _height), _cY - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.B.Nom) + UnitConverterD.Mm2Du(0.2), LineType.Solid, _unitVal, 0, layerType: "Component"));

            // One ball per row, centred on the outer line at _y0 − PitchRow·j; with _y0 = −0.5 and
            // pitch 1, the centres are at −0.5, −1.5 … −9.5.
            for (int _pinBID = 0; _pinBID < _pinB; _pinBID++)
            {
                double _posY = _y0 - _data.Component.CompDimens.PitchRow * _pinBID;

                _x = _cX - ModuleCommon.UnitConvForDataSymbol(_unit, _height);
                _y = ModuleCommon.UnitConvForDataSymbol(_unit, _posY);

                // The arc's end points are the ball's upper and lower edges on the outer line,
                // drawn counter-clockwise.
                _data.objList.Add(new Arc(_x, _y, ModuleCommon.UnitConvForDataSymbol(_unit, _ballHalf),
                    _x, ModuleCommon.UnitConvForDataSymbol(_unit, _posY + _ballHalf),
                    _x, ModuleCommon.UnitConvForDataSymbol(_unit, _posY - _ballHalf),
                LineType.Solid, _unitVal, isClockwise: false, 0, "Component"));
            }

            // Prow is placed one full H1 left of the view, from the first to the second row
            // centre, with its text 1 mm further left and 1 above the first row.
            _x = _cX - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.H1.Nom);
            _y = ModuleCommon.UnitConvForDataSymbol(_unit, _y0);
            _tempy = ModuleCommon.UnitConvForDataSymbol(_unit, _y0 - _data.Component.CompDimens.PitchRow);
            _tempx = _x - UnitConverterD.Mm2Du(1);
            _tempy2 = ModuleCommon.UnitConvForDataSymbol(_unit, _y0 + 1);

            _data.objList.Add(ModuleCommon.CreateDimension(_data.Component.CompDimens.PitchRow, LengthDimensionType.Vertical, _unit, "ComponentDimension",
                _x, _y, _x, _tempy, _tempx, _tempy2));
            _data.DimDictionary.Add("Prow", _data.objList.Last().ID);


            _cX = UnitConverterD.Mm2Du(0);
            // The A dimension runs along the top line of the lower side view, from x = 0 to A,
            // with its text at CompDimens.CX and 1 mm above.
            _cY = _offY - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.B.Nom) - _gap;
            _x = _cX;
            _y = _cY;
            _tempx = _x + ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.A.Nom);
            _tempy = _cY;
            _tempx2 = ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.CX);
            _tempy2 = _y + UnitConverterD.Mm2Du(1);

            _data.objList.Add(ModuleCommon.CreateDimension(_data.Component.CompDimens.A.Nom, LengthDimensionType.Horizontal, _unit, "ComponentDimension",
                _x, _y, _tempx, _tempy, _tempx2, _tempy2));
            _data.DimDictionary.Add("A", _data.objList.Last().ID);

            // The B dimension runs along the left side view's inner line, from y = 0 to −B, with
            // its text 1 mm to the right at CompDimens.CY.
            _cX = -_gap;
            _cY = UnitConverterD.Mm2Du(0);
            _x = _cX;
            _y = _cY;
            _tempx = _x;
            _tempy = _y - ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.B.Nom);
            _tempx2 = _x + UnitConverterD.Mm2Du(1);
            _tempy2 = ModuleCommon.UnitConvForDataSymbol(_unit, _data.Component.CompDimens.CY);

            _data.objList.Add(ModuleCommon.CreateDimension(_data.Component.CompDimens.B.Nom, LengthDimensionType.Vertical, _unit, "ComponentDimension",
                _x, _y, _tempx, _tempy, _tempx2, _tempy2));
            _data.DimDictionary.Add("B", _data.objList.Last().ID);
        }
        public static void CreateCourtyard(AbstractData data)
        {

            FootprintGenerator.AddCourtyard(data);
        }
        /// <summary>
        /// Adds the assembly outline for the symbol.
        /// </summary>
        public static void CreateAssembly(AbstractData data)
        {

            FootprintGenerator.AddAssemblyOutline(data);
        }
        public static void CreateKeepOut(AbstractData data)
        {

        }
        /// <summary>
        /// The silk step consists only of adding the reference text.
        /// </summary>
        public static void CreateSilk(AbstractData data)
        {

            FootprintGenerator.AddReferenceText(data);
        }
        /// <summary>
        /// Adds the pads together with their fiducial entries.
        /// </summary>
        public static void CreateLandPattern(AbstractData data)
        {

            FootprintGenerator.CreatePadsAndFiducials(data);
        }
        /// <summary>
        /// Runs last among the Create* steps in Draw, after the pads exist.
        /// </summary>
        public static void SetFiducial(AbstractData data)
        {


            ModuleCommon.SetFiducial(data);


        }
        #endregion

        #region ファイルの保存と開く
        /// <summary>
        /// Packs the symbol for saving; a settings group is stored only when its active choice is
        /// USER, and null otherwise, which LoadFile reads as "keep the current choice".
        /// </summary>
        private DataSymbolDataConfig CreateFile()
        {
            DataSymbolDataConfig _Data = new DataSymbolDataConfig();
            // Stores the live Component object itself, with no copy made here.
            _Data.Component = this.Component;
            // Fetches the GA settings for the current terminal type, so the saved terminal
            // settings match TerminalTypeClass.
            DataSymbolCalcSettingsConfigDetail_GA _GASetting = this.Calc.GetActiveTerminalSetting_GA();
            {
                _Data.TerminalTypeClass = this.Calc.ActiveTerminalTypeWrap;
                if (_GASetting.ActiveSettingsWrap == DataSymbolSettingType.USER)
                    _Data.SMDSettingsBaseB = _GASetting.GetActiveSettings();
                else
                    _Data.SMDSettingsBaseB = null;

                // Rules and drafting follow the same USER-or-null rule as the terminal settings.
                if (this.Global.ActiveRulesWrap == DataSymbolSettingType.USER)
                    _Data.Rules = this.Global.GetActiveRules();
                else
                    _Data.Rules = null;

                if (this.Global.ActiveDraftingWrap == DataSymbolSettingType.USER)
                    _Data.Drafting = this.Global.GetActiveDrafting();
                else
                    _Data.Drafting = null;
            }
            return _Data;
        }
        /// <summary>
        /// Restores a saved symbol; the terminal type is set before the GA settings are fetched, so
        /// the saved values go into the matching terminal entry.
        /// </summary>
        private void LoadFile(DataSymbolDataConfig _Data)
        {
            // Replaces the Component outright; the previous instance is dropped.
            this.Component = _Data.Component;
            {
                this.Calc.ActiveTerminalTypeWrap = _Data.TerminalTypeClass;
                DataSymbolCalcSettingsConfigDetail_GA _GASetting = this.Calc.GetActiveTerminalSetting_GA();
                // A non-null group switches the choice to USER and overwrites slot 0; a null group
                // leaves both the current choice and slot 0 as they were.
                if (_Data.SMDSettingsBaseB != null)
                {
                    _GASetting.ActiveSettingsWrap = DataSymbolSettingType.USER;
                    _GASetting.Settings[0] = _Data.SMDSettingsBaseB;
                }
                // Reading Global here may first clone the environment's settings, and the saved
                // rules then replace slot 0 of that clone.
                if (_Data.Rules != null)
                {
                    this.Global.ActiveRulesWrap = DataSymbolSettingType.USER;
                    this.Global.Rules[0] = _Data.Rules;
                }
                if (_Data.Drafting != null)
                {
                    this.Global.ActiveDraftingWrap = DataSymbolSettingType.USER;
                    this.Global.Drafting[0] = _Data.Drafting;
                }
            }
        }
        /// <summary>
        /// Reports whether serializing the packed config into env succeeded.
        /// </summary>
        public override bool SaveEnv(Data.Web.Environment env)
        {
            return DataSymbolDataConfig.DoSerialize(CreateFile(), env);
        }
        /// <summary>
        /// Deserializes and applies the config; the return is true whenever LoadFile returns, and
        /// any failure inside it propagates as an exception.
        /// </summary>
        public override bool ReadEnv(Data.Web.Environment env)
        {
            DataSymbolDataConfig _data = DataSymbolDataConfig.DoDeserialize(env);
            LoadFile(_data);
            return true;
        }
        #endregion
    }

}
