namespace Renrano.Soap.CoreStaff
{
    // システムの地域
    public class Locale
    {
        private string _language;
        private string _country;
        private string _currency;
        public string Language { get => _language; set => _language = value; }
        public string Country { get => _country; set => _country = value; }
        public string Currency { get => _currency; set => _currency = value; }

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
