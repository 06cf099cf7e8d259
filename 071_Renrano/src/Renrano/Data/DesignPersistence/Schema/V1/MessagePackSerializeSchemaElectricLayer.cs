/*
 * Editable layer for electric layers, stored under union tag 1. It adds separate visibility and
 * enable flags for routes, copper, pad stacks and via stacks at keys 6 to 13, beside the
 * layer-wide flags kept by the base.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaElectricLayer : MessagePackSerializeSchemaEditableLayer
	{
		private bool isVisibleRoute;

		private bool isVisibleCopper;

		private bool isVisiblePadStack;

		private bool isVisibleViaStack;

		private bool isEnableRoute;

		private bool isEnableCopper;

		private bool isEnablePadStack;

		private bool isEnableViaStack;

		/// <summary>
		/// Visibility flags take keys 6 to 9 and the matching enable flags take keys 10 to 13, both
		/// in route, copper, pad stack, via stack order. A new flag must use key 14 or higher to
		/// avoid a collision.
		/// </summary>
		[Key(6)]
		public bool IsVisibleRoute
		{
			get
			{
				return this.isVisibleRoute;
			}
			set
			{
				this.isVisibleRoute = value;
			}
		}

		[Key(7)]
		public bool IsVisibleCopper
		{
			get
			{
				return this.isVisibleCopper;
			}
			set
			{
				this.isVisibleCopper = value;
			}
		}

		[Key(8)]
		public bool IsVisiblePadStack
		{
			get
			{
				return this.isVisiblePadStack;
			}
			set
			{
				this.isVisiblePadStack = value;
			}
		}

		[Key(9)]
		public bool IsVisibleViaStack
		{
			get
			{
				return this.isVisibleViaStack;
			}
			set
			{
				this.isVisibleViaStack = value;
			}
		}

		[Key(10)]
		public bool IsEnableRoute
		{
			get
			{
				return this.isEnableRoute;
			}
			set
			{
				this.isEnableRoute = value;
			}
		}

		[Key(11)]
		public bool IsEnableCopper
		{
			get
			{
				return this.isEnableCopper;
			}
			set
			{
				this.isEnableCopper = value;
			}
		}

		[Key(12)]
		public bool IsEnablePadStack
		{
			get
			{
				return this.isEnablePadStack;
			}
			set
			{
				this.isEnablePadStack = value;
			}
		}

		[Key(13)]
		public bool IsEnableViaStack
		{
			get
			{
				return this.isEnableViaStack;
			}
			set
			{
				this.isEnableViaStack = value;
			}
		}
	}
}
