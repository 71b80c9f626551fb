/*
 * Converts PowerShell-style -Filter text into the library's filter tree, aligns that tree with
 * class metadata, splits over-wide AND/OR groups, resolves file paths for cmdlets, writes query
 * results together with their nested objects, and holds a static table describing the cmdlet for
 * each class. A filter usually goes through three steps in order. ConvertToAbstractFilter turns
 * text into a tree. FixFilter stamps the class, maps property names to XML attributes and prunes
 * degenerate groups. HandleFilterMaxComponentLimit caps the width of the top group. Every member
 * is static. The only shared state is CmdletMetaDict, which the static constructor builds once
 * before any other static member is used and which nothing else in the class assigns.
 */
namespace Calranex.Zalvero.Cmdlets {
    using Calranex.Ucs.Core;
    using Calranex.Ucs.Core.Cmdlets;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Management.Automation;
    using System.Text.RegularExpressions;
    
    public partial class CmdletUtils {
        
        /// <summary>
        /// Logical groups with more children than this are split into nested groups of this size.
        /// </summary>
        private const int MAX_FILTER_COMPONENTS = 10;

        /// <summary>
        /// The cmdlet metadata of every class, keyed by class id (case-insensitive).
        /// </summary>
        public static SortedDictionary<string, CmdletMeta> CmdletMetaDict { get; private set; }

        /// <summary>
        /// A path without [ ] * ? is joined to the current location with no existence check. A
        /// wildcard path must resolve to exactly one file, or ArgumentException is thrown.
        /// </summary>
        public static string ResolvePath(PSCmdlet cmdlet, string path) {
            // The character class matches any of [, ], * and ?, the PowerShell wildcard
            // characters. A path without them is taken literally and joined to the session's
            // current location. Path.Combine returns its second argument unchanged when that
            // argument is rooted, so an absolute path passes through as given. Example: current
            // location C:\work and path out.xml give C:\work\out.xml, with no check that the file
            // exists.
            if (!Regex.IsMatch(path, "[\\[\\]\\*\\?]")) {
                return Path.Combine(cmdlet.SessionState.Path.CurrentLocation.Path, path);
            }
            ProviderInfo provider = null;
            // A wildcard path is expanded by PowerShell's provider layer into provider paths, so
            // the count below is the number of items the pattern matched.
            Collection<string> resolved = cmdlet.GetResolvedProviderPathFromPSPath(path, out provider);
            // Exactly one match is required. Zero matches and several matches both throw
            // ArgumentException quoting the path, so a pattern such as *.xml works only when it
            // selects a single file.
            if (resolved.Count == 0) {
                throw new ArgumentException(string.Format("Cannot perform operation because the wildcard path {0} did not resolve to a file.", path));
            }
            if (resolved.Count > 1) {
                throw new ArgumentException(string.Format("Cannot perform operation because the wildcard path {0} resolved to more than one file. This command cannot operate on multiple files.", path));
            }
            // On the wildcard path the single resolved provider path is returned directly, without
            // being combined with the current location.
            return resolved[0];
        }

        /// <summary>
        /// Delegates to CoreUtils.FirstCharLower unchanged. FixFilter falls back to it for property
        /// names that no class metadata knows, so changing it changes the attribute names sent in
        /// filters for those properties.
        /// </summary>
        public static string FirstCharLower(string value) {
            return CoreUtils.FirstCharLower(value);
        }

        /// <summary>
        /// Parses -Filter text (Sydatra.Parsing grammar) into the library's filters for the class.
        /// Operators follow PowerShell: plain and i-prefixed ones ignore case, c-prefixed ones
        /// keep it; -like patterns and -match expressions become regular-expression (wcard)
        /// filters. A malformed text raises the grammar's SymbolException or RuleException.
        /// </summary>
        public static AbstractFilter ConvertToAbstractFilter(string filter, string classId) {
            // Parsing finishes before any filter object is built, so a grammar error surfaces as
            // an exception and the caller never gets a half-built tree. The class id given here is
            // copied into every comparison, and FixFilter later sets Class again from its own
            // argument.
            return ConvertToAbstractFilter(Sydatra.Parsing.FilterParser.Parse(filter), classId);
        }

        /// <summary>
        /// Builds one filter object per parse node, top-down. Logical nodes become AND or OR groups
        /// with exactly two children, NOT nodes become a one-child NotFilter, and every other node
        /// is handled as a comparison. A chain such as a -and b -and c therefore becomes nested
        /// two-child groups, shaped however the parser grouped them. FixFilter and
        /// HandleFilterMaxComponentLimit work on that shape later.
        /// </summary>
        private static AbstractFilter ConvertToAbstractFilter(Sydatra.Parsing.ASTNode node, string classId) {
            if (node is Sydatra.Parsing.LogicalNode) {
                Sydatra.Parsing.LogicalNode logical = node as Sydatra.Parsing.LogicalNode;
                // Only an operator string equal to "-and", compared ordinally and with case,
                // selects AndFilter. Any other logical operator text yields an OrFilter.
                AbstractFilter group = logical.Operator == "-and" ? (AbstractFilter)new AndFilter() : new OrFilter();
                // Left is added before Right, so the two children keep source order. FixFilter may
                // still move a child to the end when it lifts a single grandchild.
                AddFilterChild(group, ConvertToAbstractFilter(logical.Left, classId));
                AddFilterChild(group, ConvertToAbstractFilter(logical.Right, classId));
                return group;
            }
            // The operand is converted first and then wrapped, so -not around a group negates the
            // whole converted subtree.
            if (node is Sydatra.Parsing.NotNode) {
                return Not(ConvertToAbstractFilter((node as Sydatra.Parsing.NotNode).Operand, classId));
            }
            // Any node that is neither logical nor NOT is treated as a comparison from here on.
            Sydatra.Parsing.CompareNode compare = node as Sydatra.Parsing.CompareNode;
            string property = compare.Property;
            // Drops the leading dash, so "-ieq" becomes "ieq" and "-cbw" becomes "cbw".
            string op = compare.Operator.Substring(1);
            // Case sensitivity comes only from a leading c. Example: "ceq" and "clike" set it,
            // while "eq", "ieq" and "cbw" leave it false. cbw is excluded because its c is part of
            // the operator name, not a case prefix.
            bool caseSensitive = op.StartsWith("c") && op != "cbw";
            // Strips the one-letter prefix so the switch sees the base operator. "ieq" and "ceq"
            // both become "eq", "inotin" becomes "notin" and "iin" becomes "in". The bare "in"
            // keeps its leading i, and "cbw" keeps its c because caseSensitive is false for it.
            if ((op.StartsWith("i") && op != "in") || caseSensitive) {
                op = op.Substring(1);
            }
            // Prefixed to each generated regular expression. (?i) is the .NET inline option for
            // case-insensitive matching, and case-sensitive operators get no prefix, so their
            // patterns keep case.
            string ignoreCase = caseSensitive ? "" : "(?i)";
            switch (op) {
                // Case-sensitive equality maps to the library's exact EqFilter. The plain and
                // i-forms instead become an anchored, escaped, case-insensitive pattern. Example:
                // -eq 'a.b' gives "(?i)^a\.b$", so the dot matches only a dot and nothing may come
                // before or after the value.
                case "eq":
                    if (caseSensitive) {
                        return new EqFilter { Class = classId, Property = property, Value = compare.Value };
                    }
                    // Regex.Escape keeps regex metacharacters in the value literal, and ^ and $
                    // turn the pattern match into whole-value equality.
                    return new WcardFilter { Class = classId, Property = property, Value = ignoreCase + "^" + Regex.Escape(compare.Value) + "$" };
                // Mirrors eq. -cne maps to NeFilter, while -ne and -ine wrap the same anchored
                // pattern in a NotFilter, so the result is true when the whole value differs,
                // ignoring case.
                case "ne":
                    if (caseSensitive) {
                        return new NeFilter { Class = classId, Property = property, Value = compare.Value };
                    }
                    return Not(new WcardFilter { Class = classId, Property = property, Value = ignoreCase + "^" + Regex.Escape(compare.Value) + "$" });
                // Ordering operators ignore the case prefix: -gt, -igt and -cgt all produce the
                // same GtFilter. The value is passed through as text, and the same holds for ge,
                // lt and le below.
                case "gt":
                    return new GtFilter { Class = classId, Property = property, Value = compare.Value };
                case "ge":
                    return new GeFilter { Class = classId, Property = property, Value = compare.Value };
                case "lt":
                    return new LtFilter { Class = classId, Property = property, Value = compare.Value };
                case "le":
                    return new LeFilter { Class = classId, Property = property, Value = compare.Value };
                // Example: -like 'srv*0?' escapes to srv\*0\?, and the two replacements turn it
                // into "(?i)^srv.*0.$". A [ in the value is escaped, so bracket ranges match
                // literally rather than as character sets.
                case "like":
                case "notlike": {
                    // PowerShell wildcards: * any run of characters, ? one character.
                    string pattern = ignoreCase + "^" + Regex.Escape(compare.Value).Replace("\\*", ".*").Replace("\\?", ".") + "$";
                    // Built once and then either returned or wrapped in a NotFilter, so like and
                    // notlike share the same pattern.
                    AbstractFilter wcard = new WcardFilter { Class = classId, Property = property, Value = pattern };
                    return op == "like" ? wcard : Not(wcard);
                }
                // The value is used as the regular expression exactly as written, with no escaping
                // and no ^ or $ anchors. It therefore matches anywhere inside the property value,
                // as PowerShell -match does. Example: -match 'ab' gives "(?i)ab". Whether the
                // pattern is valid is not checked here.
                case "match":
                case "notmatch": {
                    AbstractFilter wcard = new WcardFilter { Class = classId, Property = property, Value = ignoreCase + compare.Value };
                    return op == "match" ? wcard : Not(wcard);
                }
                // Each listed value becomes one OR branch. With case it is an exact EqFilter;
                // otherwise it is an anchored, escaped pattern. Example: -in 'a','b' gives
                // OR("(?i)^a$", "(?i)^b$"), and -notin wraps that OR in a NotFilter. An empty list
                // gives an OR with no children, and a long list gives a wide OR that
                // HandleFilterMaxComponentLimit splits when that OR is the top filter.
                case "in":
                case "notin": {
                    OrFilter anyOf = new OrFilter();
                    foreach (string value in compare.Values) {
                        anyOf.AddChild(caseSensitive ? (AbstractFilter)new EqFilter { Class = classId, Property = property, Value = value }
                            : new WcardFilter { Class = classId, Property = property, Value = ignoreCase + "^" + Regex.Escape(value) + "$" });
                    }
                    return op == "in" ? (AbstractFilter)anyOf : Not(anyOf);
                }
                // The whole Values collection is handed to the filter unconverted. An i or c
                // prefix makes no difference for anybit and allbits.
                case "anybit":
                    return new AnybitFilter { Class = classId, Property = property, Value = compare.Values };
                case "allbits":
                    return new AllbitsFilter { Class = classId, Property = property, Value = compare.Values };
                // Only the spelling "-cbw" reaches this case. "-bw" and "-ibw" become "bw" and
                // fall through to the exception. The first two Values are the bounds, in the order
                // written, and any further values are ignored.
                case "cbw":
                    return new BwFilter { Class = classId, Property = property, FirstValue = compare.Values[0], SecondValue = compare.Values[1] };
            }
            // Reached for any base operator not listed, such as -contains. The message quotes the
            // operator as the user wrote it, dash and prefix included, and the grammar's own
            // exception type lets callers handle it like any parse error.
            throw new Sydatra.Parsing.RuleException(string.Format("Operator {0} is not supported.", compare.Operator));
        }

