/*
 * Queries UCS Central for local user accounts (managed objects of class aaaUser) and writes the
 * matching objects to the pipeline. For each input, GetCmdletArgs copies every bound parameter
 * into a GetUcsCentralLocalUserArgs object and sets that parameter's bit in BoundParameters.
 * ProcessUcsTask then receives all the argument objects at once. For each one it ANDs a condition
 * per bound property, ORs the per-input results together, and sends a single ConfigResolveClass
 * request whose response HandleConfigResolveClass turns into AaaUser output. A piped
 * OrgDomainGroup or PolicyDeviceProfile both narrows results to objects below its Dn and, through
 * DeductUcsHandle, supplies the connection handle.
 */
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;
using System;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using System.Management.Automation;

namespace Calranex.UcsCentral.Cmdlets {
    /// <summary>
    /// An instance of this class models the Ucs action Get-UcsCentralLocalUser.
    /// It subclasses cmdlet System.Management.Automation.PSCmdlet directly or indirectly.
    /// When run, it returns the following UcsObject instance(s):
    /// Object of UcsCentralLocalUser
    /// </summary>
    [Cmdlet(VerbsCommon.Get, "UcsCentralLocalUser", DefaultParameterSetName = "All")]
    [OutputType(typeof(AaaUser), typeof(ManagedObject))]
    public class GetUcsCentralLocalUser : UcsCentralConnCmdlet {
        private const string VERB = "Get";
        private const string NOUN = "UcsCentralLocalUser";

        #region Parameters

        /// <summary>
        /// Backing fields for the parameters. GetCmdletArgs copies a field only when PowerShell
        /// reports its parameter as bound, so default values of unbound fields (null strings, 0 for
        /// policyLevel, an unset switch) never reach the query.
        /// </summary>
        private OrgDomainGroup orgDomainGroup;
        private PolicyDeviceProfile policyDeviceProfile;
        private SwitchParameter limitScope;
        private string name;
        private string accountStatus;
        private string clearPwdHistory;
        private string descr;
        private string dn;
        private string email;
        private string encPwd;
        private string expiration;
        private string expires;
        private string firstName;
        private string lastName;
        private string phone;
        private uint policyLevel;
        private string policyOwner;
        private string[] priv;
        private string pwd;
        private string pwdLifeTime;
        private string pwdSet;
        private SwitchParameter hierarchy;
        private string filter;
        private Hashtable xtraProperty;

        /// <summary>
        /// Piping a domain group selects this parameter set. ProcessUcsTask uses the group's Dn as
        /// the parent that result dns must sit under, and DeductUcsHandle takes the connection
        /// handle from this object first.
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup", Mandatory = true, ValueFromPipeline = true)]
        public OrgDomainGroup OrgDomainGroup { get { return orgDomainGroup; } set { orgDomainGroup = value; } }

        /// <summary>
        /// A piped device profile is handled like a domain group: its Dn becomes the parent prefix
        /// for result dns, and its handle is used when no domain group handle is present.
        /// </summary>
        [Parameter(ParameterSetName = "PolicyDeviceProfile", Mandatory = true, ValueFromPipeline = true)]
        [OrgParentMoPattern("policyDeviceProfile", "([^/]+)", "deviceprofile-$1")]
        public PolicyDeviceProfile PolicyDeviceProfile { get { return policyDeviceProfile; } set { policyDeviceProfile = value; } }

        /// <summary>
        /// Declared only in the OrgDomainGroup set. It adds a second dn pattern that keeps only
        /// objects exactly one level below the parent. With parent "A/B", "A/B/x" matches, but
        /// "A/B/c/x" is excluded because "[^/]+$" forbids a further slash.
        /// </summary>
        [Parameter(ParameterSetName = "OrgDomainGroup")]
        public SwitchParameter LimitScope { get { return limitScope; } set { limitScope = value; } }

