/*
 * Sends the contents of an XML file to UCS Central as a raw query and writes the server's response
 * to the pipeline. GetCmdletArgs snapshots the path and Force parameters. ProcessUcsCheck refuses
 * to run during a transaction or when the file is missing, and asks for confirmation unless Force
 * is set. ProcessUcsTask loads the file and posts its last top-level node through XmlRawQuery.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.IO;
using System.Management.Automation;
using System.Xml;

#pragma warning disable 1591

namespace Calranex.UcsCentral.Cmdlets
{
    [Cmdlet(VerbsData.Import, "UcsCentralXml", SupportsShouldProcess = true)]
    public class ImportUcsCentralXml : UcsCentralConnCmdlet
    {
        protected class ImportUcsCentralXmlArgs : UcsCmdletArgs
        {
            public const string ARGS_PARAM_SET_LITERAL_PATH = "LiteralPath";
            public const string ARGS_PARAM_SET_PATH = "Path";
            public const ulong ARGS_PARAM_LITERAL_PATH = 1;
            public const ulong ARGS_PARAM_PATH = 2;
            public const ulong ARGS_PARAM_FORCE = 4;
            public string LiteralPath { get; set; }
            public string Path { get; set; }
            public SwitchParameter Force { get; set; }
        }
        private const string VERB = "Import";
        private const string NOUN = "UcsCentralXml";
        private string literalPath;
        private string path;
        private SwitchParameter force;
        private bool yesToAll;
        private bool noToAll;

        /// <summary>
        /// The order of checks is an open transaction, then file existence, then ShouldProcess on
        /// the handle's DN, then the confirmation that Force skips. The first failure returns SKIP.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            ImportUcsCentralXmlArgs args = cmdletArgs as ImportUcsCentralXmlArgs;
            string path = (args.ParameterSetName == ImportUcsCentralXmlArgs.ARGS_PARAM_SET_LITERAL_PATH) ? args.LiteralPath : args.Path;
            if (hUcs.TransactionInProgress)
            {
                WriteUcsErrorString(null, hUcs, "UCS Central transaction in progress. Cannot execute cmdlet:" + Cmdlet + ". Complete or Undo UCS Central transaction and re-run the cmdlet");
                return UcsTaskType.SKIP;
            }
            if (File.Exists(path))
            {
                if (!ShouldProcess(hUcs.UcsDn(string.Empty), VERB))
                {
                    return UcsTaskType.SKIP;
                }
                if (!Force)
                {
                    if (!ShouldContinue("Are you sure you want to import XML " + path + " :" + hUcs.UcsDn(string.Empty) + "?", Cmdlet, ref yesToAll, ref noToAll))
                    {
                        return UcsTaskType.SKIP;
                    }
                }
                return UcsTaskType.PROCESS;
            }
            // Reached only when the file is missing: the error is written and the handle is
            // skipped.
            WriteUcsErrorString(null, hUcs, string.Format("File {0} not found.", path));
            return UcsTaskType.SKIP;
        }

        /// <summary>
        /// The file is checked again here; if it has vanished since the check, the method ends with
        /// no output.
        /// </summary>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            ImportUcsCentralXmlArgs args = cmdletArgs[0] as ImportUcsCentralXmlArgs;
            string path = (ImportUcsCentralXmlArgs.ARGS_PARAM_SET_LITERAL_PATH == args.ParameterSetName) ? args.LiteralPath : args.Path;
            if (File.Exists(path))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Clearing the resolver stops the loader from fetching external DTDs or entities
                // that the file refers to.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(path);
                // LastChild is the document's last top-level node. After an XML declaration this
                // is normally the root element, whose full markup is sent unchanged and whose
                // response is written out.
                cb.WriteUcsObject(task, hUcs.XmlRawQuery(xmlDoc.LastChild.OuterXml, cb.DumpXml), true);
            }
        }

        #region Cmdlet Parameters

        [Parameter(ParameterSetName = ImportUcsCentralXmlArgs.ARGS_PARAM_SET_LITERAL_PATH, Mandatory = true)]
        public string LiteralPath
        {
            get
            {
                return literalPath;
            }

            set
            {
                // Path.Combine resolves relative input against the current PowerShell location and
                // returns a rooted value unchanged.
                literalPath = System.IO.Path.Combine(SessionState.Path.CurrentLocation.Path, value);
            }
        }

        [Parameter(ParameterSetName = ImportUcsCentralXmlArgs.ARGS_PARAM_SET_PATH, Mandatory = true)]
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
        /// Copies each bound parameter into a new args object and sets its bit in BoundParameters.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            ImportUcsCentralXmlArgs args = new ImportUcsCentralXmlArgs();
            args.ParameterSetName = ParameterSetName;

            if (IsBound("LiteralPath"))
            {
                args.LiteralPath = literalPath;
                args.BoundParameters |= ImportUcsCentralXmlArgs.ARGS_PARAM_LITERAL_PATH;
            }

            if (IsBound("Path"))
            {
                args.Path = path;
                args.BoundParameters |= ImportUcsCentralXmlArgs.ARGS_PARAM_PATH;
            }

            if (IsBound("Force"))
            {
                args.Force = force;
                args.BoundParameters |= ImportUcsCentralXmlArgs.ARGS_PARAM_FORCE;
            }
            return args;
        }

        protected override BaseHandle[] DeductUcsHandle()
        {
            return null;
        }

        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs)
        {
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
        }
    }
}

#pragma warning restore 1591
