/*
 * Holds one shared IKalenderPovider that is created lazily as DefaultKalenderProviderDe unless
 * SetKalenderProvider stored another. Storing null makes the next read create the default again.
 */
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    public class KalenderProvider
    {
        #region Singleton

        private static IKalenderPovider m_Instanz;

        public static IKalenderPovider Instanz => m_Instanz ?? (m_Instanz = new DefaultKalenderProviderDe());
        #endregion

        private KalenderProvider()
        {
        }

        public static void SetKalenderProvider(IKalenderPovider provider)
        {
            m_Instanz = provider;
        }
    }
}
