/*
 * Provides a project-bound schematic editing document. The constructor initializes commands, then
 * builds a routing grid 100 snap steps square and an auto-router engine. UpdateAutoRouterMap
 * re-initializes the route nodes over the bounding box that MapRectangle computes from all
 * objects, then relinks the grid. ToolTip prefixes the caption with the project name when one is
 * available. SingleSchematicDocument keeps all of this but initializes commands in
 * single-schematic mode.
 */
using Renrano.AutoRouter.Engine;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Window;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Document
{
    public class SchematicDocument : AbstractDrawingDocument, ISchematicDocument
    {
        #region フィールド

        #region Protected

        protected string _projectPath = null;

        #endregion

        #region Private

        protected Route _route = null;
        protected SAREngine _autoRute = null;
        #endregion

        #endregion

        #region コンストラクタ

        public SchematicDocument(IRenranoWindow parent, IDataCore lm) : base(parent, lm)
        {
            // DocumentType is virtual, so in SingleSchematicDocument this call already uses
            // SingleSchematic before the subclass constructor initializes again.
            CommandManager.Initialize(lm, DocumentType);

            // For example, a snap step of 50 gives a grid from 0 to 5000 on both axes, stepped by
            // 50.
            _route = new Route(new RectangleL(0, 0, LibraryManager.SchematicEnvironment.SnapStep * 100, LibraryManager.SchematicEnvironment.SnapStep * 100), LibraryManager.SchematicEnvironment.SnapStep);
            _route.CreateAllLink();
            _autoRute = new SAREngine();
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 所属するプロジェクトのパスです。
        /// </summary>
        public string ProjectPath => Project.ProjectPath;

        /// <summary>
        /// ツールチップとして表示する文字列です。
        /// </summary>
        public override string ToolTip
        {
            get
            {
                // Falls back to the bare caption when there is no parent project or it has no
                // Project.
                if (ParentProject != null && ((IProjectManagerData)ParentProject).Project != null)
                    return ((IProjectManagerData)ParentProject).Project.Name + @": " + Caption;
                else
                    return Caption;
            }
        }

        /// <summary>
        /// 所属するプロジェクトです。
        /// </summary>
        public IProjectManager Project => _lm.ParentProject;

        public override EditType DocumentType => EditType.Schematic;


        public Route Route => _route;

        public SAREngine AutoRouterEngine => _autoRute;

        #endregion

        #region メソッド

        public void UpdateAutoRouterMap()
        {
            var mapSize = MapRectangle();
            // The map size comes from MapRectangle, and the node step from LibConfig.SnapStep.
            _route.NodeInitialize(mapSize, LibConfig.SnapStep);

            foreach (int i in DataManager.Objects.Keys)
            {
                var obj = DataManager.Objects[i].GetArea(AbstractData.AreaStates.RenderingArea);
            }
            _route.CreateAllLink();
        }

        private RectangleL MapRectangle()
        {
            long xMin = 0;
            long xMax = 0;
            long yMin = 0;
            long yMax = 0;

            // Stays true until the first object is seen, so the first rectangle sets all four
            // bounds and later ones only widen them.
            bool IS_NO_ABSOLITE_VALUE = true;
            foreach (int index in DataManager.Objects.Keys)
            {
                RectangleLClass rect = DataManager.Objects[index].GetArea(AbstractData.AreaStates.RenderingArea);

                if (IS_NO_ABSOLITE_VALUE || xMin > rect.X)
                    xMin = rect.X;
                if (IS_NO_ABSOLITE_VALUE || xMax < rect.Right)
                    xMax = rect.Right;
                if (IS_NO_ABSOLITE_VALUE || yMin > rect.Y)
                    yMin = rect.Y;
                if (IS_NO_ABSOLITE_VALUE || yMax < rect.Bottom)
                    yMax = rect.Bottom;

                if (IS_NO_ABSOLITE_VALUE)
                    IS_NO_ABSOLITE_VALUE = false;
            }
            // With no objects, the result is a 0x0 rectangle at the origin. For example,
            // rectangles (0,0,10,10) and (20,5,10,10) give x 0..30 and y 0..15, so width 30 and
            // height 15.
            return new RectangleL(xMin, yMin, xMax - xMin, yMax - yMin);
        }

        #endregion
    }

    public class SingleSchematicDocument : SchematicDocument
    {
        public SingleSchematicDocument(IRenranoWindow parent, IDataCore lm) : base(parent, lm)
        {
            // Runs after the base constructor has already initialized commands through the
            // overridden DocumentType.
            CommandManager.Initialize(lm, EditType.SingleSchematic);
        }

        public override EditType DocumentType => EditType.SingleSchematic;
    }
}
