/*
 * Holds three bit masks (allow, enable, select) and a limit state, and reports whether a type's
 * bit is present in each mask. The typed IsVisible and IsEnable overloads first store the type's
 * bit in currentBit, then call their parameterless forms, which test that stored bit. So a
 * parameterless call reads whichever bit the last typed call left behind. IsSelect tests its bit
 * directly and leaves currentBit unchanged.
 */
namespace Renrano.UI
{
	public class TypeCondition
	{
		public System.Numerics.BigInteger Allow
		{
			get
			{
				return this.allow;
			}
			set
			{
				this.allow = value;
			}
		}

		public System.Numerics.BigInteger Enable
		{
			get
			{
				return this.enable;
			}
			set
			{
				this.enable = value;
			}
		}

		public System.Numerics.BigInteger Select
		{
			get
			{
				return this.select;
			}
			set
			{
				this.select = value;
			}
		}

		/// <summary>
		/// Zero means unrestricted; any nonzero value makes IsEnable return false while the
		/// viewer-limit role is active.
		/// </summary>
		public int LimitState
		{
			get
			{
				return this.limitState;
			}
			set
			{
				this.limitState = value;
			}
		}

		public bool IsVisible(Renrano.Type.EditType type)
		{
			// Stored rather than passed, so a later parameterless IsEnable() also sees this bit.
			this.currentBit = type.ToBit();
			return this.IsVisible();
		}

		public bool IsVisible(Renrano.Type.DetailCmdExecuteType type)
		{
			this.currentBit = type.ToBit();
			return this.IsVisible();
		}

		public bool IsVisible(Renrano.Type.PCBDetailCmdExecuteType type)
		{
			this.currentBit = type.ToBit();
			return this.IsVisible();
		}

		public bool IsVisible(Renrano.Type.SolidDetailCmdExecuteType type)
		{
			this.currentBit = type.ToBit();
			return this.IsVisible();
		}

		/// <summary>
		/// Before any typed call, currentBit is zero, so this returns false.
		/// </summary>
		public bool IsVisible()
		{
			// For example, bit 0b100 with allow 0b110 ANDs to 0b100, which is nonzero, so the
			// result is true.
			return System.Numerics.BigInteger.Zero != (this.currentBit & this.allow);
		}

		public bool IsEnable(Renrano.Type.DetailCmdExecuteType type)
		{
			this.currentBit = type.ToBit();
			return this.IsEnable();
		}

		public bool IsEnable(Renrano.Type.PCBDetailCmdExecuteType type)
		{
			this.currentBit = type.ToBit();
			return this.IsEnable();
		}

		public bool IsEnable(Renrano.Type.SolidDetailCmdExecuteType type)
		{
			this.currentBit = type.ToBit();
			return this.IsEnable();
		}

		public bool IsEnable()
		{
			// The role check comes before the mask test, so a limited viewer is refused even when
			// the bit is enabled.
			bool flag = Renrano.Utility.Const.ApplicationRole.IsViewerLimit();
			if (flag)
			{
				if (this.LimitState != 0)
				{
					return false;
				}
			}
			return System.Numerics.BigInteger.Zero != (this.currentBit & this.enable);
		}

		public bool IsSelect(Renrano.Type.EditType type)
		{
			// Uses a local, so currentBit is not overwritten here.
			System.Numerics.BigInteger left = type.ToBit();
			return System.Numerics.BigInteger.Zero != (left & this.select);
		}

		public bool IsSelect(Renrano.Type.DetailCmdExecuteType type)
		{
			System.Numerics.BigInteger left = type.ToBit();
			return System.Numerics.BigInteger.Zero != (left & this.select);
		}

		public bool IsSelect(Renrano.Type.PCBDetailCmdExecuteType type)
		{
			System.Numerics.BigInteger left = type.ToBit();
			return System.Numerics.BigInteger.Zero != (left & this.select);
		}

		public bool IsSelect(Renrano.Type.SolidDetailCmdExecuteType type)
		{
			System.Numerics.BigInteger left = type.ToBit();
			return System.Numerics.BigInteger.Zero != (left & this.select);
		}

		private System.Numerics.BigInteger allow = new System.Numerics.BigInteger();

		private System.Numerics.BigInteger enable = new System.Numerics.BigInteger();

		private System.Numerics.BigInteger select = new System.Numerics.BigInteger();

		private int limitState;

		/// <summary>
		/// Shared between the IsVisible and IsEnable calls, and set by each typed overload.
		/// </summary>
		private System.Numerics.BigInteger currentBit;
	}
}
