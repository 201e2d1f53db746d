/*
 * Extends log4net's rolling file appender in three ways. It writes the layout header only into a
 * file that is still empty. It makes the configured file path absolute before activation. After
 * each entry is written, it raises ImportantProtocolReceived for severe entries. Loggers whose
 * name ends in "Trace" raise the event only at Error or above; all other loggers raise it from
 * Warn upward.
 */
using System;

using log4net.Appender;
using log4net.Core;

using OBDATEC.Core;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Trace.Protocol
{
    internal class CoreRollingFileAppender : RollingFileAppender
    {
        /// <summary>
        /// Subscribers receive a new CoreProtocolEvent snapshot. The sender is a fresh object, not
        /// the appender itself.
        /// </summary>
        public event EventHandler<CoreProtocolEventArgs> ImportantProtocolReceived;

        /// <summary>
        /// Schreibt den Header nur, wenn die Logdatei noch leer ist.
        /// </summary>
        protected override void WriteHeader()
        {
            try
            {
                // The length check happens while the locking model holds the stream, so a header
                // is written once per new or emptied file and not again each time an existing file
                // is reopened.
                System.IO.Stream stream = LockingModel.AcquireLock();
                if ((stream != null) && (stream.Length == 0))
                {
                    base.WriteHeader();
                }
            }
            finally
            {
                // The lock is released in finally, so it is also freed if AcquireLock or writing
                // the header throws.
                LockingModel.ReleaseLock();
            }
        }

        public override void ActivateOptions()
        {
            if (File != null)
            {
                // A relative File is resolved by FileInfo against the current directory. This
                // makes Directory.FullName absolute, so the rewritten path no longer depends on
                // later working-directory changes.
                var fileInfo = new System.IO.FileInfo(File);
                if (fileInfo.Directory != null)
                {
                    // Combines the file's own full directory with the file's name only.
                    File = WBPath.Combine(fileInfo.Directory.FullName, fileInfo.Name);
                }
            }

            // The base activation must run after File is rewritten, because it works with the
            // final path.
            base.ActivateOptions();
        }

        /// <summary>
        /// Nach jedem neuen Eintrag prüfen, ob das Ereignis ausgelöst werden muss.
        /// </summary>
        /// <param name="loggingEvent"></param>
        protected override void Append(LoggingEvent loggingEvent)
        {
            // The event is raised only after the base appender has handled the entry. An exception
            // thrown by a subscriber propagates out of Append.
            base.Append(loggingEvent);

            OnImportantProtocolReceived(loggingEvent);
        }

        private void OnImportantProtocolReceived(LoggingEvent loggingEvent)
        {
            if (ImportantProtocolReceived != null)
            {
                // Example: logger "App.Trace" at Warn raises nothing, while at Error it raises the
                // event. Logger "App.Data" raises the event at Warn.
                if (loggingEvent.LoggerName.StringEndsWith("Trace", StringComparison.Ordinal) &&
                    (loggingEvent.Level != null) && 
                    (loggingEvent.Level.Value >= Level.Error.Value))
                {
                    var args = new CoreProtocolEventArgs(new CoreProtocolEvent(loggingEvent));
                    ImportantProtocolReceived(new object(), args);
                }
                else
                {

                    // This branch is also reached by "Trace" loggers below Error. The negated name
                    // check keeps them from qualifying through the lower Warn threshold.
                    if (!loggingEvent.LoggerName.StringEndsWith("Trace", StringComparison.Ordinal) &&
                        (loggingEvent.Level != null) && (loggingEvent.Level.Value >= Level.Warn.Value))
                    {
                        var args = new CoreProtocolEventArgs(new CoreProtocolEvent(loggingEvent));
                        ImportantProtocolReceived(new object(), args);

                    }
                }
            }
        }
    }
}
