using System;
using Renrano.Data.Interface;

namespace Renrano.Data.IO
{
    public partial class Parts
    {
        /// <summary>
        /// The two sections that CreateSectionIfConflictFoundForPlace opens: the conflict preference
        /// and the version choice. Both end together, the later one first.
        /// </summary>
        private sealed class ConflictSections
        {
            public IDisposable firstSection;
            public IDisposable secondSection;

            public void DisposeSections()
            {
                secondSection?.Dispose();
                secondSection = null;
                firstSection?.Dispose();
                firstSection = null;
            }
        }

        /// <summary>
        /// Picks the registered project sources (shadow, IO) of one shadow, for RemoveQprojIO.
        /// </summary>
        private sealed class PartsIoMatcher
        {
            public IPartsIO partsIo;
            public string shadow;

            public bool Matches(Tuple<string, IPartsIO> entry) => entry != null && entry.Item1 == shadow;
        }
    }
}
