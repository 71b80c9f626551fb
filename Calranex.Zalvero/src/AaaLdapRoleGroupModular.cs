using Calranex.Ucs.Core;


namespace Calranex.Zalvero {
/// <summary>
/// Metadata-only managed object for an LDAP role group. Role accepts admin, read-only, user or
/// empty, which matches the roles permitted on Meta. AdminAction's only listed value is "clear",
/// although its length limit is 0 to 510.
/// </summary>
public class AaaLdapRoleGroupModular : ZalveroManagedObject {

	/// <summary>
	/// This property (AdminAction) has min and max length constraint. The range should be between 0 and 510.
	/// </summary>
	public static readonly UcsPropertyMeta AdminActionMeta = new UcsPropertyMeta("AdminAction", "adminAction", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {"clear"}, new string[] {"0-4294967295"});


	/// <summary>
	/// This property (Dn) has min and max length constraint. The range should be between 0 and 255.
	/// </summary>
	public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


	/// <summary>
	/// This property (Domain) has min and max length constraint. The range should be between 1 and 255.
	/// </summary>
	public static readonly UcsPropertyMeta DomainMeta = new UcsPropertyMeta("Domain", "domain", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 1, 255, null, new string[] {}, new string[] {"0-4294967295"});


	/// <summary>
	/// This property (Id) has max and min value constraint. The range of this property is 1 to 28.
	/// </summary>
	public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"1-28"});


	/// <summary>
	/// This property (Name) has min and max length constraint. The range should be between 0 and 127. The regular expression constraint is ([^+\-][a-zA-Z0-9=!#$%()*+,-.:;@ _{|}~?&]*){0,127}.
	/// </summary>
	public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 127, "([^+\\-][a-zA-Z0-9=!#$%()*+,-.:;@ _{|}~?&]*){0,127}", new string[] {}, new string[] {"0-4294967295"});


	/// <summary>
	/// This property (Rn) has min and max length constraint. The range should be between 0 and 255.
	/// </summary>
	public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});


	/// <summary>
	/// This property (Role) has enumerated values defined.
	/// </summary>
	public static readonly UcsPropertyMeta RoleMeta = new UcsPropertyMeta("Role", "role", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "admin", "read-only", "user"}, new string[] {"0-4294967295"});


	/// <summary>
	/// This property (Status) has enumerated values defined.
	/// </summary>
	public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});


	/// <summary>
	/// The relative name comes from Id, which is read-only and limited to 1 through 28. This gives
	/// at most 28 role groups per parent, named "rolegroup-1" up to "rolegroup-28". Domain needs at
	/// least one character, while Name may be empty. Under its pattern, each repeated group of Name
	/// must not begin with plus or hyphen. The pattern is a non-anchored string, so how it is
	/// applied depends on the validator that reads this meta.
	/// </summary>
	public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaLdapRoleGroup", "aaaLdapRoleGroup", "rolegroup-[Id]", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {"admin", "read-only", "user"}, new UcsPropertyMeta[] { AdminActionMeta, DnMeta, DomainMeta, IdMeta, NameMeta, RnMeta, RoleMeta, StatusMeta }
	);

	/// <summary>
	/// AaaLdapRoleGroup constructor.
	/// </summary>
	public AaaLdapRoleGroupModular() {
	}

}
}
