/*
 * Turns managed objects piped in from a session into PowerShell script lines that recreate or
 * change them. ProcessRecord groups the objects by their session handle, and each group is owned
 * by one CmdletConverter that nests the objects' XML by dn into a single document. EndProcessing
 * then has each converter derive one cmdlet per node, prune leaves that only read, reorder boot
 * and SNMP children, mark transaction groups and queue console messages. DumpXmlOnScreen writes
 * those messages to the host, the pipeline or the OutputPath file, after AddForceParameter has
 * added -Force to modifying lines outside transactions. A converter's document and dn map are
 * filled by AddNode and emptied at the end of ProcessXml, so every AddNode call must come before
 * ProcessXml.
 */
using System.Collections.Generic;
using System.Management.Automation;

namespace Calranex.Zalvero.Cmdlets
{
    using System;
    using System.IO;
    using System.Collections;
    using System.Xml;
    using System.Text;
    using System.Text.RegularExpressions;
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;

    /// <summary>
    /// State lives for one invocation: converters are created in BeginProcessing, filled once per
    /// piped object and drained in EndProcessing, so nothing is written until the whole pipeline
    /// has been read.
    /// </summary>
    [Cmdlet(VerbsData.ConvertTo, "ZalveroCmdlet")]
    public class ConvertToZalveroCmdlet : PSCmdlet
    {
        #region const declaration

        /// <summary>
        /// Written as its own line before the first child of a transaction group; AddForceParameter
        /// also looks for this text to stop adding -Force to the lines that follow.
        /// </summary>
        private const string START_TRANSACTION = "Start-ZalveroTransaction";

        /// <summary>
        /// Closes a transaction group and already carries -Force. AddForceParameter matches the
        /// whole text, flag included, to detect the end of a group, so changing this string changes
        /// that detection.
        /// </summary>
        private const string COMPLETE_TRANSACTION = "Complete-ZalveroTransaction -Force";

        /// <summary>
        /// Same verb as the one given through VerbsData.ConvertTo in the Cmdlet attribute.
        /// </summary>
        private const string VERB = "ConvertTo";

        /// <summary>
        /// Same noun as the one given in the Cmdlet attribute.
        /// </summary>
        private const string NOUN = "ZalveroCmdlet";

        #endregion

        #region Parameter declaration

        /// <summary>
        /// Matches the name of the ManagedObject parameter property below.
        /// </summary>
        public const string PARAM_MANAGED_OBJECT = "ManagedObject";

        /// <summary>
        /// Matches the name of the OutputPath parameter property below.
        /// </summary>
        public const string PARAM_OUTPUT_PATH = "OutputPath";

        #endregion

        #region member field decl.

        /// <summary>
        /// One converter per session handle, so objects from different connections end up in
        /// separate scripts with separate $mo_N numbering. Lookup uses BaseHandle's own equality.
        /// </summary>
        private Dictionary<BaseHandle, CmdletConverter> handleCmdletConveterDict;

        /// <summary>
        /// Bound by PowerShell for each piped object before ProcessRecord runs.
        /// </summary>
        private ManagedObject managedObject;

        /// <summary>
        /// Already rooted at the session's current location by the OutputPath setter. A null value
        /// sends the cmdlet lines to the pipeline instead of a file.
        /// </summary>
        private string outputPath;

        /// <summary>
        /// False until the first converter's lines have gone to the file. DumpXmlOnScreen uses it
        /// to choose between overwriting and appending.
        /// </summary>
        private bool outputFileStarted;

        #endregion

        /// <summary>
        /// Initialize member field.
        /// </summary>
        protected override void BeginProcessing()
        {
            // Each invocation starts with no converters, so state from an earlier run of the same
            // cmdlet instance is not carried over.
            this.handleCmdletConveterDict = new Dictionary<BaseHandle, CmdletConverter>();
            base.BeginProcessing();
        }

        /// <summary>
        /// Convert managed object to a UCS commandlet. 
        /// </summary>
        protected override void ProcessRecord()
        {
            // A failure on one object is reported as a non-terminating error, so the rest of the
            // piped objects are still converted.
            try
            {
                if (this.managedObject != null)
                {
                    // Objects without a handle are skipped without any message.
                    BaseHandle handle = managedObject.GetHandle();
                    if (handle != null)
                    {
                        // The first object seen from a handle creates that handle's converter;
                        // later objects from the same handle reuse it.
                        if (!handleCmdletConveterDict.ContainsKey(handle))
                        {
                            // The handle is assumed to be an ZalveroHandle; the modular flag chosen
                            // here decides which metadata set every later lookup in this converter
                            // uses.
                            this.handleCmdletConveterDict.Add(handle, new CmdletConverter(((ZalveroHandle)handle).ModelType == ModelType.MODULAR));
                        }
                        // The object is serialized with WriteXmlOption.All, so the converter
                        // receives all of its attributes and any nested objects.
                        string xmlString = managedObject.ToXml(WriteXmlOption.All);
                        this.handleCmdletConveterDict[handle].AddNode(xmlString);
                    }
                }
            }
            catch (Exception e)
            {
                ErrorRecord error = new ErrorRecord(e, null, ErrorCategory.NotSpecified, null);
                WriteError(error);
            }   
        }

        /// <summary>
        /// Process read only commandlets and dump output.
        /// </summary>
        protected override void EndProcessing()
        {
            // Every converter runs its whole conversion here, after all input has been collected,
            // and its messages are written before the next converter starts.
            foreach (var cmdletConverter in this.handleCmdletConveterDict.Values)
            {
                cmdletConverter.ProcessXml();
                DumpXmlOnScreen(cmdletConverter.ConsoleMessageList);
            }
            base.EndProcessing();
        }

        protected override void StopProcessing()
        {
            base.StopProcessing();
        }

        /// <summary>
        /// Writes one converter's messages in a fixed order. Verbose and error entries go to the
        /// host first. Warnings follow only when at least one cmdlet line exists, and the cmdlet
        /// lines come last. Warnings and cmdlet lines go to the file when OutputPath is set, and to
        /// the pipeline otherwise.
        /// </summary>
        private void DumpXmlOnScreen(List<ConsoleMessage> consoleMessageList)
        {
            TextWriter tw = null;
            try
            {
                // A writer is opened only when OutputPath is set; with a null writer,
                // ConsoleMessage.Write falls back to the PowerShell streams.
                if (this.outputPath != null)
                {
                    // The first converter replaces any content already in that file; later ones append.
                    tw = new StreamWriter(this.outputPath, this.outputFileStarted);
                    // Set right after the first open, so the next converter's StreamWriter is
                    // opened with append set to true.
                    this.outputFileStarted = true;
                }

                // Verbose XML dumps and errors are written through Write(PSCmdlet), so they never
                // reach the file, even when OutputPath is set.
                var verboseMessages = consoleMessageList.FindAll(x => x is ConsoleVerboseMessage || x is ConsoleErrorMessage);
                if (verboseMessages != null)
                {
                    verboseMessages.ForEach(x => x.Write(this));
                }

                // Holds only the generated lines, in the order the converter queued them.
                var cmdletMessages = consoleMessageList.FindAll(x => x is ConsoleCmdletMessage);
                if (cmdletMessages != null)
                {
                    if (cmdletMessages.Count > 0)
                    {
                        // The warnings include the review notice added in the converter's
                        // constructor, so that notice and any missing-cmdlet notes are printed
                        // only when there is something to review.
                        var warningMessages = consoleMessageList.FindAll(x => x is ConsoleWarningMessage);
                        if (warningMessages != null)
                        {
                            warningMessages.ForEach(x => x.Write(tw, this));
                        }
                        // The empty message writes a blank line after the last command and
                        // separates one converter's output from the next.
                        cmdletMessages.Add(new ConsoleCmdletMessage { Message = string.Empty }); // to print empty line

                    }
                    else
                    {
                        // With no cmdlet lines, this notice is the only output to the file or
                        // pipeline, and the warnings are not written.
                        cmdletMessages.Add(new ConsoleCmdletMessage { Message = string.Format("No cmdlet generated.{0}", Environment.NewLine) });
                    }
                }
                //print cmdlet mesages
                AddForceParameter(cmdletMessages);
                // -Force is added to the finished list just before writing, once the transaction
                // markers are in place, so it can skip the lines inside each Start/Complete pair.
                cmdletMessages.ForEach(x => x.Write(tw, this));
                
            }
            finally
            {
                // The finally block closes the file even when writing a message throws.
                if (tw != null)
                {
                    tw.Close();
                    tw.Dispose();
                }
            }
        }

        /// <summary>
        /// Adds " -Force" to Set and Clear lines outside a transaction so they run without
        /// confirmation. Lines between Start-ZalveroTransaction and Complete-ZalveroTransaction are left as
        /// they are.
        /// </summary>
        private void AddForceParameter(List<ConsoleMessage> cmdletMessages)
        {
            var isTransactionStarted = false;
            foreach (ConsoleMessage message in cmdletMessages)
            {
                // This check runs before the Start/Complete test on the same line. The Start line
                // itself gets no -Force, and the Complete line needs none because it already
                // carries the flag.
                if (!isTransactionStarted && IsModifyCmdlet(message.Message))
                {
                    message.Message = message.Message + " -Force";
                }
                // Example: for "$mo_1  = ... | Set-X -A 1", then START_TRANSACTION, then "$mo_2  =
                // ... | Set-Y -B 2", then the Complete line, only the first Set line gets "
                // -Force".
                if (message.Message.Contains(START_TRANSACTION))
                {
                    isTransactionStarted = true;
                }
                else if (message.Message.Contains(COMPLETE_TRANSACTION))
                {
                    isTransactionStarted = false;
                }
            }
        }

        private bool IsModifyCmdlet(string cmdlet)
        {
            // Blank separator lines and null messages never count as modifying.
            if (!string.IsNullOrEmpty(cmdlet))
            {
                // Only the last pipeline stage decides whether a line modifies. For example,
                // "$mo_1 = Get-ZalveroX | Set-ZalveroX -A 1" counts as a Set line.
                string[] cmdlets = cmdlet.Split('|');
                string tempCmdletName = cmdlets[cmdlets.Length - 1].Trim();
                // "= Clear-Zalvero" matches the "$var = Clear-..." form that AddCmdletMessage gives to
                // clear lines.
                return tempCmdletName.StartsWith("Set", StringComparison.OrdinalIgnoreCase) || tempCmdletName.Contains("= Clear-Zalvero");
            }
            return false;
        }

        /// <summary>
        /// Mandatory and taken from the pipeline, so ProcessRecord runs once for each piped object
        /// with this property set.
        /// </summary>
        [Parameter(Mandatory = true, ValueFromPipeline = true)]
        public ManagedObject ManagedObject
        {
            get
            {
                return managedObject;
            }
            set
            {
                managedObject = value;
            }
        }

