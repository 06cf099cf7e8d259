namespace Renrano.Data
{
    public partial class Entity
    {
        /// <summary>
        /// Drops the change handlers of this entity and of the entities it holds (ReleaseEvent),
        /// as when the entity is disposed; a failure on the way is swallowed so that disposing
        /// goes on. The names are not used (the one caller passes none).
        /// </summary>
        public void SafeReleaseHandler(params string[] names)
        {
            try
            {
                ReleaseEvent();
            }
            catch (System.Exception)
            {
            }
        }
    }
}
