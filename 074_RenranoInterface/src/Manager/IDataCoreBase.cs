/*
 * Defines the base contract shared by the data cores: project name and path, active document,
 * owning window and IDocumentManager. It also maps mouse positions to screen and logic
 * coordinates. An old point and a temporary old point are kept apart, each with its own setter and
 * clear call. Several CreateSection methods return IDisposable scopes that callers dispose to end
 * the section.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Renrano.Data.Interface;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;

namespace Renrano.Interface.Manager
{
    public interface IDataCoreBase : IDataCoreInfoBase
    {
        string ProjectName { get; }

        string ProjectPath { get; }

        IDocument ActiveIDocument { get; }
        IRenranoWindow ParentWindow { get; set; }
        IDocumentManager DocumentManager { get; }

        IDisposable CreateSection_ProjectMultiEntryCommand();
        IDisposable CreateSection_SheetMultiEntryCommand();
        IDisposable CreateSection_NoneEntryCommand();

        /// <summary>
        /// This CreateSection method also returns an IDisposable scope, but it takes the PointL
        /// that the section works with.
        /// </summary>
        IDisposable CreateSection_OverrideGetLogicPoint(PointL point);

        PointL GetOldPoint();

        PointL GetTempOldPoint();

        /// <summary>
        /// The full overload gets the mouse position together with the offset and scale in use,
        /// plus the already computed logic point.
        /// </summary>
        void SetOldPoint(
            Point mousePoint,
            PointL offset, 
            double scale, 
            PointL logicPoint);

        /// <summary>
        /// This overload records only a logic point, without the mouse, offset and scale inputs.
        /// </summary>
        void SetOldPoint(
            PointL logicPoint);

        void ClearOldPoint();

        void SetTempOldPoint(PointL logicPoint);

        void ClearTempOldPoint();

        PointL GetScreenPoint(Point mousePoint);

        PointL GetLogicPoint(Point mousePoint);

        /// <summary>
        /// GetLogicPoint_withCached is a separate entry point from GetLogicPoint, and it takes the
        /// same mouse point.
        /// </summary>
        PointL GetLogicPoint_withCached(Point mousePoint);

        /// <summary>
        /// The result is a HashSet, so it holds no duplicate points; there is an overload for mouse
        /// input and one for logic input.
        /// </summary>
        HashSet<PointL> GetNearLogicPointList(Point mousePoint);

        HashSet<PointL> GetNearLogicPointList(PointL logicPoint);

        PointL GetDxy(Point mousePoint);

        void Refresh();
    }
}
