using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
///<summary>
/// AdaptorIpV6RssHashProfile class properies Definition
/// 
/// For product releases upto 2.2(1)</summary>
public class AdaptorIpV6RssHashProfileModular : ZalveroManagedObject
{
    /// <summary>
    /// This Property hold the value of Dn property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of IpHash property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta IpHashMeta = new UcsPropertyMeta("IpHash", "ipHash", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Rn property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of Status property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });

    /// <summary>
    /// This Property hold the value of TcpHash property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta TcpHashMeta = new UcsPropertyMeta("TcpHash", "tcpHash", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] { "0-4294967295" });

    /// <summary>
    /// The rn is the fixed string "ipv6-rss-hash" with no bracketed property, so each parent holds
    /// at most one such profile and no field is Naming. Every property, including Dn and Rn, is
    /// ReadWrite and the class access is ReadWrite, so callers may configure it. IpHash and TcpHash
    /// accept both capitalized and lower-case spellings, four values in all, so comparisons that
    /// assume one case will miss values the list allows.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorIpV6RssHashProfile", "adaptorIpV6RssHashProfile", "ipv6-rss-hash", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta ,IpHashMeta ,RnMeta ,StatusMeta ,TcpHashMeta  }); 


    /// <summary>
    /// Binding to the static Meta keeps the allowed hash values and lengths consistent across all
    /// instances.
    /// </summary>
    public AdaptorIpV6RssHashProfileModular() : base(Meta) {}
} // End of AdaptorIpV6RssHashProfileModular class
} // End of namespace