        /// <summary>
        /// Optional. When it is left out, the generated lines are written to the pipeline as
        /// strings.
        /// </summary>
        [Parameter]
        public string OutputPath
        {
            get
            {
                return outputPath;
            }
            set
            {
                // A relative value is resolved against the PowerShell location rather than the
                // process directory; Path.Combine returns a rooted value as it is.
                outputPath = Path.Combine(SessionState.Path.CurrentLocation.Path, value);
            }
        }

        #region Public/Protected Methods

        /// <summary>
        /// Holds the XML of every object from one session and turns it into queued console
        /// messages. AddNode builds the tree, ProcessXml converts it once, and the outer cmdlet
        /// reads ConsoleMessageList afterwards.
        /// </summary>
        private class CmdletConverter
        {
            #region Class Declaration

            /// <summary>
            /// {0} receives a line break. The constructor adds this notice as the first warning of
            /// every converter.
            /// </summary>
            private const string INFO_MESSAGE = "#INFO: Review the generated cmdlets before deployment.{0}";
            
            /// <summary>
            /// {0} receives the comma-separated names gathered in nounsNotSupportingAddSet.
            /// ProcessXml adds the note only when that list is not empty.
            /// </summary>
            private const string ADD_SET_WARNING_MSG = "#INFO: Add/Set cmdlet does not exist for {0}.\n" +
                                                       "#Post your query or feedback in Calranex UCS Integrations Communities (https://communities.example/ucsintegrations) or contact Calranex TAC.";
            #endregion

            #region Instance declaration
            /// <summary>
            /// Numbers the $mo_N variables. Only GetCmdletMo increments it and nothing resets it,
            /// so numbering runs on across all lines of one converter.
            /// </summary>
            private int cmdletCounter;

            /// <summary>
            /// Created by the first AddNode call with an outConfig root. While it is null,
            /// ProcessXml returns without doing anything.
            /// </summary>
            private XmlDocument xDocCmdlets;

            /// <summary>
            /// Maps each dn already in the document to its element name. AddNode uses it to find a
            /// parent element by name and dn and to drop objects it has already placed.
            /// </summary>
            private Dictionary<string, string> mapDnNode;

            private List<string> nounsNotSupportingRemove = new List<string>();

            /// <summary>
            /// Collects the names that fell back to the generic managed-object cmdlets or needed
            /// -XtraProperty; ProcessXml lists them in ADD_SET_WARNING_MSG. Both XML tag names and
            /// nouns are stored here.
            /// </summary>
            private List<string> nounsNotSupportingAddSet = new List<string>();

            /// <summary>
            /// Parent of the last node handled by ExecuteAddConsoleMessages. When the parent
            /// changes, a blank line is queued to separate the groups.
            /// </summary>
            private XmlNode parentNode;

            /// <summary>
            /// Passed to every metadata lookup, so all class and property metadata comes from the
            /// set that matches the handle's model type.
            /// </summary>
            private bool isModular;

            /// <summary>
            /// XML tag names whose AdminAction value is still written on Set lines when it is empty
            /// or fails validation; storageVirtualDrive gets the same treatment for its RAID level.
            /// </summary>
            private List<string> storageNoun = new List<string> { "storageController", "storageLocalDisk", "storageRaidBattery", "storageVirtualDrive", "powerBudget", "storageFlexFlashController", "storageFlexFlashVirtualDrive", "storageFlexFlashVirtualDriveImageMap", "storageFlexFlashOperationalProfile","biosUnit" };
            #endregion

            #region Property Declaration
            
            /// <summary>
            /// Filled in queue order. DumpXmlOnScreen later picks messages out of it by their
            /// subtype.
            /// </summary>
            public List<ConsoleMessage> ConsoleMessageList { get; private set; }

            #endregion

            /// <summary>
            /// The flag is fixed for the life of the converter and is used by every metadata lookup
            /// it makes.
            /// </summary>
            internal CmdletConverter(bool isModular)
            {
                this.isModular = isModular;
                this.mapDnNode = new Dictionary<string, string>();
                this.ConsoleMessageList = new List<ConsoleMessage>();
                // Queued first, so the review notice comes before any other warning.
                this.ConsoleMessageList.Add(new ConsoleWarningMessage { Message = string.Format(INFO_MESSAGE, Environment.NewLine) });
            }

            /// <summary>
            /// Process XML and dump result.
            /// </summary>
            internal void ProcessXml()
            {
                // The steps run in a set order. The verbose dump is taken before any annotation,
                // so it shows the objects as received. Cmdlets are generated and read-only leaves
                // pruned before reordering. Transaction markers are placed after reordering, so
                // they land on the final first and last children. Messages are built from the
                // finished tree.
                if(xDocCmdlets == null)
                {
                    return;
                }
                string resultCmdletsWithVerbs = null;
                // Each top-level object becomes one block of '#'-prefixed XML lines. The blocks
                // are joined by new lines and queued as a single verbose message.
                foreach (XmlNode cmdletNode in xDocCmdlets.DocumentElement.ChildNodes)
                {
                    var verboseMessage = GetVerboseMessage(cmdletNode);
                    resultCmdletsWithVerbs = resultCmdletsWithVerbs == null ? verboseMessage : resultCmdletsWithVerbs + Environment.NewLine + verboseMessage;
                }
                this.ConsoleMessageList.Add(new ConsoleVerboseMessage { Message = resultCmdletsWithVerbs });
                var childNodes = xDocCmdlets.DocumentElement.ChildNodes;
                // RemoveNodeRecursive can delete the node at index i from this live child list, so
                // the index steps back to visit the node that moved into its place.
                for (int i = 0; i < childNodes.Count; i++)
                {
                    if (RemoveNodeRecursive(childNodes[i], 0))
                        i--;
                }
                // Both boot containers are sorted by their order attribute so that boot devices
                // are emitted in boot order.
                this.ReorderBootDefinationChildNodes("lsbootDef");
                this.ReorderBootDefinationChildNodes("lsbootDevPrecision");
                this.ReorderSnmpChildNodes();
                // Runs after reordering, because it marks whichever children are first and last at
                // this point.
                this.AddTransactionAttribute();
                this.ExecuteAddConsoleMessages();
                string cmdlets = null;
                // The list is joined with ", ": for example, "aaaUser" and "biosUnit" give
                // "aaaUser, biosUnit". Adding a noun to a null string yields the noun alone, so
                // the first entry has no leading separator.
                foreach (string noun in this.nounsNotSupportingAddSet)
                {
                    cmdlets += cmdlets == null ? noun : ", " + noun;
                }
                if (cmdlets != null)
                {
                    this.ConsoleMessageList.Add(new ConsoleWarningMessage { Message = string.Format(ADD_SET_WARNING_MSG, cmdlets) });
                }
                // Empties the tree and the dn map once all messages are queued. ConsoleMessageList
                // and the $mo_N counter are left as they are.
                xDocCmdlets.RemoveAll();
                this.mapDnNode.Clear();
            }

            /// <summary>
            /// Only the first element of each listed tag in the document is checked. With two or
            /// more children, its first child is marked Start and its last child End, and
            /// AddTransactionCmdlets turns these marks into the transaction lines. AddAttribute
            /// does not overwrite, so existing marks stay.
            /// </summary>
            private void AddTransactionAttribute()
            {
                foreach (string className in transactionSupportingClasses)
                {
                    XmlNode node = xDocCmdlets.SelectSingleNode(string.Format("//{0}", className));
                    if (node != null && node.ChildNodes.Count > 1)
                    {
                        AddAttribute(node.FirstChild, "transaction", "Start");
                        AddAttribute(node.LastChild, "transaction", "End");
                    }
                }
            }

            /// <summary>
            /// Each commSnmpTrap element is removed and appended again. This moves the traps after
            /// the other SNMP children while keeping their relative order, so trap lines come after
            /// the rest of the SNMP settings.
            /// </summary>
            private void ReorderSnmpChildNodes()
            {
                var commSnmpNode = xDocCmdlets.SelectSingleNode("//commSnmp");
                if (commSnmpNode != null)
                {
                    var commSnmpTrapNodes = commSnmpNode.SelectNodes("//commSnmpTrap");
                    for (int i = 0; i < commSnmpTrapNodes.Count; i++)
                    {
                        commSnmpNode.RemoveChild(commSnmpTrapNodes[i]);
                        commSnmpNode.AppendChild(commSnmpTrapNodes[i]);
                    }
                }
            }

            /// <summary>
            /// Sorts the children of the first element with this tag by their 1-based order
            /// attribute. For example, children with order 2, 1, 3 fill array slots 1, 0, 2 and are
            /// appended back as 1, 2, 3. Children without an order, or with an order above the
            /// child count, are never moved, so they end up in front in their original order.
            /// </summary>
            private void ReorderBootDefinationChildNodes(string bootNodeName)
            {
                var bootNode = xDocCmdlets.SelectSingleNode(string.Format("//{0}", bootNodeName));
                if (bootNode != null && bootNode.HasChildNodes)
                {
                    XmlNodeList bootDevNodeList = bootNode.ChildNodes;
                    XmlNode[] reorderArray = new XmlNode[bootNode.ChildNodes.Count];

                    for (int i = 0; i < bootDevNodeList.Count; i++)
                    {
                        XmlNode bootDevNode = bootDevNodeList[i];
                        if (bootDevNode.Attributes != null && bootDevNode.Attributes["order"] != null)
                        {
                            int nodeOrder = int.Parse(bootDevNode.Attributes["order"].Value);
                            if (nodeOrder <= reorderArray.Length)
                            {
                                // When two children share an order, the later one takes the slot
                                // and the earlier one stays in place.
                                reorderArray[nodeOrder - 1] = bootDevNode;
                            }
                        }
                    }

                    foreach (var node in reorderArray)
                    {
                        if (node != null)
                            bootNode.RemoveChild(node);
                    }
                    foreach (var node in reorderArray)
                    {
                        if (node != null)
                            bootNode.AppendChild(node);
                    }
                }
            }
            
