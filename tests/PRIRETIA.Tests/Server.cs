using System;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using OnlineServer;
using PRIRETIA.OBBEMEX_ONLINE_SERVER;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PRIRETIA.Tests
{
    /// <summary>The online server stand-in, hosted once on the address of the program's App.config.</summary>
    public static class Server
    {
        private static ServiceHost host;

        public static void Start()
        {
            if (host == null)
            {
                // As Program.Main does before it creates a form.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                Uri address = new FileTransferClient().Endpoint.Address.Uri;
                host = OnlineServer.Program.Start(address, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            }
        }

        /// <summary>A text field as the server sends it.</summary>
        public static string Encrypt(string plain)
        {
            return (string)typeof(FileTransferServer).GetMethod("Encrypt", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { plain });
        }
    }
}
