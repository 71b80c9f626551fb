using System;
using System.Collections.Generic;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Managed object written and read as the XML element "computeBoard", with the rn "board". It has no
    /// properties of its own: the base class reads dn, rn and status and keeps every other
    /// attribute in XtraProperty.
    /// </summary>
    public class ComputeBoard : FenvezoManagedObject
    {
        public static string MakeRn()
        {
            return "board";
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "computeBoard", option);
        }
    }
}
