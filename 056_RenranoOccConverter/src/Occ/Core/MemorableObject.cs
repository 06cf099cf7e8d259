/*
 * Base for objects whose whole state lives in one cloneable InternalData; a subclass must call
 * StartEdit before changing it.
 */
using System;

namespace Renrano.OccConverter.Occ.Core
{
	public abstract class MemorableObject : BreathObject, IMemorable
	{
		void IMemorable.AddRef()
		{
			_memorable.AddRef();
		}

		void IMemorable.Release()
		{
			_memorable.Release();
		}

		private Memorable<MementoByBackup<Backup>> _memorable;

		protected abstract ICloneable InternalData {get;set;}

		protected void StartEdit()
		{
			_memorable.StartEdit(this);
		}

		private class Backup : Backup<MemorableObject>
		{
			protected override void BackupFrom(MemorableObject src)
			{
				// Cloning on save and again on restore keeps the snapshot apart from the live
				// data, so it can be restored repeatedly by undo and redo.
				_backup = (ICloneable)src.InternalData.Clone();
			}

			protected override void RecoveryTo(MemorableObject dst)
			{
				dst.InternalData = (ICloneable)_backup.Clone();
			}
			private ICloneable _backup;
		}
	}
}