        /// <summary>
        ///A user account name.  It cannot start with a number, and can include letters, numbers, underscores and hyphens..
        /// </summary>
        [Parameter(Position = 1)]
        [ValidatePattern("^[a-zA-Z][a-zA-Z0-9_.-]{0,31}$")]
        public string Name { get { return name; } set { name = value; } }

        /// <summary>
        ///Use policy.
        /// The configurable range of value is from 0 to 3650 days. 
        /// In addition to this range of value, the following special value are accepted: no-password-expire.
        /// </summary>
        [Parameter]
        [UcsValidate(new string[] { "0-3650" }, new string[] { "no-password-expire" }, new string[] { })]
        public string PwdLifeTime { get { return pwdLifeTime; } set { pwdLifeTime = value; } }

        /// <summary>
        /// IgnoreCase = false, so only the exact lowercase words are accepted, and ProcessUcsTask
        /// passes the word unchanged into an equality condition on accountStatus.
        /// </summary>
        [Parameter]
        [ValidateSet("active", "inactive", IgnoreCase = false)]
        public string AccountStatus { get { return accountStatus; } set { accountStatus = value; } }

        /// <summary>
        /// Accepts only "no" or "yes" in lowercase. ProcessUcsTask sends the string stored in the
        /// field as the value of a clearPwdHistory equality condition.
        /// </summary>
        [Parameter]
        [ValidateSet("no", "yes", IgnoreCase = false)]
        [Boolean(false, true, false, false)]
        public string ClearPwdHistory { get { return clearPwdHistory; } set { clearPwdHistory = value; } }

        /// <summary>
        /// The pattern allows zero to 256 characters from the listed set, so an empty description
        /// is valid and filters for an empty descr value.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,256}$")]
        public string Descr { get { return descr; } set { descr = value; } }

        /// <summary>
        /// This is an exact equality condition on the dn property. It is separate from, and ANDed
        /// with, the prefix pattern built from a piped parent's Dn.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string Dn { get { return dn; } set { dn = value; } }

        /// <summary>
        /// Email and Phone allow up to 510 characters each and are matched by plain equality.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Email { get { return email; } set { email = value; } }

        /// <summary>
        ///A user encrypted password. The password is restricted to 8 characters
        /// </summary>
        [Parameter]
        [ValidateLength(0, 256)]
        public string EncPwd { get { return encPwd; } set { encPwd = value; } }

        /// <summary>
        /// Accepts a timestamp of the form yyyy-MM-ddTHH:mm:ss with optional .fff milliseconds, or
        /// the word "never". ProcessUcsTask does no date parsing and sends the text as typed.
        /// </summary>
        [Parameter]
        [DateTime]
        [ValidatePattern("^(([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1})|(never)$")]
        public string Expiration { get { return expiration; } set { expiration = value; } }

        /// <summary>
        /// Four spellings are accepted case-sensitively. ProcessUcsTask forwards whatever string
        /// sits in the field, so "true" and "yes" reach the filter as different values unless
        /// something earlier changes them.
        /// </summary>
        [Parameter]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        [Boolean(true, true, false, false)]
        public string Expires { get { return expires; } set { expires = value; } }

        /// <summary>
        /// FirstName and LastName are limited to 32 characters and are compared by equality.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 32)]
        public string FirstName { get { return firstName; } set { firstName = value; } }

        [Parameter]
        [ValidateLength(0, 32)]
        public string LastName { get { return lastName; } set { lastName = value; } }

        /// <summary>
        /// Phone, like Email, allows up to 510 characters.
        /// </summary>
        [Parameter]
        [ValidateLength(0, 510)]
        public string Phone { get { return phone; } set { phone = value; } }

        /// <summary>
        /// Because a uint defaults to 0, only the bound bit tells an explicit 0 apart from no
        /// value. For example, -PolicyLevel 0 does produce a policyLevel = "0" condition.
        /// </summary>
        [Parameter]
        public uint PolicyLevel { get { return policyLevel; } set { policyLevel = value; } }

