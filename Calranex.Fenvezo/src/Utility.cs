/*
 * Helpers that work against a UCS handle over HTTP: streaming a file upload as a chunked POST,
 * fetching a compute auth token for GUI cross launch, moving an http address to the https port
 * when the server's HTTP redirect is enabled, and collecting KVM launch addresses. The KVM path
 * queries address objects with dn wildcard filters and turns each usable address into a KvmUrl.
 * KvmUrl.GetKvmUrl later combines one of those with an auth token result to build a launch link.
 * The https rewrite here is shared by GetKvmUrl through GetRedirectUrl.
 */
using Calranex.Ucs.Core;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Web;
using System;

namespace Calranex.Fenvezo {
	public class Utility {

        /// <summary>
        /// Receives the bytes sent so far and the file size measured before the upload began.
        /// </summary>
        public delegate void UploadProgressUpdate(long progressLength, long fileLength);

        /// <summary>
        /// Posts the contents of uploadFile to uri and returns the response body as text. It
        /// returns null without sending anything when a proxy is set and the final scheme is still
        /// plain http.
        /// </summary>
        public static string UploadFile(BaseHandle hUcs, string uri, string file, string uploadFile, UploadProgressUpdate progressUpdate = null) {

            //Get the Length of the File That is being Uploaded
            FileInfo fileInfo = new FileInfo(uploadFile);
            // Measured once before the upload and passed unchanged as the total to every progress
            // callback.
            long lengthRemaining = fileInfo.Length;

            // try https always for file upload 
            if (uri.StartsWith("http:")) {
                // Switches to https only when an HTTP object has redirect enabled and the https
                // settings resolve. With several commHttps results, uri is reassigned on each
                // pass, so the last one's port wins.
                ConfigResolveClass commHttpCrc = MethodFactory.ConfigResolveClass(hUcs, "commHttp");
                if (commHttpCrc.ErrorCode == 0) {
                    foreach (CommHttp commHttp in commHttpCrc.OutConfigs.GetChild<CommHttp>()) {
                        if (commHttp.RedirectState == "enabled") {
                            ConfigResolveClass commHttpsCrc = MethodFactory.ConfigResolveClass(hUcs, "commHttps");
                            if (commHttpsCrc.ErrorCode == 0) {
                                foreach (CommHttps commHttps in commHttpsCrc.OutConfigs.GetChild<CommHttps>()) {
                                    string s = uri.Replace("http:", "https:");
                                    Regex regex = new Regex(":\\d+");
                                    if (regex.IsMatch(s)) {
                                        s = regex.Replace(s, ":" + commHttps.Port);
                                    } else {
                                        string tmp = s.Substring(s.IndexOf('/', 8));
                                        string pre = s.Substring(0, s.Length - tmp.Length);
                                        string suffix = s.Substring((s.Length - tmp.Length));
                                        s = pre + ":" + commHttps.Port + suffix;
                                    }
                                    uri = s;
                                }
                            }
                        }
                    }
                }
            }
               

            // The request is built after the https rewrite, so it uses the chosen scheme and port.
            HttpWebRequest request = (HttpWebRequest) WebRequest.Create(new Uri(uri));
            request.ProtocolVersion = HttpVersion.Version11;
            request.ContentType = "application/x-www-form-urlencoded";
            request.Method = "POST";
            request.KeepAlive = true;
            // -1 disables the timeout, so long uploads are not cut off.
            request.Timeout = -1;
            // Chunked sending with write buffering turned off streams each block to the network
            // instead of holding the whole file in memory.
            request.SendChunked = true;
            request.AllowWriteStreamBuffering = false;
            request.CookieContainer = new CookieContainer();
            // The session cookie from the handle is sent wrapped in double quotes, with the
            // handle's name as its domain.
            request.CookieContainer.Add(new Cookie() { Name = "fenvezo-cookie", Value = "\"" + hUcs.Cookie + "\"", Domain = hUcs.Name });

            if (hUcs.Proxy != null) {
                request.Proxy = hUcs.Proxy;
                // Address reflects the rewritten uri, so this only stops uploads that are still on
                // http, where going through the proxy would need local buffering.
                if (request.Address.Scheme.Equals("http")) {
                    Console.WriteLine("Data needs to be locally buffered when doing a file upload through a proxy server.This may result in excessive memory usage and cause instability.Use a secure connection instead");
                    return null;
                }
            }

            using (Stream s = request.GetRequestStream()) {
                using (FileStream f = new FileStream(uploadFile, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
                    // Reads in 64 KiB blocks: a 150000-byte file is sent as 65536, 65536 and 18928
                    // bytes, and the callback reports totals of 65536, 131072 and 150000.
                    byte[] b = new byte[65536];
                    int read = 0;
                    long total = 0;
                    while ((read = f.Read(b, 0, b.Length)) != 0) {
                        s.Write(b, 0, read);
                        total += read;
                        if (progressUpdate != null) {
                            progressUpdate(total, lengthRemaining);
                        }
                    }
                }
            }

            // The response is requested only after the using blocks have closed the request
            // stream, which ends the chunked body.
            return new System.IO.StreamReader(request.GetResponse().GetResponseStream()).ReadToEnd();
        }

    #region GetAuthToken Kvm Launch

        // This private method returns the Dn of the FIRST ComputeBlade object it finds.
        // When called with the paramter of "computeBlade", it returns the Dn of the
        // FIRST computeBlade object.  If it is not found, null is returned.
        // When called with the paramater of "computeRackUnit", it returns the Dn of the
        // FIRST computeRackUnit object.  If it is not found, null is returned.
        private static string GetDn(BaseHandle hUcs, string classId) {
            // Stays null when the query reports an error or returns no object.
            string dn = null;
            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, classId);
            if (crc.ErrorCode == 0) {
                // Copies the children into a list so the first one can be taken by index.
                List<ManagedObject> managedObjects = new List<ManagedObject>(crc.OutConfigs.GetChild<ManagedObject>());
                if (managedObjects.Count > 0) {
                    dn = managedObjects[0].Dn;
                }
            }
            return dn;
        }

