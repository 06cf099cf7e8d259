/*
 * Defines where the cursor snaps when an object is selected for moving: Center or FirstPin, each a
 * shared instance created in the static constructor. Instances are found by name through
 * Dictionary and GetType. They give their display text through ToDescription and expose bits 1 and
 * 2 through ToBit for packing into a ulong.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type {
/// <summary>
/// オブジェクトを選択したときのカーソルの吸着箇所を定義する型を提供します。
/// </summary>
	public abstract class SelectMoveObjectCursorSnapType : IBitFormattable {
		private string name;
		private string description;

		protected ulong _bit;

		public static SelectMoveObjectCursorSnapType Center;
		public static SelectMoveObjectCursorSnapType FirstPin;

		private static Dictionary<string, SelectMoveObjectCursorSnapType> dict;

		static SelectMoveObjectCursorSnapType() {
			SelectMoveObjectCursorSnapType.Center = new SelectMoveObjectCursorSnapType.CenterSnap();
			SelectMoveObjectCursorSnapType.FirstPin = new SelectMoveObjectCursorSnapType.FirstPinSnap();

			// Only these two instances are registered, so GetType with any other string, such as
			// "Centre", throws KeyNotFoundException.
			Dictionary = new SelectMoveObjectCursorSnapType[] {
				SelectMoveObjectCursorSnapType.Center,
				SelectMoveObjectCursorSnapType.FirstPin,
			}.ToDictionary(a => a.ToString());
		}

		protected SelectMoveObjectCursorSnapType(string name, string description) {
			this.name = name;
			this.description = description;
			// Each nested constructor replaces this zero after base construction, so no registered
			// instance reports bit 0.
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
		public static SelectMoveObjectCursorSnapType GetType(string type) {
			return SelectMoveObjectCursorSnapType.Dictionary[type];
		}

		public static Dictionary<string, SelectMoveObjectCursorSnapType> Dictionary {
			get { return SelectMoveObjectCursorSnapType.dict; }
			private set { SelectMoveObjectCursorSnapType.dict = value; }
		}
		private class CenterSnap : SelectMoveObjectCursorSnapType {
			public CenterSnap() : base("Center", "Option_SelectMoveObjectCursorSnapTypeCenter") {
				this._bit = 0x1UL;
			}
		}
		private class FirstPinSnap : SelectMoveObjectCursorSnapType {
			public FirstPinSnap() : base("FirstPin", "Option_SelectMoveObjectCursorSnapTypeFirstPin") {
				this._bit = 0x2UL;
			}
		}
	}
}