        /// <summary>
        /// Exact-case choice among four owner words, forwarded as an equality condition on
        /// policyOwner.
        /// </summary>
        [Parameter]
        [ValidateSet("local", "pending-policy", "policy", "unspecified", IgnoreCase = false)]
        public string PolicyOwner { get { return policyOwner; } set { policyOwner = value; } }

        /// <summary>
        ///The user access privileges. If a privilege is assigned, the user can perform the associated system task.
        /// </summary>
        [Parameter]
        [ValidateSet("aaa", "admin", "domain-group-management", "ext-lan-config", "ext-lan-policy", "ext-lan-qos", "ext-lan-security", "ext-san-config", "ext-san-policy", "ext-san-qos", "ext-san-security", "fault", "kvm", "ls-compute", "ls-config", "ls-config-policy", "ls-ext-access", "ls-network", "ls-network-policy", "ls-qos", "ls-qos-policy", "ls-security", "ls-security-policy", "ls-server", "ls-server-oper", "ls-server-policy", "ls-storage", "ls-storage-policy", "operations", "org-management", "pn-equipment", "pn-maintenance", "pn-policy", "pn-security", "pod-config", "pod-policy", "pod-qos", "pod-security", "power-mgmt", "read-only", "stats-management", "tag", IgnoreCase = false)]
        public string[] Priv { get { return priv; } set { priv = value; } }

        /// <summary>
        /// The pattern allows up to 80 characters from the listed punctuation, letters and digits;
        /// the value is compared by equality on pwd.
        /// </summary>
        [Parameter]
        [ValidatePattern("^[!\"#%&'\\(\\)\\*\\+,\\-\\./:;<>@\\[\\\\\\]\\^_`\\{\\|\\}~a-zA-Z0-9]{0,80}$")]
        public string Pwd { get { return pwd; } set { pwd = value; } }

        /// <summary>
        ///Force a given user to change his or her password. If set to yes, the user is forced to change their password on next login. After the user changes their password, the value is automatically reset to no.
        /// </summary>
        [Parameter]
        [Boolean(true, true, false, false)]
        [ValidateSet("false", "no", "true", "yes", IgnoreCase = false)]
        public string PwdSet { get { return pwdSet; } set { pwdSet = value; } }

        /// <summary>
        ///Causes all direct child MOs managed under the parent MO(s) including AaaUser MO object instant(s) to respond. It is only valid for MO operations. This switch does not apply to Policy commands (such as start-ucscentralconfigexport or remove-ucscentralstoefiremwarepackage).
        /// </summary>
        [Parameter]
        public SwitchParameter Hierarchy { get { return hierarchy; } set { hierarchy = value; } }

        /// <summary>
        ///Filter Expression.
        /// 
        ///Examples:
        ///&lt;P&gt;
        ///1. UcsCentralLocalUser on stop: ".*(on|off).*".&lt;/P&gt;
        ///&lt;P&gt;
        ///2. remove ALL UcsCentralLocalUser children on "sp-org1" org: "^((?!(sys/org-org1/locale)).)*$".
        ///&lt;/P&gt;
        ///3. Select Ownership is Logical: "(pn-policy).((Owner).(LOGICAL)).*".
        ///&lt;/P&gt;
        /// 
        /// </summary>
        [Parameter]
        public string Filter { get { return filter; } set { filter = value; } }

        /// <summary>
        ///For internal use only.
        /// </summary>
       [Parameter]
        public Hashtable XtraProperty { get { return xtraProperty; } set { xtraProperty = value; } }

        #endregion Parameters

        #region Constructors

        #endregion Constructors

        #region ProcessUCSTask

        /// <summary>
        /// Holds the values of one invocation together with a bitmask of which parameters were
        /// bound. The parameter set name constants must equal the names used in the Parameter
        /// attributes, because ProcessUcsTask compares ParameterSetName against them to find the
        /// parent object.
        /// </summary>
        protected class GetUcsCentralLocalUserArgs : UcsCmdletArgs {
            public const string ARGS_PARAM_SET_ALL = "All";
            public const string ARGS_PARAM_SET_ORG_DOMAIN_GROUP = "OrgDomainGroup";
            public const string ARGS_PARAM_SET_POLICY_DEVICE_PROFILE = "PolicyDeviceProfile";

