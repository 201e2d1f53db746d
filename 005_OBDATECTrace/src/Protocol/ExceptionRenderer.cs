using System;
using System.IO;

using log4net.ObjectRenderer;

namespace OBDATEC.Trace.Protocol
{
    /// <summary>
    /// Exception renderer for log4net.
    /// </summary>
    internal class ExceptionRenderer : IObjectRenderer
    {
        #region IObjectRenderer Members

        /// <summary>
        /// Logged Exceptions in einer eigenen Zeile darstellen
        /// </summary>
        /// <param name="rendererMap">The map of renderers.</param>
        /// <param name="obj">The exception to be rendered.</param>
        /// <param name="writer">The writer that receives the message to be logged.</param>
        public void RenderObject(RendererMap rendererMap, object obj, TextWriter writer)
        {
            var ex = obj as Exception;

            // Writes each exception in the inner chain as its own block, outermost first.
            while (ex != null)
            {
                RenderException(ex, writer);

                ex = ex.InnerException;

                // The next exception's block starts on its own line.
                if (ex != null)
                {
                    writer.WriteLine();
                }
            }
        }

        /// <summary>
        /// Renders exception information to specified writer.
        /// </summary>
        /// <param name="ex">Exception object.</param>
        /// <param name="writer">The writer that receives the message to be logged.</param>
        private static void RenderException(Exception ex, TextWriter writer)
        {
            if (ex == null)
            {
                throw new ArgumentNullException("ex");
            }

            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            writer.WriteLine("Exception aufgetreten:");

            RenderExceptionData(ex, writer);

            writer.WriteLine("Typ: {0}", ex.GetType().FullName);
            // Double quotes become single quotes in the message text.
            writer.WriteLine("Meldung: {0}", ex.Message.Replace('\"', '\''));
            writer.WriteLine("Source: {0}", ex.Source);
            writer.WriteLine("TargetSite: {0}", ex.TargetSite);
            // No newline after the stack trace: log4net ends the exception text itself, and
            // RenderObject starts each inner exception's block on a new line.
            writer.Write("StackTrace: {0}", ex.StackTrace);
        }

        /// <summary>
        /// Renders exception data to writer. Use this method if you are
        /// customizing rendering of exception.
        /// </summary>
        /// <param name="ex">Exception object.</param>
        /// <param name="writer">The writer that receives the message to be logged.</param>
        private static void RenderExceptionData(Exception ex, TextWriter writer)
        {
            if (ex == null)
            {
                throw new ArgumentNullException("ex");
            }

            // Entries in the exception's Data dictionary are written before its type and message.
            foreach (System.Collections.DictionaryEntry item in ex.Data)
            {
                writer.WriteLine("{0}: {1}", item.Key, item.Value);
            }
        }

        #endregion IObjectRenderer Members
    }
}
