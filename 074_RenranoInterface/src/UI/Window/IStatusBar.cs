/*
 * Status bar that shows a pointer X and Y, which are write-only, along with a mode and a state. It
 * creates IProgressCounter instances from a state text and a step.
 */
using System.ComponentModel;

namespace Renrano.Interface.UI.Window
{
    public interface IStatusBar : INotifyPropertyChanged
    {
        double PointX { set; }
        double PointY { set; }
        string Mode { get; set; }
        string State { get; set; }

        IProgressCounter CreateProgressCounter(string state, int step);
        void MyAreaStatusChanged(params object[] options);
    }
}
