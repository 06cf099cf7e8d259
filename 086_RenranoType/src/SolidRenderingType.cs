/*
 * Lists four rendering choices, PCB, IDF, STEP and NONE, as shared instances built in the static
 * constructor. Each pairs its name, used as the Dictionary key, with a resource key for
 * ToDescription, a bit from 1 to 8 and a BitType member in the same order. GetType returns the
 * stored instance for a name, and GetDescriptions gathers the description text of all four.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type {
	public abstract class SolidRenderingType : IBitFormattable {
		private string name;
		private string description;

		protected ulong _bit;
		protected BitType _bitType;

		public static SolidRenderingType PCB;
		public static SolidRenderingType IDF;
		public static SolidRenderingType STEP;
		public static SolidRenderingType NONE;

		private static Dictionary<string, SolidRenderingType> dict;

		/// <summary>
		/// ビットのタイプ
		/// </summary>
		public enum BitType {
			PCB,
			IDF,
			STEP,
			/// <summary>
			/// NONE is a regular member with its own bit, 0x8, not a zero value, so a mask of 0 is
			/// distinct from a mask holding NONE.
			/// </summary>
			NONE,
		}

		static SolidRenderingType() {
			SolidRenderingType.PCB = new SolidRenderingType.PcbRendering();
			SolidRenderingType.IDF = new SolidRenderingType.IdfRendering();
			SolidRenderingType.STEP = new SolidRenderingType.StepRendering();
			SolidRenderingType.NONE = new SolidRenderingType.NoneRendering();

			Dictionary = new SolidRenderingType[] {
				SolidRenderingType.PCB,
				SolidRenderingType.IDF,
				SolidRenderingType.STEP,
				SolidRenderingType.NONE,
			}.ToDictionary(a => a.ToString());
		}

		protected SolidRenderingType(string name, string description) {
			this.name = name;
			this.description = description;
			// Placeholder only; each nested constructor then writes the real bit and BitType.
			this._bit = 0x0;
		}
		public override string ToString() {
			return this.name;
		}
		public string ToDescription() {
			return LM.GetTypeResource(this.description);
		}
		public ulong ToBit() {
			return this._bit;
		}
		public BitType ToBitType() {
			return this._bitType;
		}
		/// <summary>
		/// Matches the name exactly and case-sensitively, so "pcb" throws KeyNotFoundException.
		/// </summary>
		public static SolidRenderingType GetType(string type) {
			return SolidRenderingType.Dictionary[type];
		}
		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(SolidRenderingType.Dictionary.Keys.Select(a => SolidRenderingType.Dictionary[a].ToDescription()).ToList());
		}

		public static Dictionary<string, SolidRenderingType> Dictionary {
			get { return SolidRenderingType.dict; }
			private set { SolidRenderingType.dict = value; }
		}
		private class PcbRendering : SolidRenderingType {
			public PcbRendering() : base("PCB", "General_PCB") {
				this._bit = 0x1UL;
				this._bitType = SolidRenderingType.BitType.PCB;
			}
		}
		private class IdfRendering : SolidRenderingType {
			public IdfRendering() : base("IDF", "General_IDF") {
				this._bit = 0x2UL;
				this._bitType = SolidRenderingType.BitType.IDF;
			}
		}
		private class StepRendering : SolidRenderingType {
			public StepRendering() : base("STEP", "General_STEP") {
				this._bit = 0x4UL;
				this._bitType = SolidRenderingType.BitType.STEP;
			}
		}
		private class NoneRendering : SolidRenderingType {
			public NoneRendering() : base("NONE", "General_NONE") {
				this._bit = 0x8UL;
				this._bitType = SolidRenderingType.BitType.NONE;
			}
		}
	}
}
