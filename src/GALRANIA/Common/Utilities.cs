using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using Kofax.ReleaseLib;
using GALRANIA.Common.Kofax;

namespace GALRANIA.Common
{
    internal static class Utilities
    {
        /// <summary>
        /// The date-format tokens, longest first so "YYYY" is not read as two "YY".
        /// </summary>
        internal static readonly string[][] DateTokens =
        {
            new[] { "YYYY", "yyyy" },
            new[] { "YY", "yy" },
            new[] { "MM", "MM" },
            new[] { "DD", "dd" },
        };

        internal static Color BackgroundColor { get { return SystemColors.Control; } }

        internal static string GetAssemblyVersion(Type type)
        {
            return type.Assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// The stored licence level holds one bit for each host application it covers; the
        /// calling host gets level 1 when its bit is set, else 0.
        /// </summary>
        internal static int GetLicenseLevel(int level, KfxApplication caller)
        {
            return 0 != (level & (1 << (int)caller)) ? 1 : 0;
        }

        /// <summary>
        /// Parses value exactly by a format made of the date tokens; any other character must
        /// stand in the value as it is. For example "DD.MM.YYYY" reads "01.12.2026".
        /// </summary>
        internal static DateTime ToDate(string dateFormat, string value)
        {
            StringBuilder format = new StringBuilder();
            for (int i = 0; i < dateFormat.Length;)
            {
                string[] token = Array.Find(DateTokens, t => string.CompareOrdinal(dateFormat, i, t[0], 0, t[0].Length) == 0);
                if (token != null)
                {
                    format.Append(token[1]);
                    i += token[0].Length;
                }
                else
                {
                    format.Append('\\').Append(dateFormat[i++]);
                }
            }
            return DateTime.ParseExact(value, format.ToString(), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Logs an error with the batch and document it happened in, when data is release data.
        /// </summary>
        internal static void Log(object data, string source, string method, Exception e)
        {
            string context = string.Format("{0} {1}", source, method);
            ReleaseData releaseData = data as ReleaseData;
            if (releaseData != null)
                context += string.Format(" (batch {0}, document {1})", releaseData.BatchName, releaseData.UniqueDocumentID);
            Common.Log.WriteException(context, e);
        }
    }
}
