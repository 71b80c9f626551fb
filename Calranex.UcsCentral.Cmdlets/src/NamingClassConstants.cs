namespace Calranex.UcsCentral.Cmdlets
{
    /// <summary>
    /// Class ids (XML tags) of managed-object classes named by the cmdlets.
    /// </summary>
    public static class NamingClassConstants
    {
        public const string EquipmentGarviliaVmedia = "equipmentGarviliaVmedia";
    }
}
