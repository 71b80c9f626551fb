// Stand-in for the managed servers and the hardware-profile web service: the web host and its
// routes, startable from the command line (Program.cs) or in-process by the tests on a free
// 127.0.0.1 port (XmlApiServer.Start).
using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace XmlApiStandIn
{
    public sealed class XmlApiServer : IDisposable
    {
        private readonly WebApplication app;

        private XmlApiServer(WebApplication app, MoStore store)
        {
            this.app = app;
            Store = store;
            Url = app.Urls.First().TrimEnd('/');
            Port = new Uri(Url).Port;
        }

        /// <summary>http://127.0.0.1:port</summary>
        public string Url { get; }

        public int Port { get; }

        /// <summary>The managed objects as they stand now (null when started without a data file).</summary>
        public MoStore Store { get; }

        /// <summary>
        /// Starts the stand-in on 127.0.0.1; port 0 picks a free port. Either file may be null.
        /// </summary>
        public static XmlApiServer Start(string dataFile, int port = 0, string profilesFile = null)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                ContentRootPath = AppContext.BaseDirectory,
                Args = new string[0]
            });
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            WebApplication app = Build(builder, dataFile, profilesFile);
            app.Start();
            return new XmlApiServer(app, app.Services.GetService(typeof(MoStore)) as MoStore);
        }

        public static WebApplication Build(WebApplicationBuilder builder, string dataFile, string profilesFile)
        {
            builder.Logging.ClearProviders();
            MoStore store = dataFile == null ? null : MoStore.Load(dataFile);
            HardwareProfileService profiles = profilesFile == null ? null : HardwareProfileService.Load(profilesFile);
            if (store != null) builder.Services.Add(new Microsoft.Extensions.DependencyInjection.ServiceDescriptor(typeof(MoStore), store));
            WebApplication app = builder.Build();

            if (store != null)
            {
                app.MapPost("/nuova", async (HttpContext context) =>
                {
                    string request = await new StreamReader(context.Request.Body, Encoding.UTF8).ReadToEndAsync();
                    return Results.Text(store.Handle(request), "text/xml", Encoding.UTF8);
                });
                // Import-UcsCentralBackup: {uri}/operations/file-<name>/importconfig.txt?Cookie=<cookie>
                app.MapPost("/operations/{**path}", async (HttpContext context, string path) =>
                {
                    if (!store.IsSessionValid(context.Request.Query["Cookie"]))
                        return Results.Text("Authorization required", "text/plain", Encoding.ASCII, 403);
                    MemoryStream body = new MemoryStream();
                    await context.Request.Body.CopyToAsync(body);
                    string name = path.Split('/')[0];
                    if (name.StartsWith("file-")) name = name.Substring(5);
                    store.PutFile(name, body.ToArray());
                    return Results.Text("File " + name + " uploaded", "text/plain", Encoding.ASCII);
                });
                // Get-UcsCentralTechSupport: the session cookie comes in a cookie named "cookie".
                app.MapGet("/techsupport/{name}", (HttpContext context, string name) =>
                {
                    if (!store.IsSessionValid(context.Request.Cookies["cookie"]))
                        return Results.Text("Authorization required", "text/plain", Encoding.ASCII, 403);
                    byte[] content = store.GetFile(name);
                    return content == null ? Results.NotFound() : Results.Bytes(content, "application/octet-stream", name);
                });
            }
            if (profiles != null)
            {
                app.MapPost("/hcl/DeleteHardwareProfile", (HttpContext context) => profiles.Delete(context));
            }
            return app;
        }

        public void Dispose()
        {
            app.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)app).Dispose();
        }
    }
}
