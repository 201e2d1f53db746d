using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace OBDATEC.Core;

/// <summary>
/// Sets a wait-cursor for the duration of this object's lifetime.
/// </summary>
public class WaitCursor : IDisposable
{
    private Form m_CurrentActiveForm;
    private bool m_WaitCursorSet;

    // http://www.pinvoke.net/default.aspx/user32.sendmessage
    [DllImport("user32.dll")]
    private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

    /// <summary>
    /// Sets a wait-cursor for the duration of this object's lifetime.
    /// </summary>
    public WaitCursor() : this(Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null) { }

    /// <summary>
    /// Sets a wait-cursor for the duration of this object's lifetime.
    /// </summary>
    public WaitCursor(Form activeForm)
    {
        // A nested instance finds the flag already set and changes nothing, so only the outermost
        // instance remembers a form.
        if (!Application.UseWaitCursor)
        {
            //This is a local reference, okay to use this way
            m_CurrentActiveForm = activeForm;

            // The flag is set before the handle check, so it applies even when no form is open.
            Application.UseWaitCursor = true;
            m_WaitCursorSet = true;
            if (activeForm is not null)
            {
                // Invoke when required; Can't mark as required because the OpeForms list hasn't populated yet
                if (activeForm.InvokeRequired)
                {
                    // The cursor update must run on the form's own thread; the return is the last
                    // step either way.
                    activeForm.Invoke(new MethodInvoker(() => SetCursor(activeForm)));
                    return;
                }

                SetCursor(activeForm);
            }
        }
    }

    private static void SetCursor(System.Windows.Forms.IWin32Window activeForm)
    {
        // http://pinvoke.net/default.aspx/user32/SendMessage.html
        const int wmSetcursor = 0x20;
        if (activeForm is not null)
        {
            // Sending the set-cursor message makes the new cursor appear at once instead of
            // waiting for the mouse to move.
            SendMessage(activeForm.Handle, wmSetcursor, activeForm.Handle, (IntPtr)1 /*HTCLIENT One wants to change the cursor image in the client area of the window.*/);
        }
    }

    public void Dispose()
    {
        // Only the instance that set the flag clears it, so a nested instance leaves the outer
        // one's wait cursor on.
        if (m_WaitCursorSet)
            Application.UseWaitCursor = false;

        //Ensures the attached form is never left in cursor suspension
        if (m_CurrentActiveForm is not null)
        {
            if (m_CurrentActiveForm.InvokeRequired)
            {
                m_CurrentActiveForm.Invoke(new MethodInvoker(() => SetCursor(m_CurrentActiveForm)));
            }
            else
            {
                SetCursor(m_CurrentActiveForm);
            }
        }

        m_CurrentActiveForm = null;
    }
}
