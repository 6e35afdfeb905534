namespace Logger.Client
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;

    /// <summary>
    /// Process-wide diary; every member is static, so all callers share one queue and one length
    /// limit.
    /// </summary>
    public static class LogBook
    {
        /// <summary>
        /// Trimming starts once the count reaches this value and removes 1520 entries, half of
        /// 3040, leaving 1520.
        /// </summary>
        private const int MAXLOGLENGTH = 3040;
        private static ConcurrentQueue<string> _entries = new ConcurrentQueue<string>();

        private static void Enqueue(string message)
        {
            _entries.Enqueue(message);
        }

        public static void Add(string logText)
        {
            // Unlike the *Format methods, no ": " separator is inserted after the timestamp.
            Enqueue(DateTime.Now.ToUniversalTime().ToString() + logText);
            CheckLogLength();
        }

        public static IEnumerable<string> Entries
        {
            // Enumerating a ConcurrentQueue works over a snapshot, so reading is unaffected by
            // concurrent adds or trims.
            get { return _entries; }
        }

        public static void WriteException(Exception e)
        {
            ErrorFormat("{0}", e + " " + e.Message);
        }

        public static void InfoFormat(string format, params object[] args)
        {
            // A format string that does not match its arguments throws; the empty catch drops that
            // entry instead of failing the caller.
            try
            {
                Enqueue(DateTime.Now.ToUniversalTime().ToString() + ": " + string.Format(format, args));
                CheckLogLength();
            }
            catch
            {
            }
        }

        public static void ErrorFormat(string format, params object[] args)
        {
            try
            {
                Enqueue(DateTime.Now.ToUniversalTime().ToString() + ": Error: " + string.Format(format, args));
                CheckLogLength();
            }
            catch (Exception)
            {

            }
        }
        public static void WarnFormat(string format, params object[] args)
        {
            try
            {
                Enqueue(DateTime.Now.ToUniversalTime().ToString() + ": Warn: " + string.Format(format, args));
                CheckLogLength();
            }
            catch (Exception)
            {

            }
        }

        private static void CheckLogLength()
        {
            if (_entries.Count < MAXLOGLENGTH)
            {
                return;
            }
            {
                string entry;
                // Concurrent adders can enqueue between the count check and these dequeues, so the
                // final count is not exact; TryDequeue simply returns false once the queue is
                // empty.
                for (var I = 0; I < 1520; I++)
                {
                    _entries.TryDequeue(out entry);
                }
            }
        }
    }
}
