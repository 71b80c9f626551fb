using System;
using System.Linq;
using System.Net.Sockets;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// <p>Pool of equipment</p>
    /// <p>A class representing the configuration for equipment resource pools and the policy-resolved pool assigned to a managed endpoint.</p>
    /// </summary>
    public partial class EquipmentPool : FenvezoManagedObject
    {
        #region MetaData from FenvezoMeta.xml file

        /// <summary>
        /// <p>Number of member resources currently assigned from a resource pool.  </p>
        /// </summary>
        public static readonly UcsPropertyMeta AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// <p>Allocation policy to use to pick individual member resources out of the pool.  </p>
        /// </summary>
        public static readonly UcsPropertyMeta AssignmentOrderMeta = new UcsPropertyMeta("AssignmentOrder", "assignmentOrder", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { ASSIGNMENT_ORDER_DEFAULT, ASSIGNMENT_ORDER_SEQUENTIAL }, new string[] { "0-4294967295" } );
        /// <summary>
        /// <p>Resource pool description.  
        /// A user-defined description for the Resource Pool managed object.  
        /// 
        /// Cautions:If your description includes spaces, special characters, or punctuation, you must begin and end your description with quotation marks. The quotation marks will not appear in the description field of any show command output.  </p>
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Normal name representation of EquipmentPool : DN
        /// Instances of EquipmentPool are identified by the property EquipmentPool.Dn
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// <p>Resource pool name.  
        /// The name of the Resource Pool managed object.  </p>
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.RestrictedWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,32}", new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// <p>Resource pool policy resolution level.  </p>
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// <p>Resource pool policy owner.  </p>
        /// </summary>
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Relative name representation of EquipmentPool : RN
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// <p>Flags to propagate managed object operations.  </p>
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// <p>Resource pool size.  </p>
        /// </summary>
        public static readonly UcsPropertyMeta SizeMeta = new UcsPropertyMeta("Size", "size", typeof(uint), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// <p>Status of the managed object.</p>
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The rn pattern, the contained class name and the access privileges given here must stay
        /// consistent with MakeRn and with the AccessPrivilege array set in the static constructor.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPool", "equipmentPool", "equipment-pool-[Name]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] { "EquipmentPooledChassis" }, new string[] { "admin", "pn-policy" }, new UcsPropertyMeta[] { AssignedMeta, AssignmentOrderMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, SizeMeta, StatusMeta });

        #endregion Metadata
        #region Constants

        public const string ASSIGNMENT_ORDER_DEFAULT = "default";
        public const string ASSIGNMENT_ORDER_SEQUENTIAL = "sequential";
        /// <summary>
        /// No property declared here lists this value among its allowed values; it is defined for
        /// comparison against intId.
        /// </summary>
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        #endregion Constants

        #region Mask Index

        /// <summary>
        /// Bits 0 to 3 are used directly by the writer for dn, rn, status and the extra attributes,
        /// so the named fields here start at bit 4.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 1u << 4;
        const uint FLD_MASK0_DESCR = 1u << 5;
        const uint FLD_MASK0_NAME = 1u << 6;
        const uint FLD_MASK0_POLICYOWNER = 1u << 7;

        /// <summary>
        /// 0xF sets the four fixed bits, so FLD_MASK0 equals 0xFF, with bits 0 to 7 all set.
        /// </summary>
        const uint FLD_MASK0 = 0xFu | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER;

        #endregion Mask Index
        #region Property Definitions

        private uint assigned ;
        private string assignmentOrder ;
        private string childAction ;
        private string descr ;
        private string intId ;
        private string name ;
        private uint policyLevel ;
        private string policyOwner ;
        private string sacl ;
        private uint size ;

        /// <summary>
        /// This is a public static field that is not readonly, so any code may replace it; it
        /// starts with the same two privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege;

        #endregion Property Definitions

        #region Constructors

        public EquipmentPool() { }

        /// <summary>
        /// The static constructor runs once per type, before first use, and fills AccessPrivilege.
        /// </summary>
        static EquipmentPool()
        {
            AccessPrivilege = new string[] { "admin", "pn-policy" };
        }
        #endregion Constructors
    }

    /// <summary>
    /// <p>Reference to the pool policy of a chassis pool</p>
    /// </summary>
    public partial class EquipmentPoolPolicyRef : FenvezoManagedObject
    {
        #region MetaData from FenvezoMeta.xml file

        /// <summary>
        /// Normal name representation of EquipmentPoolPolicyRef : DN
        /// Instances of EquipmentPoolPolicyRef are identified by the property EquipmentPoolPolicyRef.Dn
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// <p>Pool reference unique id.  
        /// This field identifies a configurable locally unique identifier for each pool reference. 
        /// </p>
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.RestrictedWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// <p>Pool policy virtual function dn field.  </p>
        /// </summary>
        public static readonly UcsPropertyMeta PolicyDnMeta = new UcsPropertyMeta("PolicyDn", "policyDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Relative name representation of EquipmentPoolPolicyRef : RN
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// <p>Flags to propagate managed object operations.  </p>
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// <p>Status of the managed object.</p>
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The Id property is a ulong, while its metadata lists the range "0-4294967295", the full
        /// uint range; values above that still round-trip through XmlConvert.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentPoolPolicyRef", "equipmentPoolPolicyRef", "chassis-poolref-[Id]", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, IdMeta, PolicyDnMeta, RnMeta, SaclMeta, StatusMeta });

        #endregion Metadata
        #region Mask Index

        const uint FLD_MASK0_CHILDACTION = 1u << 4;
        /// <summary>
        /// Bits 0 to 3 are reserved for dn, rn, status and the extra attributes, which is why id
        /// uses bit 5.
        /// </summary>
        const uint FLD_MASK0_ID = 1u << 5;

        /// <summary>
        /// This works out to 0x3F: bits 0 to 3 for the common fields plus bits 4 and 5.
        /// </summary>
        const uint FLD_MASK0 = 0xFu | FLD_MASK0_CHILDACTION | FLD_MASK0_ID;

        #endregion Mask Index
        #region Property Definitions

        private string childAction ;
        private ulong id ;
        private string policyDn ;
        private string sacl ;

        public static string[] AccessPrivilege;

        #endregion Property Definitions

        #region Constructors

        public EquipmentPoolPolicyRef() { }

        static EquipmentPoolPolicyRef()
        {
            // The value matches the privilege list in Meta; changing one without the other leaves
            // them inconsistent.
            AccessPrivilege = new string[] { "read-only" };
        }
        #endregion Constructors
    }

}
