/*
 * Holds one set of configuration issues and warnings, each category kept as a comma-separated list
 * of codes, and converts it to and from an XML element named lsIssues. The static metadata
 * describes every attribute and the object as a whole, while the private fields hold the values
 * read from XML. LoadFromXml fills those fields from the attributes of the current element and
 * then builds a child object for each nested element, passing the same handle down. WriteXml
 * writes the attributes back in alphabetical order, followed by the children. The bits in
 * dirtyMask0 connect the ChildAction setter and MarkDirty to the Dirty mode of WriteXml, which
 * writes only the attributes whose bit is set.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// This subclass implements methods for managing the LsIssues class.
    /// </summary>
    public class LsIssues : FenvezoManagedObject
    { 
        /// <summary>
        /// Dirty bit for childAction; the ChildAction setter sets it and WriteXml checks it. The
        /// other bits used in WriteXml are 0x01 for dn, 0x02 for rn, 0x04 for status and 0x08 for
        /// the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// Union of all five dirty bits: 0x01|0x02|0x04|0x08|0x10 = 0x1f. If a new dirty-tracked
        /// attribute is added, its bit must be included here or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;
        /// <summary>
        /// The pattern accepts up to three codes separated by commas, for example
        /// "not-applicable,kvm-mgmt-policy-unsupported", and it also matches the empty string
        /// because both repetitions allow zero.
        /// </summary>
        public static readonly UcsPropertyMeta ConfigWarningsMeta = new UcsPropertyMeta("ConfigWarnings", "configWarnings", typeof(string),
            _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|kvm-mgmt-policy-unsupported),){0,2}(defaultValue|not-applicable|kvm-mgmt-policy-unsupported){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Unlike most of the metas, dn and rn pass the numbers 0 and 256 where the others pass
        /// null.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly,
                0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The list pattern follows the same shape as ConfigWarnings: up to 27 codes each followed
        /// by a comma, then at most one more code, so a single string can hold up to 28 codes.
        /// </summary>
        public static readonly UcsPropertyMeta IscsiConfigIssuesMeta = new UcsPropertyMeta("IscsiConfigIssues", "iscsiConfigIssues", typeof(string),
            _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|static-target-mix|native-vlan|auto-target-auth|iscsi-config|missing-vlan|invalid-target-params|invalid-target-name|initiator-name|ip-addr-dhcp|init-target-passwd|auto-target-init|iscsi-initiator-ip-address|iqn-pool-name|vnic-name|no-luns|target-iscsilif-static-ip|unclassified|init-identity|target-name|no-vlan-ip|invalid-mac|iscsi-cardinality|allowed-vlan|internal-cfg-error|unresolvable-managed-target|auth-profile-same),){0,27}(defaultValue|not-applicable|static-target-mix|native-vlan|auto-target-auth|iscsi-config|missing-vlan|invalid-target-params|invalid-target-name|initiator-name|ip-addr-dhcp|init-target-passwd|auto-target-init|iscsi-initiator-ip-address|iqn-pool-name|vnic-name|no-luns|target-iscsilif-static-ip|unclassified|init-identity|target-name|no-vlan-ip|invalid-mac|iscsi-cardinality|allowed-vlan|internal-cfg-error|unresolvable-managed-target|auth-profile-same){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to twelve network issue codes in the same comma-separated form.
        /// </summary>
        public static readonly UcsPropertyMeta NetworkConfigIssuesMeta = new UcsPropertyMeta("NetworkConfigIssues", "networkConfigIssues", typeof(string),
            _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|network-feature-capability-mismatch|switch-virtual-if-capacity|conflicting-vlan-access|unsupported-usnic-config|named-vlan-inaccessible|unsupported-multicast-policy|permit-unresolved|unsupported-vmq-config|vlan-port-capacity|pinning-invalid),){0,11}(defaultValue|not-applicable|network-feature-capability-mismatch|switch-virtual-if-capacity|conflicting-vlan-access|unsupported-usnic-config|named-vlan-inaccessible|unsupported-multicast-policy|permit-unresolved|unsupported-vmq-config|vlan-port-capacity|pinning-invalid){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// This is the only ulong attribute; LoadFromXml and WriteXml convert it with XmlConvert
        /// rather than copying the text.
        /// </summary>
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a,
                UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly,
                0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to five of none, del, mod, addchild and cascade, separated by
        /// commas.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly,
                null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to 55 server issue codes in the same comma-separated form as the other issue
        /// lists.
        /// </summary>
        public static readonly UcsPropertyMeta ServerConfigIssuesMeta = new UcsPropertyMeta("ServerConfigIssues", "serverConfigIssues", typeof(string),
            _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|insufficient-power-budget|server-position-requirement|boot-configuration-unsupported|processor-type-bios-downgrade-restriction|unsupported-garvilia-version-for-power-capping|compute-undiscovered|power-group-requirement|imgsec-policy-invalid|soft-pinning-vlan-mismatch|embedded-controller-not-supported|power-state-change|missing-firmware-image|resource-ownership-conflict|boot-order-pxe|vmedia-policy-unsupported|on-next-boot-unsupported|insufficient-resources|mac-address-assignment|remote-service-profile|server-feature-capability-mismatch|boot-order-jbod-image-path|boot-dev-no-support|incompat-bios-for-sriov-vnics|processor-requirement|provsrv-policy-invalid|garvilia-downgrade-restriction|unsupported-vic-slot|board-controller-update-unsupported|non-interrupt-fsm-running|boot-order-san-image-path|bootip-policy-invalid|boot-policy-vmedia-invalid|server-type-bios-downgrade-restriction|memory-requirement|system-uuid-assignment|domain-requirement|qualified-pool-without-binding|boot-configuration-invalid|incompatible-bios-image|remote-policy|qos-policy-invalid|processor-type-garvilia-downgrade-restriction|unsupported-bios-for-tpm|compute-unavailable|physical-requirement|hostimg-policy-invalid|vmedia-mount-config-invalid|server-type-garvilia-downgrade-restriction|migration|wwnn-derivation-from-vhba|duplicate-address-conflict|unsupported-bios-for-vnic-cdn|boot-order-iscsi),){0,54}(defaultValue|not-applicable|insufficient-power-budget|server-position-requirement|boot-configuration-unsupported|processor-type-bios-downgrade-restriction|unsupported-garvilia-version-for-power-capping|compute-undiscovered|power-group-requirement|imgsec-policy-invalid|soft-pinning-vlan-mismatch|embedded-controller-not-supported|power-state-change|missing-firmware-image|resource-ownership-conflict|boot-order-pxe|vmedia-policy-unsupported|on-next-boot-unsupported|insufficient-resources|mac-address-assignment|remote-service-profile|server-feature-capability-mismatch|boot-order-jbod-image-path|boot-dev-no-support|incompat-bios-for-sriov-vnics|processor-requirement|provsrv-policy-invalid|garvilia-downgrade-restriction|unsupported-vic-slot|board-controller-update-unsupported|non-interrupt-fsm-running|boot-order-san-image-path|bootip-policy-invalid|boot-policy-vmedia-invalid|server-type-bios-downgrade-restriction|memory-requirement|system-uuid-assignment|domain-requirement|qualified-pool-without-binding|boot-configuration-invalid|incompatible-bios-image|remote-policy|qos-policy-invalid|processor-type-garvilia-downgrade-restriction|unsupported-bios-for-tpm|compute-unavailable|physical-requirement|hostimg-policy-invalid|vmedia-mount-config-invalid|server-type-garvilia-downgrade-restriction|migration|wwnn-derivation-from-vhba|duplicate-address-conflict|unsupported-bios-for-vnic-cdn|boot-order-iscsi){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only attribute here whose meta is ReadWrite. Its pattern allows up to four
        /// of removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadWrite,
                null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to 58 storage issue codes in the same comma-separated form.
        /// </summary>
        public static readonly UcsPropertyMeta StorageConfigIssuesMeta = new UcsPropertyMeta("StorageConfigIssues", "storageConfigIssues", typeof(string),
            _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|flexflash-metadata|unsupported-disk-controller-config|unsupported-expand-to-available|unsupported-use-remaining-disks|unsupported-strip-size-change|zone-capacity|duplicated-lun-name|unsupported-hotspare-change|unsupported-vd-modification|invalid-disk-slot-ownership|disk-role-mismatch|missing-raid-key|orphaned-lun-ref-missing|virtual-drive-access-denied|unsupported-disk-slot-zoning|destructive-local-disk-config|storage-feature-capability-mismatch|insufficient-disks|conflicting-lun-config|unsupported-global-hotspares|drive-cache-not-supported|unsupported-chassis-disk-zoning|flexflash-controller|unsupported-controller|invalid-storage-profile-binding|lun-in-use|disk-sharing-not-supported|incompatible-disk-types|storage-path-configuration-error|disk-type-mismatch|orphaned-lun-ref-access-denied|virtual-drive-deletion-in-progress|unsupported-partial-disk-group-zoning|virtual-drive-hidden-or-transport-ready|unsupported-raid-level|incomplete-lun-config|unsupported-order|embedded-controller-not-supported|unsupported-io-policy|incompatible-number-of-local-disks|flexflash-card|unsupported-destructive-change|invalid-local-lun-disk-policy-reference|set-proper-order|unsupported-chassis-spare-controller|wwnn-assignment|unsupported-orphan-lun-modification|unsupported-lun-map-modification|unsupported-write-cache-policy|invalid-zoning-virtual-drive-state|invalid-zoning-disk-bootable|insufficient-storage-space|order-should-be-unique|virtual-drive-capacity|incompatible-raid-level|invalid-dzp-reference),){0,57}(defaultValue|not-applicable|flexflash-metadata|unsupported-disk-controller-config|unsupported-expand-to-available|unsupported-use-remaining-disks|unsupported-strip-size-change|zone-capacity|duplicated-lun-name|unsupported-hotspare-change|unsupported-vd-modification|invalid-disk-slot-ownership|disk-role-mismatch|missing-raid-key|orphaned-lun-ref-missing|virtual-drive-access-denied|unsupported-disk-slot-zoning|destructive-local-disk-config|storage-feature-capability-mismatch|insufficient-disks|conflicting-lun-config|unsupported-global-hotspares|drive-cache-not-supported|unsupported-chassis-disk-zoning|flexflash-controller|unsupported-controller|invalid-storage-profile-binding|lun-in-use|disk-sharing-not-supported|incompatible-disk-types|storage-path-configuration-error|disk-type-mismatch|orphaned-lun-ref-access-denied|virtual-drive-deletion-in-progress|unsupported-partial-disk-group-zoning|virtual-drive-hidden-or-transport-ready|unsupported-raid-level|incomplete-lun-config|unsupported-order|embedded-controller-not-supported|unsupported-io-policy|incompatible-number-of-local-disks|flexflash-card|unsupported-destructive-change|invalid-local-lun-disk-policy-reference|set-proper-order|unsupported-chassis-spare-controller|wwnn-assignment|unsupported-orphan-lun-modification|unsupported-lun-map-modification|unsupported-write-cache-policy|invalid-zoning-virtual-drive-state|invalid-zoning-disk-bootable|insufficient-storage-space|order-should-be-unique|virtual-drive-capacity|incompatible-raid-level|invalid-dzp-reference){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to 62 vNIC issue codes in the same comma-separated form.
        /// </summary>
        public static readonly UcsPropertyMeta VnicConfigIssuesMeta = new UcsPropertyMeta("VnicConfigIssues", "vnicConfigIssues", typeof(string),
            _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|adaptor-protected-eth-capability|vif-resources-overprovisioned|ungrouped-domain|unsupported-nvgre|unsupported-adaptor-for-vnic-cdn|unresolved-remote-vlan-name|invalid-wwn|service-profile-virtualization-conflict|unsupported-roce-netflow|unsupported-vxlan-netflow|redundancy-vnicpair-not-in-sync|fcoe-capacity|wwpn-derivation-virtualized-port|unresolved-vlan-name|vnic-virtualization-netflow-conflict|unsupported-vxlan-usnic|unsupported-roce-properties|pinning-vlan-mismatch|adaptor-requirement|vnic-not-ha-ready|missing-ipv4-inband-mgmt-addr|unsupported-nvgre-dynamic-vnic|duplicate-vnic-cdn-name|unresolved-remote-vsan-name|mac-derivation-virtualized-port|vnic-virtualization-conflict|unsupported-roce|unsupported-nvgre-netflow|unsupported-adaptor-for-vnic-oracle-rac|vnic-vlan-assignment-error|insufficient-vhba-capacity|inaccessible-vlan|unable-to-update-fenvezo|soft-pinning-vlan-mismatch|unsupported-roce-usnic|unsupported-nvgre-vmq|connection-placement|vnic-vcon-provisioning-change|missing-ipv6-inband-mgmt-addr|unsupported-nvgre-usnic|insufficient-roce-resources|missing-primary-vlan|adaptor-fcoe-capability|vfc-vnic-pvlan-conflict|virtualization-not-supported|unsupported-vxlan|unsupported-roce-nvgre|unresolved-vsan-name|insufficient-vnic-capacity|unassociated-vlan|unsupported-roce-vmq|unsupported-roce-vxlan|unsupported-vxlan-vmq|redundancy-vnic-not-in-pair|dynamic-vf-vnic|wwpn-assignment|missing-ipv4-addr|unsupported-vxlan-dynamic-vnic|pinned-target-misconfig|unsupported-vmq-resources),){0,61}(defaultValue|not-applicable|adaptor-protected-eth-capability|vif-resources-overprovisioned|ungrouped-domain|unsupported-nvgre|unsupported-adaptor-for-vnic-cdn|unresolved-remote-vlan-name|invalid-wwn|service-profile-virtualization-conflict|unsupported-roce-netflow|unsupported-vxlan-netflow|redundancy-vnicpair-not-in-sync|fcoe-capacity|wwpn-derivation-virtualized-port|unresolved-vlan-name|vnic-virtualization-netflow-conflict|unsupported-vxlan-usnic|unsupported-roce-properties|pinning-vlan-mismatch|adaptor-requirement|vnic-not-ha-ready|missing-ipv4-inband-mgmt-addr|unsupported-nvgre-dynamic-vnic|duplicate-vnic-cdn-name|unresolved-remote-vsan-name|mac-derivation-virtualized-port|vnic-virtualization-conflict|unsupported-roce|unsupported-nvgre-netflow|unsupported-adaptor-for-vnic-oracle-rac|vnic-vlan-assignment-error|insufficient-vhba-capacity|inaccessible-vlan|unable-to-update-fenvezo|soft-pinning-vlan-mismatch|unsupported-roce-usnic|unsupported-nvgre-vmq|connection-placement|vnic-vcon-provisioning-change|missing-ipv6-inband-mgmt-addr|unsupported-nvgre-usnic|insufficient-roce-resources|missing-primary-vlan|adaptor-fcoe-capability|vfc-vnic-pvlan-conflict|virtualization-not-supported|unsupported-vxlan|unsupported-roce-nvgre|unresolved-vsan-name|insufficient-vnic-capacity|unassociated-vlan|unsupported-roce-vmq|unsupported-roce-vxlan|unsupported-vxlan-vmq|redundancy-vnic-not-in-pair|dynamic-vf-vnic|wwpn-assignment|missing-ipv4-addr|unsupported-vxlan-dynamic-vnic|pinned-target-misconfig|unsupported-vmq-resources){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The object-level meta uses "config-issue", the same string MakeRn returns, and it lists
        /// the property metas in the same alphabetical order in which WriteXml emits the
        /// attributes. The role array here repeats AccessPrivilege, so the two should be kept in
        /// step.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsIssues", "lsIssues", "config-issue", _VersionMeta.Version221b, UcsMoMeta.AccessType.InputOutput, new string[]{"FaultInst"}, new string[]{"admin", "ls-compute", "ls-config", "ls-server"},
            new UcsPropertyMeta[]{ConfigWarningsMeta, DnMeta, IscsiConfigIssuesMeta, NetworkConfigIssuesMeta, PropAclMeta, RnMeta, SaclMeta, ServerConfigIssuesMeta, StatusMeta, StorageConfigIssuesMeta, VnicConfigIssuesMeta});
        /// <summary>
        /// Only childAction has a setter that marks it dirty. LoadFromXml assigns all of these
        /// fields directly, so loading never sets a dirty bit for them.
        /// </summary>
        private string childAction;
        private string configWarnings;
        private string iscsiConfigIssues;
        private string networkConfigIssues;
        /// <summary>
        /// Stays 0 unless a propAcl attribute parses successfully.
        /// </summary>
        private ulong propAcl;
        private string sacl;
        private string serverConfigIssues;
        private string storageConfigIssues;
        private string vnicConfigIssues;

        /// <summary>
        /// This is a public, mutable static array with the same roles as the array passed to Meta;
        /// changing an element here does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin","ls-compute","ls-config","ls-server"}; 

        public override void MarkDirty()
        {
            // Replaces the mask instead of OR-ing into it, so every tracked bit is set. After this
            // call, WriteXml with the Dirty option writes childAction, dn, rn, status and the
            // extra properties.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Setting the value, even to the same value, ORs in 0x10 so that a Dirty write includes
        /// childAction.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; } }
        /// <summary>
        /// These getters expose values that only LoadFromXml can set; they stay null (or 0 for
        /// PropAcl) until a matching attribute is read.
        /// </summary>
        public string ConfigWarnings { get { return this.configWarnings; } }
        public string IscsiConfigIssues { get { return this.iscsiConfigIssues; } }
        public string NetworkConfigIssues { get { return this.networkConfigIssues; } }
        public ulong PropAcl { get { return this.propAcl; } }
        public string Sacl { get { return this.sacl; } }
        public string ServerConfigIssues { get { return this.serverConfigIssues; } }
        public string StorageConfigIssues { get { return this.storageConfigIssues; } }
        public string VnicConfigIssues { get { return this.vnicConfigIssues; } }

        /// <summary>
        /// Add a child ManagedObject to this MO.
        /// </summary>
        /// <param name="mo">The MO to add as a child</param>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the shared child collection without checking for null or duplicates;
            // WriteXml later writes the children through childWriteXml.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            // Uses the element name lsIssues; call the overload below to write the same content
            // under another name.
            WriteXml(w, "lsIssues", option);
        }
        /// <summary>
        /// The option chooses the attributes: Dirty writes only those whose bit is set in
        /// dirtyMask0, System adds the read-only issue lists, sacl and propAcl, and any other
        /// option writes childAction, dn, rn, status and the extra properties.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode, an object that reports itself clean produces no output at all, not
            // even an empty element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
            return;
        }
            // The start element must come before any WriteAttributeString call, and the attributes
            // must come before childWriteXml, because XmlWriter does not accept attributes after
            // child content.
            w.WriteStartElement(localName);
            // Worked example: with option Dirty and dirtyMask0 = 0x14, only the 0x10 and 0x04
            // tests pass, so childAction and status are written and dn, rn and the extra
            // properties are skipped.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Read-only attributes appear only in System mode; Dirty mode never writes them,
            // whatever the mask holds.
            if (option == WriteXmlOption.System)
            {
                w.WriteAttributeString("configWarnings", this.configWarnings);
            }
            // Bit 0x01 gates dn in Dirty mode; in every other mode dn is written.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x01) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.System)
            {
                w.WriteAttributeString("iscsiConfigIssues", this.iscsiConfigIssues);
            }
            if (option == WriteXmlOption.System)
            {
                w.WriteAttributeString("networkConfigIssues", this.networkConfigIssues);
            }
            if (option == WriteXmlOption.System)
            {
                // Written in XML's invariant number format to match the XmlConvert.ToUInt64 parse
                // in LoadFromXml.
                w.WriteAttributeString("propAcl", XmlConvert.ToString((ulong)this.propAcl));
            }
            // Bit 0x02 gates rn in Dirty mode.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x02) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.System)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option == WriteXmlOption.System)
            {
                w.WriteAttributeString("serverConfigIssues", this.serverConfigIssues);
            }
            // Bit 0x04 gates status in Dirty mode. Status is always written outside Dirty mode,
            // including in System mode.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x04) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.System)
            {
                w.WriteAttributeString("storageConfigIssues", this.storageConfigIssues);
            }
            if (option == WriteXmlOption.System)
            {
                w.WriteAttributeString("vnicConfigIssues", this.vnicConfigIssues);
            }
            // A single bit, 0x08, gates all the extra properties together; they are written as a
            // group or not at all.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x08) != 0))
            {
                // Writes each leftover attribute under its key passed through
                // CoreUtils.FirstCharLower, the reverse of the FirstCharUpper call LoadFromXml
                // uses when storing it.
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // The same option is passed to the children, so in Dirty mode each child decides for
            // itself whether to write anything.
            this.childWriteXml(w, option);
            // Closes lsIssues or the custom localName after the children, so they stay nested
            // inside this element.
            w.WriteEndElement();
        }
        /// <summary>
        /// Deserialize the XML document using passed in XmlReader and assign specified handle.<br />
        /// This method is designed for internal works to process refresh response from UCS.
        /// </summary>
        /// <param name="r">XmlReader object representing the XML document</param>
        /// <seealso cref="UcsHandle"/>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element. The reader must be
            // positioned on the element's start tag when this method is called.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored even when it is null, and the same handle is passed to every
            // child below.
            this.SetHandle(handle);
            // Visits each attribute of the current element once, leaving the reader on the last
            // attribute.
            while (r.MoveToNextAttribute()) { 
                try
                {
                    // Known attribute names go into their fields with no pattern check, so a value
                    // the metas would reject is still stored.
                    switch (r.Name)
                    {
                        case "childAction":
                            // Assigned to the field directly, bypassing the ChildAction setter, so
                            // loading leaves the 0x10 dirty bit unset.
                            this.childAction = r.Value;
                            break;
                        case "configWarnings":
                            this.configWarnings = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "iscsiConfigIssues":
                            this.iscsiConfigIssues = r.Value;
                            break;
                        case "networkConfigIssues":
                            this.networkConfigIssues = r.Value;
                            break;
                        case "propAcl":
                            // This is the only case that can throw: non-numeric text or a value
                            // above ulong.MaxValue makes ToUInt64 fail, and control goes to the
                            // catch below.
                            this.propAcl = (ulong)XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "serverConfigIssues":
                            this.serverConfigIssues = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "storageConfigIssues":
                            this.storageConfigIssues = r.Value;
                            break;
                        case "vnicConfigIssues":
                            this.vnicConfigIssues = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped, so WriteXml can
                            // write them back when the 0x08 bit or a non-Dirty option allows.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
        }
        catch (Exception)
        {
                    // A value that fails to convert, such as propAcl="abc", is kept as raw text in
                    // xtraProperty, and propAcl keeps its previous value.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An element written as a self-closing tag has no content or end tag, so reading
            // further would consume the sibling or parent nodes that follow it.
            if (isEmptyElement) return;
            // Each Read moves past the last attribute or the previous child into this element's
            // content.
            while (r.Read())
            {
                // The first end element reached at this level is this element's own closing tag,
                // because each nested child consumes its own subtree below.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Skips text, whitespace and comments between child elements.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child's class is chosen from the element name alone. Every nested element
                // becomes a child; none is treated as an attribute of this object.
                UcsBase base_child = ClassFactory.CreateObject(r.Name);
                child.Add(base_child);                    
                // The reader is still on the child's start tag here. The child's LoadFromXml must
                // stop at that child's end tag so that the next Read in this loop continues with
                // its siblings.
                base_child.LoadFromXml(r, handle);
            }
        }
        /// <summary>
        /// The method to generate the RN form of Dn.
        /// </summary>
        public static string MakeRn()
        {
            // Returns a constant, because this object has no naming property and each parent holds
            // at most one config-issue entry under this name.
            return "config-issue";
        }
    }
}
