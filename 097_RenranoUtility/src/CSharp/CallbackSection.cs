/*
 * Runs a stored callback once, on the first Dispose, unless Cancel cleared it first; Empty returns
 * a section whose Dispose does nothing.
 */
#nullable enable
using System;

namespace Renrano.Utility.CSharp
{
	public class CallbackSection : IDisposable
	{
		private Action? fnDisposeCallback;

		public static CallbackSection Empty
		{
			get
			{
				return new CallbackSection(null);
			}
		}

		public CallbackSection(Action? fnDisposeCallback)
		{
			this.fnDisposeCallback = fnDisposeCallback;
		}

		public void Cancel()
		{
			this.fnDisposeCallback = null;
		}

		public void Dispose()
		{
			this.fnDisposeCallback?.Invoke();
			this.fnDisposeCallback = null;
		}
	}
}
