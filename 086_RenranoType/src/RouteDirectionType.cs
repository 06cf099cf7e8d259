/*
 * Represents three route search direction policies, Horizontal, Vertical and Arbitrarily, as
 * shared instances. The static constructor creates them and registers them in Dictionary under
 * their names. Each carries a resource key that ToDescription passes to LM.GetTypeResource. Each
 * also has a single-bit value of 1, 2 or 4 from ToBit, so several policies can be OR-ed into one
 * ulong without overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Type {
	/// <summary>
	/// 経路探索方向の方針を定義する型を提供します。
	/// </summary>
	public abstract class RouteDirectionType : IBitFormattable {
		private string name;
		private string description;

		protected ulong _bit;

		public static RouteDirectionType Horizontal;
		public static RouteDirectionType Vertical;
		public static RouteDirectionType Arbitrarily;

		private static Dictionary<string, RouteDirectionType> dict;

		static RouteDirectionType() {
			RouteDirectionType.Horizontal = new RouteDirectionType.HorizontalDirection();
			RouteDirectionType.Vertical = new RouteDirectionType.VerticalDirection();
			RouteDirectionType.Arbitrarily = new RouteDirectionType.ArbitrarilyDirection();

			Dictionary = new RouteDirectionType[] {
				RouteDirectionType.Horizontal,
				RouteDirectionType.Vertical,
				RouteDirectionType.Arbitrarily,
			}.ToDictionary(a => a.ToString());
		}

		protected RouteDirectionType(string name, string description) {
			this.name = name;
			this.description = description;
			// Placeholder only: the nested subclass constructors overwrite it after this base
			// constructor returns.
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
		/// <summary>
		/// Maps a stored name back to the shared instance. An unknown name throws
		/// KeyNotFoundException and a null name throws ArgumentNullException.
		/// </summary>
		public static RouteDirectionType GetType(string type) {
			return RouteDirectionType.Dictionary[type];
		}

		public static Dictionary<string, RouteDirectionType> Dictionary {
			get { return RouteDirectionType.dict; }
			private set { RouteDirectionType.dict = value; }
		}
		private class HorizontalDirection : RouteDirectionType {
			public HorizontalDirection() : base("Horizontal", "Route_RouteDirectionType_Horizontal") {
				this._bit = 0x1UL;
			}
		}
		private class VerticalDirection : RouteDirectionType {
			public VerticalDirection() : base("Vertical", "Route_RouteDirectionType_Vertical") {
				this._bit = 0x2UL;
			}
		}
		private class ArbitrarilyDirection : RouteDirectionType {
			public ArbitrarilyDirection() : base("Arbitrarily", "Route_RouteDirectionType_Arbitrarily") {
				this._bit = 0x4UL;
			}
		}
	}
}
