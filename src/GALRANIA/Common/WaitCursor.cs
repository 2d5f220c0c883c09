/*
 * Puts the wait cursor on the form and as the current cursor, remembering the form's earlier
 * cursor so that Close or Dispose can restore it.
 */
using System;
using System.Windows.Forms;

namespace GALRANIA.Common
{
    /// <summary>
    /// Shows the wait cursor over a form until Close or Dispose.
    /// </summary>
    internal class WaitCursor : IDisposable
    {
        Form m_Form;
        readonly Cursor m_Cursor;

        internal WaitCursor(Form form)
        {
            m_Form = form;
            m_Cursor = form.Cursor;
            form.Cursor = Cursors.WaitCursor;
            Cursor.Current = Cursors.WaitCursor;
        }

        internal void Close()
        {
            // Clearing m_Form lets a using block follow an early Close without restoring the
            // cursor twice.
            if (m_Form != null)
            {
                m_Form.Cursor = m_Cursor;
                Cursor.Current = Cursors.Default;
                m_Form = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
