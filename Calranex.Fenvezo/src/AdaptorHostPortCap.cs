/*
 * Models a capability record under the fixed relative name "max-host-port", holding a port count
 * plus dn, rn, sacl, status and child action. Setters flag each change in a bit mask, and WriteXml
 * checks that mask in Dirty mode so that only changed attributes are emitted. LoadFromXml fills
 * fields from the element's attributes and keeps unknown or unparsable ones in the extra-property
 * map. It then builds child objects through the class factory and loads each of them recursively.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    public class AdaptorHostPortCap : FenvezoManagedObject
    {
        #region LAYOUT 

      
        /// <summary>
        /// Bits 0 to 3 are tested as literals in WriteXml (1 for dn, 2 for rn, 4 for status, 8 for
        /// extra properties), so these two take bits 4 and 5.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_MAXPORTS = 1u << 5;
        /// <summary>
        /// (1 &lt;&lt; 6) - 1 = 63, which sets all six bits from 0 to 5.
        /// </summary>
        private const uint FLD_MASK0 = (1u << 6) - 1;
        #endregion 

        #region PROPERTY META 
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta MaxPortsMeta = new UcsPropertyMeta("MaxPorts", "maxPorts", typeof(ushort), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern allows at most five comma-separated tokens taken from none, del, mod,
        /// addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});

        #endregion 
        
        #region META

        /// <summary>
        /// The rn prefix given here matches the string that MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorHostPortCap", "adaptorHostPortCap", "max-host-port", _VersionMeta.Version223a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, MaxPortsMeta, RnMeta, SaclMeta, StatusMeta, }
        );

        public static string[] AccessPrivilege = { "read-only" };

        public override void MarkDirty()
        {
            // This sets all six bits, so a Dirty write emits every attribute except sacl, which is
            // written only under the All option.
            dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region CONSTRUCTOR

        public AdaptorHostPortCap()
        {
        }

        #endregion

        #region PROPERTIES

        private string childAction;
        protected internal string ChildAction { 
		    get 
		    { 
			    return this.childAction; 
		    }
            set
			{
                // Assigning a value, even an unchanged one, sets the bit, so the attribute appears
                // in the next Dirty write.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value; 
			}
		}

        private ushort maxPorts;
        public ushort MaxPorts { 
		    get 
		    { 
			    return this.maxPorts; 
		    }
            set
			{
                this.dirtyMask0 |= FLD_MASK0_MAXPORTS;
				this.maxPorts = value; 
			}
		}

        private string sacl;
        /// <summary>
        /// There is no setter, so sacl changes only through LoadFromXml and never marks the object
        /// dirty.
        /// </summary>
        public string Sacl { 
		    get 
		    { 
			    return this.sacl; 
		    }
		}

        #endregion
        
        #region CHILD

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if the object does not derive from UcsBase.
            this.child.Add((UcsBase)mo);   
        }
        #endregion 

        #region SERIALIZE/DESERIALIZE 

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "adaptorHostPortCap", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes no element at all, not even an empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
				w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
				w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MAXPORTS) != 0)
				w.WriteAttributeString("maxPorts", XmlConvert.ToString(this.maxPorts));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
				w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
				w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
				w.WriteAttributeString("status", this.status);
            // Extra-property keys are stored with a capitalised first letter by LoadFromXml and
            // lowered again here, so a round trip keeps the original attribute name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string xk in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xk), xtraProperty[xk]);
                }
            }
            childWriteXml(w, option);

            w.WriteEndElement();
        }


        public override void LoadFromXml(XmlReader reader, BaseHandle handle=null)
        {
            // This is read before the attribute walk moves the reader off the element node.
            bool isEmpty = reader.IsEmptyElement;
            SetHandle(handle);
            while (reader.MoveToNextAttribute())
            {
                try
                {
                    switch (reader.Name)
                    {
                        
                        case "childAction":
                            childAction = reader.Value;
                            break;
                        case "dn":
                            dn = reader.Value;
                            break;
                        case "maxPorts":
                            // A non-numeric value or one outside 0 to 65535 throws here; for
                            // example, "70000" ends up in the catch and is stored as extra
                            // property "MaxPorts".
                            maxPorts = XmlConvert.ToUInt16(reader.Value);
                            break;
                        case "rn":
                            rn = reader.Value;
                            break;
                        case "sacl":
                            sacl = reader.Value;
                            break;
                        case "status":
                            status = reader.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The raw attribute is kept rather than dropped, so WriteXml can still emit
                    // it.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(reader.Name), reader.Value);
                }
            }

            // A self-closing element has no children and no end tag to consume.
            if (isEmpty)
            {
                return;
            }

		    // This loop relies on each child's LoadFromXml consuming through its own end tag, so
		    // the first EndElement seen here closes this element.
		    while (reader.Read()) {
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (reader.NodeType == XmlNodeType.Element)
                {
                    // The element name chooses the concrete type, and the child is attached before
                    // it loads its own attributes and descendants.
                    UcsBase mo = ClassFactory.CreateObject(reader.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(reader, handle);
                }
            }
        }

        #endregion

        public static string MakeRn()
        {
            return ("max-host-port");
        }
    }
}
