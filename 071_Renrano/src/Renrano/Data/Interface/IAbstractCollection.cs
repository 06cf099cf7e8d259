/*
 * Collection of AbstractData keyed by int id, with add and remove, each also available in an
 * overload that takes a History.
 */
using System;
using System.Collections.Generic;
using Renrano.Core;

namespace Renrano.Data.Interface
{
	public interface IAbstractCollection
	{
		void Add(AbstractData obj);

		void Remove(int id);

		void Add(AbstractData obj, History history);
		void Remove(int id, History history);

		IEnumerable<int> Keys { get; }
		AbstractData this[int Index] { get; }
		bool ContainsKey(int id);
	};
}
