using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Kofax.ReleaseLib;

namespace GALRANIA.Common
{
    /// <summary>
    /// Writes settings as custom properties, each under "exporter id.key". The values are kept
    /// until Dispose, which replaces every stored property with them, so the properties hold
    /// exactly the last layout written.
    /// </summary>
    internal class Serializer : IDisposable
    {
        readonly string m_Id;
        ICustomProperties2 m_Properties;
        readonly List<KeyValuePair<string, string>> m_Values = new List<KeyValuePair<string, string>>();

        internal Serializer(string id, ICustomProperties2 properties)
        {
            m_Id = id;
            m_Properties = properties;
        }

        internal void Write(string key, int value) { Write(key, value.ToString(CultureInfo.InvariantCulture)); }

        internal void Write(string key, long value) { Write(key, value.ToString(CultureInfo.InvariantCulture)); }

        internal void Write(string key, bool value) { Write(key, value.ToString(CultureInfo.InvariantCulture)); }

        internal void Write(string key, string value)
        {
            m_Values.Add(new KeyValuePair<string, string>(m_Id + "." + key, value ?? string.Empty));
        }

        /// <summary>
        /// The password is encrypted for the current user, so only that user can read it back.
        /// </summary>
        internal void WritePassword(string key, string value)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(value ?? string.Empty), Encoding.UTF8.GetBytes(m_Id), DataProtectionScope.CurrentUser);
            Write(key, Convert.ToBase64String(data));
        }

        public void Dispose()
        {
            if (m_Properties != null)
            {
                m_Properties.RemoveAll();
                foreach (KeyValuePair<string, string> value in m_Values)
                    m_Properties.Add(value.Key, value.Value);
                m_Properties = null;
            }
        }
    }
}
