/*
 * Defines nine drill-chart column kinds as shared instances, each with a display name, a
 * description resource key, a ulong bit and an enum member. The static constructor indexes them by
 * display name after the static fields have been created. The bits are distinct powers of two, so
 * any set of columns fits in one ulong mask. BitType gives each column a small index in the same
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace Renrano.Type {
    public abstract class DrillChartColumnType : IBitFormattable{
		private string _type;
		private string _description;
		protected ulong _bit;
		protected BitType _bitType;
		
		public static DrillChartColumnType Tool = new ToolColumn();
		public static DrillChartColumnType Symbol = new SymbolColumn();
		public static DrillChartColumnType HoleType = new HoleTypeColumn();
		public static DrillChartColumnType Size = new SizeColumn();
		public static DrillChartColumnType Tolerance = new ToleranceColumn();
		public static DrillChartColumnType Angle = new AngleColumn();
		public static DrillChartColumnType Layer = new LayerColumn();
		public static DrillChartColumnType Plated = new PlatedColumn();
		public static DrillChartColumnType Quantity = new QuantityColumn();

        private static Dictionary<string, DrillChartColumnType> _Dictionary;

        static DrillChartColumnType() {
            // A duplicate name makes ToDictionary throw, so the type fails to initialize and first
            // use surfaces a TypeInitializationException.
            Dictionary = new DrillChartColumnType[] { Tool, Symbol, HoleType, Size, Tolerance, Angle, Layer, Plated, Quantity, }.ToDictionary(a => a.ToString());
        }

		protected DrillChartColumnType(string name, string description) {
			_type = name;
			_description = description;
			_bit = 0;
		}

		public override string ToString() { return _type; }

		public string ToDescription() { return LM.GetTypeResource(_description); }

		public ulong ToBit() { return _bit; }

		public BitType ToBitType() { return this._bitType; }

        /// <summary>
        /// Ordinals 0 to 8 equal the base-two exponent of each column's bit. For example, Plated is
        /// 7 and its bit is 128.
        /// </summary>
        public enum BitType : int {
            Tool,
			Symbol,
			HoleType,
			Size,
			Tolerance,
			Angle,
			Layer,
			Plated,
			Quantity,
        }

        #region Static

        /// <summary>
        /// Needs the exact display name, such as "Hole Type" with its space. An unknown name throws
        /// KeyNotFoundException.
        /// </summary>
        public static DrillChartColumnType GetType(string type) { return Dictionary[type]; }

		public static ObservableCollection<string> GetDescriptions() {
			// Builds a new collection on each call, looking up every key again and localizing that
			// instance's description at that moment.
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

		public static Dictionary<string, DrillChartColumnType> Dictionary { get { return _Dictionary; } private set { _Dictionary = value; } }

        #endregion
        #region DrillChartColumnType

        private class ToolColumn : DrillChartColumnType {
			/// <summary>
			/// Bits are written as decimal literals that double per column, from 1 up to 256, so
			/// the mask of all nine columns is 511.
			/// </summary>
			public ToolColumn() : base("Tool", "LanText_Export_Param_ToolTable_Tool") { _bit = 1; _bitType = BitType.Tool; }
		}

		private class SymbolColumn : DrillChartColumnType {
			public SymbolColumn() : base("Symbol", "LanText_Export_Param_ToolTable_Symbol") { _bit = 2; _bitType = BitType.Symbol; }
		}

		private class HoleTypeColumn : DrillChartColumnType {
			public HoleTypeColumn() : base("Hole Type", "LanText_Export_Param_ToolTable_HoleType") { _bit = 4; _bitType = BitType.HoleType; }
		}

		private class SizeColumn : DrillChartColumnType {
			public SizeColumn() : base("Size", "LanText_Export_Param_ToolTable_Size") { _bit = 8; _bitType = BitType.Size; }
		}

		private class ToleranceColumn : DrillChartColumnType {
			public ToleranceColumn() : base("Tolerance", "LanText_Export_Param_ToolTable_Tolerance") { _bit = 16; _bitType = BitType.Tolerance; }
		}

		private class AngleColumn : DrillChartColumnType {
			public AngleColumn() : base("Angle", "LanText_Export_Param_ToolTable_Angle") { _bit = 32; _bitType = BitType.Angle; }
		}

		private class LayerColumn : DrillChartColumnType {
			public LayerColumn() : base("Layer", "LanText_Export_Param_ToolTable_Layer") { _bit = 64; _bitType = BitType.Layer; }
		}

		private class PlatedColumn : DrillChartColumnType {
			public PlatedColumn() : base("Plated", "LanText_Export_Param_ToolTable_Plated") { _bit = 128; _bitType = BitType.Plated; }
		}

		private class QuantityColumn : DrillChartColumnType {
			/// <summary>
			/// 256 is 1 &lt;&lt; 8, the top bit used here. A mask with Tool, Size and Quantity set
			/// is 1 + 8 + 256 = 265.
			/// </summary>
			public QuantityColumn() : base("Quantity", "LanText_Export_Param_ToolTable_Quantity") { _bit = 256; _bitType = BitType.Quantity; }
		}
		
        #endregion
    }
}
