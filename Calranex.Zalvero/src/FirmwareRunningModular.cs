/*
 * Holds static metadata for a read-only managed-object class describing a running firmware item
 * through seven string properties: deployment, description, type, version, dn, rn and status. The
 * static constructor creates one UcsPropertyMeta for each property, then a UcsMoMeta with ReadOnly
 * access. That meta's rn pattern "fw-[Deployment]" names the one property with Naming access.
 * Unlike the other classes here, dn, rn and status are all Read. Status is also described by a
 * pattern string passed as the ninth argument, not by an allowed-value list.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    /// <summary>
    /// Instances carry no fields of their own; the metadata below is static and shared.
    /// </summary>
    public class FirmwareRunningModular : ZalveroManagedObject {
        public static readonly UcsPropertyMeta DeploymentMeta;
        
        public static readonly UcsPropertyMeta DescriptionMeta;
        
        public static readonly UcsPropertyMeta DnMeta;
        
        public static readonly UcsPropertyMeta RnMeta;
        
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsPropertyMeta TypeMeta;
        
        public static readonly UcsPropertyMeta VersionMeta;
        
        public static readonly UcsMoMeta Meta;
        
        public FirmwareRunningModular() {
        }
        /// <summary>
        /// Runs once before the type is first used; Meta is assigned last because its property
        /// array reads the seven fields above, which stay null until their blocks run.
        /// </summary>
        static FirmwareRunningModular() {
            string deploymentDesc = "Deployment";
            string deploymentPropName = "deployment";
            System.Type deploymentType = typeof(string);
            Calranex.Ucs.Core.UcsVersion deploymentVersion = _VersionMeta.Version2013e;
            // Naming access: deployment is the property whose description appears in brackets in
            // the class rn "fw-[Deployment]".
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType deploymentAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming;
            // No length bounds; the four allowed values describe the property instead.
            System.Nullable<uint> deploymentMinLen = default(System.Nullable<uint>);
            System.Nullable<uint> deploymentMaxLen = default(System.Nullable<uint>);
            string[] deploymentEnums = new string [] {
                    "boot-loader",
                    "kernel",
                    "system",
                    "unspecified"};
            string[] deploymentNumRanges = new string [] {
                    "0-4294967295"};
            DeploymentMeta = new Calranex.Ucs.Core.UcsPropertyMeta(deploymentDesc, deploymentPropName, deploymentType, deploymentVersion, deploymentAccess, deploymentMinLen, deploymentMaxLen, null, deploymentEnums, deploymentNumRanges);
            string descriptionDesc = "Description";
            string descriptionPropName = "description";
            System.Type descriptionType = typeof(string);
            Calranex.Ucs.Core.UcsVersion descriptionVersion = _VersionMeta.Version2013e;
            // Read with a 0–510 limit and no allowed values, the same shape as version.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType descriptionAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> descriptionMinLen = 0u;
            System.Nullable<uint> descriptionMaxLen = 510u;
            string[] descriptionEnums = new string [0];
            string[] descriptionNumRanges = new string [] {
                    "0-4294967295"};
            DescriptionMeta = new Calranex.Ucs.Core.UcsPropertyMeta(descriptionDesc, descriptionPropName, descriptionType, descriptionVersion, descriptionAccess, descriptionMinLen, descriptionMaxLen, null, descriptionEnums, descriptionNumRanges);
            string dnDesc = "Dn";
            string dnPropName = "dn";
            System.Type dnType = typeof(string);
            Calranex.Ucs.Core.UcsVersion dnVersion = _VersionMeta.Version2013e;
            // Read here, whereas the other three classes in this document give dn ReadWrite.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType dnAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> dnMinLen = 0u;
            System.Nullable<uint> dnMaxLen = 255u;
            string[] dnEnums = new string [0];
            string[] dnNumRanges = new string [] {
                    "0-4294967295"};
            DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(dnDesc, dnPropName, dnType, dnVersion, dnAccess, dnMinLen, dnMaxLen, null, dnEnums, dnNumRanges);
            string rnDesc = "Rn";
            string rnPropName = "rn";
            System.Type rnType = typeof(string);
            Calranex.Ucs.Core.UcsVersion rnVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType rnAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> rnMinLen = 0u;
            System.Nullable<uint> rnMaxLen = 255u;
            string[] rnEnums = new string [0];
            string[] rnNumRanges = new string [] {
                    "0-4294967295"};
            RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta(rnDesc, rnPropName, rnType, rnVersion, rnAccess, rnMinLen, rnMaxLen, null, rnEnums, rnNumRanges);
            string statusDesc = "Status";
            string statusPropName = "status";
            System.Type statusType = typeof(string);
            Calranex.Ucs.Core.UcsVersion statusVersion = _VersionMeta.Version2013e;
            // Read: every property in this class except deployment, which is Naming, has Read
            // access.
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType statusAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> statusMinLen = default(System.Nullable<uint>);
            System.Nullable<uint> statusMaxLen = default(System.Nullable<uint>);
            // Describes a comma-separated list of up to three words, each followed by a comma,
            // then at most one more word, all drawn from removed, created, modified and deleted.
            // For example, in "created,modified" the repeated group matches "created," and the
            // final group matches "modified".
            string statusRegex = "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}";
            // The enum list is empty because the pattern above describes the value. This property
            // and StorageControllerModular's id are the only places in this document with a
            // non-null ninth argument.
            string[] statusEnums = new string [0];
            string[] statusNumRanges = new string [] {
                    "0-4294967295"};
            StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta(statusDesc, statusPropName, statusType, statusVersion, statusAccess, statusMinLen, statusMaxLen, statusRegex, statusEnums, statusNumRanges);
            string typeDesc = "Type";
            string typePropName = "type";
            System.Type typeType = typeof(string);
            Calranex.Ucs.Core.UcsVersion typeVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType typeAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            System.Nullable<uint> typeMinLen = default(System.Nullable<uint>);
            System.Nullable<uint> typeMaxLen = default(System.Nullable<uint>);
            // Nine allowed firmware target values; type has Read access, not Naming, so it is not
            // part of the class rn.
            string[] typeEnums = new string [] {
                    "adaptor",
                    "blade-bios",
                    "blade-controller",
                    "sas-expander",
                    "sioc",
                    "storage-controller",
                    "storage-controller-NVMe",
                    "system",
                    "unspecified"};
            string[] typeNumRanges = new string [] {
                    "0-4294967295"};
            TypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta(typeDesc, typePropName, typeType, typeVersion, typeAccess, typeMinLen, typeMaxLen, null, typeEnums, typeNumRanges);
            string versionDesc = "Version";
            string versionPropName = "version";
            System.Type versionType = typeof(string);
            Calranex.Ucs.Core.UcsVersion versionVersion = _VersionMeta.Version2013e;
            Calranex.Ucs.Core.UcsPropertyMeta.AccessType versionAccess = Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Read;
            // version, like description, is a Read string limited to 0–510 characters.
            System.Nullable<uint> versionMinLen = 0u;
            System.Nullable<uint> versionMaxLen = 510u;
            string[] versionEnums = new string [0];
            string[] versionNumRanges = new string [] {
                    "0-4294967295"};
            VersionMeta = new Calranex.Ucs.Core.UcsPropertyMeta(versionDesc, versionPropName, versionType, versionVersion, versionAccess, versionMinLen, versionMaxLen, null, versionEnums, versionNumRanges);
            string metaClassDesc = "FirmwareRunning";
            string metaClassName = "firmwareRunning";
            // The bracketed "Deployment" matches the description of DeploymentMeta, the only
            // Naming property here.
            string metaClassRn = "fw-[Deployment]";
            Calranex.Ucs.Core.UcsVersion metaClassVersion = _VersionMeta.Version2013e;
            // ReadOnly at class level, matching the Read or Naming access of all seven properties.
            Calranex.Ucs.Core.UcsMoMeta.AccessType metaClassAccess = Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly;
            string[] metaClassParents = new string [0];
            string[] metaClassContains = new string [] {
                    "admin",
                    "read-only",
                    "user"};
            // All seven property metas, in the same order as the field declarations.
            Meta = new Calranex.Ucs.Core.UcsMoMeta(metaClassDesc, metaClassName, metaClassRn, metaClassVersion, metaClassAccess, metaClassParents, metaClassContains, new Calranex.Ucs.Core.UcsPropertyMeta[] {
                        DeploymentMeta,
                        DescriptionMeta,
                        DnMeta,
                        RnMeta,
                        StatusMeta,
                        TypeMeta,
                        VersionMeta}
                    );
        }
    }
}
