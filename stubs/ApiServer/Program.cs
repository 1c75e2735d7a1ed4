// Stand-in for the platform's web API: the console start of the stand-in server.
using System;
using System.Configuration;
using System.Threading;

namespace ApiServer
{
    public static class Program
    {
        /// <summary>Listens on args[0], else on the Url appSetting, until the process is killed.</summary>
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 && !string.IsNullOrWhiteSpace(args[0])
                ? args[0]
                : ConfigurationManager.AppSettings["Url"] ?? "http://127.0.0.1:5080/";
            using (var host = new ApiHost(prefix))
            {
                host.Start();
                try { Console.WriteLine("ApiServer (stand-in for the platform's web API) listening on " + prefix); }
                catch (System.IO.IOException) { /* no console to write to: keep serving */ }
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
