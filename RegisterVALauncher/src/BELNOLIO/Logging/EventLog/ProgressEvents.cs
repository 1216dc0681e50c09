/*
 * Event argument types for the events LogController raises: a begin count, a step size, a status
 * text, a close signal, and a log item stamped with the local time it was created.
 */
using System;

namespace BELNOLIO.Logging.EventLog
{
    public class ProgressEventBeginEventArgs : EventArgs
    {
        public int Count { get; set; }
    }

    public class ProgressEventStepEventArgs : EventArgs
    {
        public int IncrementBy { get; set; }
    }

    public class ProgressStatusEvent : EventArgs
    {
        public string StatusMessage { get; set; }
    }

    public class ProgressEventClose : EventArgs
    {
    }

    public class LogItemEventArgs : EventArgs
    {
        public DateTime Time { get; } = DateTime.Now;
        public string Message { get; set; }
        public Exception Exception { get; set; }
    }
}
