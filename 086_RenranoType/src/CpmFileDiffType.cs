/*
 * Defines four outcomes of comparing a file (LeftOnly, RightOnly, Diff, NotDiff) as singleton
 * subclass instances, each holding a one-bit BigInteger and a BitType. During construction,
 * _typeName is filled from a localized message chosen by BitType, and ToString returns it. The
 * static constructor indexes the instances by that text and by bit after the static field
 * initializers have created them.
 */
using Renrano.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type {
	public abstract class CpmFileDiffType : QType {

		protected System.Numerics.BigInteger _bit;
		protected BitType _bitType;

		static CpmFileDiffType() {
			CpmFileDiffType[] types = {
				LeftOnly,
				RightOnly,
				Diff,
				NotDiff,

			};

			// A repeated localized text would make ToDictionary throw, so the type would fail to
			// initialize.
			CpmFileDiffType.Dictionary = types.ToDictionary(a => a.ToString());
			// Keys are 1, 2, 4 and 8 for LeftOnly, RightOnly, Diff and NotDiff. Only those
			// single-bit values can be looked up.
			CpmFileDiffType.BigIntDictionary = types.ToDictionary(a => a.ToBit());
			CpmFileDiffType.initItemDic();
		}

		private static void initItemDic() {
		}

		protected CpmFileDiffType(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description) {
			_bit = bit;
			_bitType = bitType;

			typeName();
		}

		private void typeName() {
			switch(this._bitType) {
				case BitType.NotDiff:
					this._typeName = System.Renrano_.Message(System.LM.Type.CpmFileDiffType_NotDiff);
					break;

				case BitType.Diff:
					this._typeName = System.Renrano_.Message(System.LM.Type.CpmFileDiffType_Diff);
					break;

				case BitType.LeftOnly:
					this._typeName = System.Renrano_.Message(System.LM.Type.CpmFileDiffType_LeftOnly);
					break;

				case BitType.RightOnly:
					this._typeName = System.Renrano_.Message(System.LM.Type.CpmFileDiffType_RightOnly);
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
		/// Looks up by the ToString() text, and an unknown string throws KeyNotFoundException.
		/// </summary>
		public static CpmFileDiffType GetType(string type) {
			return CpmFileDiffType.Dictionary[type];
		}

		/// <summary>
		/// Builds a new collection of each instance's description on every call, so changes to one
		/// returned collection do not reach the next.
		/// </summary>
		public static ObservableCollection<string> GetDescriptions() {
			return new ObservableCollection<string>(CpmFileDiffType.Dictionary.Keys.Select<string, string>(a => CpmFileDiffType.Dictionary[a].ToDescription()).ToList());
		}
		public static CpmFileDiffType LeftOnly = new LeftOnlyDiff();
		public static CpmFileDiffType RightOnly = new RightOnlyDiff();
		public static CpmFileDiffType Diff = new ChangedDiff();
		public static CpmFileDiffType NotDiff = new UnchangedDiff();
		public static Dictionary<string, CpmFileDiffType> Dictionary { get; private set; }
		public static Dictionary<System.Numerics.BigInteger, CpmFileDiffType> BigIntDictionary { get; private set; }

		public override string ToString() {
			return _typeName;
		}

		private class LeftOnlyDiff : CpmFileDiffType {

			public LeftOnlyDiff() :
				base(
					Message.CpmFileDiffType_LeftOnly_Name,
					Message.CpmFileDiffType_LeftOnly_Description,
					new System.Numerics.BigInteger(1L) << 0,
					BitType.LeftOnly) {
			}
		}

		private class RightOnlyDiff : CpmFileDiffType {

			public RightOnlyDiff() :
				base(
					Message.CpmFileDiffType_RightOnly_Name,
					Message.CpmFileDiffType_RightOnly_Description,
					new System.Numerics.BigInteger(1L) << 1,
					BitType.RightOnly) {
			}
		}

		private class ChangedDiff : CpmFileDiffType {

			public ChangedDiff() :
				base(
					Message.CpmFileDiffType_Diff_Name,
					Message.CpmFileDiffType_Diff_Description,
					new System.Numerics.BigInteger(1L) << 2,
					BitType.Diff) {
			}
		}

		private class UnchangedDiff : CpmFileDiffType {

			public UnchangedDiff() :
				base(
					Message.CpmFileDiffType_NotDiff_Name,
					Message.CpmFileDiffType_NotDiff_Description,
					new System.Numerics.BigInteger(1L) << 3,
					BitType.NotDiff) {
			}
		}

		/// <summary>
		/// Values 0 to 3 equal the shift of each instance's bit, so bit = 1 &lt;&lt; (int)BitType.
		/// __END_OF_ENUM is 4, the number of kinds.
		/// </summary>
		public enum BitType {

			LeftOnly,
			RightOnly,
			Diff,
			NotDiff,
			
			__END_OF_ENUM

			};

	}
}
