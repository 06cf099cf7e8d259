namespace Renrano.Data.Gerber.NC
{
    /// <summary>
    /// ドリル情報
    /// </summary>
    public class NCTool
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// ドリルのサイズ[mm]
        /// </summary>
        public double Size { get; set; }

        /// <summary>
        /// Tostring Override
        /// </summary>
        /// <returns>Tostring用文字列</returns>
        public override string ToString()
        {
            // Diagnostic text only, such as "ID:3/Size:0.8".
            return string.Format("ID:{0}/Size:{1}", this.ID, this.Size);
        }
    }
}
