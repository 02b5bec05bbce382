/*
 * Turns byte counts from a transfer into percent progress for an HTTP NFC lease. Each Update call
 * adds its byte count to a running total, sends the percent through IBasics.HttpNfcLeaseProgress,
 * and logs at 5% steps. Callers must pass the bytes written since the last call, not a running
 * total.
 */
using Vim25Api;
using Ixdavan.Infra.Log;

namespace VCenterConnectionLayer
{
    internal class OvfLeaseUpdater
    {
        private readonly IBasics m_basics;
        private readonly ManagedObjectReference m_httpNfcLeaseMor;
        private readonly long m_totalBytesToCopy;

        private long m_totalBytesWritten;
        private int m_percentFinished;
        private const int LOG_PERCENT_JUMPS = 5;

        static Logger s_logger = LogManager.GetCurrentClassLogger();

        public OvfLeaseUpdater(IBasics basics, ManagedObjectReference httpNfcLeaseMor, long totalBytesToCopy)
        {
            m_basics = basics;
            m_httpNfcLeaseMor = httpNfcLeaseMor;
            m_totalBytesToCopy = totalBytesToCopy;
            m_totalBytesWritten = 0;
            m_percentFinished = 0;
        }

        public void Update(long bytesWritten)
        {
            m_totalBytesWritten += bytesWritten;
            // The cast truncates: 150 of 200 bytes gives 75. Overshooting by under 1%, such as 201
            // of 200, truncates 100.5 to 100, which the check below lowers to 99.
            var percent = (int)((double)m_totalBytesWritten / m_totalBytesToCopy * 100);
            // to avoid the progress % reaching 100 and then HttpNfcLeaseProgress fails because lease is no longer active
            if (percent == 100 && m_totalBytesWritten != m_totalBytesToCopy)
            {
                percent = 99;
                s_logger.Info("percent == 100 && m_totalBytesWritten != m_totalBytesToCopy -> send percent = 99 to HttpNfcLeaseProgress");
            }

            m_basics.HttpNfcLeaseProgress(m_httpNfcLeaseMor, percent);

            // Logging needs an exact multiple of 5 above the last logged value, so a jump from 3%
            // to 8% logs nothing.
            if (percent > m_percentFinished && percent % LOG_PERCENT_JUMPS == 0)
            {
                m_percentFinished = percent;
                s_logger.Info("finished {0}%", percent);
            }
        }
    }
}
