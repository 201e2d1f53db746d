/*
 * Flag bits 1, 2 and 4 combine with |; 0 names none.
 */
using System;

namespace OBDATEC.Core.Enums
{
    [Flags]
    public enum PasswordTextBoxActions
    {
        Enter = 1,
        Change = 2,
        ShowPassword    = 4,
    }
}
