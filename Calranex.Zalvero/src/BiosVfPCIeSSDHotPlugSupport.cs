/*
 * Holds one BIOS setting, POST error pause, as a managed object that can be read from and written
 * back to XML. Changes made through the setter are tracked in dirtyMask0, so WriteXml with the
 * Dirty option can emit only changed attributes, while MarkDirty forces every one of them out.
 * LoadFromXml fills fields straight from element attributes and stores unknown ones as extra
 * properties. It then builds nested child objects through ClassFactory, and WriteXml later emits
 * those children inside this element.
 */
namespace Calranex.Zalvero {
    using Calranex.Ucs.Core;
    using System.Xml;
    using System;

    ///<summary>
    ///<p>Version: 2.2(1.8)</p>
    ///<p>This Class performs all the functions required by BiosVfPCIeSSDHotPlugSupport.</p>
    ///</summary>
    public class BiosVfPCIeSSDHotPlugSupport : ZalveroManagedObject {
        public const string VP_PCIE_SSDHOT_PLUG_SUPPORT_DISABLED = "Disabled";
        public const string VP_PCIE_SSDHOT_PLUG_SUPPORT_ENABLED = "Enabled";
        public const string _VP_PCIE_SSDHOT_PLUG_SUPPORT_DISABLED = "disabled";
        public const string _VP_PCIE_SSDHOT_PLUG_SUPPORT_ENABLED = "enabled";
        public const string VP_PCIE_SSDHOT_PLUG_SUPPORT_PLATFORM_DEFAULT = "platform-default";
        private string childAction;
        private string vpPCIeSSDHotPlugSupport;

        private const uint FLD_MASK0_VPPCIESSDHOTPLUGSUPPORT = 1u << 4;
        private const uint FLD_MASK0 = 1u << 0 | 1u << 1 | 1u << 2 | 1u << 3 | 1u << 4;


        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.RW, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.RW, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta VpPCIeSSDHotPlugSupportMeta = new UcsPropertyMeta("VpPCIeSSDHotPlugSupport", "vpPCIeSSDHotPlugSupport", typeof(string), _VersionMeta.Version2013e, UcsPropertyMeta.AccessType.RW, null, null, null, new string[] { "Disabled", "Enabled", "disabled", "enabled", "platform-default" }, new string[] { "0-4294967295" });

        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPCIeSSDHotPlugSupport", "biosVfPCIeSSDHotPlugSupport", "PCIeSSDHotPlugSupport", _VersionMeta.Version2013e, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpPCIeSSDHotPlugSupportMeta });
        public static readonly UcsMoMeta ModularMeta = BiosVfPCIeSSDHotPlugSupportModular.Meta;
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string VpPCIeSSDHotPlugSupport {
            get {
                return this.vpPCIeSSDHotPlugSupport;
            }

            set {
                this.vpPCIeSSDHotPlugSupport = value; dirtyMask0 |= FLD_MASK0_VPPCIESSDHOTPLUGSUPPORT;
            }
        }

        #region Get/Set/AddChild methods

        ///<summary>
        ///Adds the specified ManagedObject as a child of BiosVfPCIeSSDHotPlugSupport.
        ///</summary>
        /// <param name="mo">
        ///mo - MO to be added.
        ///</param>
        public void AddChild(ManagedObject mo) {
            this.child.Add((UcsBase)mo);
        }
    
        #endregion

        #region Constructors
        public BiosVfPCIeSSDHotPlugSupport() :base() {}

        #endregion
        #region WriteXml methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal) {
            WriteXml(w, "biosVfPCIeSSDHotPlugSupport", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.Normal) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1u << 0)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1u << 1)))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1u << 2)))) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_VPPCIESSDHOTPLUGSUPPORT))) {
                w.WriteAttributeString("vpPCIeSSDHotPlugSupport", this.vpPCIeSSDHotPlugSupport);
            }
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & (1u << 3)))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vpPCIeSSDHotPlugSupport":
                            this.vpPCIeSSDHotPlugSupport = r.Value;
                            break;
                        default:
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                    } catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty) {
                return;
            }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                UcsBase mo = ClassFactory.CreateObject(r.Name, (handle != null)? ((ZalveroHandle)handle).ModelType : ModelType.UcsCoremeta);

                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        public static string MakeRn() {
            return "PCIeSSDHotPlugSupport";
        }

        public static string[] AccessPrivilege = {"admin"};
    }
    
}
