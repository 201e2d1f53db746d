/*
 * Copies a log4net LoggingEvent into a serializable snapshot that uses the project's ProtocolLevel
 * instead of a log4net Level. The internal constructor reads every value from the logging event
 * once. Properties are only set there, so the snapshot does not follow later changes to the event.
 */
using System;
using System.Collections.Generic;

using log4net.Core;

using OBDATEC.Core.Enums;
using OBDATEC.Trace.Protocol;

namespace OBDATEC.Trace
{
    /// <summary>
    /// Das Protokolleintrag einer
    /// Core-Anwendung
    /// </summary>
    [Serializable]
    public class CoreProtocolEvent
    {
        internal CoreProtocolEvent(LoggingEvent loggingEvent)
        {
            ProtocolType = ProtocolType.Log;
            Domain = loggingEvent.Domain;
            ExceptionObject = loggingEvent.ExceptionObject;
            Identity = loggingEvent.Identity;

            // A missing Level yields an empty name, which falls through to the default branch and
            // becomes Info.
            var levelName = loggingEvent.Level?.Name ?? string.Empty;
            switch (levelName)
            {
                // Level names are matched exactly and case-sensitively against log4net's built-in
                // level names.
                case "NONE":
                    Level = ProtocolLevel.Off;
                    break;

                case "FATAL":
                    Level = ProtocolLevel.Critical;
                    break;

                case "ERROR":
                    Level = ProtocolLevel.Error;
                    break;

                case "WARN":
                    Level = ProtocolLevel.Warning;
                    break;

                case "INFO":
                    Level = ProtocolLevel.Info;
                    break;

                case "DEBUG":
                    Level = ProtocolLevel.Debug;
                    break;

                // TRACE becomes Fine, which is the level that WBProtocol.IsProtocolLevelEnabled
                // checks against log4net's Trace threshold.
                case "TRACE":
                    Level = ProtocolLevel.Fine;
                    break;

                // Any other name, for example a custom "VERBOSE" level or the empty string from a
                // missing level, is treated as Info.
                default:
                    Level = ProtocolLevel.Info;
                    break;
            }

            Message = loggingEvent.RenderedMessage;
            ThreadName = loggingEvent.ThreadName;
            Timestamp = loggingEvent.TimeStamp;
            UserName = loggingEvent.UserName;

            // A fresh dictionary is built on each call, so consumers never share the event's own
            // property collection.
            Properties = new Dictionary<string, string>();

            foreach (string key in loggingEvent.Properties.GetKeys())
            {
                object value = loggingEvent.Properties[key];

                // Null values are dropped, so a consumer sees the key as absent rather than mapped
                // to null.
                if (value != null)
                {
                    // Each value is stored as its ToString() text, freezing its state at this
                    // moment even if the source object changes later.
                    Properties.Add(key, value.ToString());
                }
            }
        }

        public ProtocolType ProtocolType { get; private set; }

        public string Domain { get; private set; }

        public Exception ExceptionObject { get; private set; }

        public string Identity { get; private set; }

        public ProtocolLevel Level { get; private set; }

        public string Message { get; private set; }

        public Dictionary<string, string> Properties { get; private set; }

        public string ThreadName { get; private set; }

        public DateTime Timestamp { get; private set; }

        public string UserName { get; private set; }
    }
}
