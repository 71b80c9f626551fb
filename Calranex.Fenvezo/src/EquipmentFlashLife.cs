namespace Calranex.Fenvezo {
    
    
    ///<summary>
    ///Set value of flash life endurance for that flash card<br/>
    ///Classname: equipmentFlashLife<br/>
    ///Structure: Dn: [SuportType][CardParamType]<br/>
    ///</summary>
public partial class EquipmentFlashLife : FenvezoManagedObject  {

	#region Constants

	/// <summary>
	/// Allowed values of PolicyOwner, matching the list in its meta.
	/// </summary>
	public const string POLICY_OWNER_LOCAL = "local";
	public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
	public const string POLICY_OWNER_POLICY = "policy";

	public const string INT_ID_NONE = "none";

	#endregion
	}
}
