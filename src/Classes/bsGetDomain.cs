using System;
using System.Net;

namespace SiteScan.Classes
{
    /// <summary>
    /// Finds a site's registrable domain: its host without the subdomains.
    /// </summary>
    internal static class bsGetDomain
    {
        /// <summary>
        /// Second-level labels under which country domains register names (example.co.uk).
        /// </summary>
        private static readonly string[] ma_strSecondLevelLabels = { "co", "com", "org", "net", "gov", "ac", "edu", "ltd", "plc", "sch", "nhs", "me" };

        /// <summary>
        /// blog.example.com and www.example.com give example.com; shop.example.co.uk gives
        /// example.co.uk. An IP address or a one-label host is returned as it is.
        /// </summary>
        public static string GetDomainFromUrl(string strURL)
        {
            string strHost = new Uri(strURL).Host.ToLowerInvariant();
            IPAddress objAddress;
            if (IPAddress.TryParse(strHost, out objAddress))
            {
                return strHost;
            }

            string[] arrLabels = strHost.Split('.');
            int intKeep = 2;
            if (arrLabels.Length >= 3 && arrLabels[arrLabels.Length - 1].Length == 2 && Array.IndexOf(ma_strSecondLevelLabels, arrLabels[arrLabels.Length - 2]) >= 0)
            {
                intKeep = 3;
            }
            if (arrLabels.Length <= intKeep)
            {
                return strHost;
            }
            return string.Join(".", arrLabels, arrLabels.Length - intKeep, intKeep);
        }
    }
}
