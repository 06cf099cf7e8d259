/*
 * Receives a progress value as a double.
 */
namespace Renrano.Data.Interface
{
    public interface INotifiebleProgress
    {
        void NotifyProgress(double progress);
    }
}