            /// <summary>
            /// Each constant is a distinct power of two, from 0x1 to 0x800000 (24 bits). OR-ing
            /// them into BoundParameters keeps every parameter testable on its own; a new parameter
            /// would need the next free bit, 0x1000000.
            /// </summary>
            public const ulong ARGS_PARAM_ORG_DOMAIN_GROUP = 0x1UL;
            public const ulong ARGS_PARAM_POLICY_DEVICE_PROFILE = 0x2UL;
            public const ulong ARGS_PARAM_LIMIT_SCOPE = 0x4UL;
            public const ulong ARGS_PARAM_NAME = 0x8UL;
            public const ulong ARGS_PARAM_ACCOUNT_STATUS = 0x10UL;
            public const ulong ARGS_PARAM_CLEAR_PWD_HISTORY = 0x20UL;
            public const ulong ARGS_PARAM_DESCR = 0x40UL;
            public const ulong ARGS_PARAM_DN = 0x80UL;
            public const ulong ARGS_PARAM_EMAIL = 0x100UL;
            public const ulong ARGS_PARAM_ENC_PWD = 0x200UL;
            public const ulong ARGS_PARAM_EXPIRATION = 0x400UL;
            public const ulong ARGS_PARAM_EXPIRES = 0x800UL;
            public const ulong ARGS_PARAM_FIRST_NAME = 0x1000UL;
            public const ulong ARGS_PARAM_LAST_NAME = 0x2000UL;
            public const ulong ARGS_PARAM_PHONE = 0x4000UL;
            public const ulong ARGS_PARAM_POLICY_LEVEL = 0x8000UL;
            public const ulong ARGS_PARAM_POLICY_OWNER = 0x10000UL;
            public const ulong ARGS_PARAM_PRIV = 0x20000UL;
            public const ulong ARGS_PARAM_PWD = 0x40000UL;
            public const ulong ARGS_PARAM_PWD_LIFE_TIME = 0x80000UL;
            public const ulong ARGS_PARAM_PWD_SET = 0x100000UL;
            public const ulong ARGS_PARAM_HIERARCHY = 0x200000UL;
            public const ulong ARGS_PARAM_FILTER = 0x400000UL;
            public const ulong ARGS_PARAM_XTRA_PROPERTY = 0x800000UL;

            /// <summary>
            /// These mirror the cmdlet's parameters. Their values are meaningful only when the
            /// matching bit is set in BoundParameters.
            /// </summary>
            public OrgDomainGroup OrgDomainGroup { get; set; }
            public PolicyDeviceProfile PolicyDeviceProfile { get; set; }
            public SwitchParameter LimitScope { get; set; }
            public string Name { get; set; }
            public string AccountStatus { get; set; }
            public string ClearPwdHistory { get; set; }
            public string Descr { get; set; }
            public string Dn { get; set; }
            public string Email { get; set; }
            public string EncPwd { get; set; }
            public string Expiration { get; set; }
            public string Expires { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Phone { get; set; }
            public uint PolicyLevel { get; set; }
            public string PolicyOwner { get; set; }
            public string[] Priv { get; set; }
            public string Pwd { get; set; }
            public string PwdLifeTime { get; set; }
            public string PwdSet { get; set; }
            public SwitchParameter Hierarchy { get; set; }
            public string Filter { get; set; }
            public Hashtable XtraProperty { get; set; }
        }

        /// <summary>
        /// Always classifies the work as a managed-object query, whatever the handle or arguments.
        /// </summary>
        protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
            return UcsTaskType.MOManagedObject;
        }

