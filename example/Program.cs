/*
 * Builds a Serilog logger on the IikoSink with invariant-culture rendering, writes an information
 * entry, an error entry carrying an exception and a warning, then disposes the logger.
 */
using System;
using System.Globalization;
using Serilog;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink(CultureInfo.InvariantCulture).CreateLogger())
            {
                logger.Information("Order {OrderId} paid", 7);
                logger.Error(new InvalidOperationException("Printer offline"), "Receipt {OrderId} not printed", 7);
                logger.Warning("Stock low");
            }
        }
    }
}
