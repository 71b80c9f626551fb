/*
 * Reads a file of managed objects stored one XML element per line and turns each line into a typed
 * object. The object class is chosen from the element name, and each object is written to the
 * pipeline. GetCmdletArgs snapshots the path and Force parameters. ProcessUcsCheck refuses to run
 * during a transaction or when the file is missing, and asks for confirmation. ProcessUcsTask then
 * parses the file line by line.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using System.IO;
using System.Management.Automation;
using System.Xml;

#pragma warning disable 1591

namespace Calranex.UcsCentral.Cmdlets
{
    [Cmdlet(VerbsData.Import, "UcsCentralMoXml", SupportsShouldProcess = true)]
    public class ImportUcsCentralMoXml : UcsCentralConnCmdlet
    {
        /// <summary>
        /// Snapshot of the bound path and Force parameters; the flag values are distinct bits ORed
        /// into BoundParameters by GetCmdletArgs.
        /// </summary>
        protected class ImportUcsCentralMoXmlArgs : UcsCmdletArgs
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
        private const string NOUN = "UcsCentralMoXml";
        private string literalPath;
        private string path;
        private SwitchParameter force;
        /// <summary>
        /// Passed by ref to ShouldContinue, so an answer of Yes to All or No to All applies to
        /// later handles in the same invocation.
        /// </summary>
        private bool yesToAll;
        private bool noToAll;

        /// <summary>
        /// Checks run in a fixed order: an open transaction, then the file's existence, then
        /// ShouldProcess, then the confirmation that Force suppresses. Any failing check returns
        /// SKIP.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs)
        {
            ImportUcsCentralMoXmlArgs args = cmdletArgs as ImportUcsCentralMoXmlArgs;
            string path = (args.ParameterSetName == ImportUcsCentralMoXmlArgs.ARGS_PARAM_SET_LITERAL_PATH) ? args.LiteralPath : args.Path; 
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
            // This is reached only when the file does not exist; the error is written and the
            // handle is skipped.
            WriteUcsErrorString(null, hUcs, string.Format("File {0} not found.", path));
            return UcsTaskType.SKIP;
        }

        /// <summary>
        /// Checks the file again at run time; if it is gone by now, the method returns without
        /// output or error.
        /// </summary>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb)
        {
            ImportUcsCentralMoXmlArgs args = cmdletArgs[0] as ImportUcsCentralMoXmlArgs;
                        string path = (ImportUcsCentralMoXmlArgs.ARGS_PARAM_SET_LITERAL_PATH == args.ParameterSetName) ? args.LiteralPath : args.Path;
            UcsBase ucsBase = null;
            if (File.Exists(path))
            {
                // Reading stops at end of file or at the first empty line, so any lines after a
                // blank line are ignored.
                TextReader textreader = new StreamReader(path);
                string line = textreader.ReadLine();
                while (!string.IsNullOrEmpty(line))
                {
                    // Each line is parsed as an independent XML fragment, so an element split
                    // across two lines is not read as one object.
                    XmlTextReader reader = new XmlTextReader(new StringReader(line));
                    reader.Normalization = false;
                    // With no resolver, external entities and DTDs named in the line are not
                    // fetched, and normalization is off so values reach LoadFromXml as written.
                    reader.XmlResolver = null;
                    ucsBase = null;
                    while (reader.Read())
                    {
                        // The first element on a line sets the class through ClassFactory. The
                        // reader is handed to LoadFromXml on that element, and the loop then
                        // breaks, so each line yields at most one object.
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            ucsBase = ClassFactory.CreateObject(reader.Name);
                            ucsBase.LoadFromXml(reader, null);
                            cb.WriteUcsObject(task, ucsBase, true);
                            break;
                        }
                    }
                    reader.Close();
                    line = textreader.ReadLine();
                }
                textreader.Close();
            }
        }

        #region Cmdlet Parameters

        [Parameter(ParameterSetName = ImportUcsCentralMoXmlArgs.ARGS_PARAM_SET_LITERAL_PATH, Mandatory = true)]
        public string LiteralPath
        {
            get
            {
                return literalPath;
            }

            set
            {
                // Relative input is combined with the current PowerShell location; a rooted value
                // is kept unchanged.
                literalPath = System.IO.Path.Combine(SessionState.Path.CurrentLocation.Path, value);
            }
        }

        [Parameter(ParameterSetName = ImportUcsCentralMoXmlArgs.ARGS_PARAM_SET_PATH, Mandatory = true)]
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
        /// Copies each bound parameter and sets its bit, so unbound ones stay distinguishable from
        /// supplied ones.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs)
        {
            ImportUcsCentralMoXmlArgs args = new ImportUcsCentralMoXmlArgs();
            args.ParameterSetName = ParameterSetName;

            if (IsBound("LiteralPath"))
            {
                args.LiteralPath = literalPath;
                args.BoundParameters |= ImportUcsCentralMoXmlArgs.ARGS_PARAM_LITERAL_PATH;
            }

            if (IsBound("Path"))
            {
                args.Path = path;
                args.BoundParameters |= ImportUcsCentralMoXmlArgs.ARGS_PARAM_PATH;
            }

            if (IsBound("Force"))
            {
                args.Force = force;
                args.BoundParameters |= ImportUcsCentralMoXmlArgs.ARGS_PARAM_FORCE;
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