        /// <summary>
        /// Wraps one filter in a new NotFilter. Used for ne, notlike, notmatch, notin and -not
        /// nodes.
        /// </summary>
        private static AbstractFilter Not(AbstractFilter filter) {
            NotFilter not = new NotFilter();
            not.AddChild(filter);
            return not;
        }

        /// <summary>
        /// Points every comparison of a filter tree at the class and turns each property name
        /// into the XML attribute the class's metadata gives it (modular metadata first when the
        /// handle is modular); logical groups left with no child are dropped and groups with one
        /// child are replaced by it.
        /// </summary>
        public static void FixFilter(AbstractFilter filter, string classId, bool isModular) {
            // A null tree is accepted and nothing is changed. The root passed in is only edited,
            // never replaced, so a root AND or OR with a single child stays as it is.
            if (filter == null) {
                return;
            }
            // Modular metadata is looked up only for a modular handle. Otherwise moMeta stays
            // null, FindPropertyMeta returns null for it, and the classic metadata is the only
            // source. If a lookup yields null, names it would have mapped fall back to
            // FirstCharLower.
            UcsMoMeta moMeta = isModular ? Utils.FindMoMetaByXmlTag(classId, true) : null;
            UcsMoMeta classicMeta = Utils.FindMoMetaByXmlTag(classId, false);
            // Both metadata objects are resolved once and passed down, so the recursive walk makes
            // no further class lookups.
            FixFilter(filter, classId, moMeta, classicMeta);
        }

