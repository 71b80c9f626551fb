namespace Calranex.Fenvezo
{
    /// <summary>
    /// XML element and attribute names used by EquipmentPsuCapProvider: the element under its own
    /// name, each attribute under its name with an "a" in front.
    /// </summary>
    public static class M
    {
        public const string aChildAction = "childAction";
        public const string aDeleted = "deleted";
        public const string aDeprecated = "deprecated";
        public const string aDn = "dn";
        public const string aElementLoadFailures = "elementLoadFailures";
        public const string aElementsLoaded = "elementsLoaded";
        public const string aGencount = "gencount";
        public const string aLoadErrors = "loadErrors";
        public const string aLoadWarnings = "loadWarnings";
        public const string aMgmtPlaneVer = "mgmtPlaneVer";
        public const string aModel = "model";
        public const string aPromCardType = "promCardType";
        public const string aRevision = "revision";
        public const string aRn = "rn";
        public const string aSacl = "sacl";
        public const string aStatus = "status";
        public const string aVendor = "vendor";
        public const string @equipmentPsuCapProvider = "equipmentPsuCapProvider";
    }
}
