/*
 * Defines five file-diff actions (Keep, Right, Left, AddLeft, DeleteRight) as singleton subclass
 * instances, each holding a one-bit BigInteger and a BitType. During construction, SetTypeName
 * chooses a localized message by BitType and stores it in _typeName. ToString returns that text,
 * so the static constructor indexes the instances by it and by bit. The static field initializers
 * create all five instances before the static constructor body runs.
 */
using Renrano.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type {
	public abstract class CpmFileDiffActionType : QType {

		protected System.Numerics.BigInteger _bit;
		protected BitType _bitType;

		static CpmFileDiffActionType() {
			CpmFileDiffActionType[] types = {
				Keep,
				Right,
				Left,
				AddLeft,
				DeleteRight,

			};

			// ToString() yields _typeName here, so the keys are localized texts. A repeated text
			// makes ToDictionary throw and the type fail to initialize.
			CpmFileDiffActionType.Dictionary = types.ToDictionary(a => a.ToString());
			// Bits run 1, 2, 4, 8, 16 in the order Keep, Right, Left, AddLeft, DeleteRight, so
			// each key is a single bit and a combined mask finds nothing.
			CpmFileDiffActionType.BigIntDictionary = types.ToDictionary(a => a.ToBit());
			CpmFileDiffActionType.InitializeCaches();
		}

		private static void InitializeCaches() {
		}

		protected CpmFileDiffActionType(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description) {
			_bit = bit;
			_bitType = bitType;

			// This runs inside each instance's construction, so _typeName is already set when the
			// static constructor reads ToString().
			SetTypeName();
		}

		private void SetTypeName() {
			// The order of the cases does not follow the enum order, which has no effect on the
			// result. A BitType without a case, such as None, leaves _typeName unchanged.
			switch(this._bitType) {
				case BitType.Keep:
					this._typeName = System.Renrano_.Message(System.LM.Type.CpmFileDiffActionType_Keep);
					break;

				case BitType.Left:
					this._typeName = System.Renrano_.Message(System.LM.Type.CpmFileDiffActionType_Right);
					break;

				case BitType.Right:
					this._typeName = System.Renrano_.Message(System.LM.Type.CpmFileDiffActionType_Left);
					break;

				case BitType.DeleteRight:
					this._typeName = System.Renrano_.Message(System.LM.Type.CpmFileDiffActionType_DeleteRight);
					break;

				case BitType.AddLeft:
					this._typeName = System.Renrano_.Message(System.LM.Type.CpmFileDiffActionType_AddLeft);
					break;

			}
		}

		public System.Numerics.BigInteger ToBit() {
			return this._bit;
		}

		public BitType ToBitType() {
			return this._bitType;
		}

		/// <summary>
		/// Throws KeyNotFoundException for any string that is not an instance's ToString() text.
		/// </summary>
		public static CpmFileDiffActionType GetType(string type) {
			return CpmFileDiffActionType.Dictionary[type];
		}

		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(CpmFileDiffActionType.Dictionary.Keys.Select<string, string>(a => CpmFileDiffActionType.Dictionary[a].ToDescription()).ToList());
		}
		public static CpmFileDiffActionType Keep = new KeepDiffAction();
		public static CpmFileDiffActionType Right = new RightDiffAction();
		public static CpmFileDiffActionType Left = new LeftDiffAction();
		public static CpmFileDiffActionType AddLeft = new AddLeftDiffAction();
		public static CpmFileDiffActionType DeleteRight = new DeleteRightDiffAction();
		public static Dictionary<string, CpmFileDiffActionType> Dictionary { get; private set; }
		public static Dictionary<System.Numerics.BigInteger, CpmFileDiffActionType> BigIntDictionary { get; private set; }

		public override string ToString() {
			return _typeName;
		}

		private class KeepDiffAction : CpmFileDiffActionType {

			public KeepDiffAction() :
				base(
					Message.CpmFileDiffActionType_Keep_Name,
					Message.CpmFileDiffActionType_Keep_Description,
					new System.Numerics.BigInteger(1L) << 0,
					BitType.Keep) {
			}
		}

		private class RightDiffAction : CpmFileDiffActionType {

			public RightDiffAction() :
				base(
					Message.CpmFileDiffActionType_Right_Name,
					Message.CpmFileDiffActionType_Right_Description,
					new System.Numerics.BigInteger(1L) << 1,
					BitType.Right) {
			}
		}

		private class LeftDiffAction : CpmFileDiffActionType {

			public LeftDiffAction() :
				base(
					Message.CpmFileDiffActionType_Left_Name,
					Message.CpmFileDiffActionType_Left_Description,
					new System.Numerics.BigInteger(1L) << 2,
					BitType.Left) {
			}
		}

		private class AddLeftDiffAction : CpmFileDiffActionType {

			public AddLeftDiffAction() :
				base(
					Message.CpmFileDiffActionType_AddLeft_Name,
					Message.CpmFileDiffActionType_AddLeft_Description,
					new System.Numerics.BigInteger(1L) << 3,
					BitType.AddLeft) {
			}
		}

		private class DeleteRightDiffAction : CpmFileDiffActionType {

			public DeleteRightDiffAction() :
				base(
					Message.CpmFileDiffActionType_DeleteRight_Name,
					Message.CpmFileDiffActionType_DeleteRight_Description,
					new System.Numerics.BigInteger(1L) << 4,
					BitType.DeleteRight) {
			}
		}

		/// <summary>
		/// Keep through DeleteRight are 0 to 4, the same shifts used for the bits, so bit = 1
		/// &lt;&lt; (int)BitType. __END_OF_ENUM is 5, and None, placed after it, is 6.
		/// </summary>
		public enum BitType {

			Keep,
			Right,
			Left,
			AddLeft,
			DeleteRight,
			
			__END_OF_ENUM,

			/// <summary>
			/// Named by 089's CPM diff row (no action: neither side holds the file); no instance has it.
			/// </summary>
			None

			};

	}
}
