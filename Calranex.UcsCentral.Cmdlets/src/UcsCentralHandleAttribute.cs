/*
 * Converts a parameter argument into an array of UcsCentralHandle objects before PowerShell binds
 * it. Handles, bare or wrapped in a PSObject, are taken as given, while strings are read as
 * wildcard names and resolved against the handles stored in the session's default-server variable.
 * Any element that cannot be resolved stops the conversion and is returned on its own, leaving
 * parameter binding to accept or reject it.
 */
using System.Management.Automation;
using Calranex.UcsCentral.Properties;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using UcsCentralHandle = Calranex.UcsCentral.UcsCentralHandle;

namespace Calranex.UcsCentral.Cmdlets
{
    [System.AttributeUsage(System.AttributeTargets.Field | System.AttributeTargets.Property)]
    public class UcsCentralHandleAttribute : ArgumentTransformationAttribute
    {
        public override string ToString()
        {
            return "[UcsCentralHandleAttribute()]";
        }
        public override object Transform(EngineIntrinsics engineIntrinsics, object inputData)
        {
            // are we are strongly type, return inputData
            if (inputData is UcsCentralHandle || inputData is UcsCentralHandle[])
                return inputData;
            // as the input data we process should be of type string, string[], object[] or object
            if (!(inputData is string) && !(inputData is object[]))
                return inputData;
            // are there any default handles that we can resolve for names
            PSVariable defualts = 
                engineIntrinsics.SessionState.PSVariable.Get(Resources.DefaultUcsCentral);
            // create the list of known handles for later use in resolving names
            object[] defaultHandles = null;
            // The default variable may hold one handle or an array; each form becomes an object[]
            // so the lookup below loops the same way, and any other value leaves no defaults.
            if (defualts != null)
            {
                if ( defualts.Value is UcsCentralHandle )
                        defaultHandles = new[] { defualts.Value as UcsCentralHandle };
                else if ( defualts.Value is UcsCentralHandle[] )
                    defaultHandles = defualts.Value as UcsCentralHandle[];
                else if ( defualts.Value is object[] )
                    defaultHandles = defualts.Value as object[];
            }
            List<UcsCentralHandle> returnHandles = new List<UcsCentralHandle>();
            // process input data into return handles based on precedence
            foreach (object data in inputData is string ? new[] { inputData as string } : inputData as object[])
            {
                if (data is UcsCentralHandle)
                    // currect type, use it
                    returnHandles.Add(data as UcsCentralHandle);
                else if (data is PSObject && (data as PSObject).BaseObject is UcsCentralHandle) 
                    // currect type, use it
                    returnHandles.Add((data as PSObject).BaseObject as UcsCentralHandle);
                else if (data is string)
                {
                    string name = data as string;
                    bool foundMatch = false;
                    foreach (object handleCheck in defaultHandles ?? new object[0])
                    {
                        UcsCentralHandle defualt;
                        if (handleCheck is UcsCentralHandle)
                            defualt = handleCheck as UcsCentralHandle;
                        else if (handleCheck is PSObject && (handleCheck as PSObject).BaseObject is UcsCentralHandle)
                            defualt = (handleCheck as PSObject).BaseObject as UcsCentralHandle;
                        else
                            continue;
                        if (!string.IsNullOrEmpty(defualt.UcsCentral))
                        {
                            // Turns the name into an anchored wildcard where * matches any run of
                            // characters and ? one character, with everything else literal and
                            // case-sensitive, so "ucs*" matches "ucs-lab" but not "lab-ucs" or
                            // "UCS1".
                            string pattern = "^" +
                                             Regex.Escape(name).Replace("\\*", ".*").Replace("\\?", ".") +
                                             "$";
                            // A pattern the regex engine rejects counts as no match for this
                            // handle instead of failing the whole transform.
                            try
                            {
                                if (Regex.IsMatch(defualt.UcsCentral, pattern))
                                {
                                    // Every default whose name matches is added, so one wildcard
                                    // can yield several handles and two overlapping names can add
                                    // the same handle twice.
                                    returnHandles.Add(defualt);
                                    foundMatch = true;
                                }
                            }
                            catch (System.ArgumentException)
                            {
                            }
                        }
                    }
                    // An unmatched name returns that raw string for the whole argument, dropping
                    // any handles already collected for earlier elements.
                    if (!foundMatch)
                        return data;
                }
                else
                    return data;
            }
            // Reached only when every element resolved; an empty object[] input yields an empty
            // handle array.
            return returnHandles.ToArray();
        }
    }

}
