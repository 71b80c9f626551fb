/*
 * Logs in to one or more UCS Central servers, either from names plus a credential or from the
 * entries of an exported credential file, and writes a handle for each successful login.
 * ProcessRecord picks the path by parameter set and vets each target with CheckMultipleDefaultUcs
 * on the pipeline thread. It then queues one UcsTask per target on the thread pool and waits for
 * the queued count with WaitTasks. Each task runs handleLogin, which performs the login and,
 * unless NotDefault is set, appends the handle to the session's default UcsCentral variable under
 * a lock, because several tasks can finish at once.
 */
namespace Calranex.UcsCentral.Cmdlets
{
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using System;
    using System.IO;
    using System.Management.Automation;
    using System.Net;
    using System.Security;
    using System.Threading;
    using System.Xml;
    using UcsCentral.Properties;

    /// <summary>
    /// ConnectUcsCentral Cmdlet
    /// </summary>
    [Cmdlet(VERB, NOUN, DefaultParameterSetName = PARAM_SET_NEW)]
    [OutputType(typeof(BaseHandle))]
    public class ConnectUcsCentral : UcsBaseCmdlet
    {
        private const string VERB = "Connect";
        private const string NOUN = "UcsCentral";

        /// <summary>
        /// Parameter Literal Path
        /// </summary>
        public const string PARAM_SET_LITERAL_PATH = "LiteralPath";

        /// <summary>
        /// Parameter New
        /// </summary>
        public const string PARAM_SET_NEW = "New";

        /// <summary>
        /// Parameter Path
        /// </summary>
        public const string PARAM_SET_PATH = "Path";

        /// <summary>
        /// Target server names; each entry becomes its own login task.
        /// </summary>
        private string[] name;
        
        /// <summary>
        /// Parameter Name
        /// </summary>
        public const string PARAM_NAME = "Name";

        /// <summary>
        /// Name of UcsCentral Server
        /// </summary>
        [Parameter(ParameterSetName = PARAM_SET_NEW, Position = 1, Mandatory = true)]
        public string[] Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        private PSCredential credential;

        /// <summary>
        /// Parameter Credential
        /// </summary>
        public const string PARAM_CREDENTIAL = "Credential";

        /// <summary>
        /// Credential for UcsCentral Server
        /// </summary>
        [Parameter(ParameterSetName = PARAM_SET_NEW, Position = 2, Mandatory = true)]
        public PSCredential Credential
        {
            get
            {
                return this.credential;
            }

            set
            {
                this.credential = value;
            }
        }

        /// <summary>
        /// Zero when not bound. ProcessRecord checks IsBound rather than this value, so an explicit
        /// 0 is still passed to Login.
        /// </summary>
        private ushort port;

        /// <summary>
        /// Parameter Port
        /// </summary>
        public const string PARAM_PORT = "Port";

        /// <summary>
        /// Port of UcsCentral Server (the protocol's default when not given)
        /// </summary>
        [Parameter(ParameterSetName = PARAM_SET_NEW)]
        public ushort Port
        {
            get
            {
                return this.port;
            }

            set
            {
                this.port = value;
            }
        }

        private SwitchParameter noSsl;

        /// <summary>
        /// Connect over http instead of https
        /// </summary>
        [Parameter(ParameterSetName = PARAM_SET_NEW)]
        public SwitchParameter NoSsl
        {
            get
            {
                return this.noSsl;
            }

            set
            {
                this.noSsl = value;
            }
        }

        private string literalPath;

        /// <summary>
        /// Parameter Literal Path
        /// </summary>
        public const string PARAM_LITERAL_PATH = "LiteralPath";

        /// <summary>
        /// Path of exported Credential File
        /// </summary>
        [Parameter(ParameterSetName = PARAM_SET_LITERAL_PATH, Mandatory = true)]
        public string LiteralPath
        {
            get
            {
                return this.literalPath;
            }

            set
            {
                // Joined to the current PowerShell location rather than the process working
                // directory, so a relative path is taken from where the user stands; an absolute
                // value is returned unchanged by Path.Combine.
                this.literalPath = System.IO.Path.Combine(this.SessionState.Path.CurrentLocation.Path, value);
            }
        }