        public static string GetAuthToken(BaseHandle hUcs) {
            string authToken = null;

            // Blades are preferred; rack units are tried only when no blade dn is found.
            string targetDn = GetDn(hUcs, "computeBlade");
            if (targetDn == null) {
                targetDn = GetDn(hUcs, "computeRackUnit");
            }

            if (targetDn != null) {
                // Only the first returned token is kept. authToken stays null when no compute
                // object exists or the call reports an error.
                AaaGetNComputeAuthTokenByDn aaaGetNComputeAuthTokenByDn = MethodFactory.AaaGetNComputeAuthTokenByDn(hUcs, targetDn, 1);
                if (aaaGetNComputeAuthTokenByDn.ErrorCode == 0) {
                    authToken = aaaGetNComputeAuthTokenByDn.OutTokens[0];
                }
            }

            return authToken;
        }

        /// <summary>
        /// Gets the cross launch URI for the HTML GUI.
        /// </summary>
        /// <param name="hUcs"> The Ucs handle.</param>
        /// <param name="managedObject"> The managed object.  Null for whole domain.</param>
        /// <returns>Cross launch URI.</returns>
        public static string GetHtmlGuiLaunchUrl(BaseHandle hUcs, ManagedObject managedObject) {
            // The handle address fills {0} and the token fills {1}; a null token is formatted as
            // an empty string.
            string format = "{0}/weblaunch.html?fenvezoToken={1}";
            string url = string.Empty;

            // A null handle yields an empty string rather than null.
            if (hUcs != null) {
                if (managedObject != null) {
                    // The dn is appended to the format string itself, so the result looks like
                    // <uri>/weblaunch.html?fenvezoToken=T&dn=sys/chassis-1/blade-2.
                    format = format + "&dn=" + managedObject.Dn;
                }
                url =  string.Format(format, hUcs.Uri, GetAuthToken(hUcs));
            }

            return url;
        }

    #endregion

