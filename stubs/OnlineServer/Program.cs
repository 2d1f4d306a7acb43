// Starts the stand-in for the online server (see FileTransferServer.cs) on the address of its
// settings and serves until the process is stopped.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using PRIRETIA.OBBEMEX_ONLINE_SERVER;

namespace OnlineServer
{
    public static class Program
    {
        static void Main()
        {
            Uri address = new Uri(ConfigurationManager.AppSettings["Address"]);
            string dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DataFolder"]);
            Start(address, dataFolder);
            Console.WriteLine("Online server stand-in serves " + dataFolder + " on " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Start(Uri address, string dataFolder)
        {
            ServiceHost host = new ServiceHost(new FileTransferServer(dataFolder), address);
            host.AddServiceEndpoint(typeof(IFileTransfer), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }
    }
}
