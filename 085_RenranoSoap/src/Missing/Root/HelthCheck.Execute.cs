namespace Renrano.Soap
{
    public partial class HelthCheck
    {
        /// <summary>
        /// Runs the check function the service helper handed in.
        /// </summary>
        private bool ExecuteHelthcheck()
        {
            return _helthCheckFunc();
        }
    }
}
