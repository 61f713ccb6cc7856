/*
 * Formats an exception and its chain of inner exceptions as text, with each one's type name,
 * message and stack trace, writes it to the trace as information, and returns it.
 */
using System;
using System.Diagnostics;
using System.Text;

public static class ExceptionExtensions
{
    /// <summary>Writes the exception, with its inner exceptions, to the trace and returns what was written.</summary>
    public static string TraceInformation(this Exception exception)
    {
        string message = BuildMessage(exception);
        Trace.TraceInformation(message);
        return message;
    }

    private static string BuildMessage(Exception exception)
    {
        var message = new StringBuilder();
        // The walk follows InnerException from the outermost exception inward until it reaches
        // null.
        for (Exception current = exception; current != null; current = current.InnerException)
        {
            // Every exception but the first gets a heading, so the outer one starts the text.
            if (current != exception)
            {
                message.AppendLine("Inner exception:");
            }

            message.AppendLine(current.GetType().FullName + ": " + current.Message);
            // An exception that was never thrown has no stack trace, which leaves an empty line.
            message.AppendLine(current.StackTrace);
        }

        return message.ToString();
    }
}
