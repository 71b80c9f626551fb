/*
 * Holds a process-wide switch that decides how HTTPS server certificates are checked, a bounded
 * thread-safe queue that hands managed-object change events from a producer to a waiting consumer,
 * and a static helper for a remote web service. The helper reads its endpoint URLs from an XML
 * file beside the executing assembly. It sends requests through CoreUtils.JsonQuery and turns the
 * JSON replies into OS, hardware-profile, compatibility and advisory objects. ExpandObject prints
 * any of those object graphs to the console.
 */
namespace Calranex.Ucs.Core
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Management.Automation;
    using System.Net;
    using System.Net.Security;
    using System.Reflection;
    using System.Runtime.Serialization.Json;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading;
    using System.Web;
    using System.Xml.Serialization;

    /// <summary>
    /// Maps an enum choice to a ServicePointManager callback. Assigning the property replaces the
    /// global callback, so it affects every later HTTPS request made through ServicePointManager
    /// anywhere in the process.
    /// </summary>
    public class ServerCertificateHandling
    {
        /// <summary>
        /// The initializer sets only this field. No callback is installed until the setter runs.
        /// </summary>
        static InvalidCertificateHandling invalidCertificateAction = InvalidCertificateHandling.Fail;

        public static InvalidCertificateHandling InvalidCertificateAction
        {
            get
            {
                return invalidCertificateAction;
            }
            set
            {
                invalidCertificateAction = value;

                // The field is stored before the switch, so a value outside these three cases is
                // recorded but leaves the current callback in place. Default assigns null, which
                // hands validation back to the framework's built-in checks.
                switch (value)
                {
                    case InvalidCertificateHandling.Fail: ServicePointManager.ServerCertificateValidationCallback = failCallback; break;
                    case InvalidCertificateHandling.Ignore: ServicePointManager.ServerCertificateValidationCallback = ignoreCallback; break;
                    case InvalidCertificateHandling.Default: ServicePointManager.ServerCertificateValidationCallback = null; break;
                }
            }
        }

        /// <summary>
        /// Accepts a certificate only when SslPolicyErrors is None. For example, a name mismatch or
        /// an untrusted chain returns false, and the connection is rejected.
        /// </summary>
        static RemoteCertificateValidationCallback failCallback = new RemoteCertificateValidationCallback((sender, certification, chain, sslPolicyErrors) =>
                    {
                        if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None)
                        {
                            return true;
                        }

                        return false;
                    });

        /// <summary>
        /// Returns true for every certificate, whatever errors the chain or name check reported.
        /// </summary>
        static RemoteCertificateValidationCallback ignoreCallback = new RemoteCertificateValidationCallback((sender, certification, chain, sslPolicyErrors) =>
                    {
                        return true;
                    });
    }

    /// <summary>
    /// A read-only record of one change, holding an event number, the changed object and the list
    /// of changed items. The Mo may be null, and the derived properties below then return null
    /// instead of throwing.
    /// </summary>
    public class UcsMoChangeEvent
    {
        ulong eventId;
        ManagedObject mo;
        string[] changeList;

        public UcsMoChangeEvent(ulong eventId, ManagedObject mo, string[] changeList)
        {
            this.eventId = eventId;
            this.mo = mo;
            this.changeList = changeList;
        }

        public string[] ChangeList
        {
            get
            {
                return changeList;
            }
        }

        public ulong EventId
        {
            get
            {
                return eventId;
            }
        }

        public ManagedObject Mo
        {
            get
            {
                return mo;
            }
        }

        public string MoStatus
        {
            get
            {
                return this.mo == null ? null : this.mo.Status;
            }
        }

        public string MoDn
        {
            get
            {
                return this.mo == null ? null : this.mo.Dn;
            }
        }

        public string Ucs
        {
            get
            {
                return this.mo == null ? null : this.mo.Ucs;
            }
        }


    }

    /// <summary>
    /// A producer-consumer buffer. Enqueue adds events under lock(this), and Dequeue takes them out
    /// under the same lock. The AutoResetEvent wakes a consumer blocked in Dequeue. The filter is
    /// only stored here and exposed through Filter; this class never applies it.
    /// </summary>
    public class WatchBlock
    {
        protected Queue<UcsMoChangeEvent> changeEvents = new Queue<UcsMoChangeEvent>();
        protected AutoResetEvent are = new AutoResetEvent(false);
        FilterMoChangeEvent fmce;
        /// <summary>
        /// The maximum number of queued events. Once it is reached, new events are dropped and
        /// Overflow is set; with a capacity of 0, every event is dropped.
        /// </summary>
        uint capacity;
        bool overflow;
        /// <summary>
        /// Any nonzero value makes Dequeue return null.
        /// </summary>
        int errorCode;

        public WatchBlock(FilterMoChangeEvent fmce, uint capacity)
        {
            this.fmce = fmce;
            this.capacity = capacity;
            overflow = false;
            errorCode = 0;
        }

        /// <summary>
        /// Returns the oldest event, or null when the wait times out or ErrorCode is nonzero. The
        /// loop covers wake-ups that bring no event, such as a signal from an Enqueue that dropped
        /// its event. The timeout applies to each wait, so the total time spent can exceed it.
        /// </summary>
        public UcsMoChangeEvent Dequeue(int millisecondsTimeout)
        {
            UcsMoChangeEvent cmce;
            while (true)
            {
                // The wait is skipped when events are already queued. Several Sets before a wait
                // collapse into one signal, so a consumer relying on the signal alone could stall
                // with items still pending.
                if ((this.changeEvents.Count == 0) && (!this.are.WaitOne(millisecondsTimeout)))
                {
                    return null;
                }

                lock (this)
                {
                    // An error takes precedence over queued events. Once ErrorCode is set, Dequeue
                    // returns null even if events remain.
                    if (this.errorCode != 0)
                    {
                        cmce = null;
                        break;
                    }

                    if (this.changeEvents.Count > 0)
                    {
                        cmce = this.changeEvents.Dequeue();
                        break;
                    }
                }
            }

            return cmce;
        }

        /// <summary>
        /// Adds the event only while Count is below capacity, and otherwise marks the overflow.
        /// Either way the event is signalled, so a waiting consumer wakes.
        /// </summary>
        public void Enqueue(UcsMoChangeEvent cmce)
        {
            lock (this)
            {
                if (this.changeEvents.Count < capacity)
                {
                    this.changeEvents.Enqueue(cmce);
                }
                else
                {
                    overflow = true;
                }

                this.are.Set();
            }
            
        }

        /// <summary>
        /// Overflow stays true once set. Only the setter clears it.
        /// </summary>
        public bool Overflow
        {
            get
            {
                return overflow;
            }
            set
            {
                overflow = value;
            }
        }

        /// <summary>
        /// The setter signals the event, so a consumer blocked in Dequeue wakes at once and returns
        /// null instead of waiting out its timeout.
        /// </summary>
        public int ErrorCode
        {
            get
            {
                return errorCode;
            }
            set
            {
                errorCode = value;
                this.are.Set();
            }
        }

        public FilterMoChangeEvent Filter
        {
            get
            {
                return fmce;
            }
        }
    }

    public static class HclUtils
    {
        private static object syncObj = new object();
        /// <summary>
        /// Cached after the first successful load and never reloaded. If loading throws, the field
        /// stays null and the next access tries again.
        /// </summary>
        private static HclToolUrlMeta hclUrlMeta = null;

        public static HclToolUrlMeta HclUrlMeta
        {
            get
            {
                if (hclUrlMeta == null)
                {
                    lock (syncObj)
                    {
                        // CodeBase is a file URI. UriBuilder.Path gives its escaped path, and
                        // UnescapeDataString turns sequences such as %20 back into spaces before
                        // the directory is taken and the file name is appended.
                        string configfilePath =
                            System.IO.Path.Combine(
                                System.IO.Path.GetDirectoryName(Uri.UnescapeDataString(new UriBuilder(Assembly.GetExecutingAssembly().CodeBase).Path)),
                                "UcsHclToolMeta.xml"
                                );

                        // A missing file raises a plain Exception that names the full path it
                        // looked for.
                        if (!System.IO.File.Exists(configfilePath))
                        {
                            throw new Exception(String.Format("File: {0} not found. ", configfilePath));
                        }

                        XmlSerializer xmlSerializer = new XmlSerializer(typeof(HclToolUrlMeta));
                        using (System.IO.FileStream fs = new System.IO.FileStream(configfilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                        {
                            hclUrlMeta = (HclToolUrlMeta)xmlSerializer.Deserialize(fs);
                        }
                    }
                }

                return hclUrlMeta;
            }
        }

        /// <summary>
        /// Recursively prints the public properties of an object, adding two spaces of indent per
        /// level. String and UInt32 values print on one line with the name padded to the longest
        /// property name. For example, with names Id and Vendor, Id becomes "Id" plus four spaces,
        /// then " : 5". A null object prints nothing.
        /// </summary>
        public static void ExpandObject(object compatibiltyProfile, string ancestorString = "")
        {
            if (compatibiltyProfile == null)
            {
                return;
            }

            var properties = compatibiltyProfile.GetType().GetProperties();
            // First() throws InvalidOperationException when the object's type has no public
            // properties.
            int maxPropertyStringLen = properties.OrderByDescending(p => p.Name.Length).First().Name.Length;

            foreach (PropertyInfo childProperty in properties)
            {
                if (childProperty.PropertyType.Name.Equals("String")
                    || childProperty.PropertyType.Name.Equals("UInt32"))
                {
                    Console.WriteLine(string.Format("{0}{1} : {2}", ancestorString, childProperty.Name.PadRight(maxPropertyStringLen), childProperty.GetValue(compatibiltyProfile, null)));
                }
                else if (childProperty.PropertyType.Name.Equals("String[]"))
                {
                    // A String[] prints a header line, then each element on its own line, indented
                    // two more spaces and followed by a colon.
                    Console.WriteLine(string.Format("{0}{1}:", ancestorString, childProperty.Name));
                    object[] strArry = childProperty.GetValue(compatibiltyProfile, null) as object[];

                    if (strArry != null)
                    {
                        foreach (object str in strArry)
                        {
                            Console.WriteLine(string.Format("{0}{1}:", ancestorString + @"  ", str.ToString()));
                        }
                    }
                }
                else if (childProperty.PropertyType.IsArray)
                {
                    // The as-cast yields an object[] only for arrays of reference types. An array
                    // of value types gives null and is skipped. The property name is printed again
                    // before each element.
                    object[] childObjects = childProperty.GetValue(compatibiltyProfile, null) as object[];
                    if (childObjects != null)
                    {
                        foreach (object childObject in childObjects)
                        {
                            Console.WriteLine(string.Format("{0}{1}:", ancestorString, childProperty.Name));
                            ExpandObject(childObject, ancestorString + @"  ");
                        }
                    }
                }
                else
                {
                    // Any other type is printed as a header and expanded one level deeper. A null
                    // value stops at the null check at the top of the method.
                    Console.WriteLine(string.Format("{0}{1}:", ancestorString, childProperty.Name));
                    ExpandObject(childProperty.GetValue(compatibiltyProfile, null), ancestorString + @"  ");
                }
            }
        }

        /// <summary>
        /// Posts with no body and parses the whole vendor list. With an id, it returns a
        /// one-element array holding the first vendor whose ID matches by ordinal comparison, or
        /// holding null when none match. Without an id, it returns the full list.
        /// </summary>
        public static OsVendor[] GetOsVendor(PSCredential cred = null, string id = null, WebProxy proxy = null)
        {
            string results = CoreUtils.JsonQuery(cred, null, HclUrlMeta.GetOsVendorUrl, "POST", null, null, proxy);
            OsVendor[] backObj = CoreUtils.LoadFromJsonArray<OsVendor>(results);
            OsVendor[] objArry = new OsVendor[1];

            if (!string.IsNullOrEmpty(id))
            {
                foreach (OsVendor hardwareProfile in backObj)
                {
                    if (hardwareProfile.ID.Equals(id))
                    {
                        objArry[0] = hardwareProfile;
                        break;
                    }
                }

                return objArry;
            }

            return backObj;
        }

        public static OsVersion[] GetOsVersion(string osVerdorTreeId, PSCredential cred = null, WebProxy proxy = null)
        {
            // The vendor tree id is URL-encoded into a form body, which matches the form content
            // type passed on the next call.
            string data = "treeIdVendor=" + HttpUtility.UrlEncode(osVerdorTreeId);

            string results = CoreUtils.JsonQuery(cred, data, HclUrlMeta.GetOsVersionUrl, "POST", "application/x-www-form-urlencoded", null, proxy);
            OsVersion[] backObj = CoreUtils.LoadFromJsonArray<OsVersion>(results);
            return backObj;
        }

        public static CalranexHardwareProfileOut AddHardwareProfile(PSCredential cred, CalranexHardwareProfile hardwareProfile, WebProxy proxy = null)
        {
            // The profile is serialized to JSON and sent as the POST body. The reply is read as a
            // single object, not an array.
            string results = CoreUtils.JsonQuery(cred, CoreUtils.WriteJson<CalranexHardwareProfile>(hardwareProfile), HclUrlMeta.ManageHardwareProfileUrl, "POST", null, null, proxy);
            
            CalranexHardwareProfileOut backObj = CoreUtils.LoadFromJson<CalranexHardwareProfileOut>(results);
            return backObj;
        }

        /// <summary>
        /// get hardware profile by name or id; if name and id are both null or both have value then all profiles are returned
        /// </summary>
        /// <param name="hardwareProfileName">exclusive with id</param>
        /// <param name="hardwareProfileId">exclusive with name</param>
        public static  CalranexHardwareProfileOut[] GetHardwareProfile(PSCredential cred, string hardwareProfileName = null, string hardwareProfileId = null, WebProxy proxy = null)
        {
            string results = null;
            string hardwareProfileUrl = HclUrlMeta.GetAllHardwareProfileUrl;
            
            if (!string.IsNullOrEmpty(hardwareProfileId) && string.IsNullOrEmpty(hardwareProfileName))
            {
                hardwareProfileUrl = string.Format("{0}?profileId={1}", HclUrlMeta.GetHardwareProfileByIdUrl, HttpUtility.UrlEncode(hardwareProfileId));
            }
            else if (!string.IsNullOrEmpty(hardwareProfileName) && string.IsNullOrEmpty(hardwareProfileId))
            {
                hardwareProfileUrl = string.Format("{0}?profileName={1}", HclUrlMeta.GetHardwareProfileByNameUrl, HttpUtility.UrlEncode(hardwareProfileName));
            }

            // Both the id and name lookups and the all-profiles lookup use GET with no body.
            results = CoreUtils.JsonQuery(cred, null, hardwareProfileUrl, "GET", null, null, proxy);

            // An empty reply or an empty JSON object yields null rather than an empty array.
            if (results.Equals(string.Empty) || results.Equals("{}"))
            {
                return null;
            }

            // The service can answer with a single object instead of an array. Wrapping keeps
            // LoadFromJsonArray working; for example, {"a":1} becomes [{"a":1}].
            if (!results.StartsWith(@"[") || !results.EndsWith(@"]"))
            {
                results = string.Format("[{0}]", results);
            }

            CalranexHardwareProfileOut[] backObj = CoreUtils.LoadFromJsonArray<CalranexHardwareProfileOut>(results);
            return backObj;
        }

        /// <summary>
        /// remove hardware profile based on name or id
        /// </summary>
        /// <param name="propertyName">name or profile id of hardware profile</param>
        /// <param name="isId">if isId is true then remove by profileId;  otherwise, remove by profileName</param>
        public static DeletedHardwareProfileResponse RemoveHardwareProfile(PSCredential cred, string propertyName, bool isId = false, WebProxy proxy = null)
        {
            // Picks the query key from isId and URL-encodes the value. For example, isId true with
            // "p 1" gives "?profileId=p+1", since HttpUtility.UrlEncode turns a space into a plus
            // sign.
            string nameOrId = isId ? "profileId" : "profileName";
            string deleteHardwareProfileUrl = string.Format("{0}?{1}={2}", HclUrlMeta.DeleteHardwareProfileUrl, nameOrId, HttpUtility.UrlEncode(propertyName));

            string results = CoreUtils.JsonQuery(cred, null, deleteHardwareProfileUrl, "POST", null, null, proxy);
            
            DeletedHardwareProfileResponse backObj = CoreUtils.LoadFromJson<DeletedHardwareProfileResponse>(results);
            return backObj;
        }

        /// <summary>
        /// get supported and unsupported info based on hardware profile name
        /// </summary>
        /// <param name="hardwareProfileName">name of hardware profile</param>
        public static BaseCompatibilityProfile[] GetSupportedUnsupportedInfoByName(PSCredential cred, string hardwareProfileName, WebProxy proxy = null)
        {
            return GetSupportedUnsupportedInfo(cred, hardwareProfileName, null, proxy);
        }

        /// <summary>
        /// get supported and unsupported info based on hardware profile id
        /// </summary>
        /// <param name="hardwareProfileId">profile id of hardware profile</param>
        public static BaseCompatibilityProfile[] GetSupportedUnsupportedInfoById(PSCredential cred, string hardwareProfileId, WebProxy proxy = null)
        {
            return GetSupportedUnsupportedInfo(cred, null, hardwareProfileId, proxy);
        }

        /// <summary>
        /// get supported and unsupported info based on hardware profile name or id
        /// </summary>
        /// <param name="hardwareProfileName">name of hardware profile</param>
        /// <param name="hardwareProfileId">profile id of hardware profile</param>
        static BaseCompatibilityProfile[] GetSupportedUnsupportedInfo(PSCredential cred, string hardwareProfileName = null, string hardwareProfileId = null, WebProxy proxy = null)
        {
            // When both or neither of name and id are given, no request is sent and null is passed
            // to LoadFromJsonArray.
            string results = null;

            // Only one identifier is put in the query string: the id when just the id is set, the
            // name when just the name is set. Both branches POST with no body.
            if (!string.IsNullOrEmpty(hardwareProfileId) && string.IsNullOrEmpty(hardwareProfileName))
            {
                string getSupportedUnsupportedUrl = string.Format("{0}?hardwareProfile_ID={1}", HclUrlMeta.GetSupportedUnsupportedUrl, HttpUtility.UrlEncode(hardwareProfileId));
                results = CoreUtils.JsonQuery(cred, null, getSupportedUnsupportedUrl, "POST", null, null, proxy);
            }
            else if (!string.IsNullOrEmpty(hardwareProfileName) && string.IsNullOrEmpty(hardwareProfileId))
            {
                string getSupportedUnsupportedUrl = string.Format("{0}?hardwareProfile_Name={1}", HclUrlMeta.GetSupportedUnsupportedUrl, HttpUtility.UrlEncode(hardwareProfileName));
                results = CoreUtils.JsonQuery(cred, null, getSupportedUnsupportedUrl, "POST", null, null, proxy);
            }

            BaseCompatibilityProfile[] backObj = CoreUtils.LoadFromJsonArray<BaseCompatibilityProfile>(results);
            return backObj;
        }

        /// <summary>
        /// get advisory based on hadware profile id, advisoryType
        /// </summary>
        /// <param name="hardwareProfileId">profile id of hardware profile</param>
        /// <param name="advisoryType">type of advisory</param>
        public static Advisory[] GetAdvisories(PSCredential cred, string hardwareProfileId, string advisoryType = null, WebProxy proxy = null)
        {
            // Starts empty, so an empty or null profile id sends no request and the empty string
            // is what gets parsed.
            string results = string.Empty;

            if (!string.IsNullOrEmpty(hardwareProfileId))
            {
                string data = "hardwareProfile_ID=" + HttpUtility.UrlEncode(hardwareProfileId);

                if (!string.IsNullOrEmpty(advisoryType))
                {
                    // The type is appended as a second form field. For example, id 42 with type x
                    // gives "hardwareProfile_ID=42&type=x".
                    data = data + "&type=" + HttpUtility.UrlEncode(advisoryType);
                }

                results = CoreUtils.JsonQuery(cred, data, HclUrlMeta.LoadAdvisoriesUrl, "POST", "application/x-www-form-urlencoded", null, proxy);
            }

            return CoreUtils.LoadFromJsonArray<Advisory>(results);
        }

        /// <summary>
        /// get advisory types
        /// </summary>
        public static string[] GetAdvisoryTypes(PSCredential cred, WebProxy proxy = null)
        {
            // A plain GET with no body. The reply is parsed as a JSON array of strings.
            string results = CoreUtils.JsonQuery(cred, null, HclUrlMeta.GetAdvisoryTypesUrl, "GET", null, null, proxy);
            return CoreUtils.LoadFromJsonArray<string>(results);
        }
    }

}
