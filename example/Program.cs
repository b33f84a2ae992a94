/*
 * Logs one Debug, Information, Error and Fatal event through a Serilog logger whose only sink is
 * IikoSink, and disposes it afterwards.
 */
using System;
using Serilog;

namespace Plugin.Extension.Example
{
    public class Program
    {
        public static void Main()
        {
            // Verbose keeps the Debug event, which Serilog's default Information minimum would
            // drop.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger())
            {
                logger.Debug("{Plugin} started", Consts.PluginName);
                logger.Information("Order {Number} paid: {Sum}", 42, 12.5m);
                logger.Error(new InvalidOperationException("Drawer jammed"), "Shift cannot close");
                logger.Fatal(new InvalidOperationException("Drawer jammed"), "Till stopped");
            }
        }
    }
}
