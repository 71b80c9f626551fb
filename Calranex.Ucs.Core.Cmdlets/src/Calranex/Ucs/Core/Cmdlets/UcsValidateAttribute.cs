/*
 * Checks each element of a parameter argument against three optional lists of rules and accepts it
 * as soon as any single rule matches. The ValidateEnumeratedArgumentsAttribute base calls
 * ValidateElement once per element, so every element of a collection argument must pass on its
 * own. Ranges are tried first, then exact values, then regular expressions, and a null list skips
 * that kind of check. If nothing matches, a ValidationMetadataException lists every configured
 * rule.
 */
using System;
using System.Management.Automation;
using System.Text.RegularExpressions;

namespace Calranex.Ucs.Core.Cmdlets
{


    /// <summary>
    /// This attribute class validates a value against uint ranges, a set of allowed values and patterns.
    /// It's a way to do parameter validation before any cmdlet will run.
    /// </summary>
    /// <include file='..\CmdletDoc.xml' path='doc/members/member[@name="T:UcsValidateAttribute"]/*' />
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class UcsValidateAttribute : ValidateEnumeratedArgumentsAttribute
    {
        string[] rangeValidators;
        string[] setValidators;
        string[] patternValidators;

        /// <summary>
        /// Any of the three arrays may be null, which turns that check off; with all three null
        /// every non-null value is rejected.
        /// </summary>
        public UcsValidateAttribute(string[] rangeValidators, string[] setValidators, string[] patternValidators)
        {
            this.rangeValidators = rangeValidators;
            this.setValidators = setValidators;
            this.patternValidators = patternValidators;
        }

        protected override void ValidateElement(object element)
        {
            uint temp;
            Regex rangeRegex;
            Match rangeMatch;

            // A null element is rejected before ToString is called, whatever rules are configured.
            if (element == null)
            {
                throw new ValidationMetadataException("UcsValidateAttribute Failure: Argument Is Null");
            }

            string value = element.ToString();

            // Range rules apply only when the text parses as a uint, so values such as "-3", "7.5"
            // or one above uint.MaxValue go straight to the set check.
            if (this.rangeValidators != null && uint.TryParse(value,out temp) )
            {
                foreach (string range in this.rangeValidators)
                {
                    // Each range must be written "min-max" in decimal digits with both ends
                    // inclusive: with "10-20", the values 10, 15 and 20 pass and 21 does not.
                    // Entries in any other form, or with a bound too large for a uint, are skipped
                    // rather than treated as errors.
                    rangeRegex = new Regex("^(?<min>[0-9]{1,})\\-(?<max>[0-9]{1,})$");
                    rangeMatch = rangeRegex.Match(range);
                    uint uintMin;
                    uint uintMax;
                    if (rangeMatch.Success && uint.TryParse(rangeMatch.Groups["min"].Value, out uintMin) && uint.TryParse(rangeMatch.Groups["max"].Value, out uintMax) && uintMin <= temp && temp <= uintMax)
                    {
                        return;
                    }
                }
            }


            if( this.setValidators != null )
            {
                foreach (string set in this.setValidators)
                {
                    // string.Equals here is an ordinal, case-sensitive comparison, so with the set
                    // entry "Enabled" the value "enabled" does not pass.
                    if (set.Equals(value))
                    {
                        return;
                    }
                }
            }

            if ( this.patternValidators != null )
            {
                foreach ( string pattern in this.patternValidators )
                {
                    // Patterns are not anchored by this code, so "ab" passes any value containing
                    // ab unless the pattern itself uses ^ and $.
                    if (Regex.IsMatch(value, pattern))
                    {
                        return;
                    }
                }

                
            }

            string rangeValidStr = this.rangeValidators == null ? string.Empty : string.Join(", ", this.rangeValidators);
            string setValidStr = this.setValidators == null ? string.Empty : string.Join(", ", this.setValidators);
            string patValidStr = this.patternValidators == null ? string.Empty : string.Join(", ", this.patternValidators);
            string error = string.Empty;

            if (this.rangeValidators != null)
            {
                error = rangeValidStr;
            }

            if (this.setValidators != null)
            {
                // Entries within one list are joined with ", " and separate lists with a bare ",";
                // ranges {"1-4"} and set {"a","b"} give "1-4,a, b".
                error += ((string.Empty.Equals(error)) ? "" : ",") + setValidStr;
            }

            if (this.patternValidators != null)
            {
                error += ((string.Empty.Equals(error)) ? "" : ",") + patValidStr;
            }

            throw new ValidationMetadataException("UcsValidateAttribute failed, the value did not match: " + error);

        }
    }

}
