using System;
using System.Collections.Generic;

namespace Calranex.Ucs.Core
{
    /// <summary>
    /// Metadata of a managed-object class: class id, XML tag, relative-name pattern, the version
    /// that introduced it, its access, its child classes, the privileges that may change it and
    /// its properties.
    /// </summary>
    public class UcsMoMeta
    {
        /// <summary>
        /// How objects of a class may be used. The first six are the kinds; the other names are
        /// spellings that generated classes use for one of them.
        /// </summary>
        public enum AccessType
        {
            ReadOnly, ReadWrite, InputOutput, OutputOnly, Implicit, Naming,

            Read = ReadOnly, READ_ONLY = ReadOnly, readOnly = ReadOnly, Read_only = ReadOnly, read_only = ReadOnly, RdOnly = ReadOnly,
            RO = ReadOnly, NamedReadOnly = ReadOnly, Nonconfig = ReadOnly, NonCreatable = ReadOnly, Immutable = ReadOnly, Log = ReadOnly,
            Counter = ReadOnly, Unclassified = ReadOnly, None = ReadOnly, Aborted = ReadOnly, NonAaaAddRead = ReadOnly, Util = ReadOnly,

            Write = ReadWrite, Create = ReadWrite, READ_WRITE = ReadWrite, read_create = ReadWrite, Rw = ReadWrite, RW = ReadWrite,
            Read_Write = ReadWrite, WriteOnly = ReadWrite, ReadWriteOne = ReadWrite, ReadWriteDelete = ReadWrite, ReadWriteCreate = ReadWrite,
            Delete = ReadWrite, AddDelete = ReadWrite, CreateOnly = ReadWrite, Creatable = ReadWrite, ConfigurationOnly = ReadWrite,
            Transactional = ReadWrite, Admin = ReadWrite, Server = ReadWrite, Modular = ReadWrite, Open = ReadWrite, Local = ReadWrite,
            Aaa = ReadWrite, Private = ReadWrite, Collection = ReadWrite, Instance = ReadWrite, Implemented = ReadWrite, Complex = ReadWrite,
            Addressing = ReadWrite, Nv = ReadWrite, Nk = ReadWrite, NA = ReadWrite, Internal = ReadWrite,

            IO = InputOutput, RequestResponse = InputOutput,
            Output = OutputOnly,

            NamingProperty = Naming, NamingProp = Naming, NamingAccess = Naming, Nam = Naming, NamingOnly = Naming, NamingMO = Naming,
            NamedSensitive = Naming, NameBound = Naming, COMPOSITERN = Naming, AndParent = Naming, NamingType = Naming, NamingRead = Naming,
            NON_NAMED = Naming, NamingProps = Naming, NamingPathInNaming = Naming, NamingAccessCtrMask = Naming, NamedSequence = Naming,
            NAMING = Naming
        }

        /// <summary>
        /// Properties that every managed object has beside its own.
        /// </summary>
        public enum CommonProperties
        {
            XtraProperty
        }

        /// <summary>
        /// The privileges named in a class's privilege list.
        /// </summary>
        public static class PrivilegeId
        {
            public const string ADMIN = "admin";
            public const string USER = "user";
            public const string READ_ONLY = "read-only";
            public const string READ = READ_ONLY;
        }

        private readonly Dictionary<string, UcsPropertyMeta> byName = new Dictionary<string, UcsPropertyMeta>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, UcsPropertyMeta> byXmlAttribute = new Dictionary<string, UcsPropertyMeta>(StringComparer.OrdinalIgnoreCase);

        public UcsMoMeta(string ClassId, string XmlString, string Namespace, UcsVersion Version, AccessType AccessDefinition,
            string[] ImpliesClasses, string[] ImplementsClasses, params UcsPropertyMeta[] PropertyMetaList)
        {
            this.ClassId = ClassId;
            this.XmlTag = XmlString;
            this.Rn = Namespace;
            this.Version = Version;
            this.Access = AccessDefinition;
            this.ChildClassId = ImpliesClasses ?? new string[0];
            this.Privileges = ImplementsClasses ?? new string[0];
            this.PropertyMetaList = PropertyMetaList ?? new UcsPropertyMeta[0];
            foreach (UcsPropertyMeta prop in this.PropertyMetaList)
            {
                if (prop == null)
                    continue;
                byName[prop.Name] = prop;
                if (prop.XmlAttribute != null)
                    byXmlAttribute[prop.XmlAttribute] = prop;
            }
        }

        /// <summary>
        /// The form that also lists the classes this one is contained in.
        /// </summary>
        public UcsMoMeta(string classId, string xmlTag, string rn, UcsVersion version, AccessType access,
            string[] childClassIds, string[] privileges, string[] parentClassIds, UcsPropertyMeta[] props)
            : this(classId, xmlTag, rn, version, access, childClassIds, privileges, props)
        {
        }

        public string ClassId { get; private set; }
        public string XmlTag { get; private set; }
        public string Rn { get; private set; }
        public UcsVersion Version { get; private set; }
        public AccessType Access { get; private set; }
        public string[] ChildClassId { get; private set; }
        public string[] Privileges { get; private set; }
        public UcsPropertyMeta[] PropertyMetaList { get; private set; }

        public UcsPropertyMeta FindPropertyByName(string name)
        {
            UcsPropertyMeta prop;
            return name != null && byName.TryGetValue(name, out prop) ? prop : null;
        }

        public UcsPropertyMeta FindPropertyByXmlAttribute(string xmlAttribute)
        {
            UcsPropertyMeta prop;
            return xmlAttribute != null && byXmlAttribute.TryGetValue(xmlAttribute, out prop) ? prop : null;
        }

        public UcsPropertyMeta GetPropertyMeta(string name)
        {
            return FindPropertyByName(name);
        }
    }
}
