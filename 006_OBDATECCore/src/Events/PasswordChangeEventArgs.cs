/*
 * Event data for a password change holding old, new and confirmation values. Null arguments become
 * empty strings, but the public setters let handlers overwrite them later.
 */
using System;

namespace OBDATEC.Core.Events
{
    public class PasswordChangeEventArgs : EventArgs
    {
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        public string PasswordConfirmation { get; set; }

        public PasswordChangeEventArgs(string oldPassword, string newPassword, string confirmation)
        {
            OldPassword = oldPassword ?? string.Empty;
            NewPassword = newPassword ?? string.Empty;
            PasswordConfirmation = confirmation ?? string.Empty;
        }
    }
}
