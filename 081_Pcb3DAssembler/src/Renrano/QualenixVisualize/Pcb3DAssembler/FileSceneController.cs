/*
 * Loads a model file into a visualize context off the calling thread and exposes the model's CDA
 * tree for selection. BuildSceneAsync runs BuildScene on the thread pool. BuildScene creates the
 * context from the file path, then builds CdaTreeNode from the active model's CDA tree storage.
 * SetSelected maps a tree node to its visualize entity ids, replaces the current selection with
 * them and refreshes the device.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixServices.Visualize.Extensions;
using Renrano.QualenixVisualize.Shared;
using Renrano.Utility;

namespace Renrano.QualenixVisualize.Pcb3DAssembler
{
    public class FileSceneController : ISceneController, IHasCDATree
    {
        /// <summary>
        /// The path is only read when the scene is built, as the argument to
        /// FileQualenixVisualizeContext.Create.
        /// </summary>
        private readonly string filePath;

        public QualenixVisualizeContext QualenixVisualizeContext { get; private set; }

        public FileSceneController(
            string filePath)
        {
            this.filePath = filePath;
        }
        public async Task BuildSceneAsync(IProgress<double> progress = null, CancellationToken cancellationToken = default)
        {
            // Progress goes from 10 straight to 100, with nothing reported while the context is
            // created and the tree is built.
            progress?.Report(10);
            // Context creation runs on a thread-pool thread; until it finishes,
            // QualenixVisualizeContext is null and the selection and tree methods return early.
            await Task.Run(BuildScene);
            progress?.Report(100);
        }

        public CdaTreeNode CdaTreeNode { get; private set; }

        public void SetSelected(CdaTreeNode simpleTreeNode)
        {
            if (simpleTreeNode == null)
            {
                return;
            }

            // Without an active model the existing selection is left as it is.
            if (QualenixVisualizeContext?.ActiveModelId == null)
            {
                return;
            }
            // Clearing first makes the new node's entities replace the selection rather than add
            // to it.
            QualenixVisualizeContext.SelectionService.ClearSelectionSet();

            using (var mem = new MemoryTransactionScope())
            {
                QualenixVisualizeContext.ActiveModelId.openObject();
                var tvEntityIds = simpleTreeNode.OdTvCDATreeNode.getTvEntitiesIds();
                var c = tvEntityIds.Count;
                QualenixVisualizeContext.SelectionService.AppendSelect(tvEntityIds.ToArray());
            }
            QualenixVisualizeContext.UpdateDevice(false);
        }

        private CdaTreeNode GetRootCdaNode()
        {
            // Without an active model an empty node comes back, but a model with no CDA tree
            // storage gives null, so CdaTreeNode may be null after a build.
            if (QualenixVisualizeContext?.ActiveModelId == null)
            {
                return new CdaTreeNode();
            }
            using (var mem = new MemoryTransactionScope())
            {
                var cdaTreeStorageId = QualenixVisualizeContext.ActiveModelId.openObject().getCDATreeStorage();
                if (cdaTreeStorageId.IsNull())
                {
                    return null;
                }
                var cdaTreeStorage = cdaTreeStorageId.openObject();
                var odTvCDATree = cdaTreeStorage.getTree();
                var treeName = cdaTreeStorage.getTreeName();
                var rootNode = CdaTreeBuilder.Build(odTvCDATree.getDatabaseNode());
                // The storage's tree name overwrites the name the builder copied from the database
                // node.
                rootNode.Name = treeName;
                return rootNode;
            }
        }

        public void Dispose()
        {
            QualenixVisualizeContext?.Dispose();
        }

        private void BuildScene()
        {
            QualenixVisualizeContext = FileQualenixVisualizeContext.Create(filePath);
            // The tree is read only after the context is assigned, because GetRootCdaNode needs
            // its active model.
            CdaTreeNode = GetRootCdaNode();
        }
    }
}
