/*
 * Reports the current process's Windows identity name and the machine name through
 * ISystemLoginProvider.
 */
using System;
using System.Security.Principal;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    public class DefaultSystemLoginProvider : ISystemLoginProvider
    {
        public string WinUser()
        {
            return WindowsIdentity.GetCurrent().Name;
        }

        public string Rechnername()
        {
            return Environment.MachineName;
        }
    }
}
