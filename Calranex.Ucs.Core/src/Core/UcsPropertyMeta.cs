using System;
using System.Text.RegularExpressions;

namespace Calranex.Ucs.Core
{
    /// <summary>
    /// Metadata of one property of a managed object: its name, XML attribute, type, the version
    /// that introduced it, its access and the values it accepts.
    /// </summary>
    public class UcsPropertyMeta
    {
        /// <summary>
        /// How a property may be used. The first six are the kinds; the other names are spellings
        /// that generated classes use for one of them.
        /// </summary>
        public enum AccessType
        {
            ReadOnly, ReadWrite, Naming, Internal, Implicit, CreateOnly,

            Read = ReadOnly, READ_ONLY = ReadOnly, Readonly = ReadOnly, readOnly = ReadOnly, RO = ReadOnly, read_only = ReadOnly,
            Read_only = ReadOnly, Read_Only = ReadOnly, InternalReadOnly = ReadOnly, InternalReadonly = ReadOnly, Readable = ReadOnly,
            ReadFromDevice = ReadOnly, Constant = ReadOnly, ROMutable = ReadOnly, Counter = ReadOnly, ReadOnlyNC = ReadOnly,
            RdOnly = ReadOnly, Immutable = ReadOnly, ReadMonitor = ReadOnly, RC_ReadOnly = ReadOnly, Output = ReadOnly, EVENT = ReadOnly,
            ConfigComputed = ReadOnly, Transient = ReadOnly, CREATE_NOT_ALLOWED = ReadOnly, Unknown = ReadOnly, NA = ReadOnly, Na = ReadOnly,

            RW = ReadWrite, READ_WRITE = ReadWrite, read_write = ReadWrite, Read_Write = ReadWrite, readWrite = ReadWrite, Readwrite = ReadWrite,
            Rw = ReadWrite, RdWr = ReadWrite, Write = ReadWrite, writeOnly = ReadWrite, WriteOnly = ReadWrite, WRITE_ONLY = ReadWrite,
            create_modify = ReadWrite, RwManaged = ReadWrite, RwTr = ReadWrite, InternalReadWrite = ReadWrite, ConfigWrite = ReadWrite,
            ConfigRw = ReadWrite, RwMo = ReadWrite, ReadWriteRestart = ReadWrite, Modify = ReadWrite, RwCfg = ReadWrite, RegularRW = ReadWrite,
            ReadWrite_mask = ReadWrite, Modification = ReadWrite, ChangeQuery = ReadWrite, WrEr = ReadWrite, StatusWritable = ReadWrite,
            RestrictedWrite = ReadWrite, ReadWrite_Mo = ReadWrite, ReadWriteNoCookie = ReadWrite, SysReadWrite = ReadWrite,
            RwVolatile = ReadWrite, DeprecatedWrite = ReadWrite, Modifier = ReadWrite, Admin = ReadWrite, RwServerDefined = ReadWrite,
            NaConfig = ReadWrite, StorageCommon = ReadWrite, changesAffectingReferredObject = ReadWrite, changesPendingHierarchically = ReadWrite,
            Nvram = ReadWrite, Mask = ReadWrite, Server = ReadWrite, Local = ReadWrite, NonGeneric = ReadWrite, Object = ReadWrite, InputOutput = ReadWrite,

            NamingProperty = Naming, NAMING = Naming, naming = Naming, nAming = Naming, RwNaming = Naming, NamingProp = Naming, Rn = Naming,
            OBJ_NAME = Naming, RnPrefix = Naming, Nname = Naming, INAMING = Naming, NamingOnly = Naming, InternalNaming = Naming,
            IdentifierNameSpecific = Naming, ICKEY = Naming, Addressing = Naming,

            INTERNAL = Internal, InternalOp = Internal, InternalOnly = Internal, Private = Internal, Status = Internal,

            implicitAccess = Implicit,

            Create = CreateOnly, Create_Only = CreateOnly, CREATE_ONLY = CreateOnly, Creatable = CreateOnly, ReadCreate = CreateOnly,
            CreateRead = CreateOnly, RwCreateNonModify = CreateOnly, ServerCreate = CreateOnly, NaCreate = CreateOnly, Constructor = CreateOnly,
            RequiresInit = CreateOnly, RequireInit = CreateOnly, WriteOnce = CreateOnly, RWCreate = CreateOnly, Creation = CreateOnly, Add = CreateOnly
        }

        public const int ACCESS_TYPE_READ_ONLY = (int)AccessType.ReadOnly;
        public const int ACCESS_TYPE_CREATE_ONLY = (int)AccessType.CreateOnly;
        public const int ACCESS_TYPE_READ_WRITE_OPTIONAL = (int)AccessType.ReadWrite;

        public UcsPropertyMeta(string propInfo, string propCliCName, Type propType, UcsVersion version, AccessType access,
            uint? maskPosition1, uint? maskPosition2, string regexPattern, string[] defaultValues, string[] valueRange)
        {
            Name = propInfo;
            XmlAttribute = propCliCName;
            Type = propType;
            MinVersion = version;
            Access = access;
            Min = maskPosition1;
            Max = maskPosition2;
            Pattern = regexPattern;
            Values = defaultValues ?? new string[0];
            Ranges = valueRange ?? new string[0];
        }

        public string Name { get; private set; }
        public string XmlAttribute { get; private set; }
        public string XmlTag { get { return XmlAttribute; } }
        public Type Type { get; private set; }
        public UcsVersion MinVersion { get; private set; }
        public AccessType Access { get; private set; }
        public uint? Min { get; private set; }
        public uint? Max { get; private set; }
        public uint Mask { get { return Max ?? 0; } }
        public string Pattern { get; private set; }
        public string[] Values { get; private set; }
        public string[] Ranges { get; private set; }

        public string GetXmlName()
        {
            return XmlAttribute;
        }

        /// <summary>
        /// A value is valid when it is one of the named values, lies in one of the numeric ranges
        /// ("a-b") or matches the pattern. A property that names none of them takes any value.
        /// </summary>
        public bool ValidatePropertyValue(string value)
        {
            if (value == null)
                return false;
            bool restricted = false;
            if (Values.Length > 0)
            {
                restricted = true;
                if (Array.Exists(Values, v => string.Equals(v, value, StringComparison.OrdinalIgnoreCase)))
                    return true;
            }
            if (!string.IsNullOrEmpty(Pattern))
            {
                restricted = true;
                if (Regex.IsMatch(value, "^(" + Pattern + ")$"))
                    return true;
            }
            if (Ranges.Length > 0 && Type != typeof(string))
            {
                restricted = true;
                decimal number;
                if (decimal.TryParse(value, out number))
                {
                    foreach (string range in Ranges)
                    {
                        string[] bounds = range.Split(new char[] { '-' }, 2);
                        decimal low, high;
                        if (bounds.Length == 2 && decimal.TryParse(bounds[0], out low) && decimal.TryParse(bounds[1], out high) && number >= low && number <= high)
                            return true;
                    }
                }
            }
            return !restricted;
        }
    }
}