        /// <summary>
        /// Recursive walk over the tree. Any object that exposes a public Property property counts
        /// as a comparison and is fixed in place. Anything else is treated as a container whose
        /// children are visited depth-first, and each child is finished before its own emptiness or
        /// single-child state is examined, so pruning results climb from the leaves upward.
        /// </summary>
        private static void FixFilter(UcsBase filter, string classId, UcsMoMeta moMeta, UcsMoMeta classicMeta) {
            // Comparisons are recognised by reflection rather than by type, so any comparison type
            // with a Property property is handled here without changes. That type also needs a
            // public Class property, which is set next.
            System.Reflection.PropertyInfo propertyInfo = filter.GetType().GetProperty("Property");
            if (propertyInfo != null) {
                // A comparison: Class and Property are set on it.
                filter.GetType().GetProperty("Class").SetValue(filter, classId);
                // Class is overwritten even when the name turns out to be empty.
                string name = propertyInfo.GetValue(filter) as string;
                // A null or empty property name is left untouched.
                if (!string.IsNullOrEmpty(name)) {
                    // Modular metadata wins when both sources know the name. Classic metadata is
                    // consulted only when the modular lookup yields nothing.
                    UcsPropertyMeta propMeta = FindPropertyMeta(moMeta, name) ?? FindPropertyMeta(classicMeta, name);
                    // Example: a filter written on "DN" for a class whose metadata has a property
                    // of that name stores that property's XmlAttribute spelling. A name unknown to
                    // both sources is passed through FirstCharLower as given.
                    propertyInfo.SetValue(filter, propMeta != null ? propMeta.XmlAttribute : FirstCharLower(name));
                }
                // Comparisons have no filter children, so the walk stops at them.
                return;
            }
            // Loops over a copy because the body removes and adds children of filter. Working from
            // the snapshot keeps the enumeration independent of those changes, and children added
            // during the loop are not visited again.
            foreach (UcsBase aChild in new List<UcsBase>(filter.GetChild())) {
                // Post-order recursion makes empties cascade. Example: in OR(AND(OR())), the inner
                // OR is removed from the AND while the AND is processed, and the now-empty AND is
                // then removed from the top OR.
                FixFilter(aChild, classId, moMeta, classicMeta);
                // Only AND and OR groups are pruned or collapsed. An empty or single-child
                // NotFilter is kept as it is.
                if (aChild is AndFilter || aChild is OrFilter) {
                    // An empty group is removed whatever the parent's type, including when the
                    // parent is a NotFilter.
                    if (aChild.GetChildCount() == 0) {
                        // Removing an empty AND or OR drops its condition entirely, so it neither
                        // narrows nor widens the parent's result.
                        filter.RemoveChild(aChild);
                    } else if (aChild.GetChildCount() == 1 && (filter is AndFilter || filter is OrFilter)) {
                        // For AND and OR the order of children does not matter.
                        filter.RemoveChild(aChild);
                        // Lifting happens only when the parent is itself an AND or OR. The
                        // grandchild was already fixed by the recursive call, and the snapshot
                        // loop does not revisit it. Example: AND(x, OR(y)) becomes AND(x, y), with
                        // y now appended after any later siblings.
                        foreach (AbstractFilter grandChild in aChild.GetChild<AbstractFilter>()) {
                            AddFilterChild(filter, grandChild);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the property metadata that matches a user-supplied name, or null. A null moMeta
        /// is allowed and simply yields null, which lets FixFilter pass the absent modular metadata
        /// without checking it first.
        /// </summary>
        private static UcsPropertyMeta FindPropertyMeta(UcsMoMeta moMeta, string name) {
            if (moMeta == null) {
                return null;
            }
            // Tries an exact lookup by property name first, then by XML attribute. The
            // case-insensitive scan below runs only when both find nothing.
            UcsPropertyMeta propMeta = moMeta.FindPropertyByName(name) ?? moMeta.FindPropertyByXmlAttribute(name);
            if (propMeta == null) {
                // Names are matched regardless of case, as PowerShell property names are.
                foreach (UcsPropertyMeta aProp in moMeta.PropertyMetaList ?? new UcsPropertyMeta[0]) {
                    // Name and XmlAttribute are both compared with OrdinalIgnoreCase, and the
                    // first property in list order that matches either is returned. A null
                    // PropertyMetaList is scanned as empty. Example: "ADMINSTATE" finds a property
                    // whose Name is "AdminState".
                    if (string.Equals(aProp.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(aProp.XmlAttribute, name, StringComparison.OrdinalIgnoreCase)) {
                        return aProp;
                    }
                }
            }
            // Here propMeta is either the exact match from the lookups or null when nothing
            // matched at all.
            return propMeta;
        }

        /// <summary>
        /// Calls the AddChild of the parent's concrete type, chosen by runtime type. Only
        /// AndFilter, OrFilter, NotFilter and FilterFilter parents accept a child. For any other
        /// parent, including a comparison, nothing is added and no error is raised.
        /// </summary>
        private static void AddFilterChild(UcsBase parent, AbstractFilter aChild) {
            if (parent is AndFilter) {
                (parent as AndFilter).AddChild(aChild);
            } else if (parent is OrFilter) {
                (parent as OrFilter).AddChild(aChild);
            } else if (parent is NotFilter) {
                (parent as NotFilter).AddChild(aChild);
            } else if (parent is FilterFilter) {
                (parent as FilterFilter).AddChild(aChild);
            }
        }

        /// <summary>
        /// An AND or OR group with more than MAX_FILTER_COMPONENTS children is split into nested
        /// groups of the same kind, none over the limit; anything else is returned as is.
        /// </summary>
        public static AbstractFilter HandleFilterMaxComponentLimit(BaseHandle hUcs, AbstractFilter filter) {
            // Only AND and OR are split, and only at this top level. A comparison, a NotFilter, or
            // a group with at most MAX_FILTER_COMPONENTS children comes back as the same object.
            // Wide groups nested below a NOT or inside another group are not examined.
            if (!(filter is AndFilter || filter is OrFilter) || filter.GetChildCount() <= MAX_FILTER_COMPONENTS) {
                return filter;
            }
            // Each entry is one new group of the filter's own kind, holding up to
            // MAX_FILTER_COMPONENTS of the original children.
            List<AbstractFilter> groups = new List<AbstractFilter>();
            AbstractFilter group = null;
            // Children are dealt into consecutive groups in their existing order. A new group
            // starts before the first child and whenever the current one holds exactly
            // MAX_FILTER_COMPONENTS. Example: 25 children give groups of 10, 10 and 5.
            foreach (AbstractFilter aChild in filter.GetChild<AbstractFilter>()) {
                if (group == null || group.GetChildCount() == MAX_FILTER_COMPONENTS) {
                    // Each group has the same kind as the filter. Because AND and OR are
                    // associative, the AND of AND-groups still requires every original child, and
                    // the OR of OR-groups still accepts any one of them.
                    group = filter is AndFilter ? (AbstractFilter)new AndFilter() : new OrFilter();
                    groups.Add(group);
                }
                AddFilterChild(group, aChild);
            }
            // A new root of the same kind is built, so on this path the caller receives a
            // different object from the one passed in.
            AbstractFilter result = filter is AndFilter ? (AbstractFilter)new AndFilter() : new OrFilter();
            foreach (AbstractFilter aGroup in groups) {
                // A group that received only one child is replaced by that child, which avoids a
                // one-child wrapper. Only the last group can be that small, when the child count
                // leaves a remainder of one.
                AddFilterChild(result, aGroup.GetChildCount() == 1 ? FirstChild(aGroup) : aGroup);
            }
            // The new root may still be too wide, so it is checked again. Each pass turns n
            // children into ceil(n/10), fewer than n whenever n > 10, so the recursion ends.
            // Example: 101 children become 10 groups plus one lifted child (11 in all), and the
            // next pass gives AND(group of those 10 groups, lifted child).
            return HandleFilterMaxComponentLimit(hUcs, result);
        }

        /// <summary>
        /// Returns the first child GetChild&lt;AbstractFilter&gt; yields, or null when there is
        /// none. HandleFilterMaxComponentLimit calls it only on a group that holds exactly one
        /// child.
        /// </summary>
        private static AbstractFilter FirstChild(AbstractFilter filter) {
            foreach (AbstractFilter aChild in filter.GetChild<AbstractFilter>()) {
                return aChild;
            }
            return null;
        }

        /// <summary>
        /// Writes the objects of type T that a class query returned, each followed by the
        /// descendants a hierarchical query nests in it, or the query's error.
        /// </summary>
        public static void HandleConfigResolveClass<T>(UcsTask task, BaseHandle hUcs, ConfigResolveClass method, UcsControlBlock cb) where T : ManagedObject {
            // A non-zero ErrorCode means the query failed. The error is written through the
            // control block and nothing from OutConfigs is written.
            if (method.ErrorCode != 0) {
                cb.WriteUcsErrorMethod(task, hUcs, method);
                return;
            }
            // Top-level objects come from GetChild<T>. Their descendants are then fetched with
            // GetChild<ManagedObject> rather than GetChild<T>, so nested objects do not have to be
            // of type T.
            foreach (T mo in method.OutConfigs.GetChild<T>()) {
                WriteWithDescendants(task, mo, cb);
            }
        }

        /// <summary>
        /// Writes the object, then recurses into each child, which gives depth-first pre-order.
        /// Example: a rack unit holding a board with two processors is written as rack, board,
        /// processor, processor. Recursion depth equals the nesting depth of the returned objects.
        /// </summary>
        private static void WriteWithDescendants(UcsTask task, ManagedObject mo, UcsControlBlock cb) {
            // Each object is written before any of its children, so consumers always receive a
            // parent ahead of what it contains.
            cb.WriteUcsObject(task, mo, true);
            foreach (ManagedObject child in mo.GetChild<ManagedObject>()) {
                WriteWithDescendants(task, child, cb);
            }
        }

        /// <summary>
        /// Runs once, before the first use of any static member of CmdletUtils. Add throws
        /// ArgumentException on a duplicate key. An exception here fails type initialisation, and
        /// every later use of the class then throws TypeInitializationException, so one bad entry
        /// disables all the helpers above.
        /// </summary>
        static CmdletUtils() {
            // Keys compare case-insensitively under the current culture. "AaaUser" and "aaauser"
            // are therefore one key, and two entries differing only in case would collide in Add.
            // Enumeration follows this comparer's sort order, not the order of the Add calls.
            // Under cultures with special casing rules, such as Turkish dotted and dotless i, keys
            // containing i may not match their upper-case spelling.
            SortedDictionary<string, CmdletMeta> cmdletMeta = new SortedDictionary<string, CmdletMeta>(StringComparer.CurrentCultureIgnoreCase);
            // Constructor arguments, in order: the class key repeated, the cmdlet noun, the
            // available verbs, the parent list, and a second class list. Keep the first argument
            // identical to the key when adding an entry. Verbs combine with |, so each flag adds
            // one verb, and empty arrays mean no parents and no second-list entries.
            cmdletMeta.Add("AaaLdap", new CmdletMeta("AaaLdap", "ZalveroAaaLdap", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("AaaLdapRoleGroup", new CmdletMeta("AaaLdapRoleGroup", "ZalveroLdapGroupMap", Verb.Get | Verb.New | Verb.Set | Verb.SelectList, new string[0], new string[0]));
            // Get alone means the class has no New, Set or Remove flag.
            cmdletMeta.Add("AaaSession", new CmdletMeta("AaaSession", "ZalveroSession", Verb.Get, new string[0], new string[0]));
            // SelectList appears only together with Get, New and Set, here and for
            // AaaLdapRoleGroup, CommSnmpTrap, CommSnmpUser and CommSyslogClient.
            cmdletMeta.Add("AaaUser", new CmdletMeta("AaaUser", "ZalveroLocalUser", Verb.Get | Verb.New | Verb.Set | Verb.SelectList, new string[0], new string[0]));
            cmdletMeta.Add("AaaUserEp", new CmdletMeta("AaaUserEp", "ZalveroSecurityGlobalConfig", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("AaaUserPasswordExpiration", new CmdletMeta("AaaUserPasswordExpiration", "ZalveroUserPasswordExpiration", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("AaaUserPolicy", new CmdletMeta("AaaUserPolicy", "ZalveroAaaUserPolicy", Verb.Get | Verb.Set, new string[0], new string[0]));
            // This is the first entry with a non-empty parent list. Parent names are the keys used
            // in this table, such as "PidCatalog", not the Zalvero-prefixed cmdlet nouns. A parent key
            // has to match an existing key, up to case, for the relationship to resolve against
            // this table.
            cmdletMeta.Add("ActivatePIDCatalog", new CmdletMeta("ActivatePIDCatalog", "ZalveroActivatePIDCatalog", Verb.Get | Verb.Set, new string[] {
                        "PidCatalog"}, new string[0]));
            // The AdaptorCfg entries hang under AdaptorUnit. That is itself listed under
            // ComputeRackUnit and ComputeServerNode, so containment chains are followed one table
            // entry at a time.
            cmdletMeta.Add("AdaptorCfgBackup", new CmdletMeta("AdaptorCfgBackup", "ZalveroAdaptorCfgBackup", Verb.Get | Verb.Set, new string[] {
                        "AdaptorUnit"}, new string[0]));
            cmdletMeta.Add("AdaptorCfgImporter", new CmdletMeta("AdaptorCfgImporter", "ZalveroAdaptorCfgImporter", Verb.Get | Verb.Set, new string[] {
                        "AdaptorUnit"}, new string[0]));
            // Two levels below AdaptorUnit: its parent AdaptorExtEthIf is itself a child of
            // AdaptorUnit.
            cmdletMeta.Add("AdaptorConnectorInfo", new CmdletMeta("AdaptorConnectorInfo", "ZalveroAdaptorConnectorInfo", Verb.Get, new string[] {
                        "AdaptorExtEthIf"}, new string[0]));
            // The AdaptorEth profile entries that follow share AdaptorHostEthIf as their only
            // parent.
            cmdletMeta.Add("AdaptorEthCompQueueProfile", new CmdletMeta("AdaptorEthCompQueueProfile", "ZalveroAdaptorEthCompQueueProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            cmdletMeta.Add("AdaptorEthGenProfile", new CmdletMeta("AdaptorEthGenProfile", "ZalveroAdaptorEthGenProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            cmdletMeta.Add("AdaptorEthISCSIProfile", new CmdletMeta("AdaptorEthISCSIProfile", "ZalveroAdaptorEthISCSIProfile", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            // The noun need not echo the key. This one ends in EthAdapterInterruptProfile, and the
            // offload, receive-queue, work-queue and RSS profiles below follow the same EthAdapter
            // pattern.
            cmdletMeta.Add("AdaptorEthInterruptProfile", new CmdletMeta("AdaptorEthInterruptProfile", "ZalveroEthAdapterInterruptProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            cmdletMeta.Add("AdaptorEthOffloadProfile", new CmdletMeta("AdaptorEthOffloadProfile", "ZalveroEthAdapterOffloadProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            cmdletMeta.Add("AdaptorEthRdmaProfile", new CmdletMeta("AdaptorEthRdmaProfile", "ZalveroAdaptorEthRdmaProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            cmdletMeta.Add("AdaptorEthRecvQueueProfile", new CmdletMeta("AdaptorEthRecvQueueProfile", "ZalveroEthAdapterReceiveQueueProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            // Unlike most profiles under AdaptorHostEthIf, this entry, like the iSCSI profile
            // above, also has New and Remove.
            cmdletMeta.Add("AdaptorEthUSNICProfile", new CmdletMeta("AdaptorEthUSNICProfile", "ZalveroAdaptorEthUSNICProfile", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            cmdletMeta.Add("AdaptorEthWorkQueueProfile", new CmdletMeta("AdaptorEthWorkQueueProfile", "ZalveroEthAdapterTransmitQueueProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            cmdletMeta.Add("AdaptorExtEthIf", new CmdletMeta("AdaptorExtEthIf", "ZalveroAdaptorExtEthIf", Verb.Get | Verb.Set, new string[] {
                        "AdaptorUnit"}, new string[0]));
            cmdletMeta.Add("AdaptorExtIpV6RssHashProfile", new CmdletMeta("AdaptorExtIpV6RssHashProfile", "ZalveroAdaptorExtIpV6RssHashProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            // The FC boot table is the only entry under AdaptorHostFcIf with New and Remove. The
            // other FC profiles are Get and Set, and the persistent bindings are Get only.
            cmdletMeta.Add("AdaptorFcBootTable", new CmdletMeta("AdaptorFcBootTable", "ZalveroAdaptorFcBootTable", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "AdaptorHostFcIf"}, new string[0]));
            cmdletMeta.Add("AdaptorFcCdbWorkQueueProfile", new CmdletMeta("AdaptorFcCdbWorkQueueProfile", "ZalveroAdaptorFcCdbWorkQueueProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostFcIf"}, new string[0]));
            cmdletMeta.Add("AdaptorFcErrorRecoveryProfile", new CmdletMeta("AdaptorFcErrorRecoveryProfile", "ZalveroAdaptorFcErrorRecoveryProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostFcIf"}, new string[0]));
            cmdletMeta.Add("AdaptorFcGenProfile", new CmdletMeta("AdaptorFcGenProfile", "ZalveroAdaptorFcGenProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostFcIf"}, new string[0]));
            cmdletMeta.Add("AdaptorFcInterruptProfile", new CmdletMeta("AdaptorFcInterruptProfile", "ZalveroAdaptorFcInterruptProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostFcIf"}, new string[0]));
            cmdletMeta.Add("AdaptorFcPersistentBindings", new CmdletMeta("AdaptorFcPersistentBindings", "ZalveroAdaptorFcPersistentBindings", Verb.Get, new string[] {
                        "AdaptorHostFcIf"}, new string[0]));
            cmdletMeta.Add("AdaptorFcPortFLogiProfile", new CmdletMeta("AdaptorFcPortFLogiProfile", "ZalveroAdaptorFcPortFLogiProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostFcIf"}, new string[0]));
            cmdletMeta.Add("AdaptorFcPortPLogiProfile", new CmdletMeta("AdaptorFcPortPLogiProfile", "ZalveroAdaptorFcPortPLogiProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostFcIf"}, new string[0]));
            cmdletMeta.Add("AdaptorFcPortProfile", new CmdletMeta("AdaptorFcPortProfile", "ZalveroAdaptorFcPortProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostFcIf"}, new string[0]));
            cmdletMeta.Add("AdaptorFcRecvQueueProfile", new CmdletMeta("AdaptorFcRecvQueueProfile", "ZalveroAdaptorFcRecvQueueProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostFcIf"}, new string[0]));
            cmdletMeta.Add("AdaptorFcWorkQueueProfile", new CmdletMeta("AdaptorFcWorkQueueProfile", "ZalveroAdaptorFcWorkQueueProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostFcIf"}, new string[0]));
            cmdletMeta.Add("AdaptorGenProfile", new CmdletMeta("AdaptorGenProfile", "ZalveroAdaptorGenProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorUnit"}, new string[0]));
            // Host Ethernet and FC interfaces can be created and removed under an adaptor, while
            // the external Ethernet interface above is Get and Set only.
            cmdletMeta.Add("AdaptorHostEthIf", new CmdletMeta("AdaptorHostEthIf", "ZalveroAdaptorHostEthIf", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "AdaptorUnit"}, new string[0]));
            cmdletMeta.Add("AdaptorHostFcIf", new CmdletMeta("AdaptorHostFcIf", "ZalveroAdaptorHostFcIf", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "AdaptorUnit"}, new string[0]));
            cmdletMeta.Add("AdaptorIpV4RssHashProfile", new CmdletMeta("AdaptorIpV4RssHashProfile", "ZalveroAdaptorIpV4RssHashProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            cmdletMeta.Add("AdaptorIpV6RssHashProfile", new CmdletMeta("AdaptorIpV6RssHashProfile", "ZalveroAdaptorIpV6RssHashProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            cmdletMeta.Add("AdaptorLinkTraining", new CmdletMeta("AdaptorLinkTraining", "ZalveroAdaptorLinkTraining", Verb.Get | Verb.Set, new string[] {
                        "AdaptorExtEthIf"}, new string[0]));
            cmdletMeta.Add("AdaptorPortProfiles", new CmdletMeta("AdaptorPortProfiles", "ZalveroAdaptorPortProfiles", Verb.Get, new string[] {
                        "AdaptorExtEthIf"}, new string[0]));
            cmdletMeta.Add("AdaptorRssProfile", new CmdletMeta("AdaptorRssProfile", "ZalveroEthAdapterRssProfile", Verb.Get | Verb.Set, new string[] {
                        "AdaptorHostEthIf"}, new string[0]));
            // A class with two parents can sit under either one. AdaptorUnit is found under rack
            // units and under server nodes.
            cmdletMeta.Add("AdaptorUnit", new CmdletMeta("AdaptorUnit", "ZalveroAdaptorUnit", Verb.Get | Verb.Set, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            // The advanced, custom, standard and thermal power profiles all hang under
            // PowerBudget, while AutoPowerProfile, next, has no parent.
            cmdletMeta.Add("AdvancedPowerProfile", new CmdletMeta("AdvancedPowerProfile", "ZalveroAdvancedPowerProfile", Verb.Get | Verb.Set, new string[] {
                        "PowerBudget"}, new string[0]));
            cmdletMeta.Add("AutoPowerProfile", new CmdletMeta("AutoPowerProfile", "ZalveroAutoPowerProfile", Verb.Get | Verb.Set, new string[0], new string[0]));
            // Start of the BIOS boot chain: BiosBootDev under BiosBootDevGrp, under BiosBOT, under
            // BiosUnit.
            cmdletMeta.Add("BiosBOT", new CmdletMeta("BiosBOT", "ZalveroBiosBOT", Verb.Get, new string[] {
                        "BiosUnit"}, new string[0]));
            cmdletMeta.Add("BiosBootDev", new CmdletMeta("BiosBootDev", "ZalveroBiosBootDev", Verb.Get, new string[] {
                        "BiosBootDevGrp"}, new string[0]));
            cmdletMeta.Add("BiosBootDevGrp", new CmdletMeta("BiosBootDevGrp", "ZalveroBiosBootDevGrp", Verb.Get, new string[] {
                        "BiosBOT"}, new string[0]));
            cmdletMeta.Add("BiosBootDevPrecision", new CmdletMeta("BiosBootDevPrecision", "ZalveroBiosBootDevPrecision", Verb.Get, new string[] {
                        "BiosBOT"}, new string[0]));
            cmdletMeta.Add("BiosBootMode", new CmdletMeta("BiosBootMode", "ZalveroBiosBootMode", Verb.Get, new string[] {
                        "BiosBOT"}, new string[0]));
            // No parent entries, so BiosPassword stands at the top level of this table.
            cmdletMeta.Add("BiosPassword", new CmdletMeta("BiosPassword", "ZalveroBiosPassword", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("BiosPlatformDefaults", new CmdletMeta("BiosPlatformDefaults", "ZalveroBiosPlatformDefaults", Verb.Get, new string[] {
                        "BiosUnit"}, new string[0]));
            // BiosProfileToken, BiosProfile and BiosProfileManagement form a chain ending at
            // BiosUnit.
            cmdletMeta.Add("BiosProfile", new CmdletMeta("BiosProfile", "ZalveroBiosProfile", Verb.Get | Verb.Set, new string[] {
                        "BiosProfileManagement"}, new string[0]));
            cmdletMeta.Add("BiosProfileManagement", new CmdletMeta("BiosProfileManagement", "ZalveroBiosProfileManagement", Verb.Get | Verb.Set, new string[] {
                        "BiosUnit"}, new string[0]));
            cmdletMeta.Add("BiosProfileToken", new CmdletMeta("BiosProfileToken", "ZalveroBiosProfileToken", Verb.Get, new string[] {
                        "BiosProfile"}, new string[0]));
            cmdletMeta.Add("BiosSettings", new CmdletMeta("BiosSettings", "ZalveroBiosSettings", Verb.Get | Verb.Set, new string[] {
                        "BiosUnit"}, new string[0]));
            // BiosUnit hangs under the same two compute parents as AdaptorUnit.
            cmdletMeta.Add("BiosUnit", new CmdletMeta("BiosUnit", "ZalveroBiosUnit", Verb.Get | Verb.Set, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            // The BiosVf entries from here on list two parents, BiosPlatformDefaults and
            // BiosSettings, so each setting can sit under the defaults object or the current
            // settings object.
            cmdletMeta.Add("BiosVfASPMSupport", new CmdletMeta("BiosVfASPMSupport", "ZalveroBiosVfASPMSupport", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfAdjacentCacheLinePrefetch", new CmdletMeta("BiosVfAdjacentCacheLinePrefetch", "ZalveroBiosVfAdjacentCacheLinePrefetch", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfAltitude", new CmdletMeta("BiosVfAltitude", "ZalveroBiosVfAltitude", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfAssertNMIOnPERR", new CmdletMeta("BiosVfAssertNMIOnPERR", "ZalveroBiosVfAssertNMIOnPERR", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfAssertNMIOnSERR", new CmdletMeta("BiosVfAssertNMIOnSERR", "ZalveroBiosVfAssertNMIOnSERR", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfAutonumousCstateEnable", new CmdletMeta("BiosVfAutonumousCstateEnable", "ZalveroBiosVfAutonumousCstateEnable", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfBootOptionRetry", new CmdletMeta("BiosVfBootOptionRetry", "ZalveroBiosVfBootOptionRetry", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfCDNEnable", new CmdletMeta("BiosVfCDNEnable", "ZalveroBiosVfCDNEnable", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfCDNSupport", new CmdletMeta("BiosVfCDNSupport", "ZalveroBiosVfCDNSupport", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfCPUEnergyPerformance", new CmdletMeta("BiosVfCPUEnergyPerformance", "ZalveroBiosVfCPUEnergyPerformance", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfCPUFrequencyFloor", new CmdletMeta("BiosVfCPUFrequencyFloor", "ZalveroBiosVfCPUFrequencyFloor", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfCPUPerformance", new CmdletMeta("BiosVfCPUPerformance", "ZalveroBiosVfCPUPerformance", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfCPUPowerManagement", new CmdletMeta("BiosVfCPUPowerManagement", "ZalveroBiosVfCPUPowerManagement", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfCkeLowPolicy", new CmdletMeta("BiosVfCkeLowPolicy", "ZalveroBiosVfCkeLowPolicy", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfCmciEnable", new CmdletMeta("BiosVfCmciEnable", "ZalveroBiosVfCmciEnable", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfConsoleRedirection", new CmdletMeta("BiosVfConsoleRedirection", "ZalveroBiosVfConsoleRedirection", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfCoreMultiProcessing", new CmdletMeta("BiosVfCoreMultiProcessing", "ZalveroBiosVfCoreMultiProcessing", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfDCUPrefetch", new CmdletMeta("BiosVfDCUPrefetch", "ZalveroBiosVfDCUPrefetch", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfDRAMClockThrottling", new CmdletMeta("BiosVfDRAMClockThrottling", "ZalveroBiosVfDRAMClockThrottling", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfDemandScrub", new CmdletMeta("BiosVfDemandScrub", "ZalveroBiosVfDemandScrub", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfDirectCacheAccess", new CmdletMeta("BiosVfDirectCacheAccess", "ZalveroBiosVfDirectCacheAccess", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfDramRefreshRate", new CmdletMeta("BiosVfDramRefreshRate", "ZalveroBiosVfDramRefreshRate", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            // The cmdlet noun need not echo the key. This key maps to
            // ZalveroBiosEnhancedIntelSpeedStep, so search by the second argument when looking for the
            // generated cmdlet name.
            cmdletMeta.Add("BiosVfEnhancedIntelSpeedStepTech", new CmdletMeta("BiosVfEnhancedIntelSpeedStepTech", "ZalveroBiosEnhancedIntelSpeedStep", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            // The noun here does not follow the key. It reads ExecuteDisabledBit without Vf, so
            // search by the second argument when looking for the cmdlet.
            cmdletMeta.Add("BiosVfExecuteDisableBit", new CmdletMeta("BiosVfExecuteDisableBit", "ZalveroBiosExecuteDisabledBit", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfExtendedAPIC", new CmdletMeta("BiosVfExtendedAPIC", "ZalveroBiosVfExtendedAPIC", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfFRB2Enable", new CmdletMeta("BiosVfFRB2Enable", "ZalveroBiosVfFRB2Enable", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfHWPMEnable", new CmdletMeta("BiosVfHWPMEnable", "ZalveroBiosVfHWPMEnable", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfHardwarePrefetch", new CmdletMeta("BiosVfHardwarePrefetch", "ZalveroBiosVfHardwarePrefetch", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfIOHResource", new CmdletMeta("BiosVfIOHResource", "ZalveroBiosVfIOHResource", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            // Several BiosVf keys map to shortened nouns: this one and the turbo-boost,
            // directed-IO, LV DIMM and NUMA entries nearby drop both Vf and part of the key.
            cmdletMeta.Add("BiosVfIntelHyperThreadingTech", new CmdletMeta("BiosVfIntelHyperThreadingTech", "ZalveroBiosHyperThreading", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfIntelTurboBoostTech", new CmdletMeta("BiosVfIntelTurboBoostTech", "ZalveroBiosTurboBoost", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfIntelVTForDirectedIO", new CmdletMeta("BiosVfIntelVTForDirectedIO", "ZalveroBiosIntelDirectedIO", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfIntelVirtualizationTechnology", new CmdletMeta("BiosVfIntelVirtualizationTechnology", "ZalveroBiosVfIntelVirtualizationTechnology", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfLOMPortOptionROM", new CmdletMeta("BiosVfLOMPortOptionROM", "ZalveroBiosVfLOMPortOptionROM", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfLegacyUSBSupport", new CmdletMeta("BiosVfLegacyUSBSupport", "ZalveroBiosVfLegacyUSBSupport", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfLvDIMMSupport", new CmdletMeta("BiosVfLvDIMMSupport", "ZalveroBiosLvDdrMode", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfMMCFGBase", new CmdletMeta("BiosVfMMCFGBase", "ZalveroBiosVfMMCFGBase", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfMemoryInterleave", new CmdletMeta("BiosVfMemoryInterleave", "ZalveroBiosVfMemoryInterleave", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfMemoryMappedIOAbove4GB", new CmdletMeta("BiosVfMemoryMappedIOAbove4GB", "ZalveroBiosVfMemoryMappedIOAbove4GB", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfMirroringMode", new CmdletMeta("BiosVfMirroringMode", "ZalveroBiosVfMirroringMode", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfNUMAOptimized", new CmdletMeta("BiosVfNUMAOptimized", "ZalveroBiosNUMA", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfOSBootWatchdogTimer", new CmdletMeta("BiosVfOSBootWatchdogTimer", "ZalveroBiosVfOSBootWatchdogTimer", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            // The noun is longer than the key here and adds TimeoutPolicy, so the key and noun
            // differ in both directions across the table.
            cmdletMeta.Add("BiosVfOSBootWatchdogTimerPolicy", new CmdletMeta("BiosVfOSBootWatchdogTimerPolicy", "ZalveroBiosOSBootWatchdogTimerTimeoutPolicy", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfOSBootWatchdogTimerTimeout", new CmdletMeta("BiosVfOSBootWatchdogTimerTimeout", "ZalveroBiosVfOSBootWatchdogTimerTimeout", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfOnboardNIC", new CmdletMeta("BiosVfOnboardNIC", "ZalveroBiosVfOnboardNIC", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfOnboardStorage", new CmdletMeta("BiosVfOnboardStorage", "ZalveroBiosVfOnboardStorage", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfOnboardStorageSWStack", new CmdletMeta("BiosVfOnboardStorageSWStack", "ZalveroBiosVfOnboardStorageSWStack", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfOutOfBandMgmtPort", new CmdletMeta("BiosVfOutOfBandMgmtPort", "ZalveroBiosVfOutOfBandMgmtPort", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfPCIOptionROMs", new CmdletMeta("BiosVfPCIOptionROMs", "ZalveroBiosVfPCIOptionROMs", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfPCISlotOptionROMEnable", new CmdletMeta("BiosVfPCISlotOptionROMEnable", "ZalveroBiosVfPCISlotOptionROMEnable", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfPCIeSSDHotPlugSupport", new CmdletMeta("BiosVfPCIeSSDHotPlugSupport", "ZalveroBiosVfPCIeSSDHotPlugSupport", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfPOSTErrorPause", new CmdletMeta("BiosVfPOSTErrorPause", "ZalveroBiosVfPOSTErrorPause", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfPStateCoordType", new CmdletMeta("BiosVfPStateCoordType", "ZalveroBiosVfPStateCoordType", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfPackageCStateLimit", new CmdletMeta("BiosVfPackageCStateLimit", "ZalveroBiosVfPackageCStateLimit", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfPatrolScrub", new CmdletMeta("BiosVfPatrolScrub", "ZalveroBiosVfPatrolScrub", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfPatrolScrubDuration", new CmdletMeta("BiosVfPatrolScrubDuration", "ZalveroBiosVfPatrolScrubDuration", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfPchUsb30Mode", new CmdletMeta("BiosVfPchUsb30Mode", "ZalveroBiosVfPchUsb30Mode", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfPciRomClp", new CmdletMeta("BiosVfPciRomClp", "ZalveroBiosVfPciRomClp", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfPowerOnPasswordSupport", new CmdletMeta("BiosVfPowerOnPasswordSupport", "ZalveroBiosVfPowerOnPasswordSupport", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfProcessorC1E", new CmdletMeta("BiosVfProcessorC1E", "ZalveroBiosVfProcessorC1E", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfProcessorC3Report", new CmdletMeta("BiosVfProcessorC3Report", "ZalveroBiosVfProcessorC3Report", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfProcessorC6Report", new CmdletMeta("BiosVfProcessorC6Report", "ZalveroBiosVfProcessorC6Report", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfProcessorCState", new CmdletMeta("BiosVfProcessorCState", "ZalveroBiosVfProcessorCState", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfPwrPerfTuning", new CmdletMeta("BiosVfPwrPerfTuning", "ZalveroBiosVfPwrPerfTuning", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfQPIConfig", new CmdletMeta("BiosVfQPIConfig", "ZalveroBiosVfQPIConfig", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfQpiSnoopMode", new CmdletMeta("BiosVfQpiSnoopMode", "ZalveroBiosVfQpiSnoopMode", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            // Unlike its BiosVf neighbours, this setting lists ComputeBoard as its only parent.
            cmdletMeta.Add("BiosVfResumeOnACPowerLoss", new CmdletMeta("BiosVfResumeOnACPowerLoss", "ZalveroBiosVfResumeOnACPowerLoss", Verb.Get | Verb.Set, new string[] {
                        "ComputeBoard"}, new string[0]));
            cmdletMeta.Add("BiosVfSataModeSelect", new CmdletMeta("BiosVfSataModeSelect", "ZalveroBiosVfSataModeSelect", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfSelectMemoryRASConfiguration", new CmdletMeta("BiosVfSelectMemoryRASConfiguration", "ZalveroBiosVfSelectMemoryRASConfiguration", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfSerialPortAEnable", new CmdletMeta("BiosVfSerialPortAEnable", "ZalveroBiosVfSerialPortAEnable", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfSparingMode", new CmdletMeta("BiosVfSparingMode", "ZalveroBiosVfSparingMode", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfSrIov", new CmdletMeta("BiosVfSrIov", "ZalveroBiosVfSrIov", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfTPMSupport", new CmdletMeta("BiosVfTPMSupport", "ZalveroBiosVfTPMSupport", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            // Entries need not be added in alphabetical order. The SortedDictionary orders keys
            // itself, so placing this Add after BiosVfTPMSupport does not affect enumeration or
            // lookup.
            cmdletMeta.Add("BiosVfFENVEZOBootOrderRuleControl", new CmdletMeta("BiosVfFENVEZOBootOrderRuleControl", "ZalveroBiosVfFENVEZOBootOrderRuleControl", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfUSBBootConfig", new CmdletMeta("BiosVfUSBBootConfig", "ZalveroBiosVfUSBBootConfig", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfUSBEmulation", new CmdletMeta("BiosVfUSBEmulation", "ZalveroBiosVfUSBEmulation", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfUSBPortsConfig", new CmdletMeta("BiosVfUSBPortsConfig", "ZalveroBiosVfUSBPortsConfig", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfVgaPriority", new CmdletMeta("BiosVfVgaPriority", "ZalveroBiosVfVgaPriority", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            cmdletMeta.Add("BiosVfWorkLoadConfig", new CmdletMeta("BiosVfWorkLoadConfig", "ZalveroBiosVfWorkLoadConfig", Verb.Get | Verb.Set, new string[] {
                        "BiosPlatformDefaults",
                        "BiosSettings"}, new string[0]));
            // Reset-reason data hangs under ComputeServerNode. SiocResetReason, later, hangs under
            // EquipmentSystemIOController.
            cmdletMeta.Add("BmcResetReason", new CmdletMeta("BmcResetReason", "ZalveroBmcResetReason", Verb.Get, new string[] {
                        "ComputeServerNode"}, new string[0]));
            // The certificate-management and chassis-level entries here have no parents and only
            // Get.
            cmdletMeta.Add("CertificateManagement", new CmdletMeta("CertificateManagement", "ZalveroCertificateManagement", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("ChassisPIDCatalog", new CmdletMeta("ChassisPIDCatalog", "ZalveroChassisPIDCatalog", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("ChassisPowerBudget", new CmdletMeta("ChassisPowerBudget", "ZalveroChassisPowerBudget", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("ChassisPowerMonitor", new CmdletMeta("ChassisPowerMonitor", "ZalveroChassisPowerMonitor", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("ChassisPowerUtilization", new CmdletMeta("ChassisPowerUtilization", "ZalveroChassisPowerUtilization", Verb.Get, new string[0], new string[0]));
            // The second list is non-empty here and holds one of the two parent classes. In every
            // entry with a non-empty second list except SysdebugTechSupportExport, that list is a
            // subset of the parent list.
            cmdletMeta.Add("CommEpIpmiLan", new CmdletMeta("CommEpIpmiLan", "ZalveroCommEpIpmiLan", Verb.Get | Verb.Set, new string[] {
                        "EquipmentSharedIOModule",
                        "EquipmentSystemIOController"}, new string[] {
                        "EquipmentSystemIOController"}));
            // The Comm service entries map to short nouns such as Http, Https, Snmp, Ssh and
            // Syslog without the Comm prefix.
            cmdletMeta.Add("CommHttp", new CmdletMeta("CommHttp", "ZalveroHttp", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("CommHttps", new CmdletMeta("CommHttps", "ZalveroHttps", Verb.Get | Verb.Set, new string[0], new string[0]));
            // CommIpmiLan, CommKvm and CommVMedia all hang under CommSvcEp or CommSvcRack.
            // CommSvcRack itself hangs under ComputeServerNode.
            cmdletMeta.Add("CommIpmiLan", new CmdletMeta("CommIpmiLan", "ZalveroCommIpmiLan", Verb.Get | Verb.Set, new string[] {
                        "CommSvcEp",
                        "CommSvcRack"}, new string[0]));
            cmdletMeta.Add("CommKvm", new CmdletMeta("CommKvm", "ZalveroCommKvm", Verb.Get | Verb.Set, new string[] {
                        "CommSvcEp",
                        "CommSvcRack"}, new string[0]));
            cmdletMeta.Add("CommNtpProvider", new CmdletMeta("CommNtpProvider", "ZalveroNtpServer", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("CommRedfish", new CmdletMeta("CommRedfish", "ZalveroCommRedfish", Verb.Get | Verb.Set, new string[0], new string[0]));
            // Get, Set and Remove without New. CommVMediaMap, below, has New and Remove without
            // Set, so verb sets vary even between related classes.
            cmdletMeta.Add("CommSavedVMediaMap", new CmdletMeta("CommSavedVMediaMap", "ZalveroCommSavedVMediaMap", Verb.Get | Verb.Set | Verb.Remove, new string[] {
                        "CommVMedia"}, new string[0]));
            cmdletMeta.Add("CommSnmp", new CmdletMeta("CommSnmp", "ZalveroSnmp", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("CommSnmpTrap", new CmdletMeta("CommSnmpTrap", "ZalveroSnmpTrap", Verb.Get | Verb.New | Verb.Set | Verb.SelectList, new string[0], new string[0]));
            cmdletMeta.Add("CommSnmpUser", new CmdletMeta("CommSnmpUser", "ZalveroSnmpUser", Verb.Get | Verb.New | Verb.Set | Verb.SelectList, new string[0], new string[0]));
            cmdletMeta.Add("CommSsh", new CmdletMeta("CommSsh", "ZalveroSsh", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("CommSvcEp", new CmdletMeta("CommSvcEp", "ZalveroSvcEp", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("CommSvcRack", new CmdletMeta("CommSvcRack", "ZalveroCommSvcRack", Verb.Get, new string[] {
                        "ComputeServerNode"}, new string[0]));
            cmdletMeta.Add("CommSyslog", new CmdletMeta("CommSyslog", "ZalveroSyslog", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("CommSyslogClient", new CmdletMeta("CommSyslogClient", "ZalveroSyslogClient", Verb.Get | Verb.New | Verb.Set | Verb.SelectList, new string[0], new string[0]));
            cmdletMeta.Add("CommVMedia", new CmdletMeta("CommVMedia", "ZalveroCommVMedia", Verb.Get | Verb.Set, new string[] {
                        "CommSvcEp",
                        "CommSvcRack"}, new string[0]));
            cmdletMeta.Add("CommVMediaMap", new CmdletMeta("CommVMediaMap", "ZalveroCommVMediaMap", Verb.Get | Verb.New | Verb.Remove, new string[] {
                        "CommVMedia"}, new string[0]));
            cmdletMeta.Add("ComputeBoard", new CmdletMeta("ComputeBoard", "ZalveroComputeBoard", Verb.Get, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            cmdletMeta.Add("ComputeMbPowerStats", new CmdletMeta("ComputeMbPowerStats", "ZalveroComputeMbPowerStats", Verb.Get, new string[] {
                        "ComputeBoard"}, new string[0]));
            // ComputeRackUnit and ComputeServerNode have no parents and are the top of many chains
            // in this table.
            cmdletMeta.Add("ComputeRackUnit", new CmdletMeta("ComputeRackUnit", "ZalveroRackUnit", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("ComputeRackUnitMbTempStats", new CmdletMeta("ComputeRackUnitMbTempStats", "ZalveroRackUnitMbTempStats", Verb.Get, new string[] {
                        "ComputeBoard"}, new string[0]));
            cmdletMeta.Add("ComputeServerNode", new CmdletMeta("ComputeServerNode", "ZalveroServerNode", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("ComputeServerNodeMbTempStats", new CmdletMeta("ComputeServerNodeMbTempStats", "ZalveroComputeServerNodeMbTempStats", Verb.Get, new string[] {
                        "ComputeBoard"}, new string[0]));
            cmdletMeta.Add("ComputeServerRef", new CmdletMeta("ComputeServerRef", "ZalveroComputeServerRef", Verb.Get, new string[] {
                        "StorageEnclosureDiskSlotEp"}, new string[0]));
            cmdletMeta.Add("ComputeSharedIOMbPowerStats", new CmdletMeta("ComputeSharedIOMbPowerStats", "ZalveroComputeSharedIOMbPowerStats", Verb.Get, new string[] {
                        "EquipmentSharedIOModule"}, new string[0]));
            cmdletMeta.Add("ComputeSharedIOMbTempStats", new CmdletMeta("ComputeSharedIOMbTempStats", "ZalveroComputeSharedIOMbTempStats", Verb.Get, new string[] {
                        "EquipmentSharedIOModule"}, new string[0]));
            // Verb.None sets no verb flag. The certificate, download, export, Error, inventory and
            // upload entries with None are listed without any standard verb.
            cmdletMeta.Add("CurrentCertificate", new CmdletMeta("CurrentCertificate", "ZalveroCurrentCertificate", Verb.None, new string[0], new string[0]));
            cmdletMeta.Add("CustomPowerProfile", new CmdletMeta("CustomPowerProfile", "ZalveroCustomPowerProfile", Verb.Get | Verb.Set, new string[] {
                        "PowerBudget"}, new string[0]));
            cmdletMeta.Add("DownloadClientCertificate", new CmdletMeta("DownloadClientCertificate", "ZalveroDownloadClientCertificate", Verb.None, new string[0], new string[0]));
            cmdletMeta.Add("DownloadClientPrivateKey", new CmdletMeta("DownloadClientPrivateKey", "ZalveroDownloadClientPrivateKey", Verb.None, new string[0], new string[0]));
            // Of the Download entries, only the LDAP CA certificate carries Get. The client
            // certificate, client private key and root CA entries around it use Verb.None, and the
            // Export entries follow the same split.
            cmdletMeta.Add("DownloadLdapCACertificate", new CmdletMeta("DownloadLdapCACertificate", "ZalveroDownloadLdapCACertificate", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("DownloadRootCACertificate", new CmdletMeta("DownloadRootCACertificate", "ZalveroDownloadRootCACertificate", Verb.None, new string[0], new string[0]));
            cmdletMeta.Add("EquipmentChassis", new CmdletMeta("EquipmentChassis", "ZalveroChassis", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("EquipmentChassisLocatorLed", new CmdletMeta("EquipmentChassisLocatorLed", "ZalveroChassisLocatorLed", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("EquipmentFan", new CmdletMeta("EquipmentFan", "ZalveroFan", Verb.Get, new string[] {
                        "EquipmentFanModule"}, new string[0]));
            // Three parents, but only EquipmentChassis is repeated in the second list. The same
            // pattern appears for EquipmentIndicatorLed and EquipmentPsu.
            cmdletMeta.Add("EquipmentFanModule", new CmdletMeta("EquipmentFanModule", "ZalveroFanModule", Verb.Get, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode",
                        "EquipmentChassis"}, new string[] {
                        "EquipmentChassis"}));
            cmdletMeta.Add("EquipmentIndicatorLed", new CmdletMeta("EquipmentIndicatorLed", "ZalveroEquipmentIndicatorLed", Verb.Get, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode",
                        "EquipmentChassis"}, new string[] {
                        "EquipmentChassis"}));
            cmdletMeta.Add("EquipmentLocatorLed", new CmdletMeta("EquipmentLocatorLed", "ZalveroLocatorLed", Verb.Get | Verb.Set, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            cmdletMeta.Add("EquipmentPsu", new CmdletMeta("EquipmentPsu", "ZalveroPsu", Verb.Get, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode",
                        "EquipmentChassis"}, new string[] {
                        "EquipmentChassis"}));
            cmdletMeta.Add("EquipmentPsuColdRedundancy", new CmdletMeta("EquipmentPsuColdRedundancy", "ZalveroEquipmentPsuColdRedundancy", Verb.Get | Verb.Set, new string[] {
                        "ComputeRackUnit"}, new string[0]));
            cmdletMeta.Add("EquipmentPsuFan", new CmdletMeta("EquipmentPsuFan", "ZalveroEquipmentPsuFan", Verb.Get, new string[] {
                        "EquipmentPsu"}, new string[0]));
            cmdletMeta.Add("EquipmentSharedIOModule", new CmdletMeta("EquipmentSharedIOModule", "ZalveroEquipmentSharedIOModule", Verb.Get, new string[] {
                        "EquipmentSystemIOController"}, new string[0]));
            cmdletMeta.Add("EquipmentSystemIOController", new CmdletMeta("EquipmentSystemIOController", "ZalveroEquipmentSystemIOController", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("EquipmentTpm", new CmdletMeta("EquipmentTpm", "ZalveroEquipmentTpm", Verb.Get, new string[] {
                        "ComputeBoard"}, new string[0]));
            // Error is registered with Verb.None and no parents.
            cmdletMeta.Add("Error", new CmdletMeta("Error", "ZalveroError", Verb.None, new string[0], new string[0]));
            cmdletMeta.Add("EventManagement", new CmdletMeta("EventManagement", "ZalveroEventManagement", Verb.Get | Verb.Set, new string[] {
                        "ComputeRackUnit",
                        "EquipmentChassis"}, new string[0]));
            cmdletMeta.Add("ExportClientCertificate", new CmdletMeta("ExportClientCertificate", "ZalveroExportClientCertificate", Verb.None, new string[0], new string[0]));
            cmdletMeta.Add("ExportClientPrivateKey", new CmdletMeta("ExportClientPrivateKey", "ZalveroExportClientPrivateKey", Verb.None, new string[0], new string[0]));
            cmdletMeta.Add("ExportLdapCACertificate", new CmdletMeta("ExportLdapCACertificate", "ZalveroExportLdapCACertificate", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("ExportRootCACertificate", new CmdletMeta("ExportRootCACertificate", "ZalveroExportRootCACertificate", Verb.None, new string[0], new string[0]));
            cmdletMeta.Add("FanPolicy", new CmdletMeta("FanPolicy", "ZalveroFanPolicy", Verb.Get | Verb.Set, new string[] {
                        "ComputeBoard"}, new string[0]));
            // FaultInst lists 24 parent classes, more than any other entry. Its second list holds
            // 9 of them, from AdaptorUnit to StorageSasExpander.
            cmdletMeta.Add("FaultInst", new CmdletMeta("FaultInst", "ZalveroFault", Verb.Get, new string[] {
                        "AdaptorUnit",
                        "ComputeBoard",
                        "ComputeRackUnit",
                        "ComputeServerNode",
                        "EquipmentChassis",
                        "EquipmentFan",
                        "EquipmentPsu",
                        "MemoryArray",
                        "MemoryUnit",
                        "MgmtIf",
                        "PciEquipSlot",
                        "PowerBudget",
                        "ProcessorUnit",
                        "StorageController",
                        "StorageEnclosureDiskSlotEp",
                        "StorageFlexFlashController",
                        "StorageFlexFlashPhysicalDrive",
                        "StorageFlexFlashVirtualDrive",
                        "StorageLocalDisk",
                        "StorageLocalDiskEp",
                        "StorageRaidBattery",
                        "StorageSasExpander",
                        "StorageVirtualDrive",
                        "SysdebugMEpLog"}, new string[] {
                        "AdaptorUnit",
                        "ComputeBoard",
                        "ComputeRackUnit",
                        "ComputeServerNode",
                        "EquipmentChassis",
                        "MemoryArray",
                        "StorageController",
                        "StorageFlexFlashController",
                        "StorageSasExpander"}));
            // Firmware entries hang under several controller classes, including
            // SystemIOController, which has its own entry near the end of the table.
            cmdletMeta.Add("FirmwareBootDefinition", new CmdletMeta("FirmwareBootDefinition", "ZalveroFirmwareBootDefinition", Verb.Get, new string[] {
                        "BiosUnit",
                        "MgmtController",
                        "StorageController",
                        "SystemIOController"}, new string[0]));
            cmdletMeta.Add("FirmwareBootUnit", new CmdletMeta("FirmwareBootUnit", "ZalveroFirmwareBootUnit", Verb.Get | Verb.Set, new string[] {
                        "FirmwareBootDefinition"}, new string[0]));
            // FirmwareRunning adds StorageControllerNVMe to the parents FirmwareBootDefinition
            // lists, while FirmwareUpdatable, below, has only three parents.
            cmdletMeta.Add("FirmwareRunning", new CmdletMeta("FirmwareRunning", "ZalveroFirmwareRunning", Verb.Get, new string[] {
                        "BiosUnit",
                        "MgmtController",
                        "StorageController",
                        "StorageControllerNVMe",
                        "SystemIOController"}, new string[0]));
            cmdletMeta.Add("FirmwareUpdatable", new CmdletMeta("FirmwareUpdatable", "ZalveroFirmwareUpdatable", Verb.Get | Verb.Set, new string[] {
                        "BiosUnit",
                        "MgmtController",
                        "SystemIOController"}, new string[0]));
            cmdletMeta.Add("GenerateCertificateSigningRequest", new CmdletMeta("GenerateCertificateSigningRequest", "ZalveroGenerateCertificateSigningRequest", Verb.None, new string[0], new string[0]));
            cmdletMeta.Add("GenerateRandomPassword", new CmdletMeta("GenerateRandomPassword", "ZalveroGenerateRandomPassword", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("GeneratedStorageControllerKeyId", new CmdletMeta("GeneratedStorageControllerKeyId", "ZalveroGeneratedStorageControllerKeyId", Verb.Get, new string[] {
                        "StorageController"}, new string[0]));
            // HuuController can sit under a server node or under TopSystem, and OsiController and
            // IodController below use the same pair.
            cmdletMeta.Add("HuuController", new CmdletMeta("HuuController", "ZalveroHuuController", Verb.Get, new string[] {
                        "ComputeServerNode",
                        "TopSystem"}, new string[0]));
            // HUU chain: HuuUpdateComponentStatus under HuuFirmwareUpdateStatus, under
            // HuuFirmwareUpdater, under HuuController. The catalog and running branches also end
            // at HuuController.
            cmdletMeta.Add("HuuFirmwareCatalog", new CmdletMeta("HuuFirmwareCatalog", "ZalveroHuuFirmwareCatalog", Verb.Get, new string[] {
                        "HuuController"}, new string[0]));
            cmdletMeta.Add("HuuFirmwareCatalogComponent", new CmdletMeta("HuuFirmwareCatalogComponent", "ZalveroHuuFirmwareCatalogComponent", Verb.Get, new string[] {
                        "HuuFirmwareCatalog"}, new string[0]));
            cmdletMeta.Add("HuuFirmwareComponent", new CmdletMeta("HuuFirmwareComponent", "ZalveroHuuFirmwareComponent", Verb.Get, new string[] {
                        "HuuFirmwareRunning"}, new string[0]));
            cmdletMeta.Add("HuuFirmwareRunning", new CmdletMeta("HuuFirmwareRunning", "ZalveroHuuFirmwareRunning", Verb.Get, new string[] {
                        "HuuController"}, new string[0]));
            cmdletMeta.Add("HuuFirmwareUpdateCancel", new CmdletMeta("HuuFirmwareUpdateCancel", "ZalveroHuuFirmwareUpdateCancel", Verb.Get | Verb.Set, new string[] {
                        "HuuController"}, new string[0]));
            cmdletMeta.Add("HuuFirmwareUpdateStatus", new CmdletMeta("HuuFirmwareUpdateStatus", "ZalveroHuuFirmwareUpdateStatus", Verb.Get, new string[] {
                        "HuuFirmwareUpdater"}, new string[0]));
            cmdletMeta.Add("HuuFirmwareUpdater", new CmdletMeta("HuuFirmwareUpdater", "ZalveroHuuFirmwareUpdater", Verb.Get | Verb.Set, new string[] {
                        "HuuController"}, new string[0]));
            cmdletMeta.Add("HuuUpdateComponentStatus", new CmdletMeta("HuuUpdateComponentStatus", "ZalveroHuuUpdateComponentStatus", Verb.Get, new string[] {
                        "HuuFirmwareUpdateStatus"}, new string[0]));
            cmdletMeta.Add("IoExpander", new CmdletMeta("IoExpander", "ZalveroIoExpander", Verb.Get, new string[] {
                        "ComputeServerNode"}, new string[0]));
            cmdletMeta.Add("IodController", new CmdletMeta("IodController", "ZalveroIodController", Verb.Get, new string[] {
                        "ComputeServerNode",
                        "TopSystem"}, new string[0]));
            // Stop and Start are separate flags. The cancel entry's noun names a stop of the
            // snapshot status, and the start entry's noun names a start.
            cmdletMeta.Add("IodSnapshotCancel", new CmdletMeta("IodSnapshotCancel", "ZalveroStopIodSnapshotStatus", Verb.Stop, new string[0], new string[0]));
            cmdletMeta.Add("IodSnapshotStart", new CmdletMeta("IodSnapshotStart", "ZalveroStartIodSnapshotStatus", Verb.Start, new string[0], new string[0]));
            cmdletMeta.Add("IodSnapshotStatus", new CmdletMeta("IodSnapshotStatus", "ZalveroIodSnapshotStatus", Verb.Get, new string[] {
                        "IodController"}, new string[0]));
            cmdletMeta.Add("IpBlocking", new CmdletMeta("IpBlocking", "ZalveroIpBlocking", Verb.Get | Verb.Set, new string[] {
                        "MgmtIf"}, new string[0]));
            cmdletMeta.Add("IpFiltering", new CmdletMeta("IpFiltering", "ZalveroIpFiltering", Verb.Get | Verb.Set, new string[] {
                        "MgmtIf"}, new string[0]));
            // The KMIP and LDAP CA certificate entries have no parents and Get with Set.
            cmdletMeta.Add("KmipManagement", new CmdletMeta("KmipManagement", "ZalveroKmipManagement", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("KmipServer", new CmdletMeta("KmipServer", "ZalveroKmipServer", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("KmipServerLogin", new CmdletMeta("KmipServerLogin", "ZalveroKmipServerLogin", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("LdapCACertificate", new CmdletMeta("LdapCACertificate", "ZalveroLdapCACertificate", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("LdapCACertificateManagement", new CmdletMeta("LdapCACertificateManagement", "ZalveroLdapCACertificateManagement", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("LsbootBootSecurity", new CmdletMeta("LsbootBootSecurity", "ZalveroLsbootBootSecurity", Verb.Get | Verb.Set, new string[] {
                        "LsbootDef"}, new string[0]));
            // The noun is BootDefinition, not the key. Boot devices split into two families: those
            // under LsbootDef and those under LsbootDevPrecision.
            cmdletMeta.Add("LsbootDef", new CmdletMeta("LsbootDef", "ZalveroBootDefinition", Verb.Get | Verb.Set, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            cmdletMeta.Add("LsbootDevPrecision", new CmdletMeta("LsbootDevPrecision", "ZalveroLsbootDevPrecision", Verb.Get | Verb.Set, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            cmdletMeta.Add("LsbootEfi", new CmdletMeta("LsbootEfi", "ZalveroLsbootEfi", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDef"}, new string[0]));
            // Most boot device classes under LsbootDevPrecision carry the full Get, New, Set and
            // Remove set.
            cmdletMeta.Add("LsbootHdd", new CmdletMeta("LsbootHdd", "ZalveroLsbootHdd", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDevPrecision"}, new string[0]));
            cmdletMeta.Add("LsbootIscsi", new CmdletMeta("LsbootIscsi", "ZalveroLsbootIscsi", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDevPrecision"}, new string[0]));
            cmdletMeta.Add("LsbootLan", new CmdletMeta("LsbootLan", "ZalveroLsbootLan", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDef"}, new string[0]));
            // LsbootLocalStorage sits one level below LsbootStorage and is Get only.
            cmdletMeta.Add("LsbootLocalStorage", new CmdletMeta("LsbootLocalStorage", "ZalveroLsbootLocalStorage", Verb.Get, new string[] {
                        "LsbootStorage"}, new string[0]));
            // The NVMe boot device is Get and Set only, without New or Remove.
            cmdletMeta.Add("LsbootNVMe", new CmdletMeta("LsbootNVMe", "ZalveroLsbootNVMe", Verb.Get | Verb.Set, new string[] {
                        "LsbootDevPrecision"}, new string[0]));
            cmdletMeta.Add("LsbootPchStorage", new CmdletMeta("LsbootPchStorage", "ZalveroLsbootPchStorage", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDevPrecision"}, new string[0]));
            cmdletMeta.Add("LsbootPxe", new CmdletMeta("LsbootPxe", "ZalveroLsbootPxe", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDevPrecision"}, new string[0]));
            cmdletMeta.Add("LsbootSan", new CmdletMeta("LsbootSan", "ZalveroLsbootSan", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDevPrecision"}, new string[0]));
            cmdletMeta.Add("LsbootSd", new CmdletMeta("LsbootSd", "ZalveroLsbootSd", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDevPrecision"}, new string[0]));
            cmdletMeta.Add("LsbootStorage", new CmdletMeta("LsbootStorage", "ZalveroLsbootStorage", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDef"}, new string[0]));
            cmdletMeta.Add("LsbootUefiShell", new CmdletMeta("LsbootUefiShell", "ZalveroLsbootUefiShell", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDevPrecision"}, new string[0]));
            cmdletMeta.Add("LsbootUsb", new CmdletMeta("LsbootUsb", "ZalveroLsbootUsb", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDevPrecision"}, new string[0]));
            cmdletMeta.Add("LsbootVMedia", new CmdletMeta("LsbootVMedia", "ZalveroLsbootVMedia", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDevPrecision"}, new string[0]));
            cmdletMeta.Add("LsbootVirtualMedia", new CmdletMeta("LsbootVirtualMedia", "ZalveroLsbootVirtualMedia", Verb.Get | Verb.New | Verb.Set | Verb.Remove, new string[] {
                        "LsbootDef"}, new string[0]));
            // Memory chain: MemoryUnitEnvStats under MemoryUnit, under MemoryArray, under
            // ComputeBoard.
            cmdletMeta.Add("MemoryArray", new CmdletMeta("MemoryArray", "ZalveroMemoryArray", Verb.Get | Verb.Set, new string[] {
                        "ComputeBoard"}, new string[0]));
            cmdletMeta.Add("MemoryUnit", new CmdletMeta("MemoryUnit", "ZalveroMemoryUnit", Verb.Get, new string[] {
                        "MemoryArray"}, new string[0]));
            cmdletMeta.Add("MemoryUnitEnvStats", new CmdletMeta("MemoryUnitEnvStats", "ZalveroMemoryUnitEnvStats", Verb.Get, new string[] {
                        "MemoryUnit"}, new string[0]));
            // MgmtBackup and MgmtImporter, at the next use, both map to the noun ZalveroConfiguration.
            // They differ only in verb, Backup versus Import, so the noun alone does not identify
            // a single entry.
            cmdletMeta.Add("MgmtBackup", new CmdletMeta("MgmtBackup", "ZalveroConfiguration", Verb.Backup, new string[0], new string[0]));
            // The backup-server and importer-server entries hang under ComputeServerNode, while
            // MgmtBackup and MgmtImporter have no parents.
            cmdletMeta.Add("MgmtBackupServer", new CmdletMeta("MgmtBackupServer", "ZalveroMgmtBackupServer", Verb.Get | Verb.Set, new string[] {
                        "ComputeServerNode"}, new string[0]));
            // Six parents, three of them repeated in the second list: ComputeRackUnit,
            // ComputeServerNode and EquipmentSystemIOController.
            cmdletMeta.Add("MgmtController", new CmdletMeta("MgmtController", "ZalveroMgmtController", Verb.Get, new string[] {
                        "AdaptorUnit",
                        "ComputeRackUnit",
                        "ComputeServerNode",
                        "EquipmentSharedIOModule",
                        "EquipmentSystemIOController",
                        "StorageSasExpander"}, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode",
                        "EquipmentSystemIOController"}));
            cmdletMeta.Add("MgmtIf", new CmdletMeta("MgmtIf", "ZalveroMgmtIf", Verb.Get | Verb.Set, new string[] {
                        "EquipmentChassis",
                        "MgmtController"}, new string[] {
                        "EquipmentChassis"}));
            // Verb.Import distinguishes this entry from MgmtBackup, which shares the noun but
            // carries Verb.Backup.
            cmdletMeta.Add("MgmtImporter", new CmdletMeta("MgmtImporter", "ZalveroConfiguration", Verb.Import, new string[0], new string[0]));
            cmdletMeta.Add("MgmtImporterServer", new CmdletMeta("MgmtImporterServer", "ZalveroMgmtImporterServer", Verb.Get | Verb.Set, new string[] {
                        "ComputeServerNode"}, new string[0]));
            // MgmtInventory is registered with Verb.None and no parents.
            cmdletMeta.Add("MgmtInventory", new CmdletMeta("MgmtInventory", "ZalveroMgmtInventory", Verb.None, new string[0], new string[0]));
            cmdletMeta.Add("NetworkAdapterEthIf", new CmdletMeta("NetworkAdapterEthIf", "ZalveroNetworkAdapterEthIf", Verb.Get, new string[] {
                        "NetworkAdapterUnit"}, new string[0]));
            cmdletMeta.Add("NetworkAdapterUnit", new CmdletMeta("NetworkAdapterUnit", "ZalveroNetworkAdapterUnit", Verb.Get, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            cmdletMeta.Add("OneTimeBootDevice", new CmdletMeta("OneTimeBootDevice", "ZalveroOneTimeBootDevice", Verb.Get | Verb.Set, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            cmdletMeta.Add("OneTimePrecisionBootDevice", new CmdletMeta("OneTimePrecisionBootDevice", "ZalveroOneTimePrecisionBootDevice", Verb.Get | Verb.Set, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            // OsiCancel has Verb.None, while OsiStart below is registered with Get and a noun
            // without Start in it.
            cmdletMeta.Add("OsiCancel", new CmdletMeta("OsiCancel", "ZalveroOsiCancel", Verb.None, new string[0], new string[0]));
            cmdletMeta.Add("OsiController", new CmdletMeta("OsiController", "ZalveroOsInstallationController", Verb.Get, new string[] {
                        "ComputeServerNode",
                        "TopSystem"}, new string[0]));
            cmdletMeta.Add("OsiStart", new CmdletMeta("OsiStart", "ZalveroOsInstallation", Verb.Get, new string[] {
                        "OsiController"}, new string[0]));
            cmdletMeta.Add("OsiStatus", new CmdletMeta("OsiStatus", "ZalveroOsInstallationStatus", Verb.Get, new string[] {
                        "OsiController"}, new string[0]));
            cmdletMeta.Add("PciEquipSlot", new CmdletMeta("PciEquipSlot", "ZalveroPciEquipSlot", Verb.Get, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            // PidCatalog hangs under ComputeBoard, and the CPU, DIMM, HDD and PCI adapter catalogs
            // hang under it.
            cmdletMeta.Add("PidCatalog", new CmdletMeta("PidCatalog", "ZalveroPidCatalog", Verb.Get, new string[] {
                        "ComputeBoard"}, new string[0]));
            cmdletMeta.Add("PidCatalogCpu", new CmdletMeta("PidCatalogCpu", "ZalveroPidCatalogCpu", Verb.Get, new string[] {
                        "PidCatalog"}, new string[0]));
            cmdletMeta.Add("PidCatalogDimm", new CmdletMeta("PidCatalogDimm", "ZalveroPidCatalogDimm", Verb.Get, new string[] {
                        "PidCatalog"}, new string[0]));
            cmdletMeta.Add("PidCatalogHdd", new CmdletMeta("PidCatalogHdd", "ZalveroPidCatalogHdd", Verb.Get, new string[] {
                        "PidCatalog"}, new string[0]));
            cmdletMeta.Add("PidCatalogPCIAdapter", new CmdletMeta("PidCatalogPCIAdapter", "ZalveroPidCatalogPCIAdapter", Verb.Get, new string[] {
                        "PidCatalog"}, new string[0]));
            // PlatformEventFilters hangs under EventManagement, which is listed under
            // ComputeRackUnit and EquipmentChassis.
            cmdletMeta.Add("PlatformEventFilters", new CmdletMeta("PlatformEventFilters", "ZalveroPlatformEventFilters", Verb.Get | Verb.Set, new string[] {
                        "EventManagement"}, new string[0]));
            cmdletMeta.Add("PowerBudget", new CmdletMeta("PowerBudget", "ZalveroPowerBudget", Verb.Get | Verb.Set, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            cmdletMeta.Add("PowerMonitor", new CmdletMeta("PowerMonitor", "ZalveroPowerMonitor", Verb.Get, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            cmdletMeta.Add("ProcessorEnvStats", new CmdletMeta("ProcessorEnvStats", "ZalveroProcessorEnvStats", Verb.Get, new string[] {
                        "ProcessorUnit"}, new string[0]));
            cmdletMeta.Add("ProcessorUnit", new CmdletMeta("ProcessorUnit", "ZalveroProcessorUnit", Verb.Get, new string[] {
                        "ComputeBoard"}, new string[0]));
            cmdletMeta.Add("SelfEncryptStorageController", new CmdletMeta("SelfEncryptStorageController", "ZalveroSelfEncryptStorageController", Verb.Get | Verb.Set, new string[] {
                        "StorageController"}, new string[0]));
            cmdletMeta.Add("ServerUtilization", new CmdletMeta("ServerUtilization", "ZalveroServerUtilization", Verb.Get, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            cmdletMeta.Add("SiocResetReason", new CmdletMeta("SiocResetReason", "ZalveroSiocResetReason", Verb.Get, new string[] {
                        "EquipmentSystemIOController"}, new string[0]));
            cmdletMeta.Add("SolIf", new CmdletMeta("SolIf", "ZalveroSolIf", Verb.Get | Verb.Set, new string[] {
                        "ComputeRackUnit",
                        "ComputeServerNode"}, new string[0]));
            cmdletMeta.Add("StandardPowerProfile", new CmdletMeta("StandardPowerProfile", "ZalveroStandardPowerProfile", Verb.Get | Verb.Set, new string[] {
                        "PowerBudget"}, new string[0]));
            // StorageController hangs under ComputeBoard and is the parent of most storage entries
            // that follow.
            cmdletMeta.Add("StorageController", new CmdletMeta("StorageController", "ZalveroStorageController", Verb.Get | Verb.Set, new string[] {
                        "ComputeBoard"}, new string[0]));
            cmdletMeta.Add("StorageControllerHealth", new CmdletMeta("StorageControllerHealth", "ZalveroStorageControllerHealth", Verb.Get, new string[] {
                        "StorageController"}, new string[0]));
            cmdletMeta.Add("StorageControllerNVMe", new CmdletMeta("StorageControllerNVMe", "ZalveroStorageControllerNVMe", Verb.Get, new string[] {
                        "ComputeBoard"}, new string[0]));
            cmdletMeta.Add("StorageControllerProps", new CmdletMeta("StorageControllerProps", "ZalveroStorageControllerProps", Verb.Get, new string[] {
                        "StorageController"}, new string[0]));
            cmdletMeta.Add("StorageControllerSettings", new CmdletMeta("StorageControllerSettings", "ZalveroStorageControllerSettings", Verb.Get, new string[] {
                        "StorageController"}, new string[0]));
            // The StorageEnclosure entries have no parents, unlike the controller-based storage
            // classes.
            cmdletMeta.Add("StorageEnclosure", new CmdletMeta("StorageEnclosure", "ZalveroStorageEnclosure", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("StorageEnclosureDisk", new CmdletMeta("StorageEnclosureDisk", "ZalveroStorageEnclosureDisk", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("StorageEnclosureDiskFwHelper", new CmdletMeta("StorageEnclosureDiskFwHelper", "ZalveroStorageEnclosureDiskFwHelper", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("StorageEnclosureDiskSlotEp", new CmdletMeta("StorageEnclosureDiskSlotEp", "ZalveroStorageEnclosureDiskSlotEp", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("StorageEnclosureDiskSlotZoneHelper", new CmdletMeta("StorageEnclosureDiskSlotZoneHelper", "ZalveroStorageEnclosureDiskSlotZoneHelper", Verb.Get | Verb.Set, new string[0], new string[0]));
            // FlexFlash chain: the props, operational profile, physical and virtual drive and
            // image map entries all hang under StorageFlexFlashController.
            cmdletMeta.Add("StorageFlexFlashController", new CmdletMeta("StorageFlexFlashController", "ZalveroStorageFlexFlashController", Verb.Get | Verb.Set, new string[] {
                        "ComputeBoard"}, new string[0]));
            cmdletMeta.Add("StorageFlexFlashControllerProps", new CmdletMeta("StorageFlexFlashControllerProps", "ZalveroStorageFlexFlashControllerProps", Verb.Get, new string[] {
                        "StorageFlexFlashController"}, new string[0]));
            cmdletMeta.Add("StorageFlexFlashOperationalProfile", new CmdletMeta("StorageFlexFlashOperationalProfile", "ZalveroStorageFlexFlashOperationalProfile", Verb.Get | Verb.Set, new string[] {
                        "StorageFlexFlashController"}, new string[0]));
            cmdletMeta.Add("StorageFlexFlashPhysicalDrive", new CmdletMeta("StorageFlexFlashPhysicalDrive", "ZalveroStorageFlexFlashPhysicalDrive", Verb.Get, new string[] {
                        "StorageFlexFlashController"}, new string[0]));
            cmdletMeta.Add("StorageFlexFlashVirtualDrive", new CmdletMeta("StorageFlexFlashVirtualDrive", "ZalveroStorageFlexFlashVirtualDrive", Verb.Get | Verb.Set, new string[] {
                        "StorageFlexFlashController"}, new string[0]));
            cmdletMeta.Add("StorageFlexFlashVirtualDriveImageMap", new CmdletMeta("StorageFlexFlashVirtualDriveImageMap", "ZalveroStorageFlexFlashVirtualDriveImageMap", Verb.Get | Verb.Set, new string[] {
                        "StorageFlexFlashController"}, new string[0]));
            cmdletMeta.Add("StorageLocalDisk", new CmdletMeta("StorageLocalDisk", "ZalveroStorageLocalDisk", Verb.Get | Verb.Set, new string[] {
                        "StorageController"}, new string[0]));
            cmdletMeta.Add("StorageLocalDiskEp", new CmdletMeta("StorageLocalDiskEp", "ZalveroStorageLocalDiskEp", Verb.Get, new string[] {
                        "StorageController"}, new string[0]));
            // Two parents, StorageController and StorageLocalDisk, with only StorageController
            // repeated in the second list.
            cmdletMeta.Add("StorageLocalDiskProps", new CmdletMeta("StorageLocalDiskProps", "ZalveroStorageLocalDiskProps", Verb.Get, new string[] {
                        "StorageController",
                        "StorageLocalDisk"}, new string[] {
                        "StorageController"}));
            cmdletMeta.Add("StorageLocalDiskSlotEp", new CmdletMeta("StorageLocalDiskSlotEp", "ZalveroStorageLocalDiskSlotEp", Verb.Get, new string[] {
                        "ComputeBoard"}, new string[0]));
            cmdletMeta.Add("StorageLocalDiskUsage", new CmdletMeta("StorageLocalDiskUsage", "ZalveroStorageLocalDiskUsage", Verb.Get, new string[] {
                        "StorageVirtualDrive"}, new string[0]));
            // StorageOperation can hang under a local disk, a RAID battery or a virtual drive.
            cmdletMeta.Add("StorageOperation", new CmdletMeta("StorageOperation", "ZalveroStorageOperation", Verb.Get, new string[] {
                        "StorageLocalDisk",
                        "StorageRaidBattery",
                        "StorageVirtualDrive"}, new string[0]));
            cmdletMeta.Add("StorageRaidBattery", new CmdletMeta("StorageRaidBattery", "ZalveroStorageRaidBattery", Verb.Get | Verb.Set, new string[] {
                        "StorageController"}, new string[0]));
            cmdletMeta.Add("StorageSasExpander", new CmdletMeta("StorageSasExpander", "ZalveroStorageSasExpander", Verb.Get, new string[] {
                        "EquipmentChassis",
                        "TopSystem"}, new string[0]));
            cmdletMeta.Add("StorageSasUplink", new CmdletMeta("StorageSasUplink", "ZalveroStorageSasUplink", Verb.Get, new string[] {
                        "StorageSasExpander"}, new string[0]));
            // The unused-disk entry hangs under a virtual-drive creator rather than directly under
            // a controller.
            cmdletMeta.Add("StorageUnusedLocalDisk", new CmdletMeta("StorageUnusedLocalDisk", "ZalveroStorageUnusedLocalDisk", Verb.Get, new string[] {
                        "StorageVirtualDriveCreatorUsingUnusedPhysicalDrive"}, new string[0]));
            // Virtual drives have Remove but no New in this table, while both creator entries
            // below have Get and Set.
            cmdletMeta.Add("StorageVirtualDrive", new CmdletMeta("StorageVirtualDrive", "ZalveroStorageVirtualDrive", Verb.Get | Verb.Set | Verb.Remove, new string[] {
                        "StorageController"}, new string[0]));
            cmdletMeta.Add("StorageVirtualDriveCreatorUsingUnusedPhysicalDrive", new CmdletMeta("StorageVirtualDriveCreatorUsingUnusedPhysicalDrive", "ZalveroStorageVirtualDriveCreatorUsingUnusedPhysicalDrive", Verb.Get | Verb.Set, new string[] {
                        "StorageController"}, new string[0]));
            cmdletMeta.Add("StorageVirtualDriveCreatorUsingVirtualDriveGroup", new CmdletMeta("StorageVirtualDriveCreatorUsingVirtualDriveGroup", "ZalveroStorageVirtualDriveCreatorUsingVirtualDriveGroup", Verb.Get | Verb.Set, new string[] {
                        "StorageController"}, new string[0]));
            cmdletMeta.Add("StorageVirtualDriveWithDriveGroupSpace", new CmdletMeta("StorageVirtualDriveWithDriveGroupSpace", "ZalveroStorageVirtualDriveWithDriveGroupSpace", Verb.Get, new string[] {
                        "StorageVirtualDriveCreatorUsingVirtualDriveGroup"}, new string[0]));
            cmdletMeta.Add("SuggestedStorageControllerSecurityKey", new CmdletMeta("SuggestedStorageControllerSecurityKey", "ZalveroSuggestedStorageControllerSecurityKey", Verb.Get, new string[] {
                        "StorageController"}, new string[0]));
            cmdletMeta.Add("SysdebugMEpLog", new CmdletMeta("SysdebugMEpLog", "ZalveroSysdebugMEpLog", Verb.Get | Verb.Set, new string[] {
                        "MgmtController"}, new string[0]));
            // Backup is the same flag MgmtBackup uses. This is the only entry whose second list
            // names a class, TopSystem, that is not in its parent list, which here is empty.
            cmdletMeta.Add("SysdebugTechSupportExport", new CmdletMeta("SysdebugTechSupportExport", "ZalveroTechSupport", Verb.Backup, new string[0], new string[] {
                        "TopSystem"}));
            cmdletMeta.Add("SystemIOController", new CmdletMeta("SystemIOController", "ZalveroSystemIOController", Verb.Get, new string[] {
                        "ComputeRackUnit"}, new string[0]));
            cmdletMeta.Add("ThermalPowerProfile", new CmdletMeta("ThermalPowerProfile", "ZalveroThermalPowerProfile", Verb.Get | Verb.Set, new string[] {
                        "PowerBudget"}, new string[0]));
            // TopRoot and TopSystem have no parents. TopSystem appears as a parent of the
            // controller entries above.
            cmdletMeta.Add("TopRoot", new CmdletMeta("TopRoot", "ZalveroTopRoot", Verb.Get, new string[0], new string[0]));
            cmdletMeta.Add("TopSystem", new CmdletMeta("TopSystem", "ZalveroTopSystem", Verb.Get | Verb.Set, new string[0], new string[0]));
            cmdletMeta.Add("UploadBiosProfile", new CmdletMeta("UploadBiosProfile", "ZalveroUploadBiosProfile", Verb.None, new string[0], new string[0]));
            cmdletMeta.Add("UploadCertificate", new CmdletMeta("UploadCertificate", "ZalveroUploadCertificate", Verb.None, new string[0], new string[0]));
            // Listed under either catalog class, ChassisPIDCatalog or PidCatalog, and registered
            // with Get although the other upload entries use Verb.None.
            cmdletMeta.Add("UploadPIDCatalog", new CmdletMeta("UploadPIDCatalog", "ZalveroUploadPIDCatalog", Verb.Get, new string[] {
                        "ChassisPIDCatalog",
                        "PidCatalog"}, new string[0]));
            // The property is assigned only after every Add has succeeded, so no caller ever sees
            // a partly filled table. Nothing outside this constructor assigns it, because the
            // setter is private.
            CmdletMetaDict = cmdletMeta;
        }
    }
}
