/*
 * Declares a history event delegate with a project-changed flag, the reference-counted IMemorable
 * contract with target ids and priority, and the IBreath counter contract.
 */
using System.Collections.Generic;

namespace Renrano.Core
{
	public delegate void HistoryEventHandler(object sender, bool projectChanged);
	public interface IMemorable
	{
		void AddRef();

		void Release();

		IEnumerable<int> TargetIds { get; }

		bool IsRecalcTearDrop { get; }

		int Priority { get; }
	}
	public interface IBreath
	{
		long BreathCount { get; }

		void Touch(long breath);
	}
}
