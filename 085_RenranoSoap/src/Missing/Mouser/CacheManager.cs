using System;
using System.IO;
using Renrano.Soap.Interface;
using Renrano.Soap.Mouser.SearchAPI;

namespace Renrano.Soap.Mouser
{
    /// <summary>
    /// Region of the Mouser searches, as the application keeps it (GetMouserLocal).
    /// </summary>
    public class Locale
    {
        public string Country { get; set; } = string.Empty;
        public string Code { get; set; } = string.Empty;
        public string Currency { get; set; } = string.Empty;

        /// <summary>
        /// Reads the region of the running application; empty values outside one.
        /// </summary>
        public void setup()
        {
            if (System.Windows.Application.Current is IRenranoApplication app)
            {
                app.GetMouserLocal(out string country, out string code, out string currency, out _);
                Country = country ?? string.Empty;
                Code = code ?? string.Empty;
                Currency = currency ?? string.Empty;
            }
        }
    }

    /// <summary>
    /// Disk cache of Mouser parts by Mouser part number, one folder per country and currency, as
    /// the DigiKey cache keeps its products; an entry is fresh for three hours.
    /// </summary>
    public class CacheManager
    {
        private static readonly TimeSpan EXPIRE_PART = TimeSpan.FromHours(3);

        private readonly JsonSerializer<MouserPart> m_Parts;
        private readonly string m_country;
        private readonly string m_currency;

        public CacheManager(string basedir, Locale local)
        {
            m_country = local.Country;
            m_currency = local.Currency;
            m_Parts = JsonSerializer<MouserPart>.Create(Path.Combine(basedir, "cache", $"{local.Country}-{local.Currency}", "parts"));
        }

        public bool EqualsLocale(Locale locale)
        {
            return locale != null && locale.Country == m_country && locale.Currency == m_currency;
        }

        public MouserPart At(string mouser_id, out bool expired)
        {
            expired = true;
            if (m_Parts == null)
                return null;
            var value = m_Parts.Read(mouser_id ?? string.Empty);
            if (value != null && DateTime.UtcNow < ((ISerializedAt)value).SerializedAt.Add(EXPIRE_PART))
                expired = false;
            return value;
        }

        public void SaveFeelingLuckey(MouserPart part, string mouser_id)
        {
            if (m_Parts == null || part == null)
                return;
            m_Parts.Save(part, mouser_id ?? string.Empty);
        }
    }
}
