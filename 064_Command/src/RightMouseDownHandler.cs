/*
 * Records a right mouse press. It cancels when DocConfig or the active document is missing.
 * Otherwise it sets the right-down flag and stores the point both as pixels and as converted
 * through CoordinatesConverter, using the document's offsets, scale and drawing height.
 */
using System;
using System.Drawing;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Calc;

sealed class RightMouseDownHandler
{
    private static RightMouseDownHandler _instance;

    private RightMouseDownHandler()
    {

    }

    public static RightMouseDownHandler GetInstance()
    {
        if (_instance == null)
        {
            _instance = new RightMouseDownHandler();
        }
        return _instance;
    }

    /// <summary>始点エリア２モード右クリック</summary>
    public CommandResult HandleRightMouseDown(IDataCore pDataCore, Int32 pX, Int32 pY)
    {
        var setup = pDataCore.DocConfig;
        if (setup == null)
        {
            return CommandResult.CancelOpration;
        }

        // DocConfig is checked first because every write below goes through it.
        if (pDataCore.ActiveDocument == null)
        {
            return CommandResult.CancelOpration;
        }

        //ダウンのフラグ
        pDataCore.DocConfig.IsRightMouseDown = true;

        //座標は扱いやすい形で格納しておく
        pDataCore.DocConfig.RightMouseDownPoint = new Point(pX, pY);
        // For Y, the flipped value DrawHeight - pY and the negated OffsetY are converted. With
        // DrawHeight 600, a press at pY 100 converts 500, measured up from the bottom edge.
        pDataCore.DocConfig.RightMouseDownDuPoint = new System.Drawing.PointL(
            CoordinatesConverter.Instance.ScreenToPoint(pX, pDataCore.DocConfig.OffsetX, pDataCore.DocConfig.Scale),
            CoordinatesConverter.Instance.ScreenToPoint(pDataCore.ActiveDocument.DrawHeight - pY, -pDataCore.DocConfig.OffsetY, pDataCore.DocConfig.Scale)
        );

        return CommandResult.Successful;
    }
}
