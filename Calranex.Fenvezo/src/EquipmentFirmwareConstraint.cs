namespace Calranex.Fenvezo {
    
    
    ///<summary>
    ///An instance of this type represents the compatibility constraints on firmware versions.<br/>
    ///Classname: equipmentFirmwareConstraint<br/>
    ///Structure: 
    ///	Rn: fw-constr<br/>
    ///</summary>
    public partial class EquipmentFirmwareConstraint : FenvezoManagedObject {
	}
}