        private string path;

        /// <summary>
        /// Parameter Path
        /// </summary>
        public const string PARAM_PATH = "Path";

        /// <summary>
        /// Path of exported Credential File
        /// </summary>
        [Parameter(ParameterSetName = PARAM_SET_PATH, Mandatory = true)]
        public string Path
        {
            get
            {
                return this.path;
            }

            set
            {
                // Resolved by CmdletUtils.ResolvePath when the parameter is bound, so the field
                // already holds the resolved path when ProcessRecord opens the file.
                this.path = CmdletUtils.ResolvePath(this, value);
            }
        }

        /// <summary>
        /// Used only by the file parameter sets, as the key handed to BaseHandle.Decrypt for each
        /// stored password.
        /// </summary>
        private SecureString key;

        /// <summary>
        /// Parameter Key
        /// </summary>
        public const string PARAM_KEY = "Key";

        /// <summary>
        /// Decrypt password in Credential File
        /// </summary>
        [Parameter(ParameterSetName = PARAM_SET_LITERAL_PATH, Mandatory = true)]
        [Parameter(ParameterSetName = PARAM_SET_PATH, Mandatory = true)]
        public SecureString Key
        {
            get
            {
                return this.key;
            }

            set
            {
                this.key = value;
            }
        }

        /// <summary>
        /// When false (the default), every successful login is added to the default UcsCentral
        /// session variable, and CheckMultipleDefaultUcs applies its limit.
        /// </summary>
        private SwitchParameter notDefault = false;

        /// <summary>
        /// Parameter NotDefault
        /// </summary>
        public const string PARAM_NOT_DEFAULT = "NotDefault";

        private WebProxy proxy;

        /// <summary>
        /// Parameter Proxy
        /// </summary>
        public const string PARAM_PROXY = "Proxy";

        /// <summary>
        /// WebProxy Server
        /// </summary>
        [Parameter]
        public WebProxy Proxy
        {
            get
            {
                return this.proxy;
            }

            set
            {
                this.proxy = value;
            }
        }

        /// <summary>
        /// Is this connection the default?
        /// </summary>
        [Parameter]
        public SwitchParameter NotDefault
        {
            get
            {
                return this.notDefault;
            }

            set
            {
                this.notDefault = value;
            }
        }

        /// <summary>
        /// Login to the Ucs
        /// </summary>
        private bool handleLogin(UcsTask task, string name, string userName, SecureString password, bool noSsl, ushort? port)
        {
            // The choice is keyed on BoundParameters rather than on a null check, so passing
            // -Proxy $null still picks the proxy constructor.
            UcsCentralHandle hUcs = this.MyInvocation.BoundParameters.ContainsKey(PARAM_PROXY) ? new UcsCentralHandle(this.proxy) : new UcsCentralHandle();
            if (!hUcs.Login(
                name,
                userName,
                password,
                noSsl,
                port,
                this.dumpXml))
            {
                // When Login returns false, processing ends here: the handle is neither made
                // default nor written, and the caller reports the failure.
                return false;
            }

            // Update default Ucs value
            if (!this.notDefault)
            {
                // Tasks for several servers run on pool threads and can reach this point together.
                // The lock turns the read, grow and write of the session variable into one step,
                // so no appended handle is lost between two tasks of this cmdlet instance.
                lock (this)
                {
                    PSVariable pv = this.SessionState.PSVariable.Get(Resources.DefaultUcsCentral);

                    UcsCentralHandle[] defaultHandle = null;
                    // The variable may hold a single handle or an array, and both are turned into
                    // an array. Any other value is treated as absent and replaced.
                    if (null != pv)
                    {
                        if (pv.Value is UcsCentralHandle[])
                        {
                            defaultHandle = pv.Value as UcsCentralHandle[];
                        }
                        else if (pv.Value is UcsCentralHandle)
                        {
                            defaultHandle = new UcsCentralHandle[1] { pv.Value as UcsCentralHandle };
                        }
                    }

                    if (null == defaultHandle)
                    {
                        defaultHandle = new UcsCentralHandle[1];
                    }
                    else
                    {
                        // Example: a default list [A, B] grows to three slots and the new handle
                        // goes into the last, giving [A, B, new]; with no prior value the result
                        // is [new].
                        Array.Resize<UcsCentralHandle>(ref defaultHandle, defaultHandle.Length + 1);
                    }

                    defaultHandle[defaultHandle.Length - 1] = hUcs;
                    this.SessionState.PSVariable.Set(Resources.DefaultUcsCentral, defaultHandle);
                }
            }

            // Written only after the default list is updated, so a handle seen in the output is
            // already among the defaults unless NotDefault was given.
            this.WriteUcsObject(task, hUcs, true);
            return true;
        }

