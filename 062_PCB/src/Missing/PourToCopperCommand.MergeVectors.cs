using System.Collections.Generic;
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class PourToCopperCommand
    {
        /// <summary>
        /// The merge of clearance shapes, which the board data's pour command (Renrano.Data.PCB.PourToCopperCommand) holds.
        /// </summary>
        /// <summary>The options of the merge (those of the board data's pour command).</summary>
        public class MergeVectorsArg : Renrano.Data.PCB.PourToCopperCommand.MergeVectorsArg
        {
        }

        public List<Vectors> MergeVectors(List<IVectors> clearances)
            => Renrano.Data.PCB.PourToCopperCommand.Instance.MergeVectors(clearances, new Renrano.Data.PCB.PourToCopperCommand.MergeVectorsArg());

        public List<Vectors> MergeVectors(List<IVectors> clearances, bool meargeInorOut)
            => Renrano.Data.PCB.PourToCopperCommand.Instance.MergeVectors(clearances, meargeInorOut);

        public List<Vectors> MergeVectors(List<IVectors> clearances, Renrano.Data.PCB.PourToCopperCommand.MergeVectorsArg arg)
            => Renrano.Data.PCB.PourToCopperCommand.Instance.MergeVectors(clearances, arg);
    }
}
