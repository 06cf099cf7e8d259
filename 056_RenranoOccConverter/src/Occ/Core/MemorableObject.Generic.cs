/*
 * Recordable wrapper around one value: assignments are snapshotted through history, and the
 * wrapper passes a single history reference to its value while its own count is above zero.
 */
namespace Renrano.OccConverter.Occ.Core
{
	public class MemorableObject<T> : BreathObject, IMemorable<T>
	{
		public MemorableObject()
		{ }
		public MemorableObject(T value)
		{
			_value = value;
		}

		public void AddRef()
		{
			// Only the 0 to 1 and 1 to 0 transitions reach the value, so the value holds one
			// reference however many the wrapper has.
			if (_memorable.RefCount == 0) History.AddRef(_value);
			_memorable.AddRef();
		}

		public static implicit operator T(MemorableObject<T> self)
		{
			return self.Value;
		}

		public void Release()
		{
			_memorable.Release();
			if (_memorable.RefCount == 0) History.Release(_value);
		}

		public int RefCount
		{
			get { return _memorable.RefCount; }
		}

		public T Value
		{
			get
			{
				return _value;
			}
			set
			{
				if (_memorable.RefCount > 0) History.Release(_value);
				// StartEdit runs before the assignment, so the snapshot captures the old value.
				_memorable.StartEdit(this);
				_value = value;
				Touch();
				if (_memorable.RefCount > 0) History.AddRef(_value);
			}
		}

		private Memorable<MementoByBackup<Backup<T>>> _memorable;
		private T _value;

		private class Backup<T1> : Renrano.OccConverter.Occ.Core.Backup<MemorableObject<T1>>
		{
			private T1 _value;

			protected override void BackupFrom(MemorableObject<T1> src)
			{
				_value = src._value;
			}

			protected override void RecoveryTo(MemorableObject<T1> dst)
			{
				// While the wrapper is referenced, the restored value gains a reference before the
				// current one is released.
				if (dst._memorable.RefCount > 0)
				{
					History.AddRef(_value);
					History.Release(dst._value);
				}
				dst._value = _value;
			}
		}
	}
}
