using System.Collections.Generic;

using Renrano.Data.Interface;

namespace Renrano.Command.DetailCommand
{
    /// <summary>
    /// One thing a library rule check looks at: whether it fails, and the errors it then reports.
    /// </summary>
    public interface IFrcTarget
    {
        bool IsError();

        IEnumerable<IFrcErrorConfig> GetErros();
    }

    /// <summary>
    /// The targets one rule check walks through.
    /// </summary>
    public interface IGetableFrcTargets
    {
        IEnumerable<IFrcTarget> Get();
    }
}
