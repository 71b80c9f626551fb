// Stand-in for the managed servers (the rack-server controller and the UcsCentral server) and for
// the hardware-profile web service: devices and services that can't be had here. It answers the
// XML API on POST /nuova from a data file of managed objects (--data), the file upload and
// tech-support download paths, and the hardware-profile service's delete call from a JSON data
// file (--profiles).
//
//   dotnet run --project stubs/XmlApiServer -- --urls http://127.0.0.1:8080 --data stubs/XmlApiServer/data/zalvero.xml
//   dotnet run --project stubs/XmlApiServer -- --urls http://127.0.0.1:8089 --profiles stubs/XmlApiServer/data/profiles.json
using System;
using Microsoft.AspNetCore.Builder;

namespace XmlApiStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string dataFile = null;
            string profilesFile = null;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--data") dataFile = args[i + 1];
                if (args[i] == "--profiles") profilesFile = args[i + 1];
            }
            if (dataFile == null && profilesFile == null)
            {
                Console.Error.WriteLine("usage: XmlApiServer --urls http://127.0.0.1:<port> [--data <managed objects .xml>] [--profiles <profiles .json>]");
                Environment.Exit(2);
            }
            // --urls is read by the host itself.
            WebApplication app = XmlApiServer.Build(WebApplication.CreateBuilder(args), dataFile, profilesFile);
            app.Run();
        }
    }
}
