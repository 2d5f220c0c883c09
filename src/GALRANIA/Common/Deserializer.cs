/*
 * Reads settings from the host's custom properties, each under the id, a dot and the key, parsing
 * numbers with the invariant culture and decrypting passwords with the id as entropy.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Kofax.ReleaseLib;

namespace GALRANIA.Common
{
    /// <summary>
    /// Reads what Serializer wrote. A missing or unreadable key throws, so the caller can fall
    /// back to its defaults.
    /// </summary>
    internal class Deserializer : IDisposable
    {
        readonly string m_Id;
        ICustomProperties2 m_Properties;

        internal Deserializer(string id, ICustomProperties2 properties)
        {
            m_Id = id;
            m_Properties = properties;
        }

        internal int ReadInt32(string key) { return int.Parse(ReadString(key), CultureInfo.InvariantCulture); }

        internal long ReadInt64(string key) { return long.Parse(ReadString(key), CultureInfo.InvariantCulture); }

        /// <summary>
        /// bool.Parse accepts "True" and "False" in any case, and throws on anything else.
        /// </summary>
        internal bool ReadBoolean(string key) { return bool.Parse(ReadString(key)); }

        internal string ReadString(string key)
        {
            // For example, id "X" and key "Port" look up "X.Port"; the error message names only
            // "Port".
            CustomProperty property = m_Properties.TryGetValue(m_Id + "." + key);
            if (property == null)
                throw new Exception(string.Format("Setting '{0}' not found.", key));
            return property.Value;
        }

        internal string ReadPassword(string key)
        {
            // Throws a CryptographicException when another Windows user wrote the value or the id
            // differs, and FormatException first when the text is not Base64.
            byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(ReadString(key)), Encoding.UTF8.GetBytes(m_Id), DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(data);
        }

        public void Dispose()
        {
            m_Properties = null;
        }
    }
}
