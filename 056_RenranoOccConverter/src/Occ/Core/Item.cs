/*
 * Mutable pair of an integer ID and a value; Null has ID 0 and the default value of T.
 */
namespace Renrano.OccConverter.Occ.Core
{
	public struct Item<T>
	{
		public static readonly Item<T> Null = new Item<T>(0, default(T));
		public int ID;
		public T Value;

		public Item(int id, T value)
		{
			ID = id;
			Value = value;
		}

		public override string ToString()
		{
			return string.Format("{0}: {1}", ID, Value);
		}
	}
}
