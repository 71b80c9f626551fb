/*
 * Models one set of temperature readings (ambient, front, rear and two IOH values, plus a
 * collection time) as a managed object that round-trips through XML. LoadFromXml fills the private
 * fields from an element's attributes and then builds any nested elements as children through
 * ClassFactory. The public properties only read those fields back, so every value originates from
 * parsed XML. WriteXml emits the same attributes and then leaves child output to the base class.
 * The static metadata describes the class and its nine properties, and MakeRn returns the fixed
 * name that the metadata also carries.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class ComputeRackUnitMbTempStats : ZalveroManagedObject
    {
        /// <summary>
        /// Replaces the whole mask with FLD_MASK0 (1 | 2 | 4 | 8 = 15) rather than OR-ing into it.
        /// No property here has a setter, so this is the one place in the class that sets the mask,
        /// and WriteXml tests none of its bits individually.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public const string AMBIENT_TEMP_ = "";
        public const string FRONT_TEMP_ = "";
        public const string IOH1_TEMP_ = "";
        public const string IOH2_TEMP_ = "";
        public const string REAR_TEMP_ = "";
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Each descriptor pairs the C# property name with its XML attribute name, a string type
        /// and read-write access. Null min and max give no bound, and the range "0-4294967295"
        /// spans the full UInt32 range.
        /// </summary>
        public static readonly UcsPropertyMeta AmbientTempMeta = new UcsPropertyMeta("AmbientTemp", "ambientTemp", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] {  "" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike the temperature descriptors, this one and RnMeta give bounds of 0 and 255 and an
        /// empty allowed-value list.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta FrontTempMeta = new UcsPropertyMeta("FrontTemp", "frontTemp", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] {  "" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta Ioh1TempMeta = new UcsPropertyMeta("Ioh1Temp", "ioh1Temp", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] {  "" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta Ioh2TempMeta = new UcsPropertyMeta("Ioh2Temp", "ioh2Temp", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] {  "" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RearTempMeta = new UcsPropertyMeta("RearTemp", "rearTemp", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] {  "" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Besides the blank entry, status lists created, deleted, modified and removed.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Instead of a value list, the timestamp carries a pattern: a four-digit year, two-digit
        /// month and day, a T, then two-digit hour, minute and second, with an optional dot and
        /// three digits.
        /// </summary>
        public static readonly UcsPropertyMeta TimeCollectedMeta = new UcsPropertyMeta("TimeCollected", "timeCollected", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The element name matches the one WriteXml writes by default, and the third string
        /// matches MakeRn. The list holds nine property descriptors and names admin, read-only and
        /// user as privileges.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputeRackUnitMbTempStats", "computeRackUnitMbTempStats", "temp-stats", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { AmbientTempMeta, DnMeta, FrontTempMeta, Ioh1TempMeta, Ioh2TempMeta, RearTempMeta, RnMeta, StatusMeta, TimeCollectedMeta });

        public static readonly UcsMoMeta ModularMeta = ComputeRackUnitMbTempStatsModular.Meta;

        public static string[] AccessPrivilege = { "admin", "user", "read-only"};
            
        /// <summary>
        /// LoadFromXml is the only code here that assigns these fields, storing each attribute
        /// string as read, without parsing or checking it against the metadata above.
        /// </summary>
        private string ambientTemp;
        private string childAction;
        private string frontTemp;
        private string ioh1Temp;
        private string ioh2Temp;
        private string rearTemp;
        private string timeCollected;

        public string AmbientTemp
        {
            get
            {
                return this.ambientTemp;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string FrontTemp
        {
            get
            {
                return this.frontTemp;
            }
        }

        public string Ioh1Temp
        {
            get
            {
                return this.ioh1Temp;
            }
        }

        public string Ioh2Temp
        {
            get
            {
                return this.ioh2Temp;
            }
        }

        public string RearTemp
        {
            get
            {
                return this.rearTemp;
            }
        }

        public string TimeCollected
        {
            get
            {
                return this.timeCollected;
            }
        }



        #region ucscoreutils.ModelToPackage($model, 'method')

        /// <summary>
        /// Appends to the base class's child list; the cast throws InvalidCastException for a
        /// ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
    

        #endregion

        #region Common methods and static methods

        /// <summary>
        /// Uses computeRackUnitMbTempStats as the element name, the same name the metadata gives.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "computeRackUnitMbTempStats", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In DirtyOnly mode a clean object writes nothing at all, neither its element nor its
            // children.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on Default alone, so any other option, DirtyOnly included,
            // yields an element with no attributes, followed only by whatever childWriteXml
            // writes.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("ambientTemp", this.ambientTemp);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("frontTemp", this.frontTemp);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("ioh1Temp", this.ioh1Temp);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("ioh2Temp", this.ioh2Temp);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rearTemp", this.rearTemp);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("timeCollected", this.timeCollected);
            }
            // Children go after all attributes because an XmlWriter cannot add attributes to an
            // element once child content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because IsEmptyElement reports false while
            // the reader sits on an attribute node, and a self-closing element would then look as
            // if it had content.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);    
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Known names are copied as raw strings. Any other name is kept in
                    // xtraProperty, keyed by CoreUtils.FirstCharUpper of the name, so unknown
                    // attributes are stored rather than dropped.
                    switch (r.Name)
                    {
                        case "ambientTemp":
                            this.ambientTemp = r.Value; 
                        break;
                        case "childAction":
                            this.childAction = r.Value; 
                        break;
                        case "dn":
                            this.dn = r.Value; 
                        break;
                        case "frontTemp":
                            this.frontTemp = r.Value; 
                        break;
                        case "ioh1Temp":
                            this.ioh1Temp = r.Value; 
                        break;
                        case "ioh2Temp":
                            this.ioh2Temp = r.Value; 
                        break;
                        case "rearTemp":
                            this.rearTemp = r.Value; 
                        break;
                        case "rn":
                            this.rn = r.Value; 
                        break;
                        case "status":
                            this.status = r.Value; 
                        break;
                        case "timeCollected":
                            this.timeCollected = r.Value; 
                        break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag of its own, so reading further
            // would consume the parent's nodes.
            if (isEmpty)
            {
                return; 
            }
       
            // Text and whitespace nodes are skipped. The loop stops at the first end tag, which is
            // this element's own only if each nested LoadFromXml leaves the reader on its child's
            // end tag.
            while(r.Read())
            {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if(r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The child class is picked from the element name and the handle's ModelType,
                    // or ModelType.Default without a handle; a non-null handle must be a
                    // ZalveroHandle for the cast to succeed. The child is attached before it
                    // loads, so it stays in the list even if its own loading throws.
                    UcsBase ucsBase = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Default);
                    this.child.Add(ucsBase);
                                       
                    ucsBase.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Takes no arguments and returns temp-stats, so every object of this class gets the same
        /// name.
        /// </summary>
        public static string MakeRn()
        {
            return "temp-stats";
        }

        #endregion

    }
}