            /// <summary>
            /// Returns the line for one node, or null when no line should be made. Any exception is
            /// queued as an error message and null is returned, so one bad node does not stop the
            /// others.
            /// </summary>
            protected string GenerateConfigCmdlets(XmlNode moNode)
            {
                try
                {
                    string fullConfigCmdlet = GetConfigCmdlet(moNode);
                    string command = null;
                    if (!string.IsNullOrEmpty(fullConfigCmdlet))
                    {
                        // Platform-default BIOS nodes never produce a line.
                        if (fullConfigCmdlet.Contains("ZalveroBiosPlatformDefaults"))
                        {
                            return null;
                        }
                        command = fullConfigCmdlet;
                        // The first word names the cmdlet only when the line starts with the Add
                        // cmdlet itself. Lines that start with a Get pipeline fall to the default
                        // case.
                        string[] splitCmdlet = fullConfigCmdlet.Split(' ');
                        String keyCmdlet = splitCmdlet[0];
                        switch (keyCmdlet.ToUpper())
                        {
                            case "ADD-ZALVEROSNMPUSER":
                                // The clear command for this id is recorded on the parent whether
                                // or not the Add line is kept. An Add line with no -Name is then
                                // dropped.
                                AddCustomClearCmdlet(moNode.ParentNode, fullConfigCmdlet, keyCmdlet, "Id", moNode.Attributes["id"].Value);
                                if (!fullConfigCmdlet.Contains(" -Name "))
                                    command = null;
                                break;
                            case "ADD-ZALVEROSNMPTRAP":
                                AddCustomClearCmdlet(moNode.ParentNode, fullConfigCmdlet, keyCmdlet, "Id", moNode.Attributes["id"].Value);
                                if (fullConfigCmdlet.Contains(" -Hostname \"0.0.0.0\" "))
                                    command = null;
                                break;
                            case "ADD-ZALVEROLOCALUSER":
                                AddCustomClearCmdlet(moNode.ParentNode, fullConfigCmdlet, keyCmdlet, "Id", moNode.Attributes["id"].Value);
                                if (!fullConfigCmdlet.Contains(" -Name "))
                                    command = null;
                                break;
                            case "ADD-ZALVEROSYSLOGCLIENT":
                                // Syslog clients are cleared by Name rather than Id.
                                AddCustomClearCmdlet(moNode.ParentNode, fullConfigCmdlet, keyCmdlet, "Name", moNode.Attributes["name"].Value);
                                if (fullConfigCmdlet.Contains(" -Hostname \"0.0.0.0\" "))
                                    command = null;
                                break;
                            case "ADD-ZALVEROLDAPGROUPMAP":
                                AddCustomClearCmdlet(moNode.ParentNode, fullConfigCmdlet, keyCmdlet, "Id", moNode.Attributes["id"].Value);
                                // The group map's Add line is dropped only when it has neither
                                // -Domain nor -Name.
                                if (!fullConfigCmdlet.Contains(" -Domain ") && !fullConfigCmdlet.Contains(" -Name "))
                                    command = null;
                                break;
                            default:
                                break;
                        }
                    }
                    return command;
                }
                catch (Exception ex)
                {
                    ErrorRecord error = new ErrorRecord(ex, null, ErrorCategory.NotSpecified, null);
                    this.ConsoleMessageList.Add(new ConsoleErrorMessage { Error = error });
                    return null;
                }
            }

            /// <summary>
            /// Appends one clear command to the node's semicolon-separated "clearCmdlets"
            /// attribute. For example, Add-ZalveroSnmpUser with Id 3 gives "Clear-ZalveroSnmpUser -Id 3".
            /// </summary>
            private void AddCustomClearCmdlet(XmlNode moNode, string cmdlet, string cmdeltName, string namingProperty, string namingPropertyValue)
            {
                // The attribute is created empty on first use only, because AddAttribute never
                // replaces an existing value.
                AddAttribute(moNode, "clearCmdlets", string.Empty);
                string clearCmdlet = string.Format("{0} -{1} {2}", cmdeltName.Replace("Add-", "Clear-"), namingProperty, namingPropertyValue);
                if (string.IsNullOrEmpty(moNode.Attributes["clearCmdlets"].Value))
                {
                    moNode.Attributes["clearCmdlets"].Value = clearCmdlet;
                }
                else
                {
                    // Example: after two users the value reads "Clear-ZalveroLocalUser -Id
                    // 1;Clear-ZalveroLocalUser -Id 2". AddClearCmdlets splits it on ';'.
                    moNode.Attributes["clearCmdlets"].Value = string.Format("{0};{1}", moNode.Attributes["clearCmdlets"].Value, clearCmdlet);
                }
            }

