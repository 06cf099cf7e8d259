/*
 * Names eight kinds of editing control for a setting, from a number text box and a check box to
 * several combo boxes, as shared instances built by the static constructor. Each instance pairs
 * its name with a resource key for display, a single bit from 0x1 to 0x80, and a BitType member.
 * The bits double in the same order as the BitType members and the registration array, so the nth
 * member has bit 1 << n. Dictionary maps names to instances for GetType, and GetDescriptions turns
 * every registered instance into its description text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type {
	public abstract class SettingControlEditType : IBitFormattable {
		private string name;
		private string description;

		protected ulong _bit;
		protected BitType _bitType;

		public static SettingControlEditType NumberText;
		public static SettingControlEditType EditGangMaskShapeComboBox;
		public static SettingControlEditType EditDegreeLevelComboBox;
		public static SettingControlEditType EditDensityLevelComboBox;
		public static SettingControlEditType CheckBox;
		public static SettingControlEditType EditMethodTypeComboBox;
		public static SettingControlEditType EditSMDPadShapeComboBox;
		public static SettingControlEditType EditPTHPadShapeComboBox;

		private static Dictionary<string, SettingControlEditType> dict;

		/// <summary>
		/// ビットのタイプ
		/// </summary>
		public enum BitType {
			NumberText,
			EditGangMaskShapeComboBox,
			EditDegreeLevelComboBox,
			EditDensityLevelComboBox,
			CheckBox,
			EditMethodTypeComboBox,
			EditSMDPadShapeComboBox,
			EditPTHPadShapeComboBox
		}

		static SettingControlEditType() {
			SettingControlEditType.NumberText = new SettingControlEditType.NumberTextControl();
			SettingControlEditType.EditGangMaskShapeComboBox = new SettingControlEditType.GangMaskShapeControl();
			SettingControlEditType.EditDegreeLevelComboBox = new SettingControlEditType.DegreeLevelControl();
			SettingControlEditType.EditDensityLevelComboBox = new SettingControlEditType.DensityLevelControl();
			SettingControlEditType.CheckBox = new SettingControlEditType.CheckBoxControl();
			SettingControlEditType.EditMethodTypeComboBox = new SettingControlEditType.MethodTypeControl();
			SettingControlEditType.EditSMDPadShapeComboBox = new SettingControlEditType.SmdPadShapeControl();
			SettingControlEditType.EditPTHPadShapeComboBox = new SettingControlEditType.PthPadShapeControl();

			// Every name here must be unique. ToDictionary throws on a duplicate key, and the
			// exception would surface as a TypeInitializationException on first use of the class.
			Dictionary = new SettingControlEditType[] {
				SettingControlEditType.NumberText,
				SettingControlEditType.EditGangMaskShapeComboBox,
				SettingControlEditType.EditDegreeLevelComboBox,
				SettingControlEditType.EditDensityLevelComboBox,
				SettingControlEditType.CheckBox,
				SettingControlEditType.EditMethodTypeComboBox,
				SettingControlEditType.EditSMDPadShapeComboBox,
				SettingControlEditType.EditPTHPadShapeComboBox,
			}.ToDictionary(a => a.ToString());
		}

		/// <summary>
		/// Sets the bit to zero and leaves _bitType at its default, NumberText, until the derived
		/// constructor assigns both.
		/// </summary>
		protected SettingControlEditType(string name, string description) {
			this.name = name;
			this.description = description;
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
		public static SettingControlEditType GetType(string type) {
			return SettingControlEditType.Dictionary[type];
		}
		/// <summary>
		/// Looks up each key again to reach its instance and calls ToDescription. The returned list
		/// has one entry per registered instance, eight in all, in the dictionary's enumeration
		/// order.
		/// </summary>
		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(SettingControlEditType.Dictionary.Keys.Select(a => SettingControlEditType.Dictionary[a].ToDescription()).ToList());
		}

		public static Dictionary<string, SettingControlEditType> Dictionary {
			get { return SettingControlEditType.dict; }
			private set { SettingControlEditType.dict = value; }
		}
		private class NumberTextControl : SettingControlEditType {
			public NumberTextControl() : base("NumberText", "Option_SettingControlEditType_NumberText") {
				this._bit = 0x1UL;
				this._bitType = SettingControlEditType.BitType.NumberText;
			}
		}
		private class GangMaskShapeControl : SettingControlEditType {
			/// <summary>
			/// The first argument is the lookup key. The second is only the resource key that
			/// ToDescription hands to LM.GetTypeResource.
			/// </summary>
			public GangMaskShapeControl() : base("EditGangMaskShapeComboBox", "Option_MountShapeType_DieGroove") {
				this._bit = 0x2UL;
				this._bitType = SettingControlEditType.BitType.EditGangMaskShapeComboBox;
			}
		}
		private class DegreeLevelControl : SettingControlEditType {
			public DegreeLevelControl() : base("EditDegreeLevelComboBox", "Option_DegreeLevelType_Specified") {
				this._bit = 0x4UL;
				this._bitType = SettingControlEditType.BitType.EditDegreeLevelComboBox;
			}
		}
		private class DensityLevelControl : SettingControlEditType {
			public DensityLevelControl() : base("EditDensityLevelComboBox", "Option_DensityLevelType_Grid") {
				this._bit = 0x8UL;
				this._bitType = SettingControlEditType.BitType.EditDensityLevelComboBox;
			}
		}
		private class CheckBoxControl : SettingControlEditType {
			public CheckBoxControl() : base("CheckBox", "Layout_ConnectionView_CheckBoxContent") {
				this._bit = 0x10UL;
				this._bitType = SettingControlEditType.BitType.CheckBox;
			}
		}
		private class MethodTypeControl : SettingControlEditType {
			public MethodTypeControl() : base("EditMethodTypeComboBox", "Option_MethodType_Insert") {
				this._bit = 0x20UL;
				this._bitType = SettingControlEditType.BitType.EditMethodTypeComboBox;
			}
		}
		private class SmdPadShapeControl : SettingControlEditType {
			public SmdPadShapeControl() : base("EditSMDPadShapeComboBox", "Option_ConnectViolateRelaxSMDPadShapeType_Octagon") {
				this._bit = 0x40UL;
				this._bitType = SettingControlEditType.BitType.EditSMDPadShapeComboBox;
			}
		}
		private class PthPadShapeControl : SettingControlEditType {
			public PthPadShapeControl() : base("EditPTHPadShapeComboBox", "Option_ConnectViolateRelaxPTHPadShapeType_Circle") {
				// 0x80 is the highest bit used, 1 << 7, well within the 64 bits of a ulong.
				this._bit = 0x80UL;
				this._bitType = SettingControlEditType.BitType.EditPTHPadShapeComboBox;
			}
		}
	}
}
