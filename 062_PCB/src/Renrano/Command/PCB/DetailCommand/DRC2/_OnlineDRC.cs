/*
 * Fluent helpers that configure an OnlineDRC and return the same instance, so setup calls can be
 * chained before Check.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommand.DRC2
{
    public static class _OnlineDRC
    {
        public static OnlineDRC Target(this OnlineDRC self, IEnumerable<AbstractData> data)
        {
            self.SetTargetData(data);
            return self;
        }

        public static OnlineDRC EnableEmulateTeadorop(this OnlineDRC self)
        {
            self.EnableTeadropEmulation();
            return self;
        }
    }
}
