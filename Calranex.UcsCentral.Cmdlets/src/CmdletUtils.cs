using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Management.Automation;
using System.Reflection;
using System.Text.RegularExpressions;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Sydatra.Parsing;

namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Helpers the UcsCentral cmdlets share: building and sending the class queries, paths and
    /// small string conversions.
    /// </summary>
    public partial class CmdletUtils
    {
        /// <summary>
        /// The most children one and/or element of a query filter is given; larger groups are
        /// split into nested groups of the same kind, which match the same objects.
        /// </summary>
        public const int FilterMaxComponents = 10;

        public static string FirstCharLower(string value)
        {
            return CoreUtils.FirstCharLower(value);
        }

        public static string StringToString(string value)
        {
            return value;
        }

        /// <summary>
        /// A path without [ ] * ? is joined to the current location with no existence check; a
        /// wildcard path must resolve to exactly one file, or ArgumentException is thrown.
        /// </summary>
        public static string ResolvePath(PSCmdlet cmdlet, string path)
        {
            if (!Regex.IsMatch(path, "[\\[\\]\\*\\?]"))
            {
                return Path.Combine(cmdlet.SessionState.Path.CurrentLocation.Path, path);
            }
            ProviderInfo providerInfo = null;
            Collection<string> resolved = cmdlet.GetResolvedProviderPathFromPSPath(path, out providerInfo);
            if (resolved.Count == 0)
            {
                throw new ArgumentException(string.Format("Cannot perform operation because the wildcard path {0} did not resolve to a file.", path));
            }
            if (resolved.Count > 1)
            {
                throw new ArgumentException(string.Format(" Cannot perform operation because the wildcard path {0} resolved to more than one file. This command cannot operate on multiple files.", path));
            }
            return resolved[0];
        }

        /// <summary>
        /// Expands ${...} fields of a path template for one handle: ${ucs} is the handle's name,
        /// any other field is a date/time format of the current time (${yyyy}, ${MM}, ${dd}, ${HH}...).
        /// </summary>
        public static string ConvertFromTemplateString(string template, BaseHandle hUcs)
        {
            DateTime now = DateTime.Now;
            return Regex.Replace(template, @"\$\{([^}]+)\}", m =>
                m.Groups[1].Value.Equals("ucs", StringComparison.OrdinalIgnoreCase) ? hUcs.GetName() : now.ToString(m.Groups[1].Value));
        }

        /// <summary>
        /// Splits and/or groups with more than FilterMaxComponents children into nested groups of the
        /// same kind, so no element of the filter exceeds the limit.
        /// </summary>
        public static AbstractFilter HandleFilterMaxComponentLimit(BaseHandle hUcs, AbstractFilter filter)
        {
            List<AbstractFilter> children = new List<AbstractFilter>(filter.GetChild<AbstractFilter>());
            if (!(filter is AndFilter || filter is OrFilter) || children.Count <= FilterMaxComponents)
            {
                return filter;
            }
            AbstractFilter ret = NewGroup(filter);
            for (int i = 0; i < children.Count; i += FilterMaxComponents)
            {
                AbstractFilter part = NewGroup(filter);
                foreach (AbstractFilter child in children.GetRange(i, Math.Min(FilterMaxComponents, children.Count - i)))
                {
                    AddChild(part, child);
                }
                AddChild(ret, part);
            }
            return HandleFilterMaxComponentLimit(hUcs, ret);
        }

        private static AbstractFilter NewGroup(AbstractFilter like)
        {
            return (like is AndFilter) ? (AbstractFilter)new AndFilter() : new OrFilter();
        }

        private static void AddChild(AbstractFilter group, AbstractFilter child)
        {
            if (group is AndFilter)
            {
                ((AndFilter)group).AddChild(child);
            }
            else if (group is OrFilter)
            {
                ((OrFilter)group).AddChild(child);
            }
            else if (group is NotFilter)
            {
                ((NotFilter)group).AddChild(child);
            }
        }

        /// <summary>
        /// Turns -Filter text (e.g. "Name -eq x -and (Dn -like sys/* -or -not Descr -match y)") into
        /// the query filters of the class: -and/-or/-not become and/or/not; -eq -ne -gt -ge -lt -le
        /// their comparisons; -match a wcard (regex) and -like a wcard of the wildcard turned into a
        /// regex, their not- forms wrapped in not; -in an or of eq, -notin its not; -anybit/-allbits
        /// and -cbw their filters. The case prefixes (-i.., -c..) compare as the plain operator.
        /// Malformed text throws the parser's SymbolException or RuleException.
        /// </summary>
        public static AbstractFilter ConvertToAbstractFilter(string filter, string classId)
        {
            return ConvertNode(FilterParser.Parse(filter), classId);
        }

        private static AbstractFilter ConvertNode(ASTNode node, string classId)
        {
            if (node is LogicalNode)
            {
                LogicalNode logical = (LogicalNode)node;
                AbstractFilter group = (logical.Operator == "-and") ? (AbstractFilter)new AndFilter() : new OrFilter();
                foreach (ASTNode side in new ASTNode[] { logical.Left, logical.Right })
                {
                    AbstractFilter converted = ConvertNode(side, classId);
                    // a -and b -and c is one and of three, not an and nested in an and
                    if (converted.GetType() == group.GetType())
                    {
                        foreach (AbstractFilter child in converted.GetChild<AbstractFilter>())
                        {
                            AddChild(group, child);
                        }
                    }
                    else
                    {
                        AddChild(group, converted);
                    }
                }
                return group;
            }
            if (node is NotNode)
            {
                return Not(ConvertNode(((NotNode)node).Operand, classId));
            }
            CompareNode compare = (CompareNode)node;
            string property = FirstCharLower(compare.Property);
            string op = Regex.Replace(compare.Operator, "^-[ic](?=eq|ne|gt|ge|lt|le|like|notlike|match|notmatch|in|notin)", "-");
            switch (op)
            {
                case "-eq": return new EqFilter { Class = classId, Property = property, Value = compare.Value };
                case "-ne": return new NeFilter { Class = classId, Property = property, Value = compare.Value };
                case "-gt": return new GtFilter { Class = classId, Property = property, Value = compare.Value };
                case "-ge": return new GeFilter { Class = classId, Property = property, Value = compare.Value };
                case "-lt": return new LtFilter { Class = classId, Property = property, Value = compare.Value };
                case "-le": return new LeFilter { Class = classId, Property = property, Value = compare.Value };
                case "-match": return new WcardFilter { Class = classId, Property = property, Value = compare.Value };
                case "-notmatch": return Not(new WcardFilter { Class = classId, Property = property, Value = compare.Value });
                case "-like": return new WcardFilter { Class = classId, Property = property, Value = LikeToRegex(compare.Value) };
                case "-notlike": return Not(new WcardFilter { Class = classId, Property = property, Value = LikeToRegex(compare.Value) });
                case "-anybit": return new AnybitFilter { Class = classId, Property = property, Value = compare.Values };
                case "-allbits": return new AllbitsFilter { Class = classId, Property = property, Value = compare.Values };
                case "-cbw": return new BwFilter { Class = classId, Property = property, FirstValue = compare.Values[0], SecondValue = compare.Values[1] };
                case "-in":
                case "-notin":
                    OrFilter any = new OrFilter();
                    foreach (string value in compare.Values)
                    {
                        any.AddChild(new EqFilter { Class = classId, Property = property, Value = value });
                    }
                    AbstractFilter inFilter = (any.GetChildCount() == 1) ? FirstChild(any) : any;
                    return (op == "-in") ? inFilter : Not(inFilter);
            }
            throw new ArgumentException(string.Format("Unsupported filter operator {0}.", compare.Operator));
        }

        private static AbstractFilter FirstChild(AbstractFilter filter)
        {
            foreach (AbstractFilter child in filter.GetChild<AbstractFilter>())
            {
                return child;
            }
            return null;
        }

        private static AbstractFilter Not(AbstractFilter filter)
        {
            NotFilter not = new NotFilter();
            not.AddChild(filter);
            return not;
        }

        /// <summary>
        /// A -like pattern as the regex the server's wcard filter takes: * any run, ? one character.
        /// </summary>
        private static string LikeToRegex(string pattern)
        {
            return "^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$";
        }

        /// <summary>
        /// Gives every comparison of a converted -Filter the queried class and the property name the
        /// server uses (first letter lowered: Name is name).
        /// </summary>
        public static void FixFilter(AbstractFilter filter, string classId)
        {
            if (filter == null)
            {
                return;
            }
            PropertyInfo classProp = filter.GetType().GetProperty("Class");
            PropertyInfo propertyProp = filter.GetType().GetProperty("Property");
            if (classProp != null && propertyProp != null)
            {
                classProp.SetValue(filter, classId);
                propertyProp.SetValue(filter, FirstCharLower((string)propertyProp.GetValue(filter)));
            }
            foreach (AbstractFilter child in filter.GetChild<AbstractFilter>())
            {
                FixFilter(child, classId);
            }
        }

        /// <summary>
        /// Writes the objects a class query returned, each followed by the descendants a
        /// hierarchical query nests in it, or the error the server answered.
        /// </summary>
        public static void HandleConfigResolveClass<T>(UcsTask task, BaseHandle hUcs, ConfigResolveClass result, UcsControlBlock cb) where T : ManagedObject
        {
            if (result.ErrorCode != 0)
            {
                cb.WriteUcsErrorMethod(task, hUcs, result);
                return;
            }
            if (result.OutConfigs == null)
            {
                return;
            }
            foreach (ManagedObject mo in result.OutConfigs.GetChild<ManagedObject>())
            {
                WriteWithDescendants(task, mo, cb);
            }
        }

        private static void WriteWithDescendants(UcsTask task, ManagedObject mo, UcsControlBlock cb)
        {
            cb.WriteUcsObject(task, mo, true);
            foreach (ManagedObject child in mo.GetChild<ManagedObject>())
            {
                WriteWithDescendants(task, child, cb);
            }
        }
    }
}
