/*
 * Holds six aperture kinds as singletons, one per private nested subclass, each with a name, a
 * description string, a BigInteger bit and an enum tag. The static constructor indexes the six by
 * name, GetType reads that index, and GetDescriptions maps each entry to its localized text. The
 * bits run from 1 through 32, one per shape, so a set of shapes can be combined into a single
 * mask.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;
using System.Windows;

namespace Renrano.Type {
	public abstract class ApertureType  {
		public enum BitType {
			C,
			R,
			Macro,
			O,
			OMacro,
			OctagonMacro,
			// Names the PCB commands (062) use; the last five are other names of the shapes above.
			Chamfer,
			Hexagon,
			OvalD,
			Polygon,
			Triangle,
			Circle = C,
			Rectangle = R,
			Oval = O,
			Round = C,
			Long_Oval = O
		}
		protected BigInteger _bit;
		protected BitType _bitType;
		public static ApertureType C = new CApertureValue();
		public static ApertureType R = new RApertureValue();
		public static ApertureType Macro = new MacroApertureValue();
		public static ApertureType O = new OApertureValue();
		public static ApertureType OMacro = new OMacroApertureValue();
		public static ApertureType OctagonMacro = new OctagonMacroApertureValue();

		public static Dictionary<string, ApertureType> Dictionary { get; private set; }
		
		static ApertureType() {
			// Only these six reach Dictionary, so GetType("Hexagon") or GetType("Circle") throws
			// KeyNotFoundException.
			ApertureType [] types = { C, R, Macro, O, OMacro, OctagonMacro };

			Dictionary = types.ToDictionary(a => a.ToString());
		}

		private string _typeName;
		private string _description;

		protected ApertureType(string name, string description) {
			_typeName = name;
			_description = description;
			this._bit = new BigInteger(0);
		}

		public override string ToString() {
			return _typeName;
		}

		public string ToDescription() {
			return LM.GetTypeResource(_description);
		}

		public BigInteger ToBit() {
			return _bit;
		}

		public BitType ToBitType() {
			return _bitType;
		}

		public static ApertureType GetType(string type) {
			return Dictionary[type];
		}
		
		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

		private class CApertureValue : ApertureType
		{
			public CApertureValue() : base("C", "C_c") {
				_bit = new BigInteger(1L) << 0;
				_bitType = BitType.C;
			}
		}

		private class RApertureValue : ApertureType
		{
			public RApertureValue() : base("R", "R_c") {
				_bit = new BigInteger(1L) << 1;
				_bitType = BitType.R;
			}
		}

		private class MacroApertureValue : ApertureType
		{
			public MacroApertureValue() : base("Macro", "Macro") {
				_bit = new BigInteger(1L) << 2;
				_bitType = BitType.Macro;
			}
		}

		private class OApertureValue : ApertureType
		{
			public OApertureValue() : base("O", "O") {
				// O holds bit 8, so a mask of C, R and O is 1 | 2 | 8 = 11.
				_bit = new BigInteger(1L) << 3;
				_bitType = BitType.O;
			}
		}

		private class OMacroApertureValue : ApertureType
		{
			public OMacroApertureValue() : base("OMacro", "OMacro") {
				_bit = new BigInteger(1L) << 4;
				_bitType = BitType.OMacro;
			}
		}

		private class OctagonMacroApertureValue : ApertureType
		{
			public OctagonMacroApertureValue() : base("OctagonMacro", "OctagonMacro") {
				// A shift by 5 gives 32, the highest bit of the six.
				_bit = new BigInteger(1L) << 5;
				_bitType = BitType.OctagonMacro;
			}
		}
	}
}
