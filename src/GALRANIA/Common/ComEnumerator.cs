/*
 * Lets a caller walk any IEnumerable with MoveNext and Current, keeping its one enumerator in a
 * field until Dispose.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace GALRANIA.Common
{
    /// <summary>
    /// Enumerates a host collection and releases the enumerator's COM object when disposed.
    /// </summary>
    internal class ComEnumerator : IDisposable
    {
        IEnumerator m_Enumerator;

        internal ComEnumerator(object collection)
        {
            // Throws InvalidCastException when collection does not implement IEnumerable.
            m_Enumerator = ((IEnumerable)collection).GetEnumerator();
        }

        internal bool MoveNext() { return m_Enumerator.MoveNext(); }

        internal object Current { get { return m_Enumerator.Current; } }

        public void Dispose()
        {
            // A managed enumerator is only dropped; clearing the field makes a second Dispose do
            // nothing.
            if (m_Enumerator != null && Marshal.IsComObject(m_Enumerator))
                Marshal.ReleaseComObject(m_Enumerator);
            m_Enumerator = null;
        }
    }
}
