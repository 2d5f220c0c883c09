using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace GALRANIA.Common
{
    /// <summary>
    /// The activation of one exporter, read from what ActivationDialog stored after the licence
    /// server accepted an activation code. Each stored line reads "id|licence level|expiration",
    /// the expiration as yyyy-MM-dd, or empty for a production licence. With no line for the
    /// exporter the licence level is 0 and the status is NotActivated.
    /// </summary>
    internal class Activation
    {
        internal enum Status { NotActivated, Production, Expiring, Expired }

        internal static event EventHandler Activated;
        internal static event EventHandler Deactivated;

        internal static string StoreFile
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GALRANIA", "Activation.txt");
            }
        }

        internal readonly int LicenseLevel;
        internal readonly DateTime ExpirationDate = DateTime.MaxValue;

        internal Activation(ExporterInfo exporter)
        {
            if (!File.Exists(StoreFile))
                return;
            string[] fields = File.ReadAllLines(StoreFile).Select(line => line.Split('|'))
                .FirstOrDefault(line => 3 == line.Length && exporter.Id == line[0]);
            if (fields == null)
                return;
            LicenseLevel = int.Parse(fields[1], CultureInfo.InvariantCulture);
            if (0 < fields[2].Length)
                ExpirationDate = DateTime.ParseExact(fields[2], "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Only a trial licence, one with an expiration date, expires.
        /// </summary>
        internal bool IsExpired { get { return 0 < LicenseLevel && ExpirationDate < DateTime.Today; } }

        /// <summary>
        /// level is the licence level that Utilities.GetLicenseLevel grants the calling host.
        /// </summary>
        internal Status GetStatus(int level)
        {
            if (level <= 0)
                return Status.NotActivated;
            if (DateTime.MaxValue == ExpirationDate)
                return Status.Production;
            return IsExpired ? Status.Expired : Status.Expiring;
        }

        internal static void OnActivated()
        {
            Activated?.Invoke(null, EventArgs.Empty);
        }

        internal static void OnDeactivated()
        {
            Deactivated?.Invoke(null, EventArgs.Empty);
        }
    }
}