            /// <summary>
            /// Returns true as soon as any of the values occurs in the text, and false for an empty
            /// array.
            /// </summary>
            private bool StringContainAny(string cmdlet, String[] values)
            {
                foreach (string value in values)
                {
                    if (cmdlet.Contains(value))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Serializes the node with indentation and one attribute per line, without an XML
            /// declaration, then prefixes every line with '#' so the dump reads as PowerShell
            /// comments.
            /// </summary>
            protected string GetVerboseMessage(XmlNode moNode)
            {
                var stringBuilder = new StringBuilder();
                XmlWriter writer = XmlWriter.Create(stringBuilder, new XmlWriterSettings()
                {
                    Indent = true,
                    NewLineOnAttributes = true,
                    OmitXmlDeclaration = true
                });
                moNode.WriteTo(writer);
                writer.Flush();

                var xml = stringBuilder.ToString();
                // XmlWriterSettings uses \r\n as its default line break, so every line break in
                // the output is matched here.
                xml = Regex.Replace(xml, @"(\r\n)", Environment.NewLine + "#");
                // The first line has no preceding break, so it gets its '#' here.
                xml = "#" + xml;
                return xml;
            }

            /// <summary>
            /// Builds a PowerShell hashtable literal. For example, Name mapped to "\"a\"" and Id
            /// mapped to 1 gives @{Name="a"; Id=1; }. Values are inserted as given, so callers
            /// quote or format them first, and the entry order follows the Hashtable, which defines
            /// none.
            /// </summary>
            protected string CreatePropertyMap(Hashtable propertyMap)
            {
                string propStr = "@{";
                foreach (string key in propertyMap.Keys)
                {
                    propStr += key + "=" + propertyMap[key] + "; ";
                }
                return propStr + "}";
            }

            /// <summary>
            /// Fallback for tags without matching cmdlet metadata. The result is always a Get-,
            /// Add-, Set- or Remove-ZalveroManagedObject pipeline that addresses the object by its dn.
            /// </summary>
            protected string FormGenericCmdlet(XmlNode classNode, string key)
            {
                // The key parameter is the node's dn; it addresses the object and, on create,
                // yields the parent dn.
                string cmdlet = string.Empty;
                ClassStatus classStatus = ClassStatus.None;
                Hashtable propertyMap = new Hashtable();
                // The status attribute holds comma-separated words such as "created,modified".
                // When it is missing or empty, the node is treated as both created and modified.
                if (classNode.Attributes.GetNamedItem("status") != null && !string.IsNullOrEmpty(classNode.Attributes.GetNamedItem("status").Value.ToString()))
                {
                    var statusList = classNode.Attributes.GetNamedItem("status").Value.Split(',');

                    // Trim all entries
                    statusList = Array.ConvertAll(statusList, delegate(string element) { return element.Trim(); });

                    if (Array.Exists(statusList, delegate(String element) { return element == "created"; }))
                        classStatus |= ClassStatus.Created;
                    if (Array.Exists(statusList, delegate(String element) { return element == "modified"; }))
                        classStatus |= ClassStatus.Modified;
                    if (Array.Exists(statusList, delegate(String element) { return element == "deleted"; }))
                        classStatus |= ClassStatus.Deleted;
                    if (Array.Exists(statusList, delegate(String element) { return element == "removed"; }))
                        classStatus |= ClassStatus.Removed;
                }
                else
                    classStatus = ClassStatus.Created | ClassStatus.Modified;
                // build property map
                foreach (XmlAttribute attribute in classNode.Attributes)
                {
                    var name = attribute.Name;
                    var value = "\"" + attribute.Value + "\"";

                    // dn, rn and status address or describe the object rather than set it, so they
                    // are left out of the property map.
                    if (name.Equals("dn") || name.Equals("rn") || name.Equals("status"))
                        continue;
                    string attributeName;
                    // An attribute named Filter, in any case, is renamed to FilterValue.
                    if (string.Compare(name, "Filter", true) == 0)
                    {
                        attributeName = "FilterValue";
                    }
                    else
                        attributeName = name;

                    // Only the first letter is upper-cased: "adminState" becomes "AdminState".
                    if (!string.IsNullOrEmpty(attributeName))
                        attributeName = char.ToUpperInvariant(attributeName[0]) + attributeName.Substring(1);
                    propertyMap.Add(attributeName, value);
                }

                // Delete or remove wins over create, and create wins over modify.
                if ((classStatus & ClassStatus.Deleted) == ClassStatus.Deleted ||
                     (classStatus & ClassStatus.Removed) == ClassStatus.Removed)
                {
                    cmdlet = string.Format("Get-ZalveroManagedObject -Dn {0} | Remove-ZalveroManagedObject", key);
                }
                else if ((classStatus & ClassStatus.Created) == ClassStatus.Created)
                {
                    propertyMap.Add("Dn", "\"" + key + "\"");

                    // The parent is everything before the last '/': "sys/rack-unit-1/diag" gives
                    // "sys/rack-unit-1".
                    string parentDni = key.Substring(0, key.LastIndexOf('/'));
                    cmdlet = string.Format("Get-ZalveroManagedObject -Dn {0} | Add-ZalveroManagedObject -XmlTag {1}", parentDni, classNode.Name);
                    // Without "modified", the created object is added with no property map.
                    if ((classStatus & ClassStatus.Modified) == ClassStatus.Modified)
                    {
                        cmdlet = cmdlet + " -PropertyMap " + CreatePropertyMap(propertyMap);
                    }
                    // Every generic Add or Set puts the tag on the missing-cmdlet list, once.
                    if (!this.nounsNotSupportingAddSet.Contains(classNode.Name))
                    {
                        this.nounsNotSupportingAddSet.Add(classNode.Name);
                    }
                }
                else if ((classStatus & ClassStatus.Modified) == ClassStatus.Modified)
                {
                    cmdlet = string.Format("Get-ZalveroManagedObject -Dn {0} | Set-ZalveroManagedObject", key);
                    cmdlet = cmdlet + " -PropertyMap " + CreatePropertyMap(propertyMap);
                    if (!this.nounsNotSupportingAddSet.Contains(classNode.Name))
                    {
                        this.nounsNotSupportingAddSet.Add(classNode.Name);
                    }
                }
                else
                {
                    // Reached only when status words were present but none was recognized; this
                    // throws, and GenerateConfigCmdlets reports it as an error.
                    if (!string.IsNullOrEmpty(classNode.Attributes.GetNamedItem("status").Value))
                    {
                        throw new Exception(string.Format("XML request status ({0}) is invalid.", classNode.Attributes.GetNamedItem("status").Value));
                    }
                }
                return cmdlet;
            }

            /// <summary>
            /// Chooses the verb and builds the full pipeline for one node. A tag gets typed cmdlets
            /// only when it has cmdlet metadata whose class id, with a lower-case first letter,
            /// equals the tag; every other tag goes to FormGenericCmdlet.
            /// </summary>
            protected string GetConfigCmdlet(XmlNode node)
            {
                Hashtable propertyMap = new Hashtable();
                string str = string.Empty;
                var limitScope = false;
                if (node == null) return null;

                string dn = null;
                string className = node.Name;
                CmdletMeta meta = null;

                if (node.Attributes.GetNamedItem("dn") != null)
                {
                    dn = node.Attributes.GetNamedItem("dn").Value;
                }

                string cId = null;
                if (CmdletUtils.CmdletMetaDict.ContainsKey(className))
                {
                    meta = CmdletUtils.CmdletMetaDict[className];
                    cId = meta.ClassId;

                    // Example: class id "AaaUser" becomes "aaaUser", which must equal the XML tag
                    // exactly.
                    if (!string.IsNullOrEmpty(cId))
                        cId = char.ToLowerInvariant(cId[0]) + cId.Substring(1);
                }

                if (cId == null || !className.Equals(cId, StringComparison.Ordinal))
                {
                    str = FormGenericCmdlet(node, dn);
                    return str;
                }

                string noun = meta.Noun;
                ClassStatus classStatus = ClassStatus.None;// nodes status

                #region Update Status

                // An explicit status is parsed the same way as in FormGenericCmdlet, by trimmed
                // comma-separated words.
                if (node.Attributes.GetNamedItem("status") != null && !string.IsNullOrEmpty(node.Attributes.GetNamedItem("status").Value.ToString()))
                {
                    var statusList = node.Attributes.GetNamedItem("status").Value.Split(',');

                    // Trim all entries
                    statusList = Array.ConvertAll(statusList, delegate(string element) { return element.Trim(); });

                    if (Array.Exists(statusList, delegate(String element) { return element == "created"; }))
                        classStatus |= ClassStatus.Created;
                    if (Array.Exists(statusList, delegate(String element) { return element == "modified"; }))
                        classStatus |= ClassStatus.Modified;
                    if (Array.Exists(statusList, delegate(String element) { return element == "deleted"; }))
                        classStatus |= ClassStatus.Deleted;
                    if (Array.Exists(statusList, delegate(String element) { return element == "removed"; }))
                        classStatus |= ClassStatus.Removed;
                }
                else if ((meta.Verb & Verb.Add) != 0 || customAdd.Contains(meta.ClassId))
                {
                    if (AllNamingPropertiesAvailableInXml(meta.ClassId, node))
                        classStatus = ClassStatus.Created | ClassStatus.Modified;
                    else if ((meta.Verb & Verb.Set) != 0)
                        classStatus = ClassStatus.Modified;
                    else classStatus = ClassStatus.Modified | ClassStatus.Generic;
                }
                else if ((meta.Verb & Verb.Set) != 0)
                    classStatus = ClassStatus.Modified;
                else if ((meta.Verb & Verb.Stop) != 0 || (meta.Verb & Verb.Invoke) != 0 || (meta.Verb & Verb.Start) != 0 || (meta.Verb & Verb.Drill) != 0)
                {
                    return null;
                }
                else
                    classStatus = ClassStatus.Modified | ClassStatus.Generic;
                #endregion
                var finalClassName = string.Empty;
                if ((classStatus & ClassStatus.Deleted) == ClassStatus.Deleted ||
                    (classStatus & ClassStatus.Removed) == ClassStatus.Removed)
                {
                    // Only dns that do not start with '/' are turned into a Get pipeline;
                    // otherwise the line starts with the cmdlet itself.
                    if (!string.IsNullOrEmpty(dn) && !dn.StartsWith("/"))
                        str = DnToGetCmdlet(dn);
                    if (!string.IsNullOrEmpty(str))
                    {
                        str += " | ";
                    }
                    finalClassName = "Remove-" + noun;
                    // Without a typed Remove, the generic remove cmdlet is used and a warning
                    // naming the noun is queued.
                    if ((int)(meta.Verb & Verb.Remove) != (int)(Verb.Remove))
                    {
                        classStatus |= ClassStatus.Generic;
                        finalClassName = "Remove-ZalveroManagedObject";
                        string message = string.Format("#INFO: Remove-{0} cmdlet does not exist.\n" +
                                                       "#Post your query or feedback in Calranex UCS Integrations Communities (https://communities.example/ucsintegrations) or contact Calranex TAC.", noun);
                        this.ConsoleMessageList.Add(new ConsoleWarningMessage { Message = message });
                    }
                    str += finalClassName;
                }
                else if ((classStatus & ClassStatus.Created) == ClassStatus.Created)
                {
                    // With pipeline parents, the Get chain addresses the parent dn, which is the
                    // dn without its last segment. Without them the class has a fixed parent, so
                    // no chain is built, and limitScope later puts the dn into a generic property
                    // map.
                    if (meta.PipelineClassId.Length > 0)
                    {
                        dn = dn.Substring(0, dn.LastIndexOf('/'));
                        if (!string.IsNullOrEmpty(dn) && !dn.StartsWith("/"))
                            str = DnToGetCmdlet(dn);
                        if (!string.IsNullOrEmpty(str))
                        {
                            str += " | ";
                        }
                    }
                    else
                    {
                        limitScope = true;
                    }
                    finalClassName = "Add-" + noun;
                    // Classes in customAdd count as addable even when their metadata has no Add
                    // verb.
                    if ((int)(meta.Verb & Verb.Add) != (int)(Verb.Add) && !customAdd.Contains(meta.ClassId))
                    {
                        classStatus |= ClassStatus.Generic;
                        finalClassName = "Add-ZalveroManagedObject";
                        if (!this.nounsNotSupportingAddSet.Contains(className))
                        {
                            this.nounsNotSupportingAddSet.Add(className);
                        }
                        str += finalClassName;
                    }
                    else
                        str += finalClassName;
                }
                else if ((classStatus & ClassStatus.Modified) == ClassStatus.Modified)
                {
                    if (!string.IsNullOrEmpty(dn) && !dn.StartsWith("/"))
                        str = DnToGetCmdlet(dn);
                    if (!string.IsNullOrEmpty(str))
                    {
                        str += " | ";
                    }
                    // Modify reads the node's own dn, so the Get chain reaches the object itself
                    // before the Set stage.
                    finalClassName = "Set-" + noun;
                    if ((int)(meta.Verb & Verb.Set) != (int)(Verb.Set))
                    {
                        classStatus |= ClassStatus.Generic;
                        finalClassName = "Set-ZalveroManagedObject";
                        if (!this.nounsNotSupportingAddSet.Contains(className))
                        {
                            this.nounsNotSupportingAddSet.Add(className);
                        }
                    }
                    str += finalClassName;
                }
                else if ((classStatus & ClassStatus.CustomGet) == ClassStatus.CustomGet)
                {
                    if (!string.IsNullOrEmpty(dn) && !dn.StartsWith("/"))
                        str = DnToGetCmdlet(dn);
                    finalClassName = str;
                }
                else
                {
                    if (!string.IsNullOrEmpty(node.Attributes.GetNamedItem("status").Value))
                    {
                        throw new Exception(string.Format("XML request status ({0}) is invalid.",
                            node.Attributes.GetNamedItem("status").Value));
                    }
                    return null;
                }
                // Generic cmdlets take their values through a single property map, and a create
                // also names the class with -ClassId.
                if ((classStatus & ClassStatus.Generic) == ClassStatus.Generic)
                {
                    string attr = GetCmdletAttributes(node, finalClassName, meta.Noun, meta.ClassId, propertyMap, classStatus, limitScope);

                    if ((classStatus & ClassStatus.Created) == ClassStatus.Created)
                    {
                        str = str + " -ClassId " + meta.ClassId;
                    }
                    if (((classStatus & ClassStatus.Created) == ClassStatus.Created ||
                        (classStatus & ClassStatus.Modified) == ClassStatus.Modified) &&
                        (classStatus & ClassStatus.Deleted) != ClassStatus.Deleted &&
                        (classStatus & ClassStatus.Removed) != ClassStatus.Removed)
                    {
                        // With nothing to set, the class is taken off the missing-cmdlet list and
                        // only the Get chain is kept. For example, "Get-A |
                        // Set-ZalveroManagedObject" becomes "Get-A ", and a line with no '|' gives
                        // null.
                        if (propertyMap.Count == 0)
                        {
                            if (nounsNotSupportingAddSet.Contains(className))
                            {
                                nounsNotSupportingAddSet.Remove(className);
                            }
                            if (!str.Contains("|"))
                                return null;
                            return str.Remove(str.LastIndexOf('|'));
                        }
                        str = str + " -PropertyMap " + CreatePropertyMap(propertyMap);
                    }

                }
                else
                {
                    // Typed cmdlets get inline parameters. When there are none, the last stage is
                    // cut at its '|', which leaves only the Get chain.
                    string attr = GetCmdletAttributes(node, finalClassName, meta.Noun, meta.ClassId, null, classStatus, false);
                    if (!string.IsNullOrEmpty(attr))
                        str += attr;
                    else
                        str = str.Remove(str.LastIndexOf('|'));
                }
                return str;
            }

            /// <summary>
            /// Reads the bracketed names in the class's rn pattern and checks that each one appears
            /// as an attribute, ignoring case. For example, "user-[id]" needs an "id" attribute,
            /// and an rn with no brackets needs nothing. Missing metadata gives false.
            /// </summary>
            protected bool AllNamingPropertiesAvailableInXml(string classId, XmlNode node)
            {
                if (classId == null) return false;
                UcsMoMeta meta = Utils.FindMoMetaByClassId(classId, false, this.isModular);
                if (meta == null)
                    return false;

                // Parse the naming rule => /sys/rack-unit-1/diagnostics
                var isNamingPropertyInXml = false;
                var matches = Regex.Matches(meta.Rn, @"\[([^\]]+)\]");
                var propertiesXml = "";
                if (matches.Count < 1)
                    return true;
                foreach (Match m in matches)
                {
                    propertiesXml = m.Value;
                    propertiesXml = propertiesXml.TrimStart('[');
                    propertiesXml = propertiesXml.TrimEnd(']');
                    isNamingPropertyInXml = false;
                    // Check first if it is available in cmdlet
                    foreach (XmlAttribute xmlAttr in node.Attributes)
                    {
                        if (string.Compare(propertiesXml, xmlAttr.Name, true) == 0)
                        {
                            isNamingPropertyInXml = true;
                            break;
                        }
                    }
                    if (isNamingPropertyInXml == false)
                        return false;
                }
                return true;
            }

            /// <summary>
            /// Parse xml and genrate cmdlet from it.
            /// </summary>
            /// <param name="node">Xml node to be processed.</param>
            /// <returns>Cmdlet parameters generated for the node.</returns>
            protected string GetCmdletAttributes(XmlNode node, string cmdletName, string noun, string classId, Hashtable propertyMap, ClassStatus classStatus, bool includeDn)
            {
                // Missing metadata gives null. For a Set line that counts as no parameters, so
                // GetConfigCmdlet drops the Set stage.
                UcsMoMeta meta = Utils.FindMoMetaByClassId(classId, false, this.isModular);
                if (meta == null)
                    return null;

                // Extra properties are reported only for lines that are not delete or remove.
                bool isModified = (classStatus & ClassStatus.Deleted) == ClassStatus.Deleted ||
                                  (classStatus & ClassStatus.Removed) == ClassStatus.Removed ? false : true;
                var actionProperties = new Hashtable();
                var arrXmlProperties = new List<string>();
                var atributes = "";
                string xmlAttrName, newAttrName, xmlAttrValue;
                foreach (XmlAttribute xmlAttribute in node.Attributes)
                {
                    xmlAttrName = xmlAttribute.Name;
                    newAttrName = "";
                    xmlAttrValue = xmlAttribute.Value;
                    // A '|' inside a value is swapped for a marker because later steps split
                    // cmdlet text on '|' to find stages and verbs; AddCmdletMessage restores it
                    // when the line is written.
                    xmlAttrValue = xmlAttrValue.Replace("|", "_#PIPE#_");

                    #region BCH code

                    switch (node.Name)
                    {
                        // adminPower is not copied from the XML. It is set to "up" when operPower
                        // is "on" and to "down" otherwise, including when operPower is absent.
                        case "computeRackUnit":
                            if (xmlAttrName == "adminPower")
                            {
                                if (node.Attributes["operPower"] != null && node.Attributes["operPower"].Value == "on")
                                    xmlAttrValue = "up";
                                else
                                    xmlAttrValue = "down";
                            }
                            break;
                        case "lsbootDevPrecision":
                            // A boot mode of "None", in any case, is written as "Legacy".
                            if (xmlAttrName == "configuredBootMode" && xmlAttrValue.Equals("None", StringComparison.OrdinalIgnoreCase))
                                xmlAttrValue = "Legacy";
                            break;
                    }

                    #endregion

                    // dn is kept only when includeDn is set, which happens only for generic
                    // creates without a pipeline parent.
                    if (xmlAttrName.Equals("dn") && !includeDn)
                        continue;
                    else if (xmlAttrName.Equals("rn") || xmlAttrName.Equals("status"))
                        continue;
                    else
                    {
                        // Null means the metadata does not know this attribute, and it then goes
                        // to the extra-property branch below.
                        var dummy = GetAttributeName(node.Name, xmlAttrName);
                        string psAttrName;
                        if (string.Compare(dummy, "Filter", true) == 0)
                        {
                            psAttrName = "FilterValue";
                        }
                        else
                            psAttrName = dummy;

                        if (!string.IsNullOrEmpty(dummy))
                        {
                            // Set lines take only read-write properties; Add lines take anything
                            // that is not read-only.
                            if (cmdletName.Contains("Set-Zalvero"))
                            {
                                if (meta.FindPropertyByName(dummy).Access == UcsPropertyMeta.AccessType.ReadWrite)
                                {
                                    arrXmlProperties.Add(dummy);
                                    // A value is written only when it is non-empty and valid for
                                    // its property, apart from the storage AdminAction and
                                    // RAID-level cases, which are always written.
                                    if (!string.IsNullOrEmpty(xmlAttrValue) && meta.FindPropertyByName(dummy).ValidatePropertyValue(xmlAttrValue) ||
                                        ((storageNoun.Contains(node.Name) && dummy == "AdminAction") || (node.Name == "storageVirtualDrive" && dummy == StorageVirtualDrive.RaidLevelMeta.Name)))
                                    {
                                        // Typed cmdlets get " -Name value" text. Generic cmdlets
                                        // get map entries, and the caller formats the map.
                                        if (propertyMap == null)
                                            atributes += string.Format(" -{0} {1}", psAttrName, CoreUtils.FormatCmdletParameterValue(xmlAttrValue, meta.FindPropertyByName(dummy).Type));
                                        else
                                            propertyMap.Add(psAttrName, CoreUtils.FormatCmdletParameterValue(xmlAttrValue, meta.FindPropertyByName(dummy).Type));
                                    }
                                }
                            }
                            else if (cmdletName.Contains("Add-Zalvero"))
                            {
                                if (meta.FindPropertyByName(dummy).Access != UcsPropertyMeta.AccessType.ReadOnly)
                                {
                                    arrXmlProperties.Add(dummy);
                                    if (!string.IsNullOrEmpty(xmlAttrValue) && meta.FindPropertyByName(dummy).ValidatePropertyValue(xmlAttrValue))
                                    {
                                        if (propertyMap == null)
                                            atributes += string.Format(" -{0} {1}", psAttrName, CoreUtils.FormatCmdletParameterValue(xmlAttrValue, meta.FindPropertyByName(dummy).Type));
                                        else
                                            propertyMap.Add(psAttrName, CoreUtils.FormatCmdletParameterValue(xmlAttrValue, meta.FindPropertyByName(dummy).Type));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Unknown attributes are kept with their first letter upper-cased and
                            // the value in quotes. For typed cmdlets they are gathered for
                            // -XtraProperty.
                            xmlAttrName = !String.IsNullOrEmpty(xmlAttrName) ?
                                            char.ToUpperInvariant(xmlAttrName[0]) + xmlAttrName.Substring(1) : xmlAttrName;

                            newAttrName = "\"" + xmlAttrValue + "\"";
                            if (propertyMap == null)
                                actionProperties.Add(xmlAttrName, newAttrName);
                            else
                            {
                                propertyMap.Add(xmlAttrName, newAttrName);
                            }
                            continue;
                        }
                    }
                }
                // For a create, naming values are recovered from the rn, taken from the rn
                // attribute or else from the last segment of the dn.
                if ((classStatus & ClassStatus.Created) == ClassStatus.Created)
                {
                    string rn = string.Empty;
                    if (node.Attributes.GetNamedItem("rn") != null)
                    {
                        rn = node.Attributes.GetNamedItem("rn").Value;
                    }
                    else if (node.Attributes.GetNamedItem("dn") != null)
                    {
                        var dn = node.Attributes.GetNamedItem("dn").Value;
                        // Everything up to the last '/' is removed: "sys/user-ext/user-3" gives
                        // "user-3".
                        rn = Regex.Replace(dn, @"^.*/", "");
                    }
                    if (!String.IsNullOrEmpty(rn))
                    {
                        // Each bracket becomes a lazy named group. For example, "user-[id]"
                        // becomes "user-(?<id>.*?)", and a literal '|' in the rn is escaped before
                        // the pattern is anchored.
                        string pattern = Regex.Replace(meta.Rn, @"\[([^\]]+)\]", "(?<${1}>.*?)");
                        if (Regex.Match(pattern, @"\|").Success)
                        {
                            pattern = Regex.Replace(pattern, @"\|", @"\|");
                        }
                        var pattern2 = "^" + pattern + "$";
                        var regex = new Regex(pattern2);
                        var groups = regex.Match(rn).Groups;
                        var count = 0;
                        foreach (var groupName in regex.GetGroupNames())
                        {
                            // Group 0 is the whole match and is skipped. Naming values already
                            // taken from attributes are not repeated.
                            if (count != 0 && !arrXmlProperties.Contains(groupName))
                            {
                                if (propertyMap == null)
                                    atributes += string.Format(" -{0} {1}", groupName, CoreUtils.FormatCmdletParameterValue(groups[groupName].Value, meta.FindPropertyByName(groupName).Type));
                                else
                                    propertyMap.Add(groupName, CoreUtils.FormatCmdletParameterValue(groups[groupName].Value, meta.FindPropertyByName(groupName).Type));
                                arrXmlProperties.Add(groupName);
                            }
                            count++;
                        }
                    }
                }
                // Extra properties turn the line into one the typed cmdlet cannot fully express,
                // so the noun is also put on the missing-cmdlet list.
                if (isModified && actionProperties.Count > 0)
                {
                    if (!this.nounsNotSupportingAddSet.Contains(noun))
                        this.nounsNotSupportingAddSet.Add(noun);
                    atributes += " -XtraProperty " + CreatePropertyMap(actionProperties);
                }
                return atributes;
            }

            /// <summary>
            /// Get attribute name for attribute key.
            /// </summary>
            /// <param name="nodeName">Xml node name.</param>
            /// <param name="attribute">Xml node key name.</param>
            /// <returns>Attribute name for the node.</returns>
            protected string GetAttributeName(string nodeName, string attribute)
            {
                // Missing tag or attribute metadata gives null, which GetCmdletAttributes treats
                // as an extra property.
                UcsMoMeta mo = Utils.FindMoMetaByXmlTag(nodeName, this.isModular);
                var meta = mo == null ? null : mo.FindPropertyByXmlAttribute(attribute);
                if (meta != null)
                {
                    return meta.Name;
                }
                return null;
            }

            /// <summary>
            /// Finds which child class of the previous segment's class an rn belongs to; the first
            /// segment is looked up under "TopRoot". The first pass tries fixed rns by exact match,
            /// then patterns that mix literal text with bracketed names, accepting one only if
            /// every captured value validates. The second pass takes the first child whose rn is
            /// only bracketed names, since such a pattern matches anything.
            /// </summary>
            protected string getClassIdForRn(string rn, string prevClassId)
            {
                CmdletMeta meta = CmdletUtils.CmdletMetaDict[prevClassId == null ? "TopRoot" : prevClassId];

                if (meta == null) return null;

                UcsMoMeta moMeta = Utils.FindMoMetaByClassId(meta.ClassId, false, this.isModular);

                if (moMeta == null) return null;

                foreach (string className in moMeta.ChildClassId)
                {
                    // Flexflash rns are not matched against the storage controller class, so
                    // another child class can claim them.
                    if ((className == "StorageController" && rn.StartsWith("storage-flexflash")))
                    {
                        continue;
                    }

                    // "disk-slot-" rns are kept away from the enclosure disk class in this first
                    // pass.
                    if ((className == "StorageEnclosureDisk" && rn.StartsWith("disk-slot-")))
                    {
                        continue;
                    }


                    UcsMoMeta moMetatmp = Utils.FindMoMetaByClassId(className, false, this.isModular);

                    if (moMetatmp != null)
                    {
                        var match = Regex.Match(moMetatmp.Rn, @"(\[[^\]]+\])");
                        if (!match.Success)
                        {
                            if (moMetatmp.Rn.Equals(rn))
                            {
                                return moMetatmp.ClassId;
                            }
                        }
                        else
                        {
                            // Requires literal text next to a bracket. "user-[id]" passes; "[id]"
                            // alone does not and is left for the second pass.
                            var match2 = Regex.Match(moMetatmp.Rn, @"(([^\]]\[)|(\][^\[]))");

                            if (match2.Success)
                            {
                                string pattern = Regex.Replace(moMetatmp.Rn, @"\[([^\]]+)\]", "(?<${1}>.*?)");
                                if (Regex.Match(pattern, @"\|").Success)
                                {
                                    pattern = Regex.Replace(pattern, @"\|", @"\|");
                                }
                                var pattern2 = "^" + pattern + "$";
                                var regex = new Regex(pattern2);
                                var groups = regex.Match(rn).Groups;
                                if (groups.Count > 1)
                                {
                                    // Check if match satisfy all parameters in regex
                                    bool noMatchFound = false;
                                    var count = 0;
                                    foreach (var groupName in regex.GetGroupNames())
                                    {
                                        // Empty captured values are not validated, so only
                                        // non-empty values that fail validation reject the class.
                                        if (count != 0 && !String.IsNullOrEmpty(groups[groupName].Value) && !moMetatmp.FindPropertyByName(groupName).ValidatePropertyValue(groups[groupName].Value))
                                        {
                                            noMatchFound = true;
                                            break;
                                        }
                                        count++;
                                    }

                                    if (!noMatchFound)
                                        return moMetatmp.ClassId;
                                }
                            }
                        }
                    }
                }
                // Runs only when no child matched above, and returns the first child in
                // ChildClassId order whose rn is made only of bracketed names.
                foreach (string className in moMeta.ChildClassId)
                {
                    UcsMoMeta moMetatmp = Utils.FindMoMetaByClassId(className, false, this.isModular);
                    if (moMetatmp != null)
                    {
                        var match = Regex.Match(moMetatmp.Rn, @"^(\[[^\]]+\])+$");
                        if (match.Success)
                        {
                            return moMetatmp.ClassId;
                        }
                    }
                }
                return null;
            }

            /// <summary>
            /// True when the class's rn has at least one bracketed naming property; missing
            /// metadata gives false.
            /// </summary>
            protected bool isThereNamingProperty(string classId)
            {
                if (classId == null) return false;

                UcsMoMeta moMeta = Utils.FindMoMetaByClassId(classId, false, this.isModular);

                if (moMeta == null) return false;

                var match = Regex.Match(moMeta.Rn, @"(\[[^\]]+\])");
                if (match.Success)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Returns the raw rn pattern, brackets included, or null when the class is unknown.
            /// </summary>
            protected string getMatchingRnFromClassId(string classId)
            {
                if (classId == null) return null;
                UcsMoMeta moMeta = Utils.FindMoMetaByClassId(classId, false, this.isModular);
                if (moMeta == null) return null;
                return moMeta.Rn;
            }

            /// <summary>
            /// Zero pipeline parents means the object sits at a fixed place and needs no parent
            /// Get.
            /// </summary>
            protected bool classHasFixedParentDN(string classId)
            {
                if (CmdletUtils.CmdletMetaDict[classId].PipelineClassId.Length == 0)
                    return true;

                return false;
            }

            protected bool classHasOneParent(string classId)
            {
                if (CmdletUtils.CmdletMetaDict[classId].PipelineClassId.Length == 1)
                    return true;

                return false;
            }

            protected bool classHasMultipleParents(string classId)
            {
                if (CmdletUtils.CmdletMetaDict[classId].PipelineClassId.Length > 1)
                    return true;

                return false;
            }

            /// <summary>
            /// Builds the Get stage for one dn segment. count is the number of segments still to
            /// come, so 0 marks the last stage, which gets no trailing " | ".
            /// </summary>
            protected string generateCmdletForClassId(string rn, string classId, string pipelineClassId, bool namingPropExists, int count)
            {
                string metaRn = null;
                string genCmdlet = null;
                bool limitScope = false;
                if (classId == null) return null;

                CmdletMeta meta = CmdletUtils.CmdletMetaDict[classId];

                if (meta == null) return null;

                if (namingPropExists)
                {
                    metaRn = getMatchingRnFromClassId(classId);
                    // Turns the rn into " -name value" parameters, using the class's own rn
                    // pattern.
                    String attributes = getCmdletOptions(rn, metaRn, meta.ClassId);
                    // loop to figure out whether we need to specify Limit Scope param or not
                    foreach (string parent in meta.LimitScopeParents)
                    {
                        if (pipelineClassId == parent)
                        {
                            limitScope = true;
                            break;
                        }
                    }

                    if (count == 0)
                    {
                        if (limitScope)
                            genCmdlet = "Get-" + meta.Noun + attributes + " -LimitScope";
                        else
                            genCmdlet = "Get-" + meta.Noun + attributes;
                    }
                    else if (limitScope)
                        genCmdlet = "Get-" + meta.Noun + attributes + " -LimitScope" + " | ";
                    else
                        genCmdlet = "Get-" + meta.Noun + attributes + " | ";

                }
                else if (count == 0)
                {
                    // A class without naming properties is fetched by noun alone.
                    genCmdlet = "Get-" + meta.Noun;
                }
                else
                    genCmdlet = "Get-" + meta.Noun + " | ";

                return genCmdlet;
            }

            /// <summary>
            /// Each named group in the rn pattern becomes " -name value", in pattern order, with
            /// the value formatted for its property type. Missing metadata gives null.
            /// </summary>
            protected string getCmdletOptions(string rn, string metaRn, string classId)
            {
                UcsMoMeta meta = Utils.FindMoMetaByClassId(classId, false, this.isModular);
                if (meta == null)
                    return null;

                string attributes = string.Empty;

                var count = 0;
                var pattern = Regex.Replace(metaRn, @"\[([^\]]+)\]", "(?<${1}>.*?)");
                if (Regex.Match(pattern, @"\|").Success)
                {
                    pattern = Regex.Replace(pattern, @"\|", @"\|");
                }
                var pattern2 = "^" + pattern + "$";
                var regex = new Regex(pattern2);
                var groups = regex.Match(rn).Groups;

                foreach (var groupName in regex.GetGroupNames())
                {
                    if (count != 0)
                    {
                        attributes = attributes + " -" + groupName + " " + CoreUtils.FormatCmdletParameterValue(groups[groupName].Value, meta.FindPropertyByName(groupName).Type);
                    }
                    count++;
                }
                return attributes;
            }

            /// <summary>
            /// Returns the value captured for one named group, or an empty string when the pattern
            /// has no such group.
            /// </summary>
            protected string getParamValue(string rn, string metaRn, string param)
            {
                var paramValue = string.Empty;
                var count = 0;
                var pattern = Regex.Replace(metaRn, @"\[([^\]]+)\]", "(?<${1}>.*?)");
                if (Regex.Match(pattern, @"\|").Success)
                {
                    pattern = Regex.Replace(pattern, @"\|", @"\|");
                }
                var pattern2 = "^" + pattern + "$";
                var regex = new Regex(pattern2);
                var groups = regex.Match(rn).Groups;

                foreach (var groupName in regex.GetGroupNames())
                {
                    if (count != 0 && groupName.Equals(param))
                    {
                        paramValue = groups[groupName].Value;
                        break;
                    }
                    count++;
                }
                return paramValue;
            }

            /// <summary>
            /// Turns a dn into a chain of Get stages, resolving each segment's class from the
            /// previous segment's class. Leading segments with no naming property and a single or
            /// fixed parent are skipped unless they are last, because getting the named objects
            /// below them reaches them anyway. The first segment that needs a name starts the
            /// chain, and every later segment adds a stage.
            /// </summary>
            protected string DnToGetCmdlet(string dn, string finalClassName = "")
            {
                var dnT = dn.Split('/');

                int initial = dnT.Length;
                bool firstTime = true;
                bool namingPropExists = false;
                string classId = null;
                string prevClassId = null;

                string meta = null;
                string genMultipleGet = string.Empty; // Get "*" case
                foreach (var t in dnT)
                {
                    // finalClassName, when given, forces the class of the last segment instead of
                    // resolving it.
                    if (initial == 1 && finalClassName != "")
                        classId = finalClassName;
                    else
                        classId = getClassIdForRn(t, prevClassId);

                    // An unresolvable segment throws, and GenerateConfigCmdlets reports it as an
                    // error for that node.
                    if (string.IsNullOrEmpty(classId))
                        throw (new Exception("Error parsing Dn: " + dn));

                    namingPropExists = isThereNamingProperty(classId);

                    // After this decrement, initial counts the segments still to come; with three
                    // segments it reads 2, 1, 0.
                    initial--;

                    if (firstTime)
                    {
                        if (!namingPropExists && (!classHasMultipleParents(classId) || classHasFixedParentDN(classId)))
                        {
                            // no naming properties and fixed or single parent DN relation.
                            // get command is going to be in the pipelines of everything there 
                            // is nothing to get in the pipeline
                            if (initial == 0)
                            {
                                meta = generateCmdletForClassId(t, classId, prevClassId, namingPropExists, initial);
                                genMultipleGet += meta;
                            }
                        }
                        else if (classHasOneParent(classId) || classHasFixedParentDN(classId))
                        {
                            // naming properties exist and fixed DN or single parent relation
                            // form cmdlet for single pipeline cmdlet
                            firstTime = false;
                            // The org class is fetched by root level rather than by its rn.
                            if (classId != "OrgOrg")
                            {
                                meta = generateCmdletForClassId(t, classId, prevClassId, namingPropExists, initial);
                            }
                            else if (initial > 0)
                            {
                                meta = "Get-UcsOrg -Level root | ";
                            }
                            else
                            {
                                meta = "Get-UcsOrg -Level root ";
                            }
                            genMultipleGet += meta;

                        }
                        else //naming properties exist and multiple parent relation
                        {
                            // get the root of the objects
                            firstTime = false;
                            // With several possible parents, the parent class is fetched first
                            // without names, then the named class beneath it. For the last segment
                            // both stages lack a trailing pipe, so they are joined with " | ".
                            meta = generateCmdletForClassId(t, prevClassId, prevClassId, false, initial);
                            genMultipleGet += meta;
                            // get the requested objects
                            meta = generateCmdletForClassId(t, classId, prevClassId, namingPropExists, initial);
                            if (initial == 0)
                                genMultipleGet = genMultipleGet + " | " + meta;
                            else
                                genMultipleGet += meta;
                        }
                    }
                    else
                    {
                        meta = generateCmdletForClassId(t, classId, prevClassId, namingPropExists, initial);
                        genMultipleGet += meta;
                    }
                    prevClassId = classId;

                } // loop for each dn
                return genMultipleGet;
            }

            /// <summary>
            /// Annotates the node with its generated Cmdlet text and its depth as CmdletLevel
            /// (top-level objects get 1), then recurses into its children. Afterwards it removes
            /// the node when it is a leaf whose line only reads, or that has no line, and that
            /// holds no clear commands. It returns true on removal so the caller steps its index
            /// back.
            /// </summary>
            private bool RemoveNodeRecursive(XmlNode cmdletNode, int parentLevel)
            {
                XmlNode currentNode = cmdletNode;
                string cmdlet = this.GenerateConfigCmdlets(currentNode);
                if (!string.IsNullOrEmpty(cmdlet))
                {
                    this.AddAttribute(currentNode, "Cmdlet", cmdlet);
                }

                var newLevel = parentLevel + 1;
                this.AddAttribute(currentNode, "CmdletLevel", newLevel.ToString());

                // Children are handled first, so a parent whose children were all removed can then
                // be removed as a leaf itself.
                for (int i = 0; i < currentNode.ChildNodes.Count; i++)
                {
                    var removeChild = RemoveNodeRecursive(currentNode.ChildNodes[i], newLevel);
                    if (removeChild)
                        i--; 
                }
                string cmdletText = null;
                if (currentNode.Attributes != null && currentNode.Attributes["Cmdlet"] != null)
                {
                    cmdletText = currentNode.Attributes["Cmdlet"].Value;
                }
                if (IsReadOnlyCmdlet(cmdletText)
                    && !currentNode.HasChildNodes
                    && (currentNode.Attributes == null || currentNode.Attributes["clearCmdlets"] == null || string.IsNullOrEmpty(currentNode.Attributes["clearCmdlets"].Value)))
                {
                    currentNode.ParentNode.RemoveChild(currentNode);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Adds the attribute only when it is absent. A second call with another value keeps
            /// the first value, and nodes without an attribute collection are ignored.
            /// </summary>
            private void AddAttribute(XmlNode moNode, string attName, string attrValue)
            {
                if (moNode.Attributes != null && moNode.Attributes[attName] == null)
                {
                    XmlAttribute xmlAttribute = xDocCmdlets.CreateAttribute(attName);
                    moNode.Attributes.Append(xmlAttribute);
                    moNode.Attributes[attName].Value = attrValue;
                }
            }

            /// <summary>
            /// Queues lines level by level: every node at depth 1 in document order, then depth 2,
            /// and so on until a level is empty. This way a parent's line and its variable come
            /// before its children's lines.
            /// </summary>
            private void ExecuteAddConsoleMessages()
            {
                var levelCounter = 0;
                while (true)
                {
                    levelCounter++;
                    XmlNodeList nodeList = xDocCmdlets.SelectNodes(string.Format("//*[@CmdletLevel='{0}']", levelCounter));
                    if (nodeList == null)
                        break;
                    if (nodeList.Count == 0)
                        return;
                    foreach (XmlNode cmdletNode in nodeList)
                    {
                        if (this.parentNode != null && !this.parentNode.Equals(cmdletNode.ParentNode))
                        {
                            this.ConsoleMessageList.Add(new ConsoleCmdletMessage { Message = string.Empty });
                        }

                        // Before a parent's first child, the parent's clear commands are queued,
                        // followed by the transaction start when the child is marked Start.
                        if (cmdletNode.ParentNode != null && cmdletNode.Equals(cmdletNode.ParentNode.FirstChild))
                        {
                            this.AddClearCmdlets(cmdletNode.ParentNode);
                            this.AddTransactionCmdlets(cmdletNode);
                        }

                        this.AddToConsoleMessages(cmdletNode);

                        // AddTransactionAttribute marks only parents with two or more children, so
                        // a first child never also carries the End mark.
                        if (cmdletNode.ParentNode != null && cmdletNode.Equals(cmdletNode.ParentNode.LastChild))
                        {
                            this.AddTransactionCmdlets(cmdletNode);
                        }
                        this.parentNode = cmdletNode.ParentNode;
                    }
                }
            }

            /// <summary>
            /// Each clear command gets its own $mo_N variable, because GetCmdletNoun returns null
            /// for Clear. A blank line follows the group unless the group is closed as a
            /// transaction.
            /// </summary>
            private void AddClearCmdlets(XmlNode node)
            {
                if (node.Attributes != null && node.Attributes["clearCmdlets"] != null)
                {
                    string clearCmdlets = node.Attributes["clearCmdlets"].Value;
                    if (string.IsNullOrEmpty(clearCmdlets))
                        return;

                    var clearCmdletsList = clearCmdlets.Split(';');
                    if (clearCmdletsList != null && clearCmdletsList.Length > 0)
                    {
                        // Several clear commands under aaaLdap are wrapped in a transaction, so
                        // AddForceParameter adds no -Force to them.
                        if (clearCmdletsList.Length > 1 && node.Name == "aaaLdap")
                        {
                            ConsoleMessageList.Add(new ConsoleCmdletMessage { Message = ConvertToZalveroCmdlet.START_TRANSACTION });
                        }
                        string cmdletMO;
                        foreach (string cmdlet in clearCmdletsList)
                        {
                            cmdletMO = GetCmdletMo(cmdlet, Verb.Clear);
                            AddCmdletMessage(cmdletMO, cmdlet);
                        }
                        System.Threading.Thread.MemoryBarrier();
                        if (clearCmdletsList.Length > 1 && node.Name == "aaaLdap")
                        {
                            this.ConsoleMessageList.Add(new ConsoleCmdletMessage { Message = ConvertToZalveroCmdlet.COMPLETE_TRANSACTION + Environment.NewLine });
                        }
                        else
                        {
                            this.ConsoleMessageList.Add(new ConsoleCmdletMessage { Message = string.Empty });
                        }
                    }
                }
            }
            /// <summary>
            /// Queues the start or complete line for a node marked by AddTransactionAttribute;
            /// nodes without the mark add nothing.
            /// </summary>
            private void AddTransactionCmdlets(XmlNode node)
            {
                if (node.Attributes != null && node.Attributes["transaction"] != null)
                {
                    var transaction = node.Attributes["transaction"].Value;
                    if (transaction == "Start")
                    {
                        ConsoleMessageList.Add(new ConsoleCmdletMessage { Message = ConvertToZalveroCmdlet.START_TRANSACTION });
                    }
                    else if (transaction == "End")
                    {
                        this.ConsoleMessageList.Add(new ConsoleCmdletMessage { Message = ConvertToZalveroCmdlet.COMPLETE_TRANSACTION + Environment.NewLine });
                    }
                }
            }

            /// <summary>
            /// Returns null when the node has no attributes or lacks this one.
            /// </summary>
            private string GetAttributeValue(XmlNode node, string attrName)
            {
                string val = null;
                if (node.Attributes != null && node.Attributes[attrName] != null)
                {
                    val = node.Attributes[attrName].Value;
                }
                return val;
            }
            /// <summary>
            /// Turns one node's Cmdlet attribute into a "$var = ..." line and reuses the parent's
            /// variable where possible. For a parent it also records its variable as CmdletMoName
            /// and, when it has children, the pipeline prefix its children replace as SubCmdlet.
            /// </summary>
            private void AddToConsoleMessages(XmlNode cmdletNode)
            {
                string cmdlet = GetAttributeValue(cmdletNode, "Cmdlet");
                if (string.IsNullOrEmpty(cmdlet))
                    return;

                string parentCmdletMO = GetAttributeValue(cmdletNode.ParentNode, "CmdletMoName");
                string parentCmdlet = GetAttributeValue(cmdletNode.ParentNode, "Cmdlet");
                Verb parentCmdletVerb = string.IsNullOrEmpty(parentCmdlet) ? default(Verb) : GetCmdletVerb(parentCmdlet);
                string subCmdlet = GetAttributeValue(cmdletNode.ParentNode, "SubCmdlet");
                string cmdletMO = null;
                string verboseCmdlet = cmdlet;

                /*
                 * Get Cmdlet                                <-- intiate this cmdlet, if cmdlet mo exist get the mo 
                    Get Mo1                                   <-- if this cmdlet mo does not exist
                    Get Mo2                                   <-- and assign it to this
                    Add Cmdlet -ParentPropertyList $Mo1 $Mo2  <-- and use it for add cmdlet for parent node 
                    Get Cmdlet -LimitParent $Mo2              <-- use the  cmdlet mo in case add cmdlet does not exist
                 */
                Verb cmdletVerb = GetCmdletVerb(cmdlet);
                if (parentCmdletMO != null)
                {
                    // When the parent was added, Add and Get children pipe from the parent's
                    // variable into their last stage only, and Set children keep their last Get
                    // and Set stages.
                    if (parentCmdletVerb == Verb.Add)
                    {
                        // Child should always be after parent cmdlet. not for modify.
                        if (cmdletVerb == Verb.Add || cmdletVerb == Verb.Get)
                        {
                            verboseCmdlet = parentCmdletMO + " | " + FetchLastSubCmdlet(cmdlet);
                        }
                        else if (cmdletVerb == Verb.Set)
                        {
                            verboseCmdlet = parentCmdletMO + " | " + FetchGetSubCmdlet(cmdlet);
                        }
                    }
                    else if (subCmdlet != null && cmdlet.Contains(subCmdlet))
                    {
                        // Otherwise the parent's own Get prefix inside the child's text is swapped
                        // for the parent's variable. For example, "Get-A -Id 1 | Set-B -X 2"
                        // becomes "$mo_1  | Set-B -X 2".
                        verboseCmdlet = cmdlet.Replace(subCmdlet, parentCmdletMO);
                    }
                }
                if (cmdletNode.HasChildNodes)
                {
                    // Strip the set part of the cmdlet if it is a SET cmdlet
                    if (cmdletVerb == Verb.Set)
                    {
                        // For a Set parent, children reuse only the Get part. "Get-A -Id 1 | Set-A
                        // -X 2" leaves "Get-A -Id 1 " as SubCmdlet.
                        cmdlet = FetchSetSubCmdlet(cmdlet);
                    }
                    else
                        if (cmdletVerb == Verb.Get)
                        {
                            bool addCmdletPresent = false;
                            foreach (XmlNode childCmdletNode in cmdletNode)
                            {
                                string childCmdlet = GetAttributeValue(childCmdletNode, "Cmdlet");
                                if (!string.IsNullOrEmpty(childCmdlet) && childCmdlet.Contains(cmdlet))
                                {
                                    addCmdletPresent = true;
                                    break;
                                }
                            }
                            // A Get parent gets a line only when some child's text contains it.
                            // Otherwise it gets no line and no variable, and its children keep
                            // their full pipelines.
                            if (!addCmdletPresent)
                                return;
                        }

                    AddAttribute(cmdletNode, "SubCmdlet", cmdlet);
                }

                cmdletMO = GetCmdletMo(cmdlet, cmdletVerb);
                AddAttribute(cmdletNode, "CmdletMoName", cmdletMO);
                AddCmdletMessage(cmdletMO, verboseCmdlet);
            }

            /// <summary>
            /// The verb is the text before the first '-' of the last stage: "Get-A | Set-B -X 1"
            /// gives Set. Enum.Parse throws when that text is not a Verb name.
            /// </summary>
            private Verb GetCmdletVerb(string cmdlet)
            {
                var tempCmdlets = cmdlet.Split('|');
                var cmdletName = tempCmdlets[tempCmdlets.Length - 1].Split('-')[0];
                return (Verb)Enum.Parse(typeof(Verb), cmdletName);
            }

            /// <summary>
            /// Each call for a noun outside nounList takes a new number, even when the same object
            /// was named before.
            /// </summary>
            private string GetCmdletMo(string cmdlet, Verb verb)
            {
                string mo = null;
                var noun = GetCmdletNoun(cmdlet, verb);
                if (nounList.Contains(noun))
                {
                    // Well-known nouns get readable names. For example, "ZalveroBiosSettings" gives
                    // "$biosSettings ". Every other noun gets "$mo_1 ", "$mo_2 " and so on.
                    mo = noun.Substring("Zalvero".Length); //Remove Zalvero word
                    mo = string.Format("${0} ", char.ToLowerInvariant(mo[0]) + mo.Substring(1));
                }
                else
                {
                    mo = string.Format("$mo_{0} ", ++this.cmdletCounter);
                }
                return mo;
            }


            // chekcs if string can be processed to find mo name
            private string GetCmdletNoun(string cmdlet, Verb verb)
            {
                // For Get, Set and Add, the noun sits between the first and second '-' of the last
                // stage: " Set-ZalveroFoo -X 1" gives "ZalveroFoo". Other verbs give null, so
                // GetCmdletMo falls back to $mo_N.
                if (verb == Verb.Get || verb == Verb.Set || verb == Verb.Add)
                {
                    var limitCmdlet = FetchLastSubCmdlet(cmdlet);
                    var noun = limitCmdlet.Split('-');
                    return noun[1].Trim();
                }
                return null;
            }

            /// <summary>
            /// Variable names end in a space, so lines read like "$mo_1  = ..."; the pipe marker
            /// from GetCmdletAttributes is turned back into '|' here.
            /// </summary>
            private void AddCmdletMessage(string cmdletMo, string cmdlet)
            {
                string message = string.Format("{0} = {1}", cmdletMo, cmdlet.Replace("_#PIPE#_", "|"));
                ConsoleMessageList.Add(new ConsoleCmdletMessage { Message = message });
            }

            /// <summary>
            /// Check is cmdlet reads from ucs or perform some action.
            /// </summary>
            /// <param name="cmdlet">Cmdlet to be executed.</param>
            /// <returns>True if cmdlet is readonly cmdlet else false.</returns>
            private bool IsReadOnlyCmdlet(string cmdlet)
            {
                // Only the last stage decides, so "Get-A | Set-B" is not read-only.
                if (cmdlet != null)
                {
                    var cmdlets = cmdlet.Split('|');
                    var lastcmdlet = cmdlets[cmdlets.Length - 1];
                    return lastcmdlet.Trim().StartsWith(Verb.Get.ToString(), StringComparison.OrdinalIgnoreCase);
                }
                // A null line counts as read-only, so nodes that produced no line are pruned like
                // Get leaves.
                return true;
            }

            /// <summary>
            /// Returns the pipeline before its last "| Set", or null for a single-stage line.
            /// </summary>
            private String FetchSetSubCmdlet(string cmdlet)
            {
                string subCmdlet = null;
                if (cmdlet != null)
                {
                    if (cmdlet.Split('|').Length > 1)
                    {
                        subCmdlet = cmdlet.Substring(0, cmdlet.LastIndexOf("| Set"));
                    }
                }
                return subCmdlet;
            }

            /// <summary>
            /// Keeps the last two stages, with their spaces: "Get-A | Get-B | Set-B" gives " Get-B
            /// |  Set-B". A single-stage line is returned unchanged.
            /// </summary>
            private String FetchGetSubCmdlet(string cmdlet)
            {
                string subCmdlet = cmdlet;
                var cmdlets = cmdlet.Split('|');
                if (cmdlets.Length > 1)
                {
                    subCmdlet = cmdlets[cmdlets.Length - 2] + " | " + cmdlets[cmdlets.Length - 1];
                }
                return subCmdlet;
            }

            /// <summary>
            /// Returns the text after the last '|', with surrounding spaces kept, or the whole text
            /// when there is no '|'.
            /// </summary>
            private string FetchLastSubCmdlet(string cmdlet)
            {
                var cmdlets = cmdlet.Split('|');
                return cmdlets[cmdlets.Length - 1];
            }

            /// <summary>
            /// Removes the node when its IsReadOnly attribute parses as true; a node without that
            /// attribute is left alone.
            /// </summary>
            private void RemoveReadOnlyNode(XmlNode cmdletNode)
            {
                if (cmdletNode.Attributes["IsReadOnly"] == null)
                {
                    return;
                }

                if (cmdletNode.Attributes["IsReadOnly"] != null && bool.Parse(cmdletNode.Attributes["IsReadOnly"].Value))
                {
                    cmdletNode.ParentNode.RemoveChild(cmdletNode);
                }
            }

            /// <summary>
            /// Add xml node to mo.
            /// </summary>
            /// <param name="xmlString">Managed object output xml.</param>
            internal void AddNode(string xmlString)
            {
                // Objects are placed under a parent only when the parent's dn is already mapped.
                // An object piped before its parent stays top-level and is not merged with it
                // later.
                XmlNode currentNode = null;
                if (xDocCmdlets == null)
                {
                    xDocCmdlets = new XmlDocument();
                    xDocCmdlets.LoadXml("<outConfig></outConfig>");
                    // The first object is appended under the root without checking for a parent.
                    currentNode = GetXmlNode(xmlString, currentNode);
                    xDocCmdlets.DocumentElement.AppendChild(currentNode);
                    var dnStr = currentNode.Attributes["dn"].Value;
                    if (!this.mapDnNode.ContainsKey(dnStr))
                    {
                        MapDns(currentNode);
                    }
                    return;
                }

                currentNode = GetXmlNode(xmlString, currentNode);

                if (currentNode.Attributes["dn"] != null && !string.IsNullOrEmpty(currentNode.Attributes["dn"].Value))
                {
                    var dnStr = currentNode.Attributes["dn"].Value;
                    // A dn with no '/' has an empty parent dn.
                    var parentDn = dnStr.LastIndexOf('/') < 0 ? string.Empty : dnStr.Substring(0, dnStr.LastIndexOf('/'));

                    if (this.mapDnNode.ContainsKey(parentDn))
                    {
                        var parentNode = this.mapDnNode[parentDn];
                        // The parent element is found by its stored tag name and its exact dn.
                        var parentXmlNode = xDocCmdlets.SelectSingleNode("//" + parentNode + "[@dn='" + parentDn + "']");
                        // An object whose dn is already mapped, for example because it came nested
                        // inside an earlier object, is not added again.
                        if (parentXmlNode != null && !mapDnNode.ContainsKey(dnStr))
                        {
                            parentXmlNode.AppendChild(currentNode);
                            MapDns(currentNode);
                            return;
                        }
                    }
                    else
                    {
                        // An object with an unknown parent becomes top-level, and its dns are
                        // mapped only when its own dn is new.
                        xDocCmdlets.DocumentElement.AppendChild(currentNode);
                        if (!this.mapDnNode.ContainsKey(dnStr))
                        {
                            MapDns(currentNode);
                        }
                    }
                }
            }

            /// <summary>
            /// Maps the dn of the node and of each object nested in it, so a nested object that
            /// also arrives on the pipe is ignored.
            /// </summary>
            private void MapDns(XmlNode node)
            {
                foreach (XmlNode dnNode in node.SelectNodes("descendant-or-self::*[@dn]"))
                {
                    // TryAdd keeps the first element name recorded for a dn.
                    this.mapDnNode.TryAdd(dnNode.Attributes["dn"].Value, dnNode.Name);
                }
            }

            /// <summary>
            /// The node is read through xDocCmdlets so that it belongs to that document and can be
            /// appended there. The null XmlResolver stops external resources from being resolved.
            /// </summary>
            private XmlNode GetXmlNode(string xmlString, XmlNode node)
            {
                using (var reader = new XmlTextReader(new StringReader(xmlString)))
                {
                    reader.XmlResolver = null;
                    node = xDocCmdlets.ReadNode(reader);

                    if(node.Attributes != null)
                    {
                        var attribute = node.Attributes["childAction"];
                        if (attribute != null && string.IsNullOrEmpty(attribute.Value))
                        {
                            // An empty childAction would otherwise reach the attribute loops as a
                            // property or an extra property.
                            node.Attributes.Remove(attribute);
                        }
                    }
                }
                return node;
            }

            /// <summary>
            /// Class ids treated as addable even when their metadata verb has no Add.
            /// </summary>
            private static List<String> customAdd = new List<string> {"AaaUser", "CommSnmpUser", "CommSnmpTrap", "AaaLdapRoleGroup", "CommSyslogClient"};
            /// <summary>
            /// Nouns that get readable variable names, such as $biosSettings, instead of $mo_N.
            /// </summary>
            private static List<string> nounList = new List<string> { "ZalveroTopSystem", "ZalveroBiosSettings", "ZalveroRackUnit", "ZalveroBiosUnit", "ZalveroAdaptorUnit", "ZalveroBootDefinition", "ZalveroMgmtController" };
            /// <summary>
            /// XML tags whose children are wrapped in a transaction when there are two or more of
            /// them.
            /// </summary>
            private static List<string> transactionSupportingClasses = new List<string>{"lsbootDef","biosSettings", "aaaLdap", "lsbootDevPrecision"};

        }

        /// <summary>
        /// Base of every queued output entry; subtypes choose the PowerShell stream.
        /// </summary>
        private abstract class ConsoleMessage
        {
            public string Message { get; set; }

            /// <summary>
            /// With a writer, Message goes to the file as one line; without one, it goes to the
            /// subtype's stream.
            /// </summary>
            public virtual void Write(TextWriter tw, PSCmdlet cmdlet)
            {
                if (tw != null)
                {
                    tw.WriteLine(this.Message);
                }
                else
                {
                    this.Write(cmdlet);
                }
            }

            public abstract void Write(PSCmdlet cmdlet);
        }

        /// <summary>
        /// Generated lines are written to the pipeline as strings.
        /// </summary>
        private class ConsoleCmdletMessage : ConsoleMessage
        {
            public override void Write(PSCmdlet cmdlet)
            {
                cmdlet.WriteObject(Message);
            }
        }

        /// <summary>
        /// Writes its text to the pipeline, the same way as cmdlet lines.
        /// </summary>
        private class ConsoleObjectMessage : ConsoleMessage
        {
            public override void Write(PSCmdlet cmdlet)
            {
                cmdlet.WriteObject(Message);
            }
        }

        /// <summary>
        /// Warnings also go to the pipeline or the file, not the warning stream, so they appear in
        /// the generated script as '#' comment lines.
        /// </summary>
        private class ConsoleWarningMessage : ConsoleMessage
        {
           public override void Write(PSCmdlet cmdlet)
            {
                cmdlet.WriteObject(Message);
            }
        }

        /// <summary>
        /// The XML dumps go to the verbose stream, so they are shown only when verbose output is
        /// enabled.
        /// </summary>
        private class ConsoleVerboseMessage : ConsoleMessage
        {
            public override void Write(PSCmdlet cmdlet)
            {
                cmdlet.WriteVerbose(Message);
            }
        }

        /// <summary>
        /// Carries an ErrorRecord rather than text, and Write(PSCmdlet) writes it only when it is
        /// set.
        /// </summary>
        private class ConsoleErrorMessage : ConsoleMessage
        {
            public ErrorRecord Error { get; set; }

            public override void Write(PSCmdlet cmdlet)
            {
                if (this.Error != null)
                    cmdlet.WriteError(Error);
            }
        }

        #endregion

        /// <summary>
        /// Status flags for one node. Deleted or Removed outranks Created, Created outranks
        /// Modified, and Generic marks that an ZalveroManagedObject fallback cmdlet is used.
        /// </summary>
        [Flags]
        protected enum ClassStatus
        {
            /// <summary>
            /// A status with words that match none of the flags leaves None, which makes
            /// GetConfigCmdlet and FormGenericCmdlet throw an invalid-status exception.
            /// </summary>
            None = 0,
            Created = 0x01,
            Modified = 0x02,
            Deleted = 0x04,
            Removed = 0x08,
            CustomGet = 0x10,
            Generic = 0x20
        }
    }

   
}
