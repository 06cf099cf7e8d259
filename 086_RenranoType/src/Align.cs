/*
 * Defines nine alignment values as shared instances of private nested subclasses, held in public
 * static fields. Each instance carries a display name, a resource key for its localized
 * description, a single-bit BigInteger and a matching enum member. The static field initializers
 * create all nine before the static constructor runs, so the name-keyed dictionary that GetType
 * and GetDescriptions read is built from finished instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Numerics;

namespace Renrano.Type {
    public abstract class Align {
        private string _type;
		private string _description;
		/// <summary>
		/// Zeroed by the base constructor, then overwritten by each subclass constructor body with
		/// its own power of two. Because every bit is distinct, several alignments OR into one mask
		/// without collision, e.g. LeftBottom | MiddleCenter = 1 | 16 = 17.
		/// </summary>
		protected BigInteger _bit;
		protected BitType _bitType;

		public static Align LeftBottom = new LeftBottomAlign();
		public static Align LeftCenter = new LeftCenterAlign();
		public static Align LeftTop = new LeftTopAlign();
		public static Align MiddleBottom = new MiddleBottomAlign();
		public static Align MiddleCenter = new MiddleCenterAlign();
		public static Align MiddleTop = new MiddleTopAlign();
		public static Align RightBottom = new RightBottomAlign();
		public static Align RightCenter = new RightCenterAlign();
		public static Align RightTop = new RightTopAlign();

        private static Dictionary<string, Align> _Dictionary;

        static Align() {
            // ToDictionary throws on a duplicate key, so the nine display names must stay unique
            // or the type fails to initialize.
            Dictionary = new Align[] { LeftBottom, LeftCenter, LeftTop, MiddleBottom, MiddleCenter, MiddleTop, RightBottom, RightCenter, RightTop, }.ToDictionary(a => a.ToString());
        }

        protected Align(string name, string description) {
            _type = name;
            _description = description;
            _bit = 0;
        }

        public override string ToString() { return _type; }

        /// <summary>
        /// The stored key goes to LM.GetTypeResource on every call; the text is looked up each
        /// time, not kept.
        /// </summary>
        public string ToDescription() { return LM.GetTypeResource(_description); }

        public BigInteger ToBit() { return this._bit; }

        public BitType ToBitType() { return this._bitType; }

        /// <summary>
        /// Each member's ordinal equals the shift used for that value's bit, so ToBit() == 1
        /// &lt;&lt; (int)ToBitType(). For example, RightTop is 8 and its bit is 256.
        /// </summary>
        public enum BitType : int {
            LeftBottom,
			LeftCenter,
			LeftTop,
			MiddleBottom,
			MiddleCenter,
			MiddleTop,
			RightBottom,
			RightCenter,
			RightTop,

            /// <summary>
            /// Takes the value 9, one past the last real member, which equals the number of
            /// alignments.
            /// </summary>
            __END_OF_ENUM,
        }

        #region Static

        /// <summary>
        /// Needs the exact display name with its space, such as "Left Bottom". An unknown name
        /// throws KeyNotFoundException rather than returning null, and a null name throws
        /// ArgumentNullException.
        /// </summary>
        public static Align GetType(string type) { return Dictionary[type]; }

		public static ObservableCollection<string> GetDescriptions() {
			// Builds a new collection on each call by resolving every key to its instance and
			// localizing that instance's description.
			return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
		}

		public static Dictionary<string, Align> Dictionary { get { return _Dictionary; } private set { _Dictionary = value; } }

        #endregion
        #region Align

        private class LeftBottomAlign : Align {
			public LeftBottomAlign() : base("Left Bottom", "LanText_Common_Align_LeftBottom") { _bit = 1 << (int) 0; _bitType = BitType.LeftBottom; }
		}

		private class LeftCenterAlign : Align {
			public LeftCenterAlign() : base("Left Center", "LanText_Common_Align_LeftCenter") { _bit = 1 << (int) 1; _bitType = BitType.LeftCenter; }
		}

		private class LeftTopAlign : Align {
			public LeftTopAlign() : base("Left Top", "LanText_Common_Align_LeftTop") { _bit = 1 << (int) 2; _bitType = BitType.LeftTop; }
		}

		private class MiddleBottomAlign : Align {
			public MiddleBottomAlign() : base("Middle Bottom", "LanText_Common_Align_MiddleBottom") { _bit = 1 << (int) 3; _bitType = BitType.MiddleBottom; }
		}

		private class MiddleCenterAlign : Align {
			public MiddleCenterAlign() : base("Middle Center", "LanText_Common_Align_MiddleCenter") { _bit = 1 << (int) 4; _bitType = BitType.MiddleCenter; }
		}

		private class MiddleTopAlign : Align {
			public MiddleTopAlign() : base("Middle Top", "LanText_Common_Align_MiddleTop") { _bit = 1 << (int) 5; _bitType = BitType.MiddleTop; }
		}

		private class RightBottomAlign : Align {
			public RightBottomAlign() : base("Right Bottom", "LanText_Common_Align_RightBottom") { _bit = 1 << (int) 6; _bitType = BitType.RightBottom; }
		}

		private class RightCenterAlign : Align {
			public RightCenterAlign() : base("Right Center", "LanText_Common_Align_RightCenter") { _bit = 1 << (int) 7; _bitType = BitType.RightCenter; }
		}

		private class RightTopAlign : Align {
			public RightTopAlign() : base("Right Top", "LanText_Common_Align_RightTop") { _bit = 1 << (int) 8; _bitType = BitType.RightTop; }
		}
		
        #endregion
    }
}
