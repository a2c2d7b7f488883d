/*
 * Holds sync diagnostic results: SyncDiagnosticsIssue pairs a fatal-error flag with a message, and
 * both can be set after construction, while IOFSyncPointAnalyzer keeps no state and its dispose
 * pattern releases nothing.
 */
using System;
using NCIIOFNET;


namespace IOFAPI
{
    public class SyncDiagnosticsIssue
    {
        private bool m_isFatalError;
        private string m_message;

        public SyncDiagnosticsIssue(bool isFatalError, string message)
        {
            m_isFatalError = isFatalError;
            m_message = message;
        }

        public bool IsFatalError
        {
            get { return m_isFatalError; }
            set { m_isFatalError = value; }
        }
        public string Message
        {
            get { return m_message; }
            set { m_message = value; }
        }
    }

    public class IOFSyncPointAnalyzer : IDisposable
    {

        public IOFSyncPointAnalyzer()
        { }

        protected virtual void Dispose(bool disposing)
        {
        }


        public void Dispose()
        {
            // Runs the empty hook, then suppresses finalization.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