        /// <summary>
        /// This is static and hides the base member through new. It merges every argument object
        /// into one request, so the server is queried once no matter how many inputs were piped.
        /// </summary>
        protected static new void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
            // Collects one branch per input. A user matches if every condition of at least one
            // input holds.
            OrFilter orFilter = new OrFilter();
            foreach (UcsCmdletArgs baseArgs in cmdletArgs) {
                GetUcsCentralLocalUserArgs args = baseArgs as GetUcsCentralLocalUserArgs;
		// Stays null for the "All" parameter set, so no parent dn restriction is added in that
		// case.
		string parentMoDn = null;

                #region Modify MO here or in PreUcsTask() if needed. For Example, add parent Dn of the enclosing cmdlet into FilterMap argument.

                // The parent's Dn is read here. In the two parent sets the object is mandatory, so
                // the matching property is populated.
                switch (args.ParameterSetName) {
                    case GetUcsCentralLocalUserArgs.ARGS_PARAM_SET_ORG_DOMAIN_GROUP:
                        parentMoDn = args.OrgDomainGroup.Dn;
                        break;
                    case GetUcsCentralLocalUserArgs.ARGS_PARAM_SET_POLICY_DEVICE_PROFILE:
                        parentMoDn = args.PolicyDeviceProfile.Dn;
                        break;
                }

                #endregion

                // Conditions for this single input; they are all combined with AND.
                AndFilter andFilter = new AndFilter();

                // Each bound scalar property adds an EqFilter on class aaaUser, naming the
                // property in lower camel case. The value is turned into text with ToString.
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_ACCOUNT_STATUS)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "accountStatus",
                        Value = args.AccountStatus.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_CLEAR_PWD_HISTORY)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "clearPwdHistory",
                        Value = args.ClearPwdHistory.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_DESCR)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "descr",
                        Value = args.Descr.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_DN)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "dn",
                        Value = args.Dn.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_EMAIL)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "email",
                        Value = args.Email.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_ENC_PWD)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "encPwd",
                        Value = args.EncPwd.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_EXPIRATION)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "expiration",
                        Value = args.Expiration.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_EXPIRES)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "expires",
                        Value = args.Expires.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_FIRST_NAME)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "firstName",
                        Value = args.FirstName.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_LAST_NAME)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "lastName",
                        Value = args.LastName.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_NAME)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "name",
                        Value = args.Name.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_PHONE)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "phone",
                        Value = args.Phone.ToString() 
                    });
                }
                // PolicyLevel is the only numeric property; ToString turns it into decimal text,
                // such as 5 becoming "5".
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_POLICY_LEVEL)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "policyLevel",
                        Value = args.PolicyLevel.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_POLICY_OWNER)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "policyOwner",
                        Value = args.PolicyOwner.ToString() 
                    });
                }
                // Priv is multi-valued, so it is the one property sent as an AllbitsFilter
                // carrying the whole array rather than an EqFilter. Each element is passed through
                // CmdletUtils.StringToString by Array.ConvertAll.
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_PRIV)) {
                    andFilter.AddChild(new AllbitsFilter {
                        Class = "aaaUser",
                        Property = "priv",
                        Value = Array.ConvertAll<string, string>(args.Priv, new Converter<string, string>(CmdletUtils.StringToString))
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_PWD)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "pwd",
                        Value = args.Pwd.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_PWD_LIFE_TIME)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "pwdLifeTime",
                        Value = args.PwdLifeTime.ToString() 
                    });
                }
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_PWD_SET)) {
                    andFilter.AddChild(new EqFilter {
                        Class = "aaaUser",
                        Property = "pwdSet",
                        Value = args.PwdSet.ToString() 
                    });
                }
                // Adds one equality condition per non-empty key, with the property name taken from
                // CmdletUtils.FirstCharLower(Key). A null value becomes an empty string. The
                // foreach casts every key to string, so a non-string key throws
                // InvalidCastException.
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_XTRA_PROPERTY)) {
                    foreach (string Key in args.XtraProperty.Keys) {
                        if (!String.IsNullOrEmpty(Key)) {                            
                            andFilter.AddChild(new EqFilter {
                                Class = "aaaUser",
                                Property = CmdletUtils.FirstCharLower(Key),
                                Value = args.XtraProperty[Key] == null ? "" : args.XtraProperty[Key].ToString()
                            });
                        }
                    }
                }
                // Regex.Escape makes dots and other metacharacters in the parent Dn match
                // literally. The trailing "/" means only objects below the parent match: with
                // parent "org-a", "org-a/user-x" matches but "org-ab/user-x" does not, and neither
                // does the parent itself.
                if (!String.IsNullOrEmpty(parentMoDn)) {
                    andFilter.AddChild(new WcardFilter {
                        Class = "aaaUser",
                        Property = "dn",
                        Value = "^" + Regex.Escape(parentMoDn) + "/"
                    });

                    // This check sits inside the parent block, so LimitScope has an effect only
                    // when a parent Dn is present. Its pattern is ANDed with the broader prefix
                    // pattern above.
                    if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_LIMIT_SCOPE)) {
                        andFilter.AddChild(new WcardFilter {
                            Class = "aaaUser",
                            Property = "dn",
                            Value = "^" + Regex.Escape(parentMoDn) + "/[^/]+$"
                        });
                    }
                }
                // The user's filter expression is converted against class aaaUser and then
                // adjusted by FixFilter before being ANDed with the other conditions.
                if (args.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_FILTER)) {
                    AbstractFilter af = CmdletUtils.ConvertToAbstractFilter(args.Filter, "aaaUser");
                    CmdletUtils.FixFilter(af, "aaaUser");
                    andFilter.AddChild(af);
                }
                // With several conditions, the AND is passed through
                // HandleFilterMaxComponentLimit. A single condition is added directly, without an
                // AND wrapper, and an input with no conditions adds no branch.
                if (andFilter.GetChildCount() > 1) {
                    orFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, andFilter));
                } else if (andFilter.GetChildCount() == 1) {
                    foreach (AbstractFilter af in andFilter.GetChild<AbstractFilter>()) {
                        orFilter.AddChild(af);
                    }
                }
            }

            // Remains null when no input produced any condition, and null is then passed to
            // ConfigResolveClass as the filter.
            FilterFilter mFilter = null;
            // Applies the same rule one level up: several branches are sent through
            // HandleFilterMaxComponentLimit as an OR, while a single branch goes in alone.
            if (orFilter.GetChildCount() > 1) {
               mFilter = new FilterFilter();
               mFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, orFilter));
            } else if (orFilter.GetChildCount() == 1) {
              mFilter = new FilterFilter();
                foreach (AbstractFilter af in orFilter.GetChild<AbstractFilter>()) {
                    mFilter.AddChild(af);
                }
            }

            // Hierarchy is read from the first input only, so later inputs cannot change it. This
            // indexing requires cmdletArgs to contain at least one element.
            GetUcsCentralLocalUserArgs firstArgs = cmdletArgs[0] as GetUcsCentralLocalUserArgs;
            // Builds a single request for class aaaUser with the combined filter. The switch is
            // sent as the text "true" or "false".
            ConfigResolveClass configResolveClass = MethodFactory.ConfigResolveClass(hUcs, "aaaUser", mFilter, 
                                                      firstArgs.IsBound(GetUcsCentralLocalUserArgs.ARGS_PARAM_HIERARCHY) ? "true" : "false", 
                                                      cb.DumpXml, null, null, 0, 0);
            // Handles the response for this task and emits AaaUser objects.
            CmdletUtils.HandleConfigResolveClass<AaaUser>(task, hUcs, configResolveClass, cb);
        }

        /// <summary>
        /// Builds a fresh argument object for each call. ParameterSetName is copied first because
        /// ProcessUcsTask switches on it to find the parent.
        /// </summary>
        protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
            GetUcsCentralLocalUserArgs args = new GetUcsCentralLocalUserArgs();
            args.ParameterSetName = ParameterSetName;
            #region Define each args here. Mo needs to convert dn if parentMo is passed in.

            // The names passed to IsBound must match the property names exactly; if one is
            // misspelled, its bit stays clear and the value is silently ignored.
            if (IsBound("OrgDomainGroup")) {
                args.OrgDomainGroup = orgDomainGroup;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_ORG_DOMAIN_GROUP;
            }

            if (IsBound("PolicyDeviceProfile")) {
                args.PolicyDeviceProfile = policyDeviceProfile;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_POLICY_DEVICE_PROFILE;
            }

            if (IsBound("LimitScope")) {
                args.LimitScope = limitScope;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_LIMIT_SCOPE;
            }

            if (IsBound("Name")) {
                args.Name = name;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_NAME;
            }

            if (IsBound("AccountStatus")) {
                args.AccountStatus = accountStatus;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_ACCOUNT_STATUS;
            }

            if (IsBound("ClearPwdHistory")) {
                args.ClearPwdHistory = clearPwdHistory;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_CLEAR_PWD_HISTORY;
            }

            if (IsBound("Descr")) {
                args.Descr = descr;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_DESCR;
            }

            if (IsBound("Dn")) {
                args.Dn = dn;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_DN;
            }

            if (IsBound("Email")) {
                args.Email = email;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_EMAIL;
            }

            if (IsBound("EncPwd")) {
                args.EncPwd = encPwd;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_ENC_PWD;
            }

            if (IsBound("Expiration")) {
                args.Expiration = expiration;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_EXPIRATION;
            }

            if (IsBound("Expires")) {
                args.Expires = expires;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_EXPIRES;
            }

            if (IsBound("FirstName")) {
                args.FirstName = firstName;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_FIRST_NAME;
            }

            if (IsBound("LastName")) {
                args.LastName = lastName;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_LAST_NAME;
            }

            if (IsBound("Phone")) {
                args.Phone = phone;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_PHONE;
            }

            if (IsBound("PolicyLevel")) {
                args.PolicyLevel = policyLevel;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_POLICY_LEVEL;
            }

            if (IsBound("PolicyOwner")) {
                args.PolicyOwner = policyOwner;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_POLICY_OWNER;
            }

            if (IsBound("Priv")) {
                args.Priv = priv;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_PRIV;
            }

            if (IsBound("Pwd")) {
                args.Pwd = pwd;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_PWD;
            }

            if (IsBound("PwdLifeTime")) {
                args.PwdLifeTime = pwdLifeTime;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_PWD_LIFE_TIME;
            }

            if (IsBound("PwdSet")) {
                args.PwdSet = pwdSet;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_PWD_SET;
            }

            if (IsBound("Hierarchy")) {
                args.Hierarchy = hierarchy;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_HIERARCHY;
            }

            if (IsBound("Filter")) {
                args.Filter = filter;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_FILTER;
            }

            if (IsBound("XtraProperty")) {
                args.XtraProperty = xtraProperty;
                args.BoundParameters |= GetUcsCentralLocalUserArgs.ARGS_PARAM_XTRA_PROPERTY;
            }

            #endregion

            return args;
        }

        /// <summary>
        /// Takes the connection handle from the piped parent object, checking the domain group
        /// before the device profile.
        /// </summary>
        protected override BaseHandle[] DeductUcsHandle() {
            #region Specify which field in Args encapculates a UCS handle. If there is no handle in this cmdlet, return null here.

            if (orgDomainGroup != null && orgDomainGroup.GetHandle() != null) {
                return new BaseHandle[] { orgDomainGroup.GetHandle() };
            }

            if (policyDeviceProfile != null && policyDeviceProfile.GetHandle() != null) {
                return new BaseHandle[] { policyDeviceProfile.GetHandle() };
            }

            #endregion

            // Returns null when neither parent is present or neither carries a handle.
            return null;
        }

        /// <summary>
        /// Forwards task, handle and arguments unchanged, together with cb. Called by its simple
        /// name from this class, ProcessUcsTask resolves to the static method declared here rather
        /// than the hidden base member.
        /// </summary>
        protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
            #region No need to modify this method.
            ProcessUcsTask(task, hUcs, cmdletArgs, cb);
            #endregion
        }

        #endregion ProcessUCSTask
    }

}
