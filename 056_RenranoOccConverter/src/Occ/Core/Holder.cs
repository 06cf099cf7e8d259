/*
 * Keeps a replaceable IBreath<T> source inside a MemorableObject, so that swapping the source is
 * recorded in history like any other edit. References taken on the holder are passed both to that
 * inner object and to whichever source it currently holds.
 */
using System;
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Core
{
	public class Holder<T> : BreathObject, IBuild<T>, IMemorable
	{
		#region Constructors

		public Holder() : this(default(T))
		{
		}

		public Holder(T value) : this((IBreath<T>)CoreUT.Memorable(value))
		{
		}

		public Holder(IBreath<T> body)
		{
			_body = CoreUT.Memorable(body);
		}

		public Holder(Func<T> func) : this(CoreUT.Func(func))
		{
		}

		public Holder(Func<T> func, params IBreath[] src)
			: this((IBreath<T>)CoreUT.Buildable(func, src))
		{
		}
		#endregion

		#region IMemorable Members

		public void AddRef()
		{
			_body.AddRef();
			History.AddRef(_body.Value);
		}

		void IBuild.Build()
		{
		}

		public void Release()
		{
			_body.Release();
			History.Release(_body.Value);
		}

		IEnumerable<IBreath> IBuild.Sources
		{
			get	{ yield return _body; yield return _body.Value; }
		}
		#endregion

		#region Members

		public IBreath<T> Source
		{
			get { return _body.Value; }
			set
			{
				// The old source loses, and the new one gains, one reference for each reference
				// the body holds, so the counts move with the slot.
				for (var i = _body.RefCount; i > 0; i--) History.Release(_body.Value);
				_body.Value = value;
				for (var i = _body.RefCount; i > 0; i--) History.AddRef(_body.Value);
			}
		}

		public T Value
		{
			get { return Source.Value; }
			set { Source = CoreUT.Memorable(value); }
		}
		#endregion

		private readonly MemorableObject<IBreath<T>> _body;
	}
}
