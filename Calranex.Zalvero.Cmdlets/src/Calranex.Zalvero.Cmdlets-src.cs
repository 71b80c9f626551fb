/*
 * Opens and closes sessions with Zalvero endpoints as PowerShell cmdlets and keeps the session's
 * default handle variable in step with them. Connect gathers its targets from explicit names, from
 * an IP range expanded host by host, or from an XML file of saved entries whose passwords are
 * decrypted with a key. It logs each target in on a thread-pool task and waits for all queued
 * tasks before returning. Logins that pass the version checks are written to output and, unless
 * -NotDefault is given, appended to the default variable under a lock. A configuration check can
 * refuse extra default handles. Disconnect logs out either the given handles or every default one,
 * writes each status, and drops from the variable the handles whose logout succeeded or gave no
 * status.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Net;
using System.Xml;
using System.IO;
using System.Security;
using System.Threading;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;

namespace Calranex.Zalvero.Cmdlets
{
    /// <summary>
    /// Connects to one or more Zalvero endpoints and outputs a handle for each login that passes
    /// the version checks. When the parameter set cannot be inferred, the New set (names plus
    /// credential) applies.
    /// </summary>
    [Cmdlet(VerbsCommunications.Connect, ConnectZalvero.NOUN, DefaultParameterSetName = ConnectZalvero.PARAM_SET_NEW)]
    [OutputType(typeof(BaseHandle))]
    public class ConnectZalvero : UcsBaseCmdlet
    {
        #region Definitions

        private const string VERB = VerbsCommunications.Connect;
        /// <summary>
        /// Noun for the cmdlet name, giving Connect-Zalvero together with the Connect verb.
        /// </summary>
        private const string NOUN = "Zalvero";

        #region Parameter Sets
        /// <summary>
        /// Names of the four parameter sets. ProcessRecord switches on ParameterSetName against
        /// these, so each constant must keep matching the attribute uses on the properties.
        /// </summary>
        public const string PARAM_SET_IP_RANGE = "IpRange";
        public const string PARAM_SET_LITERAL_PATH = "LiteralPath";
        public const string PARAM_SET_NEW = "New";
        public const string PARAM_SET_PATH = "Path";
        #endregion

        #region Parameter Definitions
        /// <summary>
        /// Parameter names as strings, for lookups such as IsBound and BoundParameters where the
        /// bound set, not the field value, decides behaviour.
        /// </summary>
        public const string PARAM_FROM_IP = "FromIp";
        public const string PARAM_TO_IP = "ToIp";
        public const string PARAM_NAME = "Name";
        public const string PARAM_CREDENTIAL = "Credential";
        public const string PARAM_PORT = "Port";
        public const string PARAM_NO_SSL = "NoSsl";
        public const string PARAM_LITERAL_PATH = "LiteralPath";
        public const string PARAM_PATH = "Path";
        public const string PARAM_KEY = "Key";
        public const string PARAM_NOT_DEFAULT = "NotDefault";
        public const string PARAM_PROXY = "Proxy";
        #endregion
        #endregion

        #region Cmdlet Parameters
        string fromIp;
        /// <summary>
        /// FromIp and ToIp are parsed as addresses in ProcessRecord. IPAddress.Parse throws on text
        /// it cannot read, and that call happens outside any try block there.
        /// </summary>
        [Parameter(ParameterSetName = PARAM_SET_IP_RANGE, Mandatory = true)]
        public string FromIp
        {
            get { return fromIp; }
            set { fromIp = value; }
        }

        string toIp;
        [Parameter(ParameterSetName = PARAM_SET_IP_RANGE, Mandatory = true)]
        public string ToIp
        {
            get { return toIp; }
            set { toIp = value; }
        }

        string[] name;
        /// <summary>
        /// Target names for the New set. The IpRange set overwrites this array with the expanded
        /// hosts and then takes the same login path.
        /// </summary>
        [Parameter(ParameterSetName = PARAM_SET_NEW, Mandatory = true, Position = 1)]
        public string[] Name
        {
            get { return name; }
            set { name = value; }
        }

        PSCredential credential;
        /// <summary>
        /// Used for every target in the New and IpRange sets. A user name beginning with a
        /// backslash is rewritten in ProcessRecord before use.
        /// </summary>
        [Parameter(ParameterSetName = PARAM_SET_NEW, Mandatory = true, Position = 2)]
        [Parameter(ParameterSetName = PARAM_SET_IP_RANGE, Mandatory = true)]
        public PSCredential Credential
        {
            get { return credential; }
            set { credential = value; }
        }

        /// <summary>
        /// Left at zero when not given. The login receives this value only if the parameter is
        /// bound, and null otherwise.
        /// </summary>
        ushort port;
        [Parameter(ParameterSetName = PARAM_SET_NEW)]
        [Parameter(ParameterSetName = PARAM_SET_IP_RANGE)]
        public ushort Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// Passed to each login in the New and IpRange sets. In the file sets, each entry's own
        /// nossl attribute is used instead.
        /// </summary>
        SwitchParameter noSsl;
        [Parameter(ParameterSetName = PARAM_SET_NEW)]
        [Parameter(ParameterSetName = PARAM_SET_IP_RANGE)]
        public SwitchParameter NoSsl
        {
            get { return noSsl; }
            set { noSsl = value; }
        }

        string literalPath;
        [Parameter(ParameterSetName = PARAM_SET_LITERAL_PATH, Mandatory = true)]
        public string LiteralPath
        {
            get { return literalPath; }
            // Joined to the current PowerShell location without wildcard resolution, so a relative
            // name resolves against that location. An absolute value replaces the location, as
            // Path.Combine does.
            set { literalPath = System.IO.Path.Combine(SessionState.Path.CurrentLocation.Path, value); }
        }

        string path;
        [Parameter(ParameterSetName = PARAM_SET_PATH, Mandatory = true)]
        public string Path
        {
            get { return path; }
            // Resolved through the shared helper when bound, unlike LiteralPath, which is only
            // combined with the current location.
            set { path = CmdletUtils.ResolvePath(this, value); }
        }

        /// <summary>
        /// Passed to BaseHandle.Decrypt to recover each stored password read from the file.
        /// </summary>
        SecureString key;
        [Parameter(ParameterSetName = PARAM_SET_LITERAL_PATH, Mandatory = true)]
        [Parameter(ParameterSetName = PARAM_SET_PATH, Mandatory = true)]
        public SecureString Key
        {
            get { return key; }
            set { key = value; }
        }

        /// <summary>
        /// When set, logins are not added to the default variable and the multiple-default check is
        /// bypassed.
        /// </summary>
        SwitchParameter notDefault;
        [Parameter()]
        public SwitchParameter NotDefault
        {
            get { return notDefault; }
            set { notDefault = value; }
        }

        /// <summary>
        /// Used only when the parameter is actually bound, which handleLogin checks through
        /// BoundParameters.
        /// </summary>
        WebProxy proxy;
        [Parameter()]
        public WebProxy Proxy
        {
            get { return proxy; }
            set { proxy = value; }
        }       
        #endregion

        #region Cmdlet Functions

        /// <summary>
        /// Runs one login on a worker task and returns false when the login fails or the endpoint
        /// is unsupported, leaving the caller to report the failure. A handle that logs in but is
        /// below the minimum version, or is a server model below the higher server minimum, is
        /// logged out again before returning.
        /// </summary>
        private bool handleLogin(UcsTask task, String name, String userName, SecureString password, bool noSsl, ushort? port)
        {
            ZalveroHandle lUcsHandle;
            
            // Checked by binding rather than by null, so it is the binding of -Proxy that selects
            // the proxy constructor.
            if(this.MyInvocation.BoundParameters.ContainsKey(PARAM_PROXY))
            {
                lUcsHandle = new ZalveroHandle(proxy);
            }
            else
            {
                lUcsHandle = new ZalveroHandle();
            }
            if (!lUcsHandle.Login(name, userName, password, noSsl, port, base.dumpXml))
            {
                return false;
            }
            if (lUcsHandle.Version < _VersionMeta.Version151f)
            {
                lUcsHandle.Logout(base.dumpXml);
                WriteUcsWarning(task, String.Format("Calranex ZALVERO version below {0} is not supported.", _VersionMeta.Version151f));
                return false;
            }
            // Server models have a stricter floor. For example, a server whose version is at least
            // Version151f but below Version2013e passes the first check and is logged out with a
            // warning here.
            if(lUcsHandle.ModelType == ModelType.SERVER && lUcsHandle.Version < _VersionMeta.Version2013e)
            {
                lUcsHandle.Logout(base.dumpXml);
                WriteUcsWarning(task, String.Format("Calranex ZALVERO version below {0} is not supported for {1} servers.", _VersionMeta.Version2013e, lUcsHandle.Model));
                return false;
            }

            // Unless -NotDefault is given, each successful login is appended to the session's
            // default ZALVERO variable, so later commands can run without naming a handle.
            if ((bool)!notDefault)
            {
                // Logins run in parallel on thread-pool tasks, so the read, grow and write of the
                // default variable happen under one lock. This keeps concurrent appends from
                // overwriting each other.
                lock (this)
                {
                    PSVariable defaultUcs = SessionState.PSVariable.Get(Calranex.Zalvero.Properties.Resources.DefaultZalvero);
                    ZalveroHandle[] hUcs = null;
                    if (defaultUcs != null)
                    {
                        // The variable may hold an array or a single handle, and a single one is
                        // wrapped so both shapes are extended the same way. Any other value is
                        // dropped and replaced by a new one-element array.
                        if (defaultUcs.Value is ZalveroHandle[])
                        {
                            hUcs = defaultUcs.Value as ZalveroHandle[];
                        }
                        else if (defaultUcs.Value is ZalveroHandle)
                        {
                            hUcs = new ZalveroHandle[] { defaultUcs.Value as ZalveroHandle };
                        }
                    }
                    if (hUcs == null)
                    {
                        hUcs = new ZalveroHandle[1];
                    }
                    else
                    {
                        // Grows the array by one and puts the new handle last. For example, two
                        // existing defaults become three, with this login at index 2.
                        Array.Resize(ref hUcs, hUcs.Length + 1);
                    }
                    hUcs[hUcs.Length - 1] = lUcsHandle;
                    SessionState.PSVariable.Set(Calranex.Zalvero.Properties.Resources.DefaultZalvero, hUcs);
                }
            }
            // Only logins that passed every check above reach the output.
            WriteUcsObject(task, lUcsHandle, true);
            return true;
        }

        /// <summary>
        /// Decides, before a task is queued, whether another default handle may be created.
        /// pendingCount is the number of logins already queued in this call; they have not reached
        /// the variable yet, so they are counted alongside the stored handles.
        /// </summary>
        private bool CheckMultipleDefaultUcs(uint pendingCount, String name)
        {
            if ((bool)!notDefault)
            {
                if (!PowerToolConfiguration.IsMultipleDefaultHandleSupported())
                {
                    lock (this)
                    {
                        PSVariable defaultUcs = SessionState.PSVariable.Get(Calranex.Zalvero.Properties.Resources.DefaultZalvero);
                        uint currentCount = 0;
                        if (defaultUcs != null)
                        {
                            if (defaultUcs.Value is ZalveroHandle[])
                            {
                                currentCount += (uint)(defaultUcs.Value as ZalveroHandle[]).Length;
                            }
                            else if (defaultUcs.Value is ZalveroHandle)
                            {
                                ++currentCount;
                            }
                        }
                        // With multiple defaults disallowed, any existing or pending default
                        // blocks the login. For example, no stored handle and pendingCount 0 gives
                        // 0 and passes, while the next name in the same call has pendingCount 1
                        // and is refused.
                        if (currentCount + pendingCount >= 1)
                        {
                            base.WriteUcsErrorString(null, null, String.Format("MultipleDefaultZalvero not allowed by configuration. Disallowing login to {0}. Use Set-UcsPowerToolConfiguration to override.", name));
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        #region IP sorting support 

        /// <summary>
        /// Compares two address strings by numeric value, used to reject a range whose start lies
        /// above its end.
        /// </summary>
        static bool IsGreater(string ToCompare, string CompareAgainst)
        {

            return (IPAddressToLongBackwards(ToCompare)
                    > IPAddressToLongBackwards(CompareAgainst));

        }
        static uint IPAddressToLongBackwards(string IPAddress)
        {

            System.Net.IPAddress oIP = System.Net.IPAddress.Parse(IPAddress);

            byte[] byteIP = oIP.GetAddressBytes();

            uint ipInUint = (uint)byteIP[0] << 24;
            ipInUint += (uint)byteIP[1] << 16;
            ipInUint += (uint)byteIP[2] << 8;
            ipInUint += (uint)byteIP[3];

            return ipInUint;

        }
        #endregion
        #endregion

        /// <summary>
        /// Implementation of base cmdlet method ProcessRecord.  This method is called whenever the 
        /// cmdlet receives input
        /// </summary>
        protected override void ProcessRecord()
        {
            ServerCertificateHandling.InvalidCertificateAction = ServerCertificateHandling.InvalidCertificateAction;
            // IpRange falls through to New by goto, so both share the credential handling, task
            // queueing and waiting. LiteralPath and Path share the XML reading and differ only in
            // which field names the file.
            switch (ParameterSetName)
            {
                case PARAM_SET_IP_RANGE :
                    {
                        if (IsGreater(FromIp, ToIp))
                        {
                            WriteUcsError(null, null, String.Format("{0}: FromIp can not be greater than ToIp.", this.Cmdlet));
                            return;
                        }
                        // The range is built from the text from-to, and its hosts are copied into
                        // name so the New branch iterates them as if they were given on the
                        // command line.
                        IpAddressRange range = new IpAddressRange(String.Format("{0}-{1}", FromIp, ToIp));
                        int i = 0;
                        name = new String[range.Hosts.Count];
                        foreach (String ip in range.Hosts)
                        {
                            name[i++] = ip;
                        }
                    }
                    goto case PARAM_SET_NEW;
                case PARAM_SET_NEW:
                    {
                        // Replace removes every backslash, not just the leading one; for example,
                        // \admin becomes admin.
                        if (credential.UserName.StartsWith(@"\"))
                        {
                            credential = new PSCredential(credential.UserName.Replace(@"\", String.Empty), credential.Password);
                        }
                        // taskCounter counts only the tasks actually queued and is what WaitTasks
                        // waits for. cmdlet gives each task its own sequential id.
                        uint taskCounter = 0;
                        int cmdlet = 0;
                        try
                        {
                            for (uint j = 0; j < name.Length; j++)
                            {
                                UcsTask.ProcessRecord pRecord = null;
                                {
                                    // A fresh copy per iteration, so each delegate captured below
                                    // reads its own index instead of the shared loop variable.
                                    uint i = j;
                                    if (CheckMultipleDefaultUcs(taskCounter, name[i]))
                                    {
                                        UcsTask task = new UcsTask(cmdlet++, this.Cmdlet, this.CommRecords,
                                            pRecord = delegate(UcsTask lTask)
                                            {
                                                try
                                                {
                                                    // A false result, like a login exception, is
                                                    // reported against this task only, and the other
                                                    // logins carry on.
                                                    if (!handleLogin(lTask, name[i], credential.UserName, credential.Password,
                                                        noSsl, this.IsBound(PARAM_PORT) ? (UInt16?)this.port : null))
                                                    {
                                                        WriteUcsError(lTask, null, String.Format("{0}: Connection to {1} Failed.", Cmdlet, name[i]));
                                                    }
                                                }
                                                catch (Ucs.Core.UcsLoginException lException)
                                                {
                                                    WriteUcsError(lTask, null, String.Format("{0}: {1} {2}:{3}.", Cmdlet, name[i], lException.ErrorCode, lException.ErrorDescription));
                                                }
                                            }, true);
                                        // The task runs on the thread pool, so several logins
                                        // proceed at once while this loop keeps queueing.
                                        ThreadPool.QueueUserWorkItem(delegate(Object param)
                                        {
                                            task.ProcessJob();
                                        });
                                        taskCounter++;
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            WriteUcsError(null, null, e.Message);
                        }
                        finally
                        {
                            // Runs even when queueing throws, so the cmdlet waits for every task
                            // already started before returning.
                            WaitTasks(taskCounter);
                        }
                    }
                    break;
                case PARAM_SET_LITERAL_PATH:
                case PARAM_SET_PATH:
                    {
                        uint taskCounter = 0;
                        int cmdlet = 0;
                        // Declared outside the try so the catch block can close it.
                        XmlTextReader sReader = null;
                        try
                        {
                            // skip is set after Skip(), which already leaves the reader on the
                            // next node. The loop conditions then examine that node instead of
                            // calling Read and passing over it.
                            bool skip = false;
                            sReader = new XmlTextReader(ParameterSetName == PARAM_SET_LITERAL_PATH ? literalPath : path);
                            // With no resolver, DTDs or external entities named in the file are
                            // not fetched.
                            sReader.XmlResolver = null;
                            while (skip || sReader.Read())
                            {
                                skip = false;
                                // At the top level, basehandles is stepped into and empty elements
                                // are passed over. imchandles blocks are parsed, and any other
                                // non-empty element is skipped whole.
                                if (sReader.NodeType == XmlNodeType.Element &&
                                    !sReader.IsEmptyElement &&
                                    !sReader.Name.Equals("basehandles"))
                                {
                                    // The block's attributes are moved past first, so the next
                                    // Read reaches its children.
                                    if (sReader.Name.Equals("imchandles"))
                                    {
                                        while (sReader.MoveToNextAttribute()) ;
                                        while (skip || sReader.Read())
                                        {
                                            skip = false;
                                            // The first end element ends this block; when every
                                            // child is an empty element, that is the closing
                                            // imchandles tag.
                                            if (sReader.NodeType == XmlNodeType.EndElement)
                                            {
                                                break;
                                            }
                                            else if (sReader.NodeType == XmlNodeType.Element)
                                            {
                                                // Only empty zalvero elements that carry their data in
                                                // attributes are taken as handles; any other child
                                                // is skipped and reading of this block ends there.
                                                if (!sReader.Name.Equals("zalvero") ||
                                                    !sReader.IsEmptyElement)
                                                {
                                                    sReader.Skip();
                                                    skip = true;
                                                    break;
                                                }
                                                else
                                                {
                                                    // Attributes are read by name in any order. Unknown
                                                    // ones are ignored, and a repeated one keeps its
                                                    // last value.
                                                    String name = null;
                                                    String username = null;
                                                    SecureString password = null;
                                                    bool noSsl = false;
                                                    UInt16? port = null;
                                                    while (sReader.MoveToNextAttribute())
                                                    {
                                                        switch (sReader.Name)
                                                        {
                                                            case "name":
                                                                name = sReader.Value;
                                                                break;
                                                            case "username":
                                                                username = sReader.Value;
                                                                break;
                                                            case "password":
                                                                // The attribute text, still in stored form, is
                                                                // copied character by character into a read-only
                                                                // SecureString and decrypted once all attributes are
                                                                // read.
                                                                SecureString sSecureString = new SecureString();
                                                                foreach (char c in sReader.Value.ToCharArray())
                                                                {
                                                                    sSecureString.AppendChar(c);
                                                                }
                                                                sSecureString.MakeReadOnly();
                                                                password = sSecureString;
                                                                break;
                                                            case "nossl":
                                                                // Only a case-insensitive True turns SSL off; any
                                                                // other text leaves it on.
                                                                noSsl = sReader.Value.Equals(Boolean.TrueString, StringComparison.OrdinalIgnoreCase);
                                                                break;
                                                            case "port":
                                                                UInt16 sPort;
                                                                // Text that is not a number from 0 to 65535 leaves
                                                                // the port unset rather than failing the entry.
                                                                if (UInt16.TryParse(sReader.Value, out sPort))
                                                                {
                                                                    port = sPort;
                                                                }
                                                                break;
                                                        }
                                                    }
                                                    // Entries missing the name, username or password are
                                                    // warned about and skipped, and the rest of the file
                                                    // is still read.
                                                    if (name == null || username == null || password == null)
                                                    {
                                                        WriteWarning("Insufficient information for login ...");
                                                    }
                                                    else
                                                    {
                                                        // The port given to Decrypt falls back to 80 without
                                                        // SSL or 443 with it; for example, nossl True and no
                                                        // port gives 80. The login itself still receives the
                                                        // unset port as null.
                                                        SecureString decDecSecureString = BaseHandle.Decrypt(name, username, noSsl, (UInt16)(port.HasValue ? port.Value : noSsl ? 80 : 443), password, key);
                                                        if (decDecSecureString == null)
                                                        {
                                                            WriteUcsError(null, null, String.Format("Error decoding password for {0}. Skipping ...", name));
                                                        }
                                                        else if (CheckMultipleDefaultUcs(taskCounter, name))
                                                        {
                                                            // Copies taken inside this iteration, so the queued
                                                            // delegate uses this entry's values after the loop
                                                            // moves on.
                                                            String clName = name;
                                                            String clUsername = username;
                                                            SecureString clDecPassword = decDecSecureString;
                                                            bool clNoSsl = noSsl;
                                                            UInt16? clPort = port ?? null;
                                                            UcsTask task = new UcsTask(cmdlet++, this.Cmdlet, this.CommRecords,
                                                                delegate(UcsTask lTask)
                                                                {
                                                                    try
                                                                    {
                                                                        if (!handleLogin(lTask, clName, clUsername, clDecPassword, clNoSsl, clPort))
                                                                        {
                                                                            WriteUcsError(lTask, null, String.Format("{0}: Connection to {1} Failed.", Cmdlet, name));
                                                                        }
                                                                    }
                                                                    catch (Ucs.Core.UcsLoginException lException)
                                                                    {
                                                                        WriteUcsError(lTask, null, String.Format("{0}: {1} {2}:{3}.", Cmdlet, name, lException.ErrorCode, lException.ErrorDescription));
                                                                    }
                                                                }, true);
                                                            ThreadPool.QueueUserWorkItem(delegate(Object param)
                                                            {
                                                                task.ProcessJob();
                                                            });
                                                            taskCounter++;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        skip = false;
                                    }
                                    else
                                    {
                                        // Skip leaves the reader on the following node, so skip
                                        // stops the outer loop from calling Read past it.
                                        sReader.Skip();
                                        skip = true;
                                    }
                                }
                            }
                            // Closed here on the normal path and in the catch on failure. Tasks
                            // already queued still finish in the finally.
                            sReader.Close();
                        }
                        catch (Exception e)
                        {
                            WriteUcsError(null, null, e.Message);
                            sReader.Close();
                        }
                        finally
                        {
                            // Waits for every decoded entry that was queued, including those
                            // queued before an exception.
                            WaitTasks(taskCounter);
                        }
                    }
                    break;
            }

            return;
        }
    }

    /// <summary>
    /// Logs out Zalvero handles, by default every one in the session's default variable, writes
    /// each logout status and rewrites that variable.
    /// </summary>
    [Cmdlet(VerbsCommunications.Disconnect, DisconnectZalvero.NOUN)]
    public class DisconnectZalvero : ZalveroConnCmdlet
    {
        #region Nested
        protected class DisconnectZalveroArgs : UcsConnCmdlet.UcsCmdletArgs { }
        #endregion
        #region Definitions
        private const string VERB = VerbsCommunications.Disconnect;
        private const string NOUN = "Zalvero";

        #endregion

        /// <summary>
        /// Has an empty body; the logouts are performed in ProcessRecord.
        /// </summary>
        protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
        }
        protected override void ProcessRecord()
        {
            // hUcs holds the current defaults and is trimmed later. ucs, the set to log out, is
            // the bound -Zalvero value or those defaults.
            ZalveroHandle[] hUcs = null;
            var handleQueue = new System.Collections.Concurrent.ConcurrentQueue<LogoutStatusItem>();
            PSVariable defaultUcs = SessionState.PSVariable.Get(Calranex.Zalvero.Properties.Resources.DefaultZalvero);
            if (defaultUcs != null)
            {
                if (defaultUcs.Value is ZalveroHandle[])
                {
                    hUcs = defaultUcs.Value as ZalveroHandle[];
                }
                else if (defaultUcs.Value is ZalveroHandle)
                {
                    hUcs = new ZalveroHandle[] { defaultUcs.Value as ZalveroHandle };
                }
            }
            // Without -Zalvero, every default handle is logged out.
            if (!this.IsBound("Zalvero"))
            {
                ucs = hUcs;
            }
            if (ucs != null)
            {
                // More than one handle forces parallel logout, each handle on its own task.
                if (ucs.Length > 1)
                {
                    asTask = true;
                }
                uint taskCounter = 0;
                int cmdlet = 0;
                foreach (ZalveroHandle hUcs1 in ucs)
                {
                    if (asTask)
                    {
                        // Copied so the delegate captures this iteration's handle.
                        var lhUcs = hUcs1;
                        UcsTask task = new UcsTask(cmdlet++, this.Cmdlet, this.CommRecords, delegate (UcsTask ltask)
                        {
                            try
                            {
                                // A UcsException is reported against the task and yields a null
                                // status, which still goes into the queue.
                                return lhUcs.LogoutSession(base.dumpXml);
                            }
                            catch (Ucs.Core.UcsException uEx)
                            {
                                WriteUcsError(ltask, lhUcs, String.Format("{0}: {1}", uEx.ErrorCode, uEx.ErrorDescription));
                            }
                            return null;
                        }, false);
                        ThreadPool.QueueUserWorkItem(delegate (Object param)
                        {
                            handleQueue.Enqueue(new LogoutStatusItem()
                            {
                                LogoutStatus = task.ProcessTask(),
                                Handle = hUcs1
                            });
                            // Completed only once the status is queued, so WaitTasks cannot return
                            // before every status is there.
                            this.cb.WriteUcsComplete(task);
                        });
                        taskCounter++;
                    }
                    else
                    {
                        // Synchronous path: the status, or null after an error, is queued the same
                        // way, so the output loop below treats both paths alike.
                        BaseLogoutStatus sStatus = null;
                        try
                        {
                            sStatus = hUcs1.LogoutSession(base.dumpXml);
                        }
                        catch (Ucs.Core.UcsException uEx)
                        {
                            WriteUcsError(null, hUcs1, String.Format("{0}: {1}", uEx.ErrorCode, uEx.ErrorDescription));
                        }
                        handleQueue.Enqueue(new LogoutStatusItem()
                        {
                            LogoutStatus = sStatus,
                            Handle = hUcs1
                        });
                    }
                }
                // Waits for the taskCounter tasks queued above. On the synchronous path this count
                // is zero.
                WaitTasks(taskCounter);
            }
            // Statuses come out in queue order, which for parallel logouts is the order they
            // finished, not the order of the handles.
            foreach (LogoutStatusItem item in handleQueue.ToArray())
            {
                WriteObject(item.LogoutStatus);
                if (hUcs != null)
                {
                    // A handle leaves the defaults when its logout succeeded or gave no status;
                    // for example, with three defaults and one status of error, that one handle
                    // stays. Handles are compared by reference, so one not in the defaults leaves
                    // them unchanged.
                    if ((item.LogoutStatus == null) || item.LogoutStatus.OutStatus.Equals("success", StringComparison.OrdinalIgnoreCase))
                    {
                        hUcs = Array.FindAll(hUcs, delegate (ZalveroHandle val) { return val != item.Handle; });
                    }
                }
            }
            // An empty or absent default set removes the variable rather than storing an empty
            // array.
            if (hUcs == null || hUcs.Length == 0)
            {
                SessionState.PSVariable.Remove(Calranex.Zalvero.Properties.Resources.DefaultZalvero);
                return;
            }
            SessionState.PSVariable.Set(Calranex.Zalvero.Properties.Resources.DefaultZalvero, hUcs);
        }

        /// <summary>
        /// Only the parameter set name is carried in the per-handle arguments.
        /// </summary>
        protected override UcsConnCmdlet.UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            return new DisconnectZalveroArgs()
            {
                ParameterSetName = ParameterSetName
            };
        }

        /// <summary>
        /// Supplies no handles, because ProcessRecord picks the handles itself from -Zalvero or the
        /// default variable.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() { return null; }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsConnCmdlet.UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}
