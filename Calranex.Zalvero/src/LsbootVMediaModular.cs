/*
 * Declares, as static metadata only, the LsbootVMedia managed object. Nine UcsPropertyMeta fields,
 * each tagged _VersionMeta.Version2013e and each hiding a same-named inherited static through new,
 * describe its properties. Meta lists all nine of them under the rn template vm-[Name].
 */
namespace Calranex.Zalvero
{
    using System;
    using System.Web;
    using Calranex.Ucs.Core;

    /// <summary>
    /// LsbootVMediaModular class
    /// </summary>
    public class LsbootVMediaModular : ZalveroManagedObject
    {
        #region Constructors

        public LsbootVMediaModular()
        {
        }

        #endregion Constructors
        
        public new static readonly UcsPropertyMeta AccessMeta = new UcsPropertyMeta("Access", "access", 
             typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "read-only-local", "read-only-remote", "read-write-drive", "read-write-local", "read-write-remote"}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", 
             typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name accepts 1 to 30 characters in one of three forms: a single letter or digit, two
        /// letters or digits, or a run that starts and ends with a letter or digit with up to 28
        /// letters, digits, underscores or hyphens between. Thus cd_1 matches and _cd does not, and
        /// a Name of cd_1 gives the rn vm-cd_1.
        /// </summary>
        public new static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", 
             typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.Naming, null, null, @"(([a-zA-Z0-9]{1})|([a-zA-Z0-9]{1}[a-zA-Z0-9_\-]{0,28}[a-zA-Z0-9]{1})|([a-zA-Z0-9]{2}))", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Order is the only uint property and the only one whose range string is narrowed, to 1
        /// through 255, rather than the full 0-4294967295 span the string properties carry.
        /// </summary>
        public new static readonly UcsPropertyMeta OrderMeta = new UcsPropertyMeta("Order", "order", 
             typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"1-255"});

        public new static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", 
             typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// State lists both capitalized and lowercase spellings, so either form is among the
        /// accepted values.
        /// </summary>
        public new static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", 
             typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled", "disabled", "enabled"}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", 
             typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

        public new static readonly UcsPropertyMeta SubtypeMeta = new UcsPropertyMeta("Subtype", "subtype", 
             typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "garvilia-mapped-dvd", "garvilia-mapped-hdd", "kvm-mapped-dvd", "kvm-mapped-fdd", "kvm-mapped-hdd"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The allowed list for Type holds only VMEDIA, so any other value falls outside it.
        /// </summary>
        public new static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", 
             typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"VMEDIA"}, new string[] {"0-4294967295"});


        #region Meta

        /// <summary>
        /// As with the other Meta field, this must follow the property fields it collects, since
        /// static initializers run in textual order.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootVMedia", "lsbootVMedia", "vm-[Name]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] {AccessMeta, DnMeta, NameMeta, OrderMeta, RnMeta, StateMeta, StatusMeta, SubtypeMeta, TypeMeta})
        {
            
        };

        #endregion Meta
    }
}