    #region HTTPS connections

        // Some functions used for methods which use the web client to do the redirect.  You
        // need these functions to ensure that the web address uses the right port for https.
        public static string GetRedirectUrl(BaseHandle hUcs) {
            // Starts from the handle address and returns it unchanged when the commHttp query
            // fails or no HTTP object has redirect enabled.
            string url = hUcs.Uri;

            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "commHttp");
            if (crc.ErrorCode == 0) {
                foreach (CommHttp commHttp in crc.OutConfigs.GetChild<CommHttp>()) {
                    if (commHttp.RedirectState == "enabled") {
                        ConfigResolveClass crc2 = MethodFactory.ConfigResolveClass(hUcs, "commHttps");
                        if (crc2.ErrorCode == 0) {
                            foreach (CommHttps commHttps in crc2.OutConfigs.GetChild<CommHttps>()) {
                                string s = url.Replace("http:", "https:");
                                Regex regex = new Regex(":\\d+");
                                if (regex.IsMatch(s)) {
                                    s = regex.Replace(s, ":" + commHttps.Port);
                                } else {
                                    s = s + ":" + commHttps.Port;
                                }
                                // Reassigned for each commHttps result, so the last one's port is
                                // used.
                                url = s;
                            }
                        }
                    }
                }
            }

            return url;
        }
    #endregion
    #region KVM Launch

