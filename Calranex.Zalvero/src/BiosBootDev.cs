/*
 * Represents an output-only entry named by its order, with read-only descr, order, dn, rn, status
 * and childAction filled from XML. The static constructor records metadata in which order is the
 * naming property, limited to "1" through "15". The relative name follows the template
 * "bdv-[Order]", which MakeRn fills in. WriteXml writes attributes only under Default. LoadFromXml
 * reads them back, keeps unknown ones as extras and creates a child for each nested element.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
	public class BiosBootDev : ZalveroManagedObject
	{
            public static readonly UcsPropertyMeta DescrMeta;
            public static readonly UcsPropertyMeta DnMeta;
            public static readonly UcsPropertyMeta OrderMeta;
            public static readonly UcsPropertyMeta RnMeta;
            public static readonly UcsPropertyMeta StatusMeta;
            public static readonly UcsMoMeta Meta;
            public static readonly UcsMoMeta ModularMeta;
            /// <summary>
            /// The allowed values of the naming property are held as strings. OrderMeta lists them
            /// in string order, so "10" to "15" come before "2".
            /// </summary>
            public const string ORDER_1 = "1";
            public const string ORDER_10 = "10";
            public const string ORDER_11 = "11";
            public const string ORDER_12 = "12";
            public const string ORDER_13 = "13";
            public const string ORDER_14 = "14";
            public const string ORDER_15 = "15";
            public const string ORDER_2 = "2";
            public const string ORDER_3 = "3";
            public const string ORDER_4 = "4";
            public const string ORDER_5 = "5";
            public const string ORDER_6 = "6";
            public const string ORDER_7 = "7";
            public const string ORDER_8 = "8";
            public const string ORDER_9 = "9";
            
                // Property member variables.
            private string childAction;
            /// <summary>
            /// 0xF sets bits 0 to 3. MarkDirty assigns it, but WriteXml never tests the mask.
            /// </summary>
            private const uint FLD_MASK0 = 0x0000000F;
            private string descr;
            private string order;

        static BiosBootDev()
        {
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
            // Order is the one property marked Naming. Its allowed-value array is where ORDER_1 to
            // ORDER_15 are tied to this class.
            OrderMeta = new UcsPropertyMeta("Order", "order", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { ORDER_1, ORDER_10, ORDER_11, ORDER_12, ORDER_13, ORDER_14, ORDER_15, ORDER_2, ORDER_3, ORDER_4, ORDER_5, ORDER_6, ORDER_7, ORDER_8, ORDER_9 }, new string[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });
            // Status accepts up to four comma-separated words from removed, created, modified and
            // deleted, as in "created,deleted".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // The class-name array is empty here, and the "bdv-[Order]" template inserts the order
            // value into the relative name.
            Meta = new UcsMoMeta("BiosBootDev", "biosBootDev", "bdv-[Order]", _VersionMeta.Version151f, UcsMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, OrderMeta, RnMeta, StatusMeta });
            ModularMeta = BiosBootDevModular.Meta;
        }

        public override void MarkDirty()
        {
          dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Descr and Order have only getters, so their values come only from LoadFromXml.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }
        }

        public string Order
        {
            get
            {
                return order;
            }
        }
        public static string[] AccessPrivilege = { "admin", "user", "read-only"};
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        
                /// Write as Xml.
          public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
          {
        
            WriteXml(w, "biosBootDev", option);
            
          }

	    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
		{
if (option == WriteXmlOption.Dirty && !IsDirty()) {
    return;
}
        w.WriteStartElement(localName);
        
        // Every attribute is Default-only, so under Dirty a dirty object writes a bare element and
        // its children.
        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("childAction", childAction);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("descr", descr);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("dn", dn);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("order", order);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("rn", rn);
        }

        if (option == WriteXmlOption.Default)
        {
            w.WriteAttributeString("status", status);
        }

        
        childWriteXml(w, option);
        
        w.WriteEndElement();
        }

	    public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
	    {
        // IsEmptyElement is captured before the attribute loop because on an attribute node it
        // reports false.
        var orgInputElemEmptyStatus = r.IsEmptyElement;
        SetHandle(handle);
        while (r.MoveToNextAttribute())
        {
        try
        {
        switch (r.Name)
        {
        case "childAction" :
                childAction = r.Value;
                break;
        case "descr" :
                descr = r.Value;
                break;
        case "dn" :
                dn = r.Value;
                break;
        case "order" :
                // The value is stored as given. Nothing here checks it against ORDER_1 to
                // ORDER_15.
                order = r.Value;
                break;
        case "rn" :
                rn = r.Value;
                break;
        case "status" :
                status = r.Value;
                break;
        default:
            // An unknown attribute, or one whose handling throws, is kept in xtraProperty under
            // its name with the first letter raised.
            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            break;
        }
        } catch {   
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
        }
        }

        if (orgInputElemEmptyStatus)
        return;

        // Each nested element becomes a child through ClassFactory and loads itself, so the first
        // EndElement reached closes this element. Children are created even though the metadata
        // lists no class names.
        while (r.Read())
        {
       
            if (r.NodeType == XmlNodeType.EndElement)
                return;
          
            if (r.NodeType == XmlNodeType.Element)
            {
                // The handle has to be a ZalveroHandle when given. Without a handle the model type
                // defaults to ModelType.MO.
                UcsBase anUCSClassElem = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.MO);
                child.Add(anUCSClassElem);
                anUCSClassElem.LoadFromXml(r, handle);
            }
        }
	    }

     /// <summary>
     /// For order "3" this gives "bdv-3", matching the "bdv-[Order]" template. The argument is
     /// inserted as given, so "16" gives "bdv-16".
     /// </summary>
     public static string MakeRn(string order)
            {
                return string.Format("bdv-{0}", order);
            }
    }
}
