/*
 * Keeps a statsThr64Definition object's attributes, records which ones have changed, and converts
 * the object to and from an XML element. Each public setter sets one bit in dirtyMask0, and
 * WriteXml reads those bits when asked for DirtyOnly output. LoadFromXml assigns the fields
 * directly, so data parsed from XML sets no dirty bits. Attributes the switch does not know, or
 * whose value fails to convert, are kept in xtraProperty. WriteXml writes them back with their
 * first letter lowered again.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Dynamic;
    using System.Xml;
    using Calranex.Ucs.Core;


    public partial class StatsThr64Definition : FenvezoManagedObject {
        /// <summary>
        /// Assigns the mask instead of OR-ing into it, so dirtyMask0 ends up exactly FLD_MASK0
        /// whatever bits were set before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #region property
        public string AutoRecovery {
            get { return autoRecovery; }
            // Every setter ORs in its field's bit before storing the value, even when the value is
            // unchanged. For example, setting Name and then Descr leaves both bits set, and a
            // DirtyOnly write then emits both name and descr.
            set { dirtyMask0 |= FLD_MASK0_AUTORECOVERY; autoRecovery = value; }
        }
        public ushort AutoRecoveryTime {
            get { return autoRecoveryTime; }
            set { dirtyMask0 |= FLD_MASK0_AUTORECOVERYTIME; autoRecoveryTime = value; }
        }
        protected internal string ChildAction {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        public string Descr {
            get { return descr; }
            set { dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }
        public string ErrorDisableFiPort {
            get { return errorDisableFiPort; }
            set { dirtyMask0 |= FLD_MASK0_ERRORDISABLEFIPORT; errorDisableFiPort = value; }
        }
        /// <summary>
        /// IntId, PolicyLevel, PropType and Sacl have no public setter and no dirty bit. They
        /// change only through LoadFromXml and are written only with the Normal option.
        /// </summary>
        protected internal string IntId {
            get { return intId; }
        }
        public string Name {
            get { return name; }
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }
        public ulong NormalValue {
            get { return normalValue; }
            set { dirtyMask0 |= FLD_MASK0_NORMALVALUE; normalValue = value; }
        }
        public uint PolicyLevel {
            get { return policyLevel; }
        }
        public string PolicyOwner {
            get { return policyOwner; }
            set { dirtyMask0 |= FLD_MASK0_POLICYOWNER; policyOwner = value; }
        }
        public string PropId {
            get { return propId; }
            set { dirtyMask0 |= FLD_MASK0_PROPID; propId = value; }
        }
        public string PropType {
            get { return propType; }
        }
        public string Sacl {
            get { return sacl; }
        }
        #endregion property
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild( ManagedObject mo ) {
            child.Add( (UcsBase) mo );
        }
        /// <summary>
        /// Delegates to the overload below with the element name statsThr64Definition.
        /// </summary>
        public override void WriteXml( XmlWriter w , WriteXmlOption option = WriteXmlOption.Normal ) {
            WriteXml( w , "statsThr64Definition" , option );
        }

        public override void WriteXml( XmlWriter w , string localName , WriteXmlOption option = WriteXmlOption.Normal ) {
            // With DirtyOnly and no changes, nothing is written at all, not even an empty element.
            if ( (option == WriteXmlOption.DirtyOnly) && ( ! IsDirty() ) ) {
                return;
            }
            w.WriteStartElement( localName );
            // Each attribute is written under any option other than DirtyOnly. Under DirtyOnly it
            // is written only when its bit in dirtyMask0 is set.
            if ( option != WriteXmlOption.DirtyOnly || (( dirtyMask0 & FLD_MASK0_AUTORECOVERY ) != 0) )
                w.WriteAttributeString( "autoRecovery" , autoRecovery );
            if ( option != WriteXmlOption.DirtyOnly || (( dirtyMask0 & FLD_MASK0_AUTORECOVERYTIME ) != 0) )
                w.WriteAttributeString( "autoRecoveryTime" , XmlConvert.ToString( autoRecoveryTime ) );
            if ( option != WriteXmlOption.DirtyOnly || (( dirtyMask0 & FLD_MASK0_CHILDACTION ) != 0) )
                w.WriteAttributeString( "childAction" , childAction );
            if ( option != WriteXmlOption.DirtyOnly || (( dirtyMask0 & FLD_MASK0_DESCR ) != 0) )
                w.WriteAttributeString( "descr" , descr );
            // The literal bits 1, 2, 4 and 8 gate dn, rn, status and the extra properties
            // respectively.
            if ( option != WriteXmlOption.DirtyOnly || (( dirtyMask0 & 1u ) != 0) )
                w.WriteAttributeString( "dn" , dn );
            if ( option != WriteXmlOption.DirtyOnly || (( dirtyMask0 & FLD_MASK0_ERRORDISABLEFIPORT ) != 0) )
                w.WriteAttributeString( "errorDisableFiPort" , errorDisableFiPort );
            // Only the Normal option writes this attribute. Any other option, including non-dirty
            // ones, leaves out intId, policyLevel, propType and sacl.
            if ( option == WriteXmlOption.Normal ) {
                w.WriteAttributeString( "intId" , intId );
            }
            if ( option != WriteXmlOption.DirtyOnly || (( dirtyMask0 & FLD_MASK0_NAME ) != 0) )
                w.WriteAttributeString( "name" , name );
            if ( option != WriteXmlOption.DirtyOnly || (( dirtyMask0 & FLD_MASK0_NORMALVALUE ) != 0) )
                w.WriteAttributeString( "normalValue" , XmlConvert.ToString( normalValue ) );
            if ( option == WriteXmlOption.Normal ) {
                w.WriteAttributeString( "policyLevel" , XmlConvert.ToString( policyLevel ) );
            }
            if ( option != WriteXmlOption.DirtyOnly || (( dirtyMask0 & FLD_MASK0_POLICYOWNER ) != 0) )
                w.WriteAttributeString( "policyOwner" , policyOwner );
            if ( option != WriteXmlOption.DirtyOnly || (( dirtyMask0 & FLD_MASK0_PROPID ) != 0) )
                w.WriteAttributeString( "propId" , propId );
            if ( option == WriteXmlOption.Normal ) {
                w.WriteAttributeString( "propType" , propType );
            }
            if ( option != WriteXmlOption.DirtyOnly || (( dirtyMask0 & 2u ) != 0) )
                w.WriteAttributeString( "rn" , rn );
            if ( option == WriteXmlOption.Normal ) {
                w.WriteAttributeString( "sacl" , sacl );
            }
            if ( option != WriteXmlOption.DirtyOnly || (( dirtyMask0 & 4u ) != 0) )
                w.WriteAttributeString( "status" , status );
            // Keys were stored with their first letter raised, so lowering it here restores the
            // attribute name as it appeared in the XML.
            if ( option != WriteXmlOption.DirtyOnly || ( ( dirtyMask0 & 8u ) != 0 ) ) {
                foreach ( String k in xtraProperty.Keys ) {
                    w.WriteAttributeString( CoreUtils.FirstCharLower( k ), xtraProperty[ k ] );
                }
            }
            // Children are written with the same option and before WriteEndElement, so they nest
            // inside this element.
            base.childWriteXml( w, option );
            w.WriteEndElement();
        }

        public override void LoadFromXml( XmlReader r , BaseHandle handle = null ) {
            // Captured before moving to the attributes, because IsEmptyElement is false while the
            // reader sits on an attribute node.
            Boolean empty = r.IsEmptyElement;
            SetHandle( handle );
            while ( r.MoveToNextAttribute() ) {
                try {
                    // A field assigned here does not touch dirtyMask0, so a freshly loaded object
                    // has no dirty bits.
                    switch ( r.Name ) {
                    case "autoRecovery":
                        autoRecovery = r.Value;
                        break;
                    case "autoRecoveryTime":
                        // A value outside 0..65535, such as 70000, throws OverflowException. The
                        // catch below then stores the raw text in xtraProperty under
                        // AutoRecoveryTime.
                        autoRecoveryTime = XmlConvert.ToUInt16( r.Value );
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "errorDisableFiPort":
                        errorDisableFiPort = r.Value;
                        break;
                    case "intId":
                        intId = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "normalValue":
                        normalValue = XmlConvert.ToUInt64( r.Value );
                        break;
                    case "policyLevel":
                        policyLevel = XmlConvert.ToUInt32( r.Value );
                        break;
                    case "policyOwner":
                        policyOwner = r.Value;
                        break;
                    case "propId":
                        propId = r.Value;
                        break;
                    case "propType":
                        propType = r.Value;
                        break;
                    case "rn":
                        rn = r.Value;
                        break;
                    case "sacl":
                        sacl = r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        xtraProperty.Add( CoreUtils.FirstCharUpper( r.Name ), r.Value );
						break;
                    }
                }
                catch {
                    // Reached when a numeric conversion throws. The unconverted text is kept so it
                    // is not lost.
                    xtraProperty.Add( CoreUtils.FirstCharUpper( r.Name ), r.Value );
                }
            }
            // An element written as self-closing has no children and no end tag, so reading
            // further would run into the following nodes.
            if ( empty ) return;
            // Relies on each child's LoadFromXml consuming input through the child's own end tag.
            // The first EndElement seen here is then this element's own.
            while ( r.Read() ) {
                if ( r.NodeType == XmlNodeType.EndElement ) { return; }
                if ( r.NodeType == XmlNodeType.Element ) {
                    // ClassFactory picks the object type from the element name. The new object is
                    // loaded with the same handle as its parent.
                    UcsBase obj = ClassFactory.CreateObject( r.Name );
                    child.Add( obj );
                    obj.LoadFromXml( r, handle );
                }
            }
        }

        /// <summary>
        /// Returns propId unchanged as text, so MakeRn("x") gives "x". A null propId resolves to
        /// the single-object overload of String.Format, which returns an empty string.
        /// </summary>
        public static String MakeRn( string propId ) {
            return String.Format("{0}", propId);
        }
    }
}
