/*
 * Records a left mouse press on the active document. With no active document it cancels and
 * changes nothing; otherwise it sets the left-down flags and stores the press point twice, once as
 * raw pixels and once converted by GetLogicPoint. One lazily created instance is shared by all
 * callers.
 */
using System;
using Renrano.Interface.Manager;
using Renrano.Type.Command;

sealed class LeftMouseDownHandler
{
    private static LeftMouseDownHandler _instance;

    private LeftMouseDownHandler()
    {

    }

    public static LeftMouseDownHandler GetInstance()
    {
        if (_instance == null)
        {
            _instance = new LeftMouseDownHandler();
        }
        return _instance;
    }

    /// <summary>始点エリア２モード左クリック</summary>
    public CommandResult HandleLeftMouseDown(IDataCore pDataCore, Int32 pX, Int32 pY)
    {
        var setup = pDataCore.ActiveDocument;
        if (setup == null)
        {
            return CommandResult.CancelOpration;
        }

        //左ダウンのフラグ
        pDataCore.DocConfig.IsLeftMouseDown = true;
        pDataCore.DocConfig.IsUnCheck_StartArea2MoveObject = true;

        //座標は扱いやすい形で格納しておく
        pDataCore.DocConfig.LeftMouseDownPoint = new System.Drawing.Point(pX, pY);
        // Both forms of the same press are kept in DocConfig, so code reading it does not have to
        // convert again.
        pDataCore.DocConfig.LeftMouseDownDuPoint = pDataCore.GetLogicPoint(new System.Drawing.Point(pX, pY));
       
        return CommandResult.Successful;
    }
}
