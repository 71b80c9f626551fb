/*
 * Reads and writes one object's attributes and child objects as a single XML element, and uses bit
 * flags in dirtyMask0 to track which settable fields have changed. Each setter ORs its field's
 * flag into the mask. WriteXml with the Dirty option then emits only the flagged attributes, while
 * the Normal option also emits the read-only ones. LoadFromXml assigns fields directly, so loading
 * marks nothing dirty, and it keeps any attribute it cannot map or parse in xtraProperty for
 * WriteXml to write back. Children are built through ClassFactory while loading and are written by
 * the base class after the attributes.
 */
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public partial class StatsThr32Definition : FenvezoManagedObject
    {
        public override void MarkDirty()
        {
            // Replaces the whole mask with FLD_MASK0 instead of ORing into it, so a later Dirty
            // write covers exactly the fields whose flags that constant holds.
            dirtyMask0 = FLD_MASK0;
        }

        public string AutoRecovery
        {
            get
            {
                return this.autoRecovery; 
            }

            // Setters OR their own flag into dirtyMask0, so flags from several changes add up, and
            // assigning an unchanged value still sets the flag.
            set { dirtyMask0 |= FLD_MASK0_AUTORECOVERY; this.autoRecovery = value;
            }
        }

        public ushort AutoRecoveryTime
        {
            get
            {
                return this.autoRecoveryTime; 
            }

            set { dirtyMask0 |= FLD_MASK0_AUTORECOVERYTIME; this.autoRecoveryTime = value;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction; 
            }

            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr; 
            }

            set { dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value;
            }
        }

        public string ErrorDisableFiPort
        {
            get
            {
                return this.errorDisableFiPort; 
            }

            set { dirtyMask0 |= FLD_MASK0_ERRORDISABLEFIPORT; this.errorDisableFiPort = value;
            }
        }

        /// <summary>
        /// Has no setter, so intId is assigned only by LoadFromXml in this file and written back
        /// only under the Normal option.
        /// </summary>
        protected internal string IntId
        {
            get { return this.intId;
            }
        }

        public string Name
        {
            get
            {
                return this.name; 
            }

            set { dirtyMask0 |= FLD_MASK0_NAME; this.name = value;
            }
        }

        public uint NormalValue
        {
            get
            {
                return this.normalValue; 
            }

            set { dirtyMask0 |= FLD_MASK0_NORMALVALUE; this.normalValue = value;
            }
        }

        /// <summary>
        /// Like IntId, PropType and Sacl, this value is filled only while loading and is left out
        /// of every write except Normal.
        /// </summary>
        public uint PolicyLevel
        {
            get { return this.policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return this.policyOwner; 
            }

            set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; this.policyOwner = value;
            }
        }

        public string PropId
        {
            get
            {
                return this.propId; 
            }

            set { dirtyMask0 |= FLD_MASK0_PROPID; this.propId = value;
            }
        }

        public string PropType
        {
            get { return this.propType;
            }
        }

        public string Sacl
        {
            get { return this.sacl;
            }
        }

        /// <summary>
        /// Casts to UcsBase, so a ManagedObject that is not a UcsBase throws InvalidCastException
        /// and is not added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Uses the fixed element name statsThr32Definition; call the other overload to choose
            // a different name.
            WriteXml(w, "statsThr32Definition", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode an object for which IsDirty returns false writes nothing at all, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            // A settable attribute is written under any option other than Dirty, and under Dirty
            // only when its flag is set in dirtyMask0.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_AUTORECOVERY) != 0))						
            {
                w.WriteAttributeString("autoRecovery", autoRecovery);
            }							

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_AUTORECOVERYTIME) != 0))						
            {
                // XmlConvert formats the number with invariant culture, so the text does not
                // depend on the machine's locale.
                w.WriteAttributeString("autoRecoveryTime", XmlConvert.ToString(autoRecoveryTime));
            }							

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))						
            {
                w.WriteAttributeString("childAction", childAction);
            }							

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))						
            {
                w.WriteAttributeString("descr", descr);
            }							

            // dn, rn and status use the literal bits 1u, 2u and 4u of the same mask, and the extra
            // properties below share bit 8u.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0))						
            {
                w.WriteAttributeString("dn", dn);
            }							

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ERRORDISABLEFIPORT) != 0))						
            {
                w.WriteAttributeString("errorDisableFiPort", errorDisableFiPort);
            }							

            // Read-only attributes are written only under Normal, so any other option leaves them
            // out even when it writes everything else.
            if (option == WriteXmlOption.Normal)						
            {
                w.WriteAttributeString("intId", intId);
            }							

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))						
            {
                w.WriteAttributeString("name", name);
            }							

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NORMALVALUE) != 0))						
            {
                w.WriteAttributeString("normalValue", XmlConvert.ToString(normalValue));
            }							

            if (option == WriteXmlOption.Normal)						
            {
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }							

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))						
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }							

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PROPID) != 0))						
            {
                w.WriteAttributeString("propId", propId);
            }							

            if (option == WriteXmlOption.Normal)						
            {
                w.WriteAttributeString("propType", propType);
            }							

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0))						
            {
                w.WriteAttributeString("rn", rn);
            }							

            if (option == WriteXmlOption.Normal)						
            {
                w.WriteAttributeString("sacl", sacl);
            }							

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0))						
            {
                w.WriteAttributeString("status", status);
            }							
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
            {
                // LoadFromXml stored these keys with the first letter raised, and lowering it here
                // restores the attribute name, so key FooBar is written as fooBar.
                foreach (string xtraPropKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }
            
            // Children are written only after every attribute, because attributes can no longer be
            // added once child content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {   			
            // Captured first because IsEmptyElement describes the current node, and after
            // MoveToNextAttribute the reader sits on an attribute rather than the element.
            bool empty = r.IsEmptyElement;
            base.SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {							
                        case "autoRecovery":
                            // Fields are assigned directly, bypassing the setters, so loaded
                            // values leave dirtyMask0 unchanged.
                            this.autoRecovery = r.Value;
                            break;
                        							
                        case "autoRecoveryTime":
                            // XmlConvert.ToUInt16 throws on text outside 0 to 65535, such as
                            // 70000; the catch then keeps the raw text and autoRecoveryTime keeps
                            // its earlier value.
                            this.autoRecoveryTime = XmlConvert.ToUInt16(r.Value);
                            break;
                        							
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        							
                        case "descr":
                            this.descr = r.Value;
                            break;
                        							
                        case "dn":
                            this.dn = r.Value;
                            break;
                        							
                        case "errorDisableFiPort":
                            this.errorDisableFiPort = r.Value;
                            break;
                        							
                        case "intId":
                            this.intId = r.Value;
                            break;
                        							
                        case "name":
                            this.name = r.Value;
                            break;
                        							
                        case "normalValue":
                            this.normalValue = XmlConvert.ToUInt32(r.Value);
                            break;
                        							
                        case "policyLevel":
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        							
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                        							
                        case "propId":
                            this.propId = r.Value;
                            break;
                        							
                        case "propType":
                            this.propType = r.Value;
                            break;
                        							
                        case "rn":
                            this.rn = r.Value;
                            break;
                        							
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        							
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        default:
                            // Unknown attribute names are kept with their first letter raised, so
                            // WriteXml can lower it again and write them back.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a conversion fails; the raw value is kept under the capitalized
                    // attribute name, so normalValue is stored under NormalValue.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to whatever follows it.
            if (empty)
                return;   
            
            // The first Read moves off the last attribute and onto the first child node.
            while (r.Read())
            {
                // This exit is meant for the element's own end tag, which relies on each child's
                // LoadFromXml reading through to its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory builds an object from the element name, and the child is added
                    // to the list before it loads, using the same handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string propId)
        {
            // The relative name is just propId, so propId abc gives rn abc.
            return string.Format("{0}", propId);
        }
    }

}
