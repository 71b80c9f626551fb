// Stand-in for the managed servers' XML API: an in-memory tree of managed objects read from a
// data file, with the sessions, queries and configuration changes the servers answer on /nuova.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace XmlApiStandIn
{
    public sealed class MoStore
    {
        private sealed class Session
        {
            public string User;
            public string Priv;
            public DateTime Expires;
        }

        private sealed class XmlApiError : Exception
        {
            public readonly int Code;
            public XmlApiError(int code, string message) : base(message) { Code = code; }
        }

        private readonly object sync = new object();
        // The data file's root: its attributes are the server's settings, its children the top
        // managed objects (topSystem, orgOrg, ...).
        private XElement root;
        private readonly HashSet<string> classes = new HashSet<string>();
        private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        private readonly int refreshPeriod;

        private MoStore(XElement root)
        {
            this.root = root;
            refreshPeriod = int.TryParse((string)root.Attribute("refreshPeriod"), out int period) ? period : 600;
            foreach (XElement mo in root.Elements()) SetDns(mo, "");
            foreach (XElement mo in root.Descendants()) classes.Add(mo.Name.LocalName);
            foreach (string classId in ((string)root.Attribute("classes") ?? "").Split(new[] { ' ', ',', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                classes.Add(classId);
        }

        public static MoStore Load(string dataFile)
        {
            return new MoStore(XDocument.Load(dataFile).Root);
        }

        private static void SetDns(XElement mo, string parentDn)
        {
            if (mo.Attribute("dn") == null)
                mo.SetAttributeValue("dn", parentDn.Length == 0 ? (string)mo.Attribute("rn") : parentDn + "/" + (string)mo.Attribute("rn"));
            foreach (XElement child in mo.Elements()) SetDns(child, (string)mo.Attribute("dn"));
        }

        public bool IsSessionValid(string cookie)
        {
            lock (sync)
            {
                return cookie != null && sessions.TryGetValue(cookie, out Session s) && s.Expires > DateTime.UtcNow;
            }
        }

        public void PutFile(string name, byte[] content)
        {
            lock (sync) files[name] = content;
        }

        public byte[] GetFile(string name)
        {
            lock (sync) return files.TryGetValue(name, out byte[] content) ? content : null;
        }

        /// <summary>The object with this dn as it stands now, or null.</summary>
        public XElement Find(string dn)
        {
            lock (sync) return FindIn(root, dn);
        }

        private static XElement FindIn(XElement tree, string dn)
        {
            return tree.Descendants().FirstOrDefault(e => (string)e.Attribute("dn") == dn);
        }

        /// <summary>Answers one XML API request.</summary>
        public string Handle(string requestXml)
        {
            XElement request;
            try
            {
                request = XElement.Parse(requestXml);
            }
            catch (XmlException e)
            {
                return Write(new XElement("error", new XAttribute("response", "yes"), new XAttribute("errorCode", 101),
                    new XAttribute("invocationResult", "unidentified-fail"), new XAttribute("errorDescr", "XML PARSING ERROR: " + e.Message)));
            }
            string method = request.Name.LocalName;
            XElement reply = new XElement(method);
            lock (sync)
            {
                try
                {
                    switch (method)
                    {
                        case "aaaLogin": Login(request, reply); break;
                        case "aaaRefresh": Refresh(request, reply); break;
                        case "aaaKeepAlive": KeepAlive(request, reply); break;
                        case "aaaLogout": Logout(request, reply); break;
                        case "configResolveDn": ResolveDn(request, reply); break;
                        case "configResolveParent": ResolveParent(request, reply); break;
                        case "configResolveClass": ResolveClass(request, reply); break;
                        case "configResolveChildren": ResolveChildren(request, reply); break;
                        case "configConfMo": ConfMo(request, reply); break;
                        case "configConfMos": ConfMos(request, reply); break;
                        default:
                            return Write(new XElement("error", new XAttribute("cookie", (string)request.Attribute("cookie") ?? ""), new XAttribute("response", "yes"),
                                new XAttribute("errorCode", 101), new XAttribute("invocationResult", "unidentified-fail"),
                                new XAttribute("errorDescr", "unknown XML API method " + method)));
                    }
                }
                catch (Exception e)
                {
                    reply = new XElement(method,
                        new XAttribute("cookie", (string)request.Attribute("cookie") ?? ""),
                        new XAttribute("response", "yes"),
                        new XAttribute("errorCode", e is XmlApiError ? ((XmlApiError)e).Code : 103),
                        new XAttribute("invocationResult", "unidentified-fail"),
                        new XAttribute("errorDescr", e.Message));
                }
            }
            return Write(reply);
        }

        private static string Write(XElement reply)
        {
            StringBuilder text = new StringBuilder();
            XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true, NewLineHandling = NewLineHandling.None };
            using (XmlWriter w = XmlWriter.Create(text, settings))
                reply.WriteTo(w);
            return text.ToString();
        }

        private XElement FindUser(string name, string password)
        {
            return root.Descendants("aaaUser").FirstOrDefault(u =>
                (string)u.Attribute("name") == name && (string)u.Attribute("pwd") == password &&
                (string)u.Attribute("accountStatus") != "inactive");
        }

        private void Login(XElement request, XElement reply)
        {
            XElement user = FindUser((string)request.Attribute("inName"), (string)request.Attribute("inPassword"));
            if (user == null)
                throw new XmlApiError(551, "Authentication failed");
            string cookie = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + "/" + Guid.NewGuid();
            Session session = new Session { User = (string)user.Attribute("name"), Priv = (string)user.Attribute("priv") ?? "admin" };
            session.Expires = DateTime.UtcNow.AddSeconds(2 * refreshPeriod);
            sessions[cookie] = session;
            reply.Add(new XAttribute("cookie", ""), new XAttribute("response", "yes"),
                new XAttribute("outCookie", cookie), new XAttribute("outRefreshPeriod", refreshPeriod),
                new XAttribute("outPriv", session.Priv), new XAttribute("outDomains", (string)root.Attribute("domains") ?? ""),
                new XAttribute("outChannel", "noencssl"), new XAttribute("outEvtChannel", "noencssl"),
                new XAttribute("outSessionId", sessions.Count.ToString()), new XAttribute("outName", session.User));
            if (root.Attribute("version") != null)
                reply.Add(new XAttribute("outVersion", (string)root.Attribute("version")));
        }

        private Session CheckCookie(string cookie)
        {
            if (cookie == null || !sessions.TryGetValue(cookie, out Session session) || session.Expires <= DateTime.UtcNow)
                throw new XmlApiError(552, "Authorization required");
            return session;
        }

        private void Refresh(XElement request, XElement reply)
        {
            string cookie = (string)request.Attribute("inCookie");
            Session session = CheckCookie(cookie);
            if (FindUser((string)request.Attribute("inName"), (string)request.Attribute("inPassword")) == null)
                throw new XmlApiError(551, "Authentication failed");
            session.Expires = DateTime.UtcNow.AddSeconds(2 * refreshPeriod);
            reply.Add(new XAttribute("cookie", cookie), new XAttribute("response", "yes"),
                new XAttribute("outCookie", cookie), new XAttribute("outRefreshPeriod", refreshPeriod),
                new XAttribute("outPriv", session.Priv), new XAttribute("outDomains", (string)root.Attribute("domains") ?? ""),
                new XAttribute("outChannel", "noencssl"), new XAttribute("outEvtChannel", "noencssl"));
        }

        private void KeepAlive(XElement request, XElement reply)
        {
            string cookie = (string)request.Attribute("cookie");
            CheckCookie(cookie).Expires = DateTime.UtcNow.AddSeconds(2 * refreshPeriod);
            reply.Add(new XAttribute("cookie", cookie), new XAttribute("response", "yes"));
        }

        private void Logout(XElement request, XElement reply)
        {
            string cookie = (string)request.Attribute("inCookie");
            CheckCookie(cookie);
            sessions.Remove(cookie);
            reply.Add(new XAttribute("cookie", ""), new XAttribute("response", "yes"), new XAttribute("outStatus", "success"));
        }

        private static bool IsHierarchical(XElement request)
        {
            string value = ((string)request.Attribute("inHierarchical") ?? "").ToLowerInvariant();
            return value == "true" || value == "yes";
        }

        /// <summary>A copy of the object for a reply: its attributes (never a password), and its children when hierarchical.</summary>
        private static XElement Copy(XElement mo, bool hierarchical)
        {
            XElement copy = new XElement(mo.Name, mo.Attributes().Where(a => a.Name.LocalName != "pwd"));
            if (hierarchical)
                copy.Add(mo.Elements().Select(c => Copy(c, true)));
            return copy;
        }

        private void StartReply(XElement request, XElement reply)
        {
            string cookie = (string)request.Attribute("cookie");
            CheckCookie(cookie);
            reply.Add(new XAttribute("cookie", cookie), new XAttribute("response", "yes"));
        }

        private void ResolveDn(XElement request, XElement reply)
        {
            StartReply(request, reply);
            string dn = (string)request.Attribute("dn");
            reply.Add(new XAttribute("dn", dn ?? ""));
            XElement mo = FindIn(root, dn);
            reply.Add(new XElement("outConfig", mo == null ? null : Copy(mo, IsHierarchical(request))));
        }

        private void ResolveParent(XElement request, XElement reply)
        {
            StartReply(request, reply);
            string dn = (string)request.Attribute("dn");
            reply.Add(new XAttribute("dn", dn ?? ""));
            XElement mo = FindIn(root, dn);
            XElement parent = mo == null || mo.Parent == root ? null : mo.Parent;
            reply.Add(new XElement("outConfig", parent == null ? null : Copy(parent, IsHierarchical(request))));
        }

        private void ResolveClass(XElement request, XElement reply)
        {
            StartReply(request, reply);
            string classId = (string)request.Attribute("classId");
            reply.Add(new XAttribute("classId", classId ?? ""));
            if (classId == null || !classes.Contains(classId))
                throw new XmlApiError(103, "class " + classId + " is not modelled by this server");
            XElement filter = request.Element("inFilter");
            bool hierarchical = IsHierarchical(request);
            reply.Add(new XElement("outConfigs", root.Descendants(classId)
                .Where(mo => filter == null || MoFilter.Matches(filter, mo))
                .Select(mo => Copy(mo, hierarchical))));
        }

        private void ResolveChildren(XElement request, XElement reply)
        {
            StartReply(request, reply);
            string dn = (string)request.Attribute("inDn");
            string classId = (string)request.Attribute("classId");
            XElement parent = FindIn(root, dn);
            if (parent == null)
                throw new XmlApiError(103, "no object with dn " + dn);
            XElement filter = request.Element("inFilter");
            bool hierarchical = IsHierarchical(request);
            reply.Add(new XElement("outConfigs", parent.Elements()
                .Where(mo => string.IsNullOrEmpty(classId) || mo.Name.LocalName == classId)
                .Where(mo => filter == null || MoFilter.Matches(filter, mo))
                .Select(mo => Copy(mo, hierarchical))));
        }

        private void ConfMo(XElement request, XElement reply)
        {
            StartReply(request, reply);
            string dn = (string)request.Attribute("dn");
            reply.Add(new XAttribute("dn", dn ?? ""));
            XElement inConfig = request.Element("inConfig");
            // Changes are made on a copy that replaces the data only when every one succeeded.
            XElement work = new XElement(root);
            List<XElement> results = new List<XElement>();
            foreach (XElement mo in inConfig == null ? Enumerable.Empty<XElement>() : inConfig.Elements())
                results.Add(Apply(work, mo, (string)mo.Attribute("dn") ?? dn, IsHierarchical(request)));
            Commit(work);
            reply.Add(new XElement("outConfig", results));
        }

        private void ConfMos(XElement request, XElement reply)
        {
            StartReply(request, reply);
            XElement inConfigs = request.Element("inConfigs");
            XElement work = new XElement(root);
            XElement outConfigs = new XElement("outConfigs");
            foreach (XElement pair in inConfigs == null ? Enumerable.Empty<XElement>() : inConfigs.Elements("pair"))
            {
                string key = (string)pair.Attribute("key");
                XElement outPair = new XElement("pair", new XAttribute("key", key ?? ""));
                foreach (XElement mo in pair.Elements())
                    outPair.Add(Apply(work, mo, (string)mo.Attribute("dn") ?? key, IsHierarchical(request)));
                outConfigs.Add(outPair);
            }
            Commit(work);
            reply.Add(outConfigs);
        }

        private void Commit(XElement work)
        {
            root = work;
            foreach (XElement mo in root.Descendants()) classes.Add(mo.Name.LocalName);
        }

        private static string ParentDn(string dn)
        {
            int slash = dn.LastIndexOf('/');
            return slash < 0 ? "" : dn.Substring(0, slash);
        }

        /// <summary>
        /// Applies one object of a configConfMo to the tree (status created, modified or deleted;
        /// no status creates what is missing and modifies what exists) and returns the object as
        /// the reply holds it.
        /// </summary>
        private XElement Apply(XElement tree, XElement inMo, string dn, bool hierarchical)
        {
            if (string.IsNullOrEmpty(dn))
                throw new XmlApiError(103, "no dn given for " + inMo.Name.LocalName);
            string status = (string)inMo.Attribute("status") ?? "";
            XElement mo = FindIn(tree, dn);
            if (mo != null && mo.Name != inMo.Name)
                throw new XmlApiError(103, "object " + dn + " is a " + mo.Name.LocalName + ", not a " + inMo.Name.LocalName);
            bool techSupportDelete = inMo.Name.LocalName == "sysdebugTechSupport" && (string)inMo.Attribute("adminState") == "delete";
            if (status.Contains("deleted") || techSupportDelete)
            {
                if (mo == null)
                    throw new XmlApiError(103, "object " + dn + " does not exist");
                mo.Remove();
                if (mo.Name.LocalName == "sysdebugTechSupport") files.Remove((string)mo.Attribute("name") ?? "");
                XElement deleted = Copy(mo, false);
                deleted.SetAttributeValue("status", "deleted");
                return deleted;
            }
            string applied = "modified";
            if (mo == null)
            {
                if (status.Contains("modified") && !status.Contains("created"))
                    throw new XmlApiError(103, "object " + dn + " does not exist");
                string parentDn = ParentDn(dn);
                XElement parent = parentDn.Length == 0 ? tree : FindIn(tree, parentDn);
                if (parent == null)
                    throw new XmlApiError(103, "parent " + parentDn + " of " + dn + " does not exist");
                mo = new XElement(inMo.Name, new XAttribute("dn", dn));
                parent.Add(mo);
                applied = "created";
            }
            foreach (XAttribute a in inMo.Attributes())
                if (a.Name.LocalName != "status" && a.Name.LocalName != "dn")
                    mo.SetAttributeValue(a.Name, a.Value);
            if (applied == "created" && mo.Name.LocalName == "sysdebugTechSupport")
                MakeTechSupportFile(mo);
            foreach (XElement child in inMo.Elements())
                Apply(tree, child, (string)child.Attribute("dn") ?? dn + "/" + (string)child.Attribute("rn"), false);
            XElement result = Copy(mo, hierarchical);
            result.SetAttributeValue("status", applied);
            return result;
        }

        /// <summary>A tech-support request is done at once: the object is available and its file can be downloaded.</summary>
        private void MakeTechSupportFile(XElement mo)
        {
            string name = (string)mo.Attribute("name");
            if (string.IsNullOrEmpty(name))
            {
                name = "techsupport-" + ((string)mo.Attribute("creationTS") ?? DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString()) + ".tar";
                mo.SetAttributeValue("name", name);
            }
            mo.SetAttributeValue("operState", "available");
            files[name] = Encoding.ASCII.GetBytes("tech support of " + (string)mo.Attribute("dn") + "\n");
        }
    }
}
