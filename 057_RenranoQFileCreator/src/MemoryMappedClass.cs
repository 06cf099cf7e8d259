/*
 * Wraps one named memory-mapped region used to move bytes between processes or components that
 * know the same name. The writing side creates the region sized to a source stream and copies into
 * it. The reading side opens an existing region by that name and copies a given number of bytes
 * out. The instance keeps the last mapping it created or opened until Dispose, so a written region
 * stays available only while its owner lives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices.ComTypes;

namespace Renrano.QFileCreator
{
    public class MemoryMappedClass : IDisposable
    {
        /// <summary>
        /// Shared by all instances; Interlocked keeps concurrent constructors from getting the same
        /// count.
        /// </summary>
        private static int _inc_count = 0;
        private string _pipe_name;
        private MemoryMappedFile _memory;

        public MemoryMappedClass()
        {
            int cnt = System.Threading.Interlocked.Increment(ref _inc_count);

            // Names cycle through 100 suffixes: counts 1 and 101 both give suffix 1.
            this._pipe_name = $"QFileCreatorPipes+{cnt % 100}";
        }

        public string GetPipeName()
        {
            return this._pipe_name;
        }
        public Stream OpenReadStream(Stream description, long size)
        {
            using (var view = this.OpenReadStream(size))
            {
                view.CopyTo(description);
            }
            // Rewinds so the caller reads the copied bytes from the start.
            description.Position = 0;
            return description;
        }

        public void OpenWriteStream(Stream description)
        {
            using (MemoryMappedViewStream view = this.OpenWriteStream(description.Length))
            {
                description.CopyTo(view);
            }
        }

        private MemoryMappedViewStream OpenReadStream(long size)
        {

            return this._open().CreateViewStream(0, size,MemoryMappedFileAccess.Read);
        }

        private MemoryMappedViewStream OpenWriteStream(long size)
        {

            return this._write_open(size).CreateViewStream();
        }

        private MemoryMappedFile _write_open(long size)
        {
            // CreateNew throws if a mapping of this name already exists.
            this._memory = MemoryMappedFile.CreateNew(this._pipe_name, size);

            return this._memory;
        }
        private MemoryMappedFile _open()
        {
            this._memory = MemoryMappedFile.OpenExisting(this._pipe_name);

            return this._memory;
        }

        public void Dispose()
        {
            if (this._memory != null)
            {
                this._memory.Dispose();
                this._memory = null;
            }


        }
    }
}