        /// <summary>
        /// pendingCount is the number of logins already queued in this call that may not yet be in
        /// the session variable, because their tasks may not have finished. Returns true to allow
        /// the login, or false after writing an error.
        /// </summary>
        private bool CheckMultipleDefaultUcs(uint pendingCount, string name)
        {
            // The limit applies only when the login would become default and the configuration
            // does not allow several default handles; otherwise every login passes.
            if (!this.notDefault && !(PowerToolConfiguration.IsMultipleDefaultHandleSupported()))
            {
                lock (this)
                {
                    PSVariable pv = this.SessionState.PSVariable.Get(Resources.DefaultUcsCentral);
                    uint count = 0;
                    if (null != pv)
                    {
                        if (pv.Value is UcsCentralHandle[])
                        {
                            count += (uint)(pv.Value as UcsCentralHandle[]).Length;
                        }
                        else if (pv.Value is UcsCentralHandle)
                        {
                            ++count;
                        }
                    }

                    // At most one default handle is allowed in this mode. Example: with no stored
                    // default, the first name checks 0 + 0 = 0 and passes; once it is queued, the
                    // second checks 0 + 1 = 1 and is refused. A stored single handle makes even
                    // the first name refused.
                    if ((count + pendingCount) >= 1)
                    {
                        this.WriteUcsErrorString(null, null, string.Format("MultipleDefaultUcsCentral not allowed by configuration. Disallowing login to {0}. Use Set-UcsPowerToolConfiguration to override.", name));
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Establish a connection to the Ucs server(s)
        /// </summary>
        protected override void ProcessRecord()
        {
            ServerCertificateHandling.InvalidCertificateAction = ServerCertificateHandling.InvalidCertificateAction;

            switch (this.ParameterSetName)
            {
                // Name & Credential specified
                case PARAM_SET_NEW:
                    // A user name with a leading backslash, such as "\admin", is rebuilt as
                    // "admin". Replace drops every backslash in the name, not only the first, and
                    // the password is kept as is.
                    if (this.credential.UserName.StartsWith(@"\"))
                    {
                        this.credential = new PSCredential(this.credential.UserName.Replace(@"\", string.Empty), this.credential.Password);
                    }

                    // count is the number of tasks queued; it is passed to CheckMultipleDefaultUcs
                    // and later to WaitTasks. taskIndex numbers the queued tasks from zero, so
                    // refused names use no index.
                    uint count = 0;
                    int taskIndex = 0;

                    // For each Ucs
                    try
                    {
                        for (uint i = 0; i < name.Length; ++i)
                        {
                            UcsTask.ProcessRecord processRecord = null;

                            // A for loop shares one i across all iterations. The delegate below
                            // runs later on a pool thread and so captures this per-iteration copy;
                            // with i it could read a value from after the loop moved on or ended.
                            uint index = i;
                            if (!this.CheckMultipleDefaultUcs(count, this.name[index]))
                            {
                                continue;
                            }

                            int thisTaskIndex = taskIndex++;
                            UcsTask ucsTask = new UcsTask(
                                thisTaskIndex,
                                this.Cmdlet,
                                this.CommRecords,
                                (processRecord != null) ? processRecord : (processRecord = delegate(UcsTask task)
                                {
                                    try
                                    {
                                        // Port is passed only when bound; null leaves the choice
                                        // to Login.
                                        if (!this.handleLogin(task, this.name[index], this.credential.UserName, this.credential.Password, this.noSsl, this.IsBound(PARAM_PORT) ? (ushort?)this.port : null))
                                        {
                                            this.WriteUcsError(task, null, string.Format(@"{0}: Connection to {1} Failed.", this.Cmdlet, this.name[index]));
                                        }
                                    }
                                    catch (UcsLoginException e)
                                    {
                                        // A login exception becomes a per-server error on this
                                        // task, so one failing server does not stop the others.
                                        this.WriteUcsError(task, null, string.Format(@"{0}: {1} {2}:{3}.", this.Cmdlet, this.name[index], e.ErrorCode, e.ErrorDescription));
                                    }
                                }),
                                true);

                            // Logins to several servers proceed at once on the thread pool; count
                            // is raised only after queuing returns.
                            ThreadPool.QueueUserWorkItem(delegate
                            {
                                ucsTask.ProcessJob();
                            });

                            ++count;
                        }
                    }
                    catch (Exception e)
                    {
                        this.WriteUcsError(null, null, e.Message);
                    }
                    finally
                    {
                        // Runs even when an exception stops the loop early, so the cmdlet still
                        // waits for tasks already queued before it ends.
                        this.WaitTasks(count);
                    }

                    break;

                // Credential Files
                case PARAM_SET_PATH:
                case PARAM_SET_LITERAL_PATH:
                    uint total = 0;
                    taskIndex = 0;
                    XmlTextReader dom = null;
                    try
                    {
                        bool pendingCheckToken = false;
                        // The file comes from LiteralPath or Path, depending on the parameter set.
                        dom = new XmlTextReader(this.ParameterSetName == PARAM_SET_LITERAL_PATH ? this.literalPath : this.path);
                        // With no resolver set, the reader does not fetch external resources such
                        // as a referenced DTD.
                        dom.XmlResolver = null;

                        // pendingCheckToken is set after Skip, which already leaves the reader on
                        // the following node. The flag makes the loop examine that node instead of
                        // calling Read and passing over it.
                        while (pendingCheckToken || dom.Read())
                        {
                            pendingCheckToken = false;

                            if (dom.NodeType != XmlNodeType.Element)
                            {
                                continue;
                            }

                            // Empty elements carry no handles. The basehandles wrapper is entered
                            // rather than skipped, so reading continues into its children.
                            if (dom.IsEmptyElement || dom.Name.Equals("basehandles"))
                            {
                                continue;
                            }

                            if (!dom.Name.Equals("ucscentralhandles"))
                            {
                                // Any other element is skipped together with its whole subtree.
                                dom.Skip();
                                pendingCheckToken = true;
                                continue;
                            }

                            // Iterate thru the attribtues
                            while (dom.MoveToNextAttribute())
                            {
                            }

                            // Inside Properties
                            while (pendingCheckToken || dom.Read())
                            {
                                pendingCheckToken = false;

                                // The end tag of the ucscentralhandles group ends this inner loop.
                                if (dom.NodeType == XmlNodeType.EndElement)
                                {
                                    break;
                                }

                                if (dom.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }

                                // Only empty ucscentral elements hold a login, stored as
                                // attributes. Any other child is skipped and ends reading of this
                                // group.
                                if (!dom.Name.Equals("ucscentral") || !dom.IsEmptyElement)
                                {
                                    dom.Skip();
                                    pendingCheckToken = true;
                                    break;
                                }

                                // Token
                                string entryName = null, userName = null;
                                SecureString password = null;
                                bool noSsl = false;
                                ushort? port = null;

                                // Attributes
                                while (dom.MoveToNextAttribute())
                                {
                                    switch (dom.Name)
                                    {
                                        case "name":
                                            entryName = dom.Value;
                                            break;
                                        
                                        case "username":
                                            userName = dom.Value;
                                            break;
                                        
                                        case "password":
                                            // The attribute text is copied into a read-only
                                            // SecureString. It is still the stored encrypted form
                                            // and is decrypted further below.
                                            password = new SecureString();
                                            foreach (char c in dom.Value.ToCharArray())
                                            {
                                                password.AppendChar(c);
                                            }

                                            password.MakeReadOnly();
                                            break;
                                        
                                        case "nossl":
                                            // The comparison is case-sensitive: only the exact
                                            // text true turns SSL off, so values such as True or 1
                                            // keep https.
                                            noSsl = dom.Value.Equals("true");
                                            break;
                                        
                                        case "port":
                                            {
                                                ushort portValue;
                                                // A value that is not a number from 0 to 65535, such
                                                // as 70000, leaves port null.
                                                if (ushort.TryParse(dom.Value, out portValue))
                                                {
                                                    port = portValue;
                                                }
                                            }

                                            break;
                                    }
                                }

                                // Entries missing name, username or password get a warning and are
                                // passed over; nossl and port are optional.
                                if (null == entryName || null == userName || null == password)
                                {
                                    this.WriteWarning("Insufficient information for login ...");
                                    continue;
                                }

                                // Decrypt always receives a concrete port: the stored one, or 80
                                // when nossl is true and no port is given, otherwise 443. Login
                                // later still receives the possibly null port.
                                SecureString decPassword = BaseHandle.Decrypt(entryName, userName, noSsl, port.HasValue ? port.Value : (ushort)(noSsl ? 80 : 443), password, this.key);
                                // A null result means this entry could not be decrypted with the
                                // key; the entry is reported and the next one is read.
                                if (null == decPassword)
                                {
                                    this.WriteUcsError(null, null, "Error decoding password for " + entryName + ". Skipping ...");
                                    continue;
                                }

                                // total counts the tasks queued from the file and serves the same
                                // role as count in the name-based path.
                                if (!this.CheckMultipleDefaultUcs(total, entryName))
                                {
                                    continue;
                                }

                                // Copies taken for the delegate, which runs later on a pool
                                // thread.
                                string clName = entryName;
                                string clUsername = userName;
                                SecureString clDecPassword = decPassword;
                                bool clNoSsl = noSsl;
                                ushort? clPort = port;
                                UcsTask ucsTask = new UcsTask(
                                    taskIndex++,
                                    this.Cmdlet,
                                    this.CommRecords,
                                    delegate(UcsTask task)
                                    {
                                        try
                                        {
                                            if (!this.handleLogin(task, clName, clUsername, clDecPassword, clNoSsl, clPort))
                                            {
                                                this.WriteUcsError(task, null, string.Format(@"{0}: Connection to {1} Failed.", this.Cmdlet, entryName));
                                            }
                                        }
                                        catch (UcsLoginException e)
                                        {
                                            this.WriteUcsError(task, null, string.Format(@"{0}: {1} {2}:{3}.", this.Cmdlet, entryName, e.ErrorCode, e.ErrorDescription));
                                        }
                                    },
                                    true);

                                ThreadPool.QueueUserWorkItem(delegate
                                {
                                    ucsTask.ProcessJob();
                                });

                                ++total;
                            }

                            pendingCheckToken = false;
                        }

                        dom.Close();
                    }
                    catch (Exception e)
                    {
                        // A read or parse error reports its message and ends processing of the
                        // file; tasks already queued still run.
                        this.WriteUcsError(null, null, e.Message);
                        dom.Close();
                    }
                    finally
                    {
                        // Waits for every queued task, even when reading the file failed partway.
                        this.WaitTasks(total);
                    }

                    break;
            }
        }
    }
}
