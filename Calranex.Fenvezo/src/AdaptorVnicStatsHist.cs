using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Managed object written and read as the XML element "adaptorVnicStatsHist". It has no properties of its
    /// own: the base class reads dn, rn and status and keeps every other attribute in XtraProperty.
    /// </summary>
    public class AdaptorVnicStatsHist : FenvezoManagedObject
    {
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorVnicStatsHist", option);
        }
    }
}
