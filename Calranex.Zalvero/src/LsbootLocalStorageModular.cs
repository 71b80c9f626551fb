using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
///<summary>
/// LsbootLocalStorage class properies Definition
/// 
/// For product releases upto 2.2(1)</summary>
public class LsbootLocalStorageModular : ZalveroManagedObject
{
    /// <summary>
    /// This Property hold the value of Dn property
    /// For product releases upto 2.2(1)
    /// </summary>
    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });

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
    /// The fixed rn "local-storage" means a parent holds at most one of these, and with only Dn, Rn
    /// and Status there is nothing to configure beyond creating or removing the object itself.
    /// Class and property access are ReadWrite. Status accepts the empty string and four single
    /// event words.
    /// </summary>
    public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootLocalStorage", "lsbootLocalStorage", "local-storage", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DnMeta ,RnMeta ,StatusMeta  }); 


    /// <summary>
    /// The constructor only binds the shared static Meta.
    /// </summary>
    public LsbootLocalStorageModular() : base(Meta) {}
} // End of LsbootLocalStorageModular class
} // End of namespace
