namespace Renrano.Soap.CoreStaff
{
    // システムの地域
    public class Locale
    {
        private string ada;
        private string adb;
        private string adc;
        public string Language { get => ada; set => ada = value; }
        public string Country { get => adb; set => adb = value; }
        public string Currency { get => adc; set => adc = value; }

        /// <summary>
        /// Each field falls back to an empty string when the host application is not an
        /// IRenranoApplication, so Language, Country and Currency are never left null after this
        /// call.
        /// </summary>
        public void setup()
        {
            string language = "";
            string country = "";
            string currency = "";
            // The fourth output of GetCoreStaffLocal is discarded.
            if(System.Windows.Application.Current is Interface.IRenranoApplication app)
            {
                app.GetCoreStaffLocal(out language, out country, out currency, out _);
            }
            Language = language;
            Country = country;
            Currency = currency;
        }
    }
}
