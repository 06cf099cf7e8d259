/*
 * Fills a static map from command text to the shared OperationCommand instance, once per AppDomain
 * when CommandFactory is first used. Each entry is keyed by its command's ToString value, except
 * the no-op command, which is stored under a fixed table string.
 */
using System.Collections.Generic;
using System.Text;

namespace Renrano.Command.PCB.DetailCommandMode
{
    public partial class CommandFactory
    {
        /// <summary>
        /// Each value is a single shared instance, so every lookup of the same key returns the same
        /// command object.
        /// </summary>
        static Dictionary<string, Operation.OperationCommand> CommandMap = new Dictionary<string, Operation.OperationCommand>();

        static CommandFactory()
        {
            // The indexer replaces an existing entry instead of throwing.
            CommandMap[StringTable.GetString(102016)] = new NoOpCommand();
            var cmd = new SelectObjectsCommand();
            // Add throws on a duplicate key, so two commands with the same ToString text would
            // make the static constructor fail and CommandFactory unusable.
            CommandMap.Add(cmd.ToString(), cmd);
            var cmd2 = new DeleteObjectsCommand();
            CommandMap.Add(cmd2.ToString(), cmd2);
            var cmd3 = new ChangeLayerCommand();
            CommandMap.Add(cmd3.ToString(), cmd3);
            var cmd4 = new ChangeObjectsLayerCommand();
            CommandMap.Add(cmd4.ToString(), cmd4);
            var cmd5 = new SetNetNamesCommand();
            CommandMap.Add(cmd5.ToString(), cmd5);
            var cmd6 = new NetNameRecalcCommand();
            CommandMap.Add(cmd6.ToString(), cmd6);
            var cmd7 = new PathPointsCommand();
            CommandMap.Add(cmd7.ToString(), cmd7);
            var cmd8 = new SetShapePointXCommand();
            CommandMap.Add(cmd8.ToString(), cmd8);
            var cmd9 = new SetShapePointYCommand();
            CommandMap.Add(cmd9.ToString(), cmd9);
            var cmd10 = new HoleShapeXsMode();
            CommandMap.Add(cmd10.ToString(), cmd10);
            var cmd11 = new HoleShapeYsMode();
            CommandMap.Add(cmd11.ToString(), cmd11);
        }
    }
}
