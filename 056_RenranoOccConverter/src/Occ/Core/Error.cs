/*
 * Wraps an exception with its reporter; reporter "Build" and message "x" give "Build: x".
 */
using System;
namespace Renrano.OccConverter.Occ.Core
{
    public class Error : ApplicationException
    {
        public readonly Object Reporter;

        public Error(Object reporter, Exception e)
            : base(string.Format("{0}: {1}", reporter, e.Message), e)
        { Reporter = reporter; }
    }
}
