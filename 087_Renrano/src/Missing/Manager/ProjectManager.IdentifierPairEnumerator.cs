using System.Collections;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Utility;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager
    {
        public static partial class Helper
        {
            /// <summary>
            /// The identifier pairs of two projects that Zip_project hands out: the pairs Compare yields for the two
            /// projects and the schematic filter (read when the enumeration starts; the state argument is the
            /// iterator's start mark and is not needed here).
            /// </summary>
            private sealed class IdentifierPairEnumerator : IEnumerable<Pair<AbstractDataIdentifier, AbstractDataIdentifier>>
            {
                public Project FirstProject;
                public Project SecondProject;
                public bool? SchematicFilter;

                public IdentifierPairEnumerator(int state)
                {
                }

                public IEnumerator<Pair<AbstractDataIdentifier, AbstractDataIdentifier>> GetEnumerator()
                    => Compare(FirstProject, SecondProject, SchematicFilter).GetEnumerator();

                IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
            }
        }
    }
}
