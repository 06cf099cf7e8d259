namespace Renrano.AutoRouter.Engine
{
    /// <summary>
    /// Direction in which a wire is drawn out of a route's start or goal pin (Route.StartDrawerDir
    /// and GoalDrawerDir). Nothing in the program sets or reads a value of it yet, so it names none
    /// beyond the default.
    /// </summary>
    public enum DrawerDirection
    {
    }
}
