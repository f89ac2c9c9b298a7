// Stand-in for the host's plugin API, which the host provides at run time: its log writes
// each line to standard output in place of the host's log file.
using System;
namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly Log Log = new Log();
    }

    public class Log
    {
        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }

        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