        /// <summary>
        /// Gets the Kvm launch url's for the given equipment and service profile.
        /// </summary>
        /// <param name="hUcs"> The Ucs Handle.</param>
        /// <param name="eqDn"> The equipment Dn.</param>
        /// <param name="spDn"> The service profile Dn.</param>
        /// <param name="fetchIpv6Addr"> Whether IPv6 addresses are fetched too.</param>
        /// <param name="dumpXml"> The logging method.</param>
        /// <returns>A list containing the Kvm launch url's.</returns>
        public static List<KvmUrl> GetKvmURLs(BaseHandle hUcs, string eqDn, string spDn, bool fetchIpv6Addr = false, Action<string> dumpXml = null) {
            List<KvmUrl> urlList = new List<KvmUrl>();

            // Each wildcard filter matches the dn of a vnicIpV4Addr object at a fixed path. For a
            // service profile these are static and pooled addresses directly under it, plus static
            // and management-pooled addresses under its in-band interface and network. Equipment
            // uses the same paths below its management controller.
            FilterFilter inFilter = new FilterFilter();
            OrFilter orFilter1 = new OrFilter();
            // An empty spDn or eqDn adds no filters; when both are empty the OR filter has no
            // children.
            if (!string.IsNullOrEmpty(spDn)) {
                orFilter1.AddChild(new WcardFilter() { Class = "vnicIpV4Addr", Property = "dn", Value = string.Format("{0}/{1}", spDn, VnicIpV4StaticAddr.MakeRn())});
                orFilter1.AddChild(new WcardFilter() { Class = "vnicIpV4Addr", Property = "dn", Value = string.Format("{0}/{1}", spDn, VnicIpV4PooledAddr.MakeRn()) });
                orFilter1.AddChild(new WcardFilter() { Class = "vnicIpV4Addr", Property = "dn", Value = string.Format("{0}/{1}/{2}/{3}", spDn, MgmtInterface.MakeRn("in-band"), MgmtVnet.MakeRn(), VnicIpV4StaticAddr.MakeRn()) });
                orFilter1.AddChild(new WcardFilter() { Class = "vnicIpV4Addr", Property = "dn", Value = string.Format("{0}/{1}/{2}/{3}", spDn, MgmtInterface.MakeRn("in-band"), MgmtVnet.MakeRn(), VnicIpV4MgmtPooledAddr.MakeRn()) });
            }
            if (!string.IsNullOrEmpty(eqDn)) {
                orFilter1.AddChild(new WcardFilter() { Class = "vnicIpV4Addr", Property = "dn", Value = string.Format("{0}/{1}/{2}", eqDn, MgmtController.MakeRn(), VnicIpV4StaticAddr.MakeRn()) });
                orFilter1.AddChild(new WcardFilter() { Class = "vnicIpV4Addr", Property = "dn", Value = string.Format("{0}/{1}/{2}", eqDn, MgmtController.MakeRn(), VnicIpV4PooledAddr.MakeRn()) });
                orFilter1.AddChild(new WcardFilter() { Class = "vnicIpV4Addr", Property = "dn", Value = string.Format("{0}/{1}/{2}/{3}/{4}", eqDn, MgmtController.MakeRn(), MgmtInterface.MakeRn("in-band"), MgmtVnet.MakeRn(), VnicIpV4StaticAddr.MakeRn()) });
                orFilter1.AddChild(new WcardFilter() { Class = "vnicIpV4Addr", Property = "dn", Value = string.Format("{0}/{1}/{2}/{3}/{4}", eqDn, MgmtController.MakeRn(), MgmtInterface.MakeRn("in-band"), MgmtVnet.MakeRn(), VnicIpV4MgmtPooledAddr.MakeRn()) });
            }
            inFilter.AddChild(orFilter1);

            // IPv4 results come first in the returned list, and IPv6 results follow them.
            urlList.AddRange(GetIPv4Urls(hUcs, eqDn, spDn, inFilter, dumpXml));

            // The shared inFilter is emptied before reuse so the IPv6 query does not carry the
            // IPv4 conditions.
            inFilter.RemoveChild(orFilter1);
            if (fetchIpv6Addr) {
                OrFilter orFilter2 = new OrFilter();
                if (!string.IsNullOrEmpty(spDn)) {
                    // IPv6 covers only the in-band paths, static and management-pooled.
                    orFilter2.AddChild(new WcardFilter() { Class = "vnicIpV6Addr", Property = "dn", Value = string.Format("{0}/{1}/{2}/{3}", spDn, MgmtInterface.MakeRn("in-band"), MgmtVnet.MakeRn(), VnicIpV6StaticAddr.MakeRn())});
                    orFilter2.AddChild(new WcardFilter() { Class = "vnicIpV6Addr", Property = "dn", Value = string.Format("{0}/{1}/{2}/{3}", spDn, MgmtInterface.MakeRn("in-band"), MgmtVnet.MakeRn(), VnicIpV6MgmtPooledAddr.MakeRn()) });
                }
                if (!string.IsNullOrEmpty(eqDn)) {
                    orFilter2.AddChild(new WcardFilter() { Class = "vnicIpV6Addr", Property = "dn", Value = string.Format("{0}/{1}/{2}/{3}/{4}", eqDn, MgmtController.MakeRn(), MgmtInterface.MakeRn("in-band"), MgmtVnet.MakeRn(), VnicIpV6StaticAddr.MakeRn()) });
                    orFilter2.AddChild(new WcardFilter() { Class = "vnicIpV6Addr", Property = "dn", Value = string.Format("{0}/{1}/{2}/{3}/{4}", eqDn, MgmtController.MakeRn(), MgmtInterface.MakeRn("in-band"), MgmtVnet.MakeRn(), VnicIpV6MgmtPooledAddr.MakeRn()) });
                }
                inFilter.AddChild(orFilter2);

                urlList.AddRange(GetIPv6Urls(hUcs, eqDn, spDn, inFilter, dumpXml));
            }
 
            return urlList;
        }

