/*
 * Converts a PowerShell argument given as a string or an array into ZalveroHandle objects. Handles
 * pass through and PSObject wrappers are unwrapped. Each string is treated as a wildcard and
 * matched against the Zalvero names of the handles held in the session variable named by
 * Resources.DefaultZalvero. That variable is read once per call and normalized into an object
 * array, which the string loop then scans. When a string matches no handle, or an element has
 * another type, that value is returned on its own instead of a handle array.
 */
using Calranex.Zalvero;
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Text.RegularExpressions;
using Calranex.Zalvero.Properties;
namespace Calranex.Zalvero.Cmdlets
{
#pragma warning disable 1591
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ZalveroHandleAttribute : ArgumentTransformationAttribute
    {
        public override string ToString()
        {
            return "[ZalveroHandleAttribute()]";
        }

        public override object Transform(EngineIntrinsics engineIntrinsics, object inputData)
        {
            if ((inputData is ZalveroHandle || inputData is ZalveroHandle[]))
            {
                return inputData;
            }
            // Only strings and object arrays are resolved; any other input, such as a number, is
            // returned unchanged.
            if (!(inputData is string || inputData is object[]))
            {
                return inputData;
            }
            // The variable may hold one handle, a handle array or an object array, and all three
            // become an object array; any other value, or a missing variable, leaves
            // defaultZalvero null.
            PSVariable psvar = engineIntrinsics.SessionState.PSVariable.Get(Resources.DefaultZalvero);
            object[] defaultZalvero = null;
            if (psvar != null)
            {
                if (psvar.Value is ZalveroHandle)
                {
                    defaultZalvero = new ZalveroHandle[] {
                        psvar.Value as ZalveroHandle
                    };
                }
                else if (psvar.Value is ZalveroHandle[])
                {
                    defaultZalvero = (psvar.Value as ZalveroHandle[]);
                }
                else if (psvar.Value is object[])
                {
                    defaultZalvero = (psvar.Value as object[]);
                }
            }
            List<ZalveroHandle> results = new List<ZalveroHandle>();
            // A lone string is wrapped in a one-element array so that single and array input share
            // the same loop.
            foreach (object input in ((inputData is string) ? new object[] {
                inputData as string
            } : (inputData as object[])))
            {
                if (input is ZalveroHandle)
                {
                    results.Add(input as ZalveroHandle);
                }
                else if (input is PSObject && (input as PSObject).BaseObject is ZalveroHandle)
                {
                    results.Add((input as PSObject).BaseObject as ZalveroHandle);
                }
                else if (input is string)
                {
                    string pattern = input as string;
                    bool patternMatched = false;
                    // With no default handles the loop runs zero times, so every string ends up
                    // unmatched.
                    foreach (object obj in defaultZalvero ?? new object[0])
                    {
                        ZalveroHandle zalvero;
                        if (obj is ZalveroHandle)
                        {
                            zalvero = obj as ZalveroHandle;
                        }
                        else if ((obj is PSObject && (obj as PSObject).BaseObject is ZalveroHandle))
                        {
                            zalvero = (obj as PSObject).BaseObject as ZalveroHandle;
                        }
                        else
                        {
                            // Elements of the default array that are neither handles nor wrapped
                            // handles are skipped.
                            continue;
                        }
                        if (!string.IsNullOrEmpty(zalvero.Zalvero))
                        {
                            // This turns a wildcard into an anchored regex, so "*" matches any run
                            // of characters and "?" matches one. For example "zalvero?*" becomes
                            // ^zalvero..*$.
                            string wildCardToRegex = "^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$";
                            // An ArgumentException from the match is swallowed, so that handle
                            // simply counts as not matched.
                            try
                            {
                                if (Regex.IsMatch(zalvero.Zalvero, wildCardToRegex))
                                {
                                    // One pattern can add several handles, and a handle matched by
                                    // two patterns is added twice.
                                    results.Add(zalvero);
                                    patternMatched = true;
                                }
                            }
                            catch (ArgumentException)
                            {
                            }
                        }
                    }
                    // One unmatched string ends the whole transform and earlier matches are
                    // dropped. For example, with defaults "abc" and "abd" and input {"a*","zz"},
                    // both handles are added for "a*", then "zz" matches nothing, so "zz" is
                    // returned.
                    if (!patternMatched)
                    {
                        return pattern;
                    }
                }
                else
                {
                    // An element of any other type, such as an int inside an object array, is
                    // returned alone in the same way.
                    return input;
                }
            }
            // An empty object array gives an empty ZalveroHandle array.
            return results.ToArray();
        }
    }
}
