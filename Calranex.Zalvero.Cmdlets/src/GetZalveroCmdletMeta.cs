/*
 * A PowerShell cmdlet that reports entries from CmdletUtils.CmdletMetaDict, which is keyed by
 * class id. The active parameter set picks the lookup: every entry, the type of a piped managed
 * object, a class id, a noun, or an XML tag. A match is either wrapped in a ZalveroCmdletMeta and
 * written out, or, with -Tree, printed as text lines by DumpTree, which walks the child class ids
 * of the MO metadata. A lookup that finds nothing writes a non-terminating error record, so the
 * pipeline keeps running. Modular is passed to the Utils metadata lookups inside DumpTree and the
 * XmlTag case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero;
using System.Text.RegularExpressions;

namespace Calranex.Zalvero.Cmdlets {
    /// <summary>
    /// PowerShell Cmdlet abstraction.
    /// </summary>
    [OutputType(typeof(ZalveroCmdletMeta), typeof(ManagedObject))]
    [CmdletAttribute("Get", "ZalveroCmdletMeta", DefaultParameterSetName = "All")]
    public class GetZalveroCmdletMeta : PSCmdlet {
        private const string VERB = "Get";
        private const string NOUN = "ZalveroCmdletMeta";

        /// <summary>
        /// Parameter ClassId.
        /// </summary>
        public const string PARAM_CLASS_ID = "ClassId";

        /// <summary>
        /// Parameter Managed Object.
        /// </summary>
        public const string PARAM_MANAGED_OBJECT = "ManagedObject";

        /// <summary>
        /// Parameter Noun.
        /// </summary>
        public const string PARAM_NOUN = "Noun";

        /// <summary>
        /// Parameter XML Tag.
        /// </summary>
        public const string PARAM_XML_TAG = "XmlTag";

        /// <summary>
        /// Parameter Tree
        /// </summary>
        public const string PARAM_TREE = "Tree";

        /// <summary>
        /// Parameter modular
        /// </summary>
        public const string PARAM_MODULAR = "Modular";

        /// <summary>
        /// Parameter set All
        /// </summary>
        public const string PARAM_SET_ALL = "All";

        /// <summary>
        /// Parameter set ClassId
        /// </summary>
        public const string PARAM_SET_CLASS_ID = "ClassId";

        /// <summary>
        /// Parameter set MO
        /// </summary>
        public const string PARAM_SET_MO = "MO";

        /// <summary>
        /// Parameter set Noun
        /// </summary>
        public const string PARAM_SET_NOUN = "Noun";

        /// <summary>
        /// Parameter set Xml Tag
        /// </summary>
        public const string PARAM_SET_XML_TAG = "XmlTag";

        /// <summary>
        /// These fields back the parameter properties; ProcessRecord rewrites classId and noun in
        /// place while normalising them, so the property getters return the normalised form
        /// afterwards.
        /// </summary>
        private string classId;
        private ManagedObject managedObject;
        private string noun;
        private string xmlTag;
        private SwitchParameter tree;
        private SwitchParameter modular;

        /// <summary>
        /// Dump the CmdletMeta in ascending order, starting from the parent
        /// </summary>
        /// <param name="cmdletMeta"></param>
        protected void DumpTree(CmdletMeta cmdletMeta, string ancestorString = "", List<string> ancestor = null, bool lastChild = true) {
            // Only the top-level call arrives with no ancestor list. It first prints each class
            // whose MO metadata lists this class as a child (its parents), each after a blank
            // line, and then creates the list that the recursive calls share.
            if (null == ancestor) {
                foreach (var aCmdletMeta in CmdletUtils.CmdletMetaDict.Values) {
                    // Cmdlet entries whose class has no MO metadata in the chosen model cannot be
                    // parents, so they are skipped.
                    var ancestorMoMeta = Utils.FindMoMetaByClassId(aCmdletMeta.ClassId, false, Modular.IsPresent);
                    if (null == ancestorMoMeta) {
                        continue;
                    }
                    // Child ids are compared by exact, case-sensitive string equality against the
                    // class id being dumped.
                    if (Array.Exists<string>(ancestorMoMeta.ChildClassId, delegate(string element) { return element == cmdletMeta.ClassId; })) {
                        WriteObject(string.Format("{0}{1} ({2}) ({3})", Environment.NewLine, ancestorMoMeta.ClassId, aCmdletMeta.Noun, aCmdletMeta.Verb));
                    }
                }
                ancestor = new List<string>();
            }
            // depth is the list size before this class is added, plus one, so index depth - 1 is
            // the slot the Add below fills.
            var depth = ancestor.Count + 1;
            // This guards against cycles: a class already on the current path is printed with a
            // trailing "..." and not expanded again, so a class hierarchy that loops still ends.
            if (ancestor.Contains(cmdletMeta.ClassId)) {
                WriteObject(string.Format("{0}  |-{1} ({2}) ({3}) ...", ancestorString, cmdletMeta.ClassId, cmdletMeta.Noun, cmdletMeta.Verb));
                return;
            }
            ancestor.Add(cmdletMeta.ClassId);
            WriteObject(string.Format("{0}  |-{1} ({2}) ({3})", ancestorString, cmdletMeta.ClassId, cmdletMeta.Noun, cmdletMeta.Verb));
            // Children come from the MO metadata. With no metadata the class is printed as a leaf
            // and the loop is skipped.
            var moMeta = Utils.FindMoMetaByClassId(cmdletMeta.ClassId, false, Modular.IsPresent);
            if (null != moMeta) {
                // numChild counts every listed child id, including ids that have no cmdlet entry.
                // So count == numChild is true only when the last listed child has an entry.
                int numChild = moMeta.ChildClassId.Length;
                int count = 0;
                foreach (var childClassId in moMeta.ChildClassId) {
                    // A child class with no cmdlet meta entry has nothing to print and is skipped.
                    CmdletMeta childCmdletMeta;
                    if (!CmdletUtils.CmdletMetaDict.TryGetValue(childClassId, out childCmdletMeta))
                        continue;
                    count++;
                    // The prefix grows by three characters per level, chosen by this node's own
                    // lastChild. For example, a root called with lastChild true gives its children
                    // "   ". A child that is not last then passes "     |" down to its own
                    // children, which draws a continuing vertical bar.
                    DumpTree(childCmdletMeta, ancestorString + (lastChild ? "   " : "  |"), ancestor, count == numChild);
                }
            }
            // Pops this class by position, also when it has no metadata; depth was taken before the
            // Add, so depth - 1 is the index just appended.
            ancestor.RemoveAt(depth - 1);
        }

        /// <summary>
        /// Runs once per pipeline record and dispatches on the bound parameter set. Every case
        /// either writes output objects or writes one error record.
        /// </summary>
        protected override void ProcessRecord() {
            switch (ParameterSetName) {
                // The All set never builds a tree, because Tree is not a member of that set; every
                // dictionary entry is wrapped and written.
                case PARAM_SET_ALL:
                    foreach (var key in CmdletUtils.CmdletMetaDict.Keys) {
                        WriteObject(new ZalveroCmdletMeta(CmdletUtils.CmdletMetaDict[key]));
                    }
                    break;
                case PARAM_SET_MO:
                    // The type name loses its namespace prefix to match the dictionary key, e.g.
                    // "Calranex.Zalvero.ComputeRackUnit" becomes "ComputeRackUnit".
                    classId = Regex.Replace(ManagedObject.GetType().FullName, "^Calranex\\.Zalvero\\.", "");
                    // Once the prefix is stripped, the lookup uses the same short-name key as the
                    // ClassId set.
                    if (CmdletUtils.CmdletMetaDict.ContainsKey(classId)) {
                        if (Tree.IsPresent) {
                            DumpTree(CmdletUtils.CmdletMetaDict[classId]);
                        } else {
                            WriteObject(new ZalveroCmdletMeta(CmdletUtils.CmdletMetaDict[classId]));
                        }
                    } else {
                        // The error names the stripped class id, not the full type name.
                        Exception ex = new Exception(string.Format("ClassId {0} unknown.", classId));
                        ErrorRecord err = new ErrorRecord(ex, null, ErrorCategory.NotSpecified, null);
                        WriteError(err);
                    }
                    break;
                case PARAM_SET_CLASS_ID:
                    // Both "Calranex.Zalvero.X" and plain "X" resolve to the same key, because
                    // only a leading namespace prefix is removed.
                    classId = Regex.Replace(classId, "^Calranex\\.Zalvero\\.", "");
                    if (CmdletUtils.CmdletMetaDict.ContainsKey(classId)) {
                        if (Tree.IsPresent) {
                            DumpTree(CmdletUtils.CmdletMetaDict[classId]);
                        } else {
                            WriteObject(new ZalveroCmdletMeta(CmdletUtils.CmdletMetaDict[classId]));
                        }
                    } else {
                        Exception ex = new Exception(string.Format("ClassId {0} unknown.", classId));
                        ErrorRecord err = new ErrorRecord(ex, null, ErrorCategory.NotSpecified, null);
                        WriteError(err);
                    }
                    break;
                case PARAM_SET_NOUN:
                    bool nounFound = false;
                    // The prefix is added and a doubled one collapsed, so "Server", "ZalveroServer"
                    // and "zalveroServer" all become "ZalveroServer" before a case-insensitive
                    // match.
                    noun = Regex.Replace(("Zalvero" + noun), "^Zalvero([zZ][aA][lL][vV][eE][rR][oO])", "Zalvero");
                    // Every entry with a matching noun is written, so several results are possible
                    // when more than one class id shares a noun.
                    foreach (var aCmdletMeta in CmdletUtils.CmdletMetaDict.Values) {
                        if (aCmdletMeta.Noun.Equals(noun, StringComparison.InvariantCultureIgnoreCase)) {
                            if (Tree.IsPresent) {
                                DumpTree(aCmdletMeta);
                            } else {
                                WriteObject(new ZalveroCmdletMeta(aCmdletMeta));
                            }
                            nounFound = true;
                        }
                    }
                    if (!nounFound) {
                        Exception ex = new Exception(string.Format("Noun {0} unknown.", noun));
                        ErrorRecord err = new ErrorRecord(ex, null, ErrorCategory.NotSpecified, null);
                        WriteError(err);
                    }
                    break;
                case PARAM_SET_XML_TAG:
                    // The tag is resolved in two steps, tag to MO metadata and then its class id
                    // to a cmdlet entry. If either step finds nothing, cmdletMeta stays null and
                    // the error below is written.
                    var moMeta = Utils.FindMoMetaByXmlTag(xmlTag, Modular.IsPresent);
                    var cmdletMeta = null != moMeta && CmdletUtils.CmdletMetaDict.ContainsKey(moMeta.ClassId) ?  CmdletUtils.CmdletMetaDict[moMeta.ClassId] : null;
                    if (null != cmdletMeta) {
                        if (Tree.IsPresent) {
                            DumpTree(cmdletMeta);
                        } else {
                            WriteObject(new ZalveroCmdletMeta(cmdletMeta));
                        }
                    } else {
                        Exception ex = new Exception(string.Format("XmlTag {0} unknown.", xmlTag));
                        ErrorRecord err = new ErrorRecord(ex, null, ErrorCategory.NotSpecified, null);
                        WriteError(err);
                    }
                    break;
            }
        }

        /// <summary>
        /// ClassId parameter.
        /// </summary>
        [Parameter(ParameterSetName = "ClassId", Mandatory = true)]
        public string ClassId {
            get {
                return classId;
            }

            set {
                classId = value;
            }
        }

        /// <summary>
        /// ManagedObject parameter.
        /// </summary>
        [Parameter(ParameterSetName = "MO", Mandatory = true, ValueFromPipeline = true)]
        public ManagedObject ManagedObject {
            // ManagedObject takes pipeline input, so for objects piped into the MO set
            // ProcessRecord runs once per object.
            get {
                return managedObject;
            }

            set {
                managedObject = value;
            }
        }

        /// <summary>
        /// Noun parameter.
        /// </summary>
        [Parameter(ParameterSetName = "Noun", Mandatory = true)]
        public string Noun {
            get {
                return noun;
            }

            set {
                noun = value;
            }
        }

        /// <summary>
        /// XmlTag parameter.
        /// </summary>
        [Parameter(ParameterSetName = "XmlTag", Mandatory = true)]
        public string XmlTag {
            get {
                return xmlTag;
            }

            set {
                xmlTag = value;
            }
        }

        /// <summary>
        /// Returns the managed object model.
        /// </summary>
        [Parameter(ParameterSetName = PARAM_SET_CLASS_ID)]
        [Parameter(ParameterSetName = PARAM_SET_MO)]
        [Parameter(ParameterSetName = PARAM_SET_NOUN)]
        [Parameter(ParameterSetName = PARAM_SET_XML_TAG)]
        public SwitchParameter Tree {
            // Tree is accepted in every set except All.
            get {
                return tree;
            }

            set {
                tree = value;
            }
        }

        /// <summary>
        /// Modular parameter turns on all modular features.
        /// </summary>
        [Parameter]
        public SwitchParameter Modular {
            // Modular is in every parameter set, but it is read only by DumpTree and the XmlTag
            // lookup. ZalveroCmdletMeta resolves modular metadata by itself.
            get {
                return modular;
            }

            set {
                modular = value;
            }
        }
    }
}
