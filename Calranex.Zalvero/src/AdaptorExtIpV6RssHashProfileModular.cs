/*
 * Holds static metadata for an IPv6 RSS hash profile managed object: one descriptor per property,
 * then a class descriptor that gathers them. The class adds no instance state of its own; its body
 * has only an empty constructor and static fields. Every property is ReadWrite and the class is
 * ConfigurationOnly, so this type describes settings that can be written.
 */
namespace Calranex.Zalvero
{
    using Calranex.Ucs.Core;


    /// <summary>
    /// AdaptorExtIpV6RssHashProfileModular meta class.
    /// </summary>
    public class AdaptorExtIpV6RssHashProfileModular : ZalveroManagedObject
    {
        #region Constructors

        /// <summary>
        /// Default constructor to create an instance of AdaptorExtIpV6RssHashProfileModular class.
        /// </summary>
        public AdaptorExtIpV6RssHashProfileModular() {}
        #endregion

        #region MetaModel members
        
        /// <summary>
        /// Dn and Rn pass 0 and 255 where the enumerated properties pass null, and they give an
        /// empty allowed-value list instead of naming choices.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// IpHash and TcpHash list the same four allowed values: Enabled and Disabled, each in
        /// capitalized and lowercase form, so either casing is in the list.
        /// </summary>
        public static readonly UcsPropertyMeta IpHashMeta = new UcsPropertyMeta("IpHash", "ipHash", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});
        
        public static readonly UcsPropertyMeta TcpHashMeta = new UcsPropertyMeta("TcpHash", "tcpHash", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// Static field initializers run in textual order, so every property descriptor must stay
        /// above this line; moved below, it would still be null when this array is built.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorExtIpV6RssHashProfile", "adaptorExtIpV6RssHashProfile", "ext-ipv6-rss-hash", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ConfigurationOnly, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {DnMeta,IpHashMeta,RnMeta,StatusMeta,TcpHashMeta}); 
        #endregion
    } // End AdaptorExtIpV6RssHashProfileModular class 
} // End Calranex.Zalvero namespace
