#pragma warning disable 1591

using System;
using System.Xml;

using System.Net.Security;

using System.Security.Cryptography.X509Certificates;
using System.Web;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    using System.ComponentModel;



    // This is a managed class. This class represents firmwareRunning.
    // Its values are read-only and cannot be changed through this class.
    // Managed Object          :  FirmwareRunning 
    // Firmware running version.
    public class FirmwareRunning :ZalveroManagedObject 
    {
        // Constants
        /// <summary>
        /// boot-loader
        /// </summary>
        public const string DEPLOYMENT_BOOT_LOADER = "boot-loader";
        /// <summary>
        /// kernel
        /// </summary>
        public const string DEPLOYMENT_KERNEL = "kernel";
        /// <summary>
        /// system
        /// </summary>
        public const string DEPLOYMENT_SYSTEM = "system";
        /// <summary>
        /// unspecified
        /// </summary>
        public const string DEPLOYMENT_UNSPECIFIED = "unspecified";
        /// <summary>
        /// adaptor
        /// </summary>
        public const string TYPE_ADAPTOR = "adaptor";
        /// <summary>
        /// blade-bios
        /// </summary>
        public const string TYPE_BLADE_BIOS = "blade-bios";
        /// <summary>
        /// blade-controller
        /// </summary>
        public const string TYPE_BLADE_CONTROLLER = "blade-controller";
        /// <summary>
        /// sas-expander
        /// </summary>
        public const string TYPE_SAS_EXPANDER = "sas-expander";
        /// <summary>
        /// sioc
        /// </summary>
        public const string TYPE_SIOC = "sioc";
        /// <summary>
        /// storage-controller
        /// </summary>
        public const string TYPE_STORAGE_CONTROLLER = "storage-controller";
        /// <summary>
        /// storage-controller-NVMe
        /// </summary>
        public const string TYPE_STORAGE_CONTROLLER_NVME = "storage-controller-NVMe";
        /// <summary>
        /// system
        /// </summary>
        public const string TYPE_SYSTEM = "system";
        /// <summary>
        /// unspecified
        /// </summary>
        public const string TYPE_UNSPECIFIED = "unspecified";
        /// <summary>
        /// Mask with all low four bits set, used by MarkDirty to flag every tracked field at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
        // Property Meta
        /// <summary>
        /// This property is what deploy did for firmware on the server. Only "system" entry for FENVEZO. For other software component type, it is component specific
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DeploymentMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Deployment", "deployment", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {DEPLOYMENT_BOOT_LOADER, DEPLOYMENT_KERNEL, DEPLOYMENT_SYSTEM, DEPLOYMENT_UNSPECIFIED}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Description property.
        /// The user-defined description of the firmware set on the managed object. Calranex UCS Manager displays the description.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DescriptionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Description", "description", typeof(string), _VersionMeta.Version201a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Dn property.
        /// Dn property.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 255, null, new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Rn property.
        /// Rn property.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 255, null, new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// Status property.
        /// Status property.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// This can specify one of various FENVEZO managed hardware component types. This can also specify a system. Unspecified is used for first generation adaptors from calranex and also for FENVEZO
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta TypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {TYPE_ADAPTOR, TYPE_BLADE_BIOS, TYPE_BLADE_CONTROLLER, TYPE_SAS_EXPANDER, TYPE_SIOC, TYPE_STORAGE_CONTROLLER, TYPE_STORAGE_CONTROLLER_NVME, TYPE_SYSTEM, TYPE_UNSPECIFIED}, new string[] {"0-4294967295"}  );

        /// <summary>
        /// The firmware running version is the firmware currently active on a component. Based on update, the activated firmware is updated accordingly.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VersionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 510, null, new string[] {}, new string[] {"0-4294967295"}  );

        // Mo Meta
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta ("FirmwareRunning", "firmwareRunning", "fw-[Deployment]", _VersionMeta.Version151f, Calranex.Ucs.Core.UcsMoMeta.AccessType.OutputOnly, new string[] {},  new string[] {"admin" ,"read-only" ,"user"}, new Calranex.Ucs.Core.UcsPropertyMeta[] { DeploymentMeta, DescriptionMeta, DnMeta, RnMeta, StatusMeta, TypeMeta, VersionMeta }
        );

        /// <summary>
        /// Metadata of the modular variant of this class, exposed here so callers can choose which
        /// meta applies to their model type.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = Calranex.Zalvero.FirmwareRunningModular.Meta;

        string childAction;
        string deployment;
        string description;
        string type;
        string version;

        /// <summary>
        /// Same roles as in Meta, listed in a different order.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };


        public override void MarkDirty() {
            // Sets every bit of the first dirty mask, so the next dirty-only write treats the
            // object as changed.
            dirtyMask0 = FLD_MASK0;
        }
        #region Constructors




        #endregion
        #region Public Properties

        /// <summary>
        /// Only reachable inside this assembly and derived classes; it is filled from XML and
        /// written back only on a full write.
        /// </summary>
        protected internal string ChildAction { get { return childAction;  } }
        public string Deployment { get { return deployment; } }
        public string Description { get { return description; } }
        public string Type { get { return type; } }
        public string Version { get { return version; } }
        #endregion



        #region ManagedObject Overrides
        /// <summary>
        /// The child is cast to UcsBase, so passing any other ManagedObject throws an
        /// InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        /// <summary>
        /// Writes the XML.
        /// </summary>
        /// <param name="w">The w.</param>
        /// <param name="option">The option.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All )
        {
            WriteXml(w, "firmwareRunning", option);
        }
        /// <summary>
        /// Writes the XML.
        /// </summary>
        /// <param name="w">The w.</param>
        /// <param name="localName">The local name.</param>
        /// <param name="option">The option.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All )
        {
            // A dirty-only write of an unchanged object emits nothing at all, not even an empty
            // element, so callers can write whole trees and send only what changed.
            if( option == WriteXmlOption.Dirty && !IsDirty() )  {
                return;
            }
            w.WriteStartElement(localName);
            // Every property is read-only, so each attribute is written only for a full write; a
            // dirty write produces a bare element carrying just its children.
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("childAction",childAction); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("deployment",deployment); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("description",description); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("dn",dn); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("rn",rn); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("status",status); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("type",type); 
            }
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("version",version); 
            }
            // Children are written inside this element, after its attributes and before the end
            // tag, so the XML nesting matches the object tree.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Loads from Xml.
        /// </summary>
        /// <param name="r">The r.</param>
        /// <param name="handle">The handle.</param>
        public override void LoadFromXml(XmlReader r,BaseHandle handle = null) 
        {
            // IsEmptyElement must be read before moving through the attributes, because it reports
            // on the element node and is not valid once the reader sits on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try {
                switch(r.Name) 
                {
                    case "childAction":
                          childAction=r.Value;

                    break;
 
                    case "deployment":
                          deployment=r.Value;

                    break;
 
                    case "description":
                          description=r.Value;

                    break;
 
                    case "dn":
                          dn=r.Value;

                    break;
 
                    case "rn":
                          rn=r.Value;

                    break;
 
                    case "status":
                          status=r.Value;

                    break;
 
                    case "type":
                          type=r.Value;

                    break;
 
                    case "version":
                          version=r.Value;

                    break;
 
                default:
                    {
                        // Attributes this class does not know, for example ones added by a newer
                        // controller, are kept by capitalized name so they are not lost.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }

                    break;
                    
                }
                }
                catch
                {
                    // If storing a known attribute throws, the raw value is kept in xtraProperty
                    // under its capitalized name instead of aborting the whole load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element such as <firmwareRunning .../> has no end tag, so reading further
            // would consume the parent's content; only attributes are loaded in that case.
            if (empty) return;
            while (r.Read())
            {
                // The first end tag met at this level closes this object; nested children consume
                // their own end tags inside their LoadFromXml call.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child element is built by the class factory from its tag name, using
                    // the handle's model type when a handle is given and the abstract model
                    // otherwise, then loaded recursively with the same handle so nested objects
                    // share it.
                    UcsBase u =  ClassFactory.CreateObject(r.Name, (handle != null)? ((ZalveroHandle)handle).ModelType : ModelType.ABSTRACT);
                    child.Add(u);
                    u.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
        #region Child Management Methods
        #endregion
        #region Methods
        /// <summary>
        /// Makes a RN
        /// </summary>

        public static string MakeRn(string deployment)
        {
            // The rn follows the "fw-[Deployment]" naming pattern of Meta, so deployment "system"
            // gives "fw-system"; a null or empty deployment yields just "fw-".
            return string.Format("fw-{0}", deployment);
        }
        #endregion
    }

}