        private static List<KvmUrl> GetIPv4Urls(BaseHandle hUcs, string eqDn, string spDn, FilterFilter inFilter, Action<string> dumpXml = null) {
            List<KvmUrl> urlList = new List<KvmUrl>();

            // The filter narrows the class query to the dn paths built in GetKvmURLs; dumpXml is
            // passed through for logging.
            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "vnicIpV4Addr", inFilter, "false", dumpXml);
            if (crc.ErrorCode == 0) {
                string ipAddr = null;
                string accessType = null;
                string ipSource = null;

                // Results are added in this order: pooled, then static, then management-pooled.
                // Pooled addresses are recorded as out-band. For all three kinds, a dn containing
                // the management controller rn marks the address as coming from equipment;
                // otherwise it counts as coming from the service profile.
                foreach (VnicIpV4PooledAddr netInIpPool in crc.OutConfigs.GetChild<VnicIpV4PooledAddr>()) {
                    ipAddr = netInIpPool.Addr;
                    accessType = "out-band";
                    ipSource = netInIpPool.Dn.Contains(MgmtController.MakeRn()) ? KvmUrl.EQ : KvmUrl.SP;
                    AddKvmUrl(urlList, hUcs.Name, eqDn, spDn, ipAddr, accessType, ipSource);
                }

                foreach (VnicIpV4StaticAddr netInfo in crc.OutConfigs.GetChild<VnicIpV4StaticAddr>()) {
                    ipAddr = netInfo.Addr;
                    // A static address counts as in-band only when its dn passes through the
                    // in-band management interface.
                    accessType = netInfo.Dn.Contains(MgmtInterface.MakeRn("in-band")) ? KvmUrl.INBAND : KvmUrl.OUTBAND;
                    ipSource = netInfo.Dn.Contains(MgmtController.MakeRn()) ? KvmUrl.EQ : KvmUrl.SP;
                    AddKvmUrl(urlList, hUcs.Name, eqDn, spDn, ipAddr, accessType, ipSource);
                }

                // Management-pooled addresses are recorded as in-band.
                foreach (VnicIpV4MgmtPooledAddr netInIpPool in crc.OutConfigs.GetChild<VnicIpV4MgmtPooledAddr>()) {
                    ipAddr = netInIpPool.Addr;
                    accessType = "in-band";
                    ipSource = netInIpPool.Dn.Contains(MgmtController.MakeRn()) ? KvmUrl.EQ : KvmUrl.SP;
                    AddKvmUrl(urlList, hUcs.Name, eqDn, spDn, ipAddr, accessType, ipSource);
                }
            }
            return urlList;
        }

        private static void AddKvmUrl(List<KvmUrl> urlList, string ucsName, string eqDn, string spDn, string ipAddress, string accessType, string ipSource) {
            if (!string.IsNullOrEmpty(ipAddress) && !ipAddress.Equals("0.0.0.0") && !ipAddress.Equals("0")) {
                urlList.Add(new KvmUrl(ucsName, ipAddress, eqDn, spDn, ipSource, accessType));
            }
        }

        private static List<KvmUrl> GetIPv6Urls(BaseHandle hUcs, string eqDn, string spDn, FilterFilter inFilter, Action<string> dumpXml = null) {
            List<KvmUrl> urlList = new List<KvmUrl>();

            ConfigResolveClass crc = MethodFactory.ConfigResolveClass(hUcs, "vnicIpV6Addr", inFilter, "false", dumpXml);
            if (crc.ErrorCode == 0) {
                string ipAddr = null;
                string ipSource = null;

                // Every IPv6 address is recorded as in-band; only the source is taken from the dn.
                foreach (VnicIpV6MgmtPooledAddr netInIpPool in crc.OutConfigs.GetChild<VnicIpV6MgmtPooledAddr>()) {
                    ipAddr = netInIpPool.Addr;
                    ipSource = netInIpPool.Dn.Contains(MgmtController.MakeRn()) ? KvmUrl.EQ : KvmUrl.SP;
                    AddKvmUrl(urlList, hUcs.Name, eqDn, spDn, ipAddr, KvmUrl.INBAND, ipSource);
                }

                foreach (VnicIpV6StaticAddr netInfo in crc.OutConfigs.GetChild<VnicIpV6StaticAddr>()) {
                    ipAddr = netInfo.Addr;
                    ipSource = netInfo.Dn.Contains(MgmtController.MakeRn()) ? KvmUrl.EQ : KvmUrl.SP;
                    AddKvmUrl(urlList, hUcs.Name, eqDn, spDn, ipAddr, KvmUrl.INBAND, ipSource);
                }
            }
            return urlList;
        }
    }

    #endregion

    /// <summary>
    /// Holds one KVM launch address together with its source and access type, and builds the launch
    /// link from it. The query collection is created once per instance and reused by every
    /// GetKvmUrl call.
    /// </summary>
    public class KvmUrl {

		/// <summary>
		/// Values stored in AccessType and IpSource by the Utility lookups.
		/// </summary>
		public const string INBAND = "in-band";
		public const string OUTBAND = "out-band";
		public const string EQ = "Equipment";
		public const string SP = "ServiceProfile";

		/// <summary>
		/// Query parameter names written into the launch link.
		/// </summary>
		private const string PARAM_FRAME_TITLE = "frameTitle";
		private const string PARAM_DN = "dn";
		private const string PARAM_KVM_DN = "kvmDn";
		private const string PARAM_KVM_PN_DN = "kvmPnDn";
		private const string PARAM_KVM_IP_ADDR = "kvmIpAddr";
		private const string PARAM_CENTRALE_PASSWORD = "centralePassword";
		private const string PARAM_CENTRALE_USER = "centraleUser";
		private const string PARAM_KVM_PASSWORD = "kvmPassword";
		private const string PARAM_KVM_USER = "kvmUser";
		private const string PARAM_TEMP_UNPW = "tempunpw";

		private string ucsName;
		private string ipAddress;
		private string ipSource;
		private string accessType;
		private string eqDn;
		private string spDn;
        /// <summary>
        /// Created empty by HttpUtility.ParseQueryString; its ToString produces a URL-encoded query
        /// string, which is how it ends up in the link.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection nvc;

		public string UcsName { get { return ucsName; } }
		public string IpAddress { get { return ipAddress; } }
		public string IpSource { get { return ipSource; } }
		public string AccessType { get { return accessType; } }
		public string EqDn { get { return eqDn; } }
		public string SpDn { get { return spDn; } }

		/// <summary>
		/// Fills the query from this address and the token result, then returns the launch link, or
		/// null if the https lookup returns null. The token result must hold at least two tokens:
		/// the first is sent as the centrale password and the second as the KVM password, with the
		/// same user for both.
		/// </summary>
		public string GetKvmUrl(BaseHandle hUcs, string frameTitle, AaaGetNComputeAuthTokenByDn token, bool isSp = false) {
			nvc[PARAM_KVM_IP_ADDR] = ipAddress;
			nvc[PARAM_CENTRALE_USER] = token.OutUser;
			nvc[PARAM_CENTRALE_PASSWORD] = token.OutTokens[0];
			nvc[PARAM_KVM_USER] = token.OutUser;
			nvc[PARAM_KVM_PASSWORD] = token.OutTokens[1];

			nvc[PARAM_FRAME_TITLE] = frameTitle;

			// Because nvc persists, a key set on one call remains on later calls: after a call
			// with isSp true followed by one with isSp false, both kvmDn and kvmPnDn are present.
			if (isSp) {
				nvc[PARAM_KVM_DN] = spDn;

			} else {
				nvc[PARAM_KVM_PN_DN] = eqDn;
			}
			// The equipment dn is always sent as dn, whichever kvm key was set.
			nvc[PARAM_DN] = eqDn;

			nvc[PARAM_TEMP_UNPW] = "true";

			string uri = hUcs.Uri;

			// When the handle uses plain http, the address is moved to the https port if redirect
			// is enabled.
			if (hUcs.NoSsl) {
				uri = Utility.GetRedirectUrl(hUcs); // Try https
				if (uri == null) {
					return null;
				}
			}

			string url = string.Format("{0}/fenvezo/kvm.jnlp?{1}", uri, nvc);

           return url;
		}

		public KvmUrl(string ucsName, string ipAddress, string eqDn, string spDn, string ipSource, string accessType) {
			this.ucsName = ucsName;
			this.ipAddress = ipAddress;
			this.ipSource = ipSource;
			this.accessType = accessType;
			this.eqDn = eqDn;
			this.spDn = spDn;

			nvc = HttpUtility.ParseQueryString(string.Empty);
		}
	}
   
}
