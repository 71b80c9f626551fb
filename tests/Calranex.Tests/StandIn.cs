using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Net;
using System.Reflection;
using XmlApiStandIn;

namespace Calranex.Tests
{
    /// <summary>
    /// Starts the stand-in of stubs/XmlApiServer in-process on a free 127.0.0.1 port; dispose the
    /// returned server to stop it. Its data files are copied beside the tests under data/.
    /// </summary>
    public static class StandIn
    {
        /// <summary>A data file by name (zalvero.xml, ucscentral.xml, profiles.json) or by path.</summary>
        public static string DataFile(string name)
        {
            return Path.IsPathRooted(name) ? name : Path.Combine(AppContext.BaseDirectory, "data", name);
        }

        /// <summary>The XML API stand-in on its own copy of the data: connect to 127.0.0.1 with -NoSsl -Port server.Port.</summary>
        public static XmlApiServer Start(string dataFile)
        {
            return XmlApiServer.Start(DataFile(dataFile));
        }

        /// <summary>The hardware-profile service stand-in; its URL is server.Url + "/hcl/...".</summary>
        public static XmlApiServer StartProfiles(string profilesFile = "profiles.json")
        {
            return XmlApiServer.Start(null, 0, DataFile(profilesFile));
        }

        /// <summary>A module assembly in the build's out/ folder, e.g. Module("Calranex.Zalvero.Cmdlets.dll").</summary>
        public static string Module(string assembly)
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, "out", assembly);
                if (File.Exists(path))
                    return path;
            }
            throw new FileNotFoundException("out/" + assembly + " not found; build the module first.");
        }

        /// <summary>
        /// A hosted PowerShell session with the module imported and $port (the server's), $c (admin
        /// with the given password) and $dir (a new empty folder) set.
        /// </summary>
        public static PowerShell Session(Assembly module, XmlApiServer server, string password)
        {
            PowerShell ps = PowerShell.Create();
            ps.AddCommand("Import-Module").AddParameter("Assembly", module).Invoke();
            ps.Runspace.SessionStateProxy.SetVariable("port", server.Port);
            ps.Runspace.SessionStateProxy.SetVariable("c", new PSCredential("admin", new NetworkCredential("", password).SecurePassword));
            ps.Runspace.SessionStateProxy.SetVariable("dir", Directory.CreateTempSubdirectory().FullName);
            return ps;
        }

        /// <summary>Runs a script in the session, with its error stream cleared first.</summary>
        public static Collection<PSObject> Run(PowerShell ps, string script)
        {
            ps.Commands.Clear();
            ps.Streams.Error.Clear();
            return ps.AddScript(script).Invoke();
        }

        public static string[] Dns(Collection<PSObject> objects)
        {
            return objects.Select(o => (string)o.Properties["Dn"].Value).ToArray();
        }
    }
}
