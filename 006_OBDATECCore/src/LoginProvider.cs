/*
 * Sends user and machine name lookups through one static ISystemLoginProvider, which starts as
 * DefaultSystemLoginProvider. SetSystemLoginProvider, visible only inside the assembly, replaces
 * it and falls back to the default on null. EnsureLoginProviderIsSet restores the default whenever
 * the field is null.
 */
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    public static class LoginProvider
    {
        private static ISystemLoginProvider m_LoginProvider = new DefaultSystemLoginProvider();

        internal static void SetSystemLoginProvider(ISystemLoginProvider loginProvider)
        {
            m_LoginProvider = loginProvider ?? new DefaultSystemLoginProvider();
        }

        public static string GetWinUserName()
        {
            return m_LoginProvider.WinUser();
        }

        public static string GetMachineName()
        {
            return m_LoginProvider.Rechnername();
        }

        public static void EnsureLoginProviderIsSet()
        {
            if (m_LoginProvider is null)
            {
                m_LoginProvider = new DefaultSystemLoginProvider();
            }
        }
    }
}
