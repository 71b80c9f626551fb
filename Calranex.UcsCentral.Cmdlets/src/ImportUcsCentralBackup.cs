/*
 * Imports a UCS Central configuration backup in one of two ways: the server pulls it from a remote
 * host, or a local file is first uploaded over HTTP and then imported from "localhost". PowerShell
 * binds the parameters into the fields. GetCmdletArgs copies the bound ones into an
 * ImportUcsCentralBackupArgs snapshot with a bitmask. ProcessUcsCheck then decides per handle
 * whether to run, and ProcessUcs forwards to ProcessUcsTask. ProcessUcsTask builds a
 * MgmtDataImporter inside a ConfigConfig, sends it with ConfigConfMo and writes the resulting
 * importer object or the error.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.IO;
using System.Management.Automation;

#pragma warning disable 1591

namespace Calranex.UcsCentral.Cmdlets
{
    [Cmdlet(VerbsData.Import, "UcsCentralBackup", SupportsShouldProcess = true, DefaultParameterSetName = "LiteralPath")]
    [OutputType(typeof(MgmtDataImporter))]
    public class ImportUcsCentralBackup : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Per-handle copy of the bound parameters. ProcessUcsTask reads only this object, never
        /// the cmdlet fields, and asks IsBound for the flags set by GetCmdletArgs.
        /// </summary>
        protected class ImportUcsCentralBackupArgs : UcsCmdletArgs
        {
            /// <summary>
            /// These names must match the ParameterSetName strings in the Parameter attributes,
            /// because ProcessUcsTask compares ParameterSetName against them to pick the remote or
            /// the local branch.
            /// </summary>
            public const string ARGS_PARAM_SET_LITERAL_PATH = "LiteralPath";
            public const string ARGS_PARAM_SET_PATH = "Path";
            public const string ARGS_PARAM_SET_REMOTE_HOST = "RemoteHost";
            /// <summary>
            /// Each flag is a distinct power of two, so GetCmdletArgs can OR several into
            /// BoundParameters without collision; for example, AdminState plus Force gives 512 |
            /// 1024 = 1536.
            /// </summary>
            public const ulong ARGS_PARAM_LITERAL_PATH = 1;
            public const ulong ARGS_PARAM_PATH = 2;
            public const ulong ARGS_PARAM_REMOTE_IP = 4;
            public const ulong ARGS_PARAM_REMOTE_FILE = 8;
            public const ulong ARGS_PARAM_CREDENTIAL = 16;
            public const ulong ARGS_PARAM_PROTOCOL = 32;
            public const ulong ARGS_PARAM_DESCR = 64;
            public const ulong ARGS_PARAM_AT_VMLEVEL = 128;
            public const ulong ARGS_PARAM_MERGE = 256;
            public const ulong ARGS_PARAM_ADMIN_STATE = 512;
            public const ulong ARGS_PARAM_FORCE = 1024;
            public string LiteralPath { get; set; }
            public string Path { get; set; }
            public string RemoteIp { get; set; }
            public string RemoteFile { get; set; }
            public PSCredential Credential { get; set; }
            public string Protocol { get; set; }
            public string Descr { get; set; }
            public string AtVMLevel { get; set; }
            public SwitchParameter Merge { get; set; }
            public string AdminState { get; set; }
            public SwitchParameter Force { get; set; }
        }
        private const string VERB = "Import";
        private const string NOUN = "UcsCentralBackup";
        private string literalPath;
        private string path;
        private string remoteIp;
        private string remoteFile;
        private PSCredential credential;
        private string protocol;
        private string descr;
        private string atVMLevel;
        private SwitchParameter merge;
        private string adminState;
        private SwitchParameter force;
        /// <summary>
        /// These two are passed by ref to ShouldContinue and stay on the instance. An answer of Yes
        /// to All or No to All therefore carries over to every later handle in the same invocation.
        /// </summary>
        private bool yesToAll;
        private bool noToAll;

        /// <summary>
        /// Returns SKIP, with an error, while a transaction is open on the handle, because the
        /// import cannot join it. Confirmation is asked only when multiple default handles are
        /// supported; otherwise the handle is processed without any prompt.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            if (hUcs.TransactionInProgress)
            {
                WriteUcsErrorString(null, hUcs, "UCS Central transaction in progress. Cannot execute cmdlet:" + Cmdlet + ". Complete or Undo UCS Central transaction and re-run the cmdlet");
                return UcsTaskType.SKIP;
            }

            if (PowerToolConfiguration.IsMultipleDefaultHandleSupported())
            {
                if (!ShouldProcess(VERB))
                {
                    return UcsTaskType.SKIP;
                }

                // Force suppresses only this warning prompt; the ShouldProcess check above still
                // applies, so -WhatIf still skips the import.
                if (!Force && !ShouldContinue("Importing backup of one UCS Central system to another UCS Central system might cause configuration failure. Are you sure you want to import backup on " + hUcs.GetName() + "?", Cmdlet, ref yesToAll, ref noToAll))
                {
                    return UcsTaskType.SKIP;
                }
            }
            return UcsTaskType.PROCESS;
        }

        /// <summary>
        /// Declared static and new, so it hides rather than overrides the base member, and
        /// ProcessUcs must call it explicitly. Only cmdletArgs[0] is read.
        /// </summary>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            ImportUcsCentralBackupArgs args = cmdletArgs[0] as ImportUcsCentralBackupArgs;
            string dn = string.Empty;
            string fileName = null;
            string descr = string.Empty;

            MgmtDataImporter mgmtDataImporter = null;
            ConfigConfig cfg = new ConfigConfig ();
            // The path comes from the parameter set actually used; in the RemoteHost set it is
            // null and stays unused.
            string path = (args.ParameterSetName == ImportUcsCentralBackupArgs.ARGS_PARAM_SET_LITERAL_PATH) ? args.LiteralPath : args.Path;

            // An unbound AdminState defaults to "enabled". The value is applied only in the remote
            // branch; the local branch always sends "enabled".
            args.AdminState = args.IsBound(ImportUcsCentralBackupArgs.ARGS_PARAM_ADMIN_STATE) ? args.AdminState : "enabled";
            // An absent or false Merge switch gives "replace", so an import without -Merge
            // replaces rather than merges.
            string action = (args.Merge == true) ? "merge" : "replace";
            if (args.ParameterSetName == ImportUcsCentralBackupArgs.ARGS_PARAM_SET_REMOTE_HOST)
            {
                // A user name that starts with a backslash has every backslash removed, so
                // "\admin" becomes "admin"; any other name is used as typed.
                string users = (args.Credential.UserName.StartsWith("\\")) ? args.Credential.UserName.Replace("\\", string.Empty) : args.Credential.UserName;
                // The importer's DN is keyed by the remote address, so the request names the
                // object under the top system by that host.
                dn = CoreUtils.MakeDn(TopSystem.MakeRn(), MgmtDataImporter.MakeRn(args.RemoteIp));
                // A leading slash is added when missing: "bk/cfg.tgz" becomes "/bk/cfg.tgz", and
                // "/cfg.tgz" is kept as is.
                string remoteFile = (args.RemoteFile.StartsWith("/")) ? args.RemoteFile : "/" + args.RemoteFile;
                // The SecureString password is converted to a plain string, because the importer's
                // Pwd property takes text.
                mgmtDataImporter = new MgmtDataImporter {Dn = dn, Status = "created", Proto = args.Protocol, Hostname = args.RemoteIp, RemoteFile = remoteFile, User = users, Pwd = CoreUtils.ConvertToUnsecureString(args.Credential.Password), AdminState = args.AdminState, Action = action};
                // AtVMLevel and Descr are set on the importer only when the caller bound them.
                if (args.IsBound(ImportUcsCentralBackupArgs.ARGS_PARAM_AT_VMLEVEL))
                {
                    mgmtDataImporter.AtVMLevel = args.AtVMLevel;
                }
                if (args.IsBound (ImportUcsCentralBackupArgs.ARGS_PARAM_DESCR))
                {
                    mgmtDataImporter.Descr = args.Descr;
                }
                cfg.AddChild(mgmtDataImporter);
            }
            else
            {
                // A missing file is reported and ends the task before any upload or configuration
                // request.
                if (!File.Exists(path))
                {
                    cb.WriteUcsErrorString(task, hUcs, string.Format("Image file {0} not found.", path));
                    return;
                }
                // The name is taken after the last directory separator (\ or /); the path is
                // always rooted here, since the parameters are resolved against the location.
                string[] rels = path.Split('\\', '/');
                // With a rooted path, such as C:\bk\cfg.tgz, the split yields at least two parts,
                // and the last one, cfg.tgz, becomes the uploaded and imported file name.
                if (rels.Length > 1)
                {
                    fileName = rels[rels.Length - 1];
                }
                // In the local case the importer reads the uploaded file back from "localhost"
                // over http. Its AdminState is fixed to "enabled" regardless of the parameter, and
                // Descr and AtVMLevel are not applied.
                dn = CoreUtils.MakeDn(TopSystem.MakeRn(), MgmtDataImporter.MakeRn("localhost"));
                cfg.AddChild(new MgmtDataImporter {Dn = dn, Status = "created", RemoteFile = "/" + fileName, Proto = "http", AdminState = "enabled", Action = action, Hostname = "localhost"});
                try
                {
                    // Holds progress in tenths of a percent. It starts at -1 so the first callback
                    // always differs and emits a record.
                    int progressPercentx10 = -1;
                    ProgressRecord progress = new ProgressRecord((null == task) ? 0 : task.TaskId, hUcs.GetName() + ":", "...");
                    progress.PercentComplete = 0;
                    cb.WriteUcsProgress(task, progress);
                    // The session cookie goes in the query string, and the same fileName is used
                    // in the URL and in the importer's RemoteFile, so both refer to one uploaded
                    // file.
                    string request = string.Format("{0}/operations/file-{1}/importconfig.txt?Cookie={2}", hUcs.Uri, fileName, hUcs.Cookie);
                    string resp = Utility.UploadFile(hUcs, request, fileName, path, delegate (long progressLength, long fileLength)
                    {
                        // A new record is written only when the tenth-of-a-percent value changes.
                        // For example, 512 of 2048 bytes gives 250, so PercentComplete is 25.
                        if (progressPercentx10 != (progressLength * 1000 / fileLength))
                        {
                            progressPercentx10 = (int)(progressLength * 1000 / fileLength);
                            progress = new ProgressRecord((null == task) ? 0 : task.TaskId, hUcs.GetName() + ":", string.Format("Uploaded {0} of {1}", progressLength, fileLength));
                            progress.PercentComplete = progressPercentx10 / 10;
                            cb.WriteUcsProgress(task, progress);
                        }
                    }
                    );
                    // A null response ends the task quietly, with no configuration request and no
                    // completion record.
                    if (resp == null)
                    {
                        return;
                    }
                    progress = new ProgressRecord((null == task) ? 0 : task.TaskId, hUcs.GetName() + ":", "Upload complete.") {RecordType = ProgressRecordType.Completed} ;
                    cb.WriteUcsProgress(task, progress);
                }
                catch (System.Exception e)
                {
                    // Any upload exception is reported as an error on this handle and ends the
                    // task, so no importer is created.
                    cb.WriteUcsErrorString(task, hUcs, e.Message);
                    return;
                }
            }
            // Both branches meet here with dn and cfg already filled in, so this single request
            // creates the importer on the server.
            ConfigConfMo resultSet = MethodFactory.ConfigConfMo(hUcs, dn, cfg, "false", cb.DumpXml);
            // On error code 0 the MgmtDataImporter child of the returned configuration is written;
            // any other code is reported with the method's error details.
            if (0 == resultSet.ErrorCode)
            {
                cb.WriteUcsObject(task, resultSet.OutConfig.GetChild<MgmtDataImporter>(), true);
            }
            else
            {
                cb.WriteUcsErrorMethod(task, hUcs, resultSet);
            }
        }
        #region Cmdlet Parameters

        /// <summary>
        /// Path.Combine joins relative input to the current PowerShell location, and returns a
        /// rooted value unchanged.
        /// </summary>
        [Parameter(ParameterSetName = ImportUcsCentralBackupArgs.ARGS_PARAM_SET_LITERAL_PATH, Mandatory = true)]
        public string LiteralPath
        {
            get
            {
                return literalPath;
            }

            set
            {
                literalPath = System.IO.Path.Combine(SessionState.Path.CurrentLocation.Path, value);
            }
        }

        [Parameter(ParameterSetName = ImportUcsCentralBackupArgs.ARGS_PARAM_SET_PATH, Mandatory = true)]
        public string Path
        {
            get
            {
                return path;
            }

            set
            {
                path = CmdletUtils.ResolvePath(this, value);
            }
        }

        /// <summary>
        /// RemoteIp, RemoteFile, Credential and Protocol are all mandatory in the RemoteHost set,
        /// so the remote branch can dereference them without checks.
        /// </summary>
        [Parameter(ParameterSetName = ImportUcsCentralBackupArgs.ARGS_PARAM_SET_REMOTE_HOST, Mandatory = true)]
        public string RemoteIp
        {
            get
            {
                return remoteIp;
            }

            set
            {
                this.remoteIp = value;
            }
        }
        [Parameter(ParameterSetName = ImportUcsCentralBackupArgs.ARGS_PARAM_SET_REMOTE_HOST, Mandatory = true)]
        [ValidateLengthAttribute(1, 128)]
        public string RemoteFile
        {
            get
            {
                return remoteFile;
            }

            set
            {
                this.remoteFile = value;
            }
        }
        [Parameter(ParameterSetName = ImportUcsCentralBackupArgs.ARGS_PARAM_SET_REMOTE_HOST, Mandatory = true)]
        public PSCredential Credential
        {
            get
            {
                return credential;
            }

            set
            {
                this.credential = value;
            }
        }
        /// <summary>
        /// The match is case-sensitive, so "HTTP" is rejected while "http" is accepted.
        /// </summary>
        [Parameter(ParameterSetName = ImportUcsCentralBackupArgs.ARGS_PARAM_SET_REMOTE_HOST, Mandatory = true)]
        [ValidateSet("ftp", "http", "nfs-copy", "none", "scp", "sftp", "tftp", IgnoreCase = false)]
        public string Protocol
        {
            get
            {
                return protocol;
            }

            set
            {
                this.protocol = value;
            }
        }
        /// <summary>
        /// Allows 0 to 256 characters from letters, digits, space and the listed punctuation; any
        /// other character fails binding.
        /// </summary>
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        [Parameter(ParameterSetName = ImportUcsCentralBackupArgs.ARGS_PARAM_SET_REMOTE_HOST)]
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                descr = value;
            }
        }
        [Parameter(ParameterSetName = ImportUcsCentralBackupArgs.ARGS_PARAM_SET_REMOTE_HOST)]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        public string AtVMLevel
        {
            get
            {
                return atVMLevel;
            }

            set
            {
                atVMLevel = value;
            }
        }
        /// <summary>
        /// Merge, AdminState and Force have no parameter set, so they bind in every set.
        /// </summary>
        [Parameter]
        public SwitchParameter Merge
        {
            get
            {
                return merge;
            }

            set
            {
                merge = value;
            }
        }
        [ValidateSet("disabled", "enabled", IgnoreCase = false)]
        [Parameter]
        public string AdminState
        {
            get
            {
                return adminState;
            }

            set
            {
                adminState = value;
            }
        }

        [Parameter]
        public SwitchParameter Force
        {
            get
            {
                return force;
            }

            set
            {
                force = value;
            }
        }
        #endregion

        /// <summary>
        /// Copies each bound parameter into a new args object and sets its bit. Unbound parameters
        /// keep their default and leave their bit clear, so IsBound in ProcessUcsTask can tell an
        /// absent value from a supplied one.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            ImportUcsCentralBackupArgs args = new ImportUcsCentralBackupArgs ();
            args.ParameterSetName = ParameterSetName;

            if (IsBound("LiteralPath"))
            {
                args.LiteralPath = literalPath;
                args.BoundParameters |= ImportUcsCentralBackupArgs.ARGS_PARAM_LITERAL_PATH;
            }

            if (IsBound("Path"))
            {
                args.Path = path;
                args.BoundParameters |= ImportUcsCentralBackupArgs.ARGS_PARAM_PATH;
            }

            if (IsBound("RemoteIp"))
            {
                args.RemoteIp = remoteIp;
                args.BoundParameters |= ImportUcsCentralBackupArgs.ARGS_PARAM_REMOTE_IP;
            }

            if (IsBound("RemoteFile"))
            {
                args.RemoteFile = remoteFile;
                args.BoundParameters |= ImportUcsCentralBackupArgs.ARGS_PARAM_REMOTE_FILE;
            }

            if (IsBound("Credential"))
            {
                args.Credential = credential;
                args.BoundParameters |= ImportUcsCentralBackupArgs.ARGS_PARAM_CREDENTIAL;
            }

            if (IsBound("Protocol"))
            {
                args.Protocol = protocol;
                args.BoundParameters |= ImportUcsCentralBackupArgs.ARGS_PARAM_PROTOCOL;
            }

            if (IsBound("Descr"))
            {
                args.Descr = descr;
                args.BoundParameters |= ImportUcsCentralBackupArgs.ARGS_PARAM_DESCR;
            }

            if (IsBound("AtVMLevel"))
            {
                args.AtVMLevel = atVMLevel;
                args.BoundParameters |= ImportUcsCentralBackupArgs.ARGS_PARAM_AT_VMLEVEL;
            }

            if (IsBound("Merge"))
            {
                args.Merge = merge;
                args.BoundParameters |= ImportUcsCentralBackupArgs.ARGS_PARAM_MERGE;
            }

            if (IsBound("AdminState"))
            {
                args.AdminState = adminState;
                args.BoundParameters |= ImportUcsCentralBackupArgs.ARGS_PARAM_ADMIN_STATE;
            }

            if (IsBound("Force"))
            {
                args.Force = force;
                args.BoundParameters |= ImportUcsCentralBackupArgs.ARGS_PARAM_FORCE;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        /// <summary>
        /// Forwards to the static ProcessUcsTask, because the static new method is not reached
        /// through the base dispatch.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}

#pragma warning restore 1591
