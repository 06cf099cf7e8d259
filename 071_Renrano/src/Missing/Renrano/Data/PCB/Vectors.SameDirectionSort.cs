namespace Renrano.Data.PCB
{
    public partial class Vectors
    {
        /// <summary>
        /// These vectors put in chain order (the form 087's offset-shape command state calls; see the static SetInSameDirectionSort).
        /// </summary>
        public Vectors SetInSameDirectionSort(long tolerance) => SetInSameDirectionSort(this, tolerance);
    }
}
