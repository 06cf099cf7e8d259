namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    /// <summary>
    /// Records that stand for themselves without reading a bracket (a bare "true" token).
    /// </summary>
    public class ConvertDataFactory
    {
        static ConvertDataFactory instance;

        public static ConvertDataFactory Instance => instance ?? (instance = new ConvertDataFactory());

        public ConvertData.AbstractParsecData GetBooleanTrueData() => ConvertData.DataCreator.GetInstance().CreateTrueObj();
    }
}
