// Stand-in for the managed servers' XML API: the inFilter of a configResolveClass request
// (eq, ne, gt, ge, lt, le, bw, wcard, allbits, anybit, and, or, not) applied to a managed object.
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace XmlApiStandIn
{
    public static class MoFilter
    {
        public static bool Matches(XElement filter, XElement mo)
        {
            string value = (string)filter.Attribute("value") ?? "";
            string property = (string)filter.Attribute("property");
            string actual = property == null ? "" : (string)mo.Attribute(property) ?? "";
            switch (filter.Name.LocalName)
            {
                case "inFilter":
                case "filter":
                case "and":
                    return filter.Elements().All(f => Matches(f, mo));
                case "or":
                    return filter.Elements().Any(f => Matches(f, mo));
                case "not":
                    return !filter.Elements().All(f => Matches(f, mo));
                case "eq":
                    return actual == value;
                case "ne":
                    return actual != value;
                case "gt":
                    return Compare(actual, value) > 0;
                case "ge":
                    return Compare(actual, value) >= 0;
                case "lt":
                    return Compare(actual, value) < 0;
                case "le":
                    return Compare(actual, value) <= 0;
                case "bw":
                    return Compare(actual, (string)filter.Attribute("firstValue") ?? "") >= 0 &&
                           Compare(actual, (string)filter.Attribute("secondValue") ?? "") <= 0;
                case "wcard":
                    return Regex.IsMatch(actual, value);
                case "allbits":
                    return Bits(value).All(b => Bits(actual).Contains(b));
                case "anybit":
                    return Bits(value).Any(b => Bits(actual).Contains(b));
                default:
                    throw new ArgumentException("unknown filter " + filter.Name.LocalName);
            }
        }

        /// <summary>Numbers compare as numbers, anything else as text.</summary>
        private static int Compare(string actual, string value)
        {
            if (double.TryParse(actual, NumberStyles.Float, CultureInfo.InvariantCulture, out double a) &&
                double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double b))
                return a.CompareTo(b);
            return string.CompareOrdinal(actual, value);
        }

        private static string[] Bits(string value)
        {
            return value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
        }
    }
}
