/*
 * Provides the current local time, UTC time and today's date through methods.
 */
using System;

namespace OBDATEC.Core.Interfaces {
    public interface IDateTimeProvider {
        DateTime Now();
        DateTime UtcNow();
        DateTime Today();
    }
}
