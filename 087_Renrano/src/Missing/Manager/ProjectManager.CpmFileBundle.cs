using System;
using System.Collections.Generic;
using Renrano.Data.Interface;

namespace Renrano.UI.Manager
{
    // The state of the CPM file listing (ProjectManager.ObjectEnumerators.cs holds its MoveNext; CreateCpmFiles fills the groups).
    public abstract partial class ProjectManager
    {
        private sealed partial class CpmFileBundle
        {
            public ProjectManager owner;
            /// <summary>The downloaded project file, overwritten by the project file (may be null).</summary>
            public ICpmFile current;
            /// <summary>The downloaded schematic, PCB and panel files, overwritten by the project's own (may be null).</summary>
            public ICpmFile[] firstFiles;
            public ICpmFile[] secondFiles;
            public ICpmFile[] thirdFiles;
            /// <summary>The downloaded settings file (may be null).</summary>
            public ICpmFile fourthFile;

            /// <summary>The project file, each schematic, PCB and panel file, and last the settings file.</summary>
            public IEnumerable<ICpmFile> EnumerateCpmFiles()
            {
                var result = new CpmFileEnumerator(-2);
                result.Owner = this;
                return result;
            }

            internal sealed partial class CpmFileEnumerator
            {
                private int state;
                private readonly int initialThreadId;
                private ICpmFile currentFile;
                private IEnumerator<ICpmFile> enumerator;
                public CpmFileBundle Owner;

                public CpmFileEnumerator(int state)
                {
                    this.state = state;
                    initialThreadId = Environment.CurrentManagedThreadId;
                }

                void IDisposable.Dispose()
                {
                    // An open inner enumerator (states -3, -4, -5) is disposed with this one.
                    if (state == -3 || state == -4 || state == -5)
                    {
                        enumerator?.Dispose();
                    }
                    state = -1;
                }
            }
        }
    }
}
