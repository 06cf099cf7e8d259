/*
 * Holds a value per thread behind State. Each write raises StateChanging before and StateChanged
 * after the store, and any exception from either handler is swallowed. CreateSection_Change sets a
 * temporary value on the calling thread and returns a section whose disposal puts back the value
 * read just before. Nested sections therefore restore correctly when they are disposed in reverse
 * order. Because the ThreadLocal tracks its values, the values of all threads can be listed.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Threading;

namespace Renrano.Utility.CSharp
{
	public class StateConditionUseThreadLocal<T> : IDisposable
	{
		public delegate void StateChangedDelegate(T? oldValue, T? newValue);
		public event StateChangedDelegate? StateChanging;
		public event StateChangedDelegate? StateChanged;

		public T? State
		{
			get
			{
				return this.ThreadLocalVariable.Value;
			}
			private set
			{
				var old = default(T);
				if (this.StateChanging != null)
				{
					try
					{
						this.StateChanging?.Invoke(this.ThreadLocalVariable.Value, value);
					}
					catch
					{

					}
				}
				old = this.ThreadLocalVariable.Value;
				this.ThreadLocalVariable.Value = value;
				if (this.StateChanged != null)
				{
					try
					{
						this.StateChanged.Invoke(old, value);
					}
					catch
					{

					}
				}
			}
		}
		private string? DebugFormat;
		private ThreadLocal<T?> ThreadLocalVariable;

		public StateConditionUseThreadLocal(T? init, string? debug_format = null)
		{
			this.DebugFormat = debug_format;
			// Setting Value here fills only the constructing thread's slot, so other threads read
			// default(T) until they set State. Passing true tracks every slot, which
			// GetAllTheredState needs for Values.
			this.ThreadLocalVariable = new ThreadLocal<T?>(true) { Value = init };
		}

		public IEnumerable<T?> GetAllTheredState()
		{
			foreach (var v in this.ThreadLocalVariable.Values)
				yield return v;
		}

		public IDisposable CreateSection_Change(T? tmp)
		{
			var prev = this.State;
			this.State = tmp;
			return new CallbackSection(() =>
			{
				// This writes the slot of whichever thread disposes the section, so the section
				// should be disposed on the thread that created it.
				this.State = prev;
				prev = default(T);
				tmp = default(T);
			});
		}

		public void Dispose()
		{
			this.ThreadLocalVariable.Dispose();
		}
	}
}
