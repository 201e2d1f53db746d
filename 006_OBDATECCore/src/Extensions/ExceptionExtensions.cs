using System.Linq;
using System.Reflection;

namespace OBDATEC.Core.Extensions
{
    /// <summary>
    /// Extensions für System.Exception
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Gets the remote stack trace of an exception.
        /// </summary>
        /// <param name="e">The exception.</param>
        /// <returns>The stack trace.</returns>
        public static string GetRemoteStackTrace(this System.Exception e)
        {
            var result = string.Empty;
            if (e != null)
            {
                // Reads the private field by name through reflection; if the runtime has no field
                // of that name, the method returns an empty string instead of failing.
                var fieldInfo = typeof(System.Exception)
                    .GetRuntimeFields()
                    .FirstOrDefault(f => f.Name.StringEquals(@"_remoteStackTraceString"));

                if (fieldInfo != null)
                {
                    // A null field value yields null, so callers may get null or empty for an
                    // exception that was never rethrown remotely.
                    result = fieldInfo.GetValue(e)?.ToString();
                }
            }

            return result;
        }
    }
}
