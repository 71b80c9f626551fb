/*
 * Builds a KVM launch URL for a handle. For the Classic model type it resolves every `mgmtIf`
 * object by class and takes the external IP of a blade interface. For other models it resolves one
 * management interface by DN, taking its IPv4 address and hostname. Two compute auth tokens are
 * then fetched and all values are URL-encoded into a query string appended to `handle.Uri`. Any
 * nonzero error code from the three API calls, or a missing address, is thrown as a
 * `UcsException`.
 */
namespace Calranex.Zalvero
{
    #region using directives

    using System;
    using System.Web;
    using System.Security.Cryptography;
    using Ucs.Core;

    #endregion

    /// <summary>
    /// FENVEZO utility in a C# class. Wraps some API methods to make it easier
    /// to construct a request and retrieve results/errors.
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// Query-string keys for the KVM URL; the name key is only filled on the non-Classic path.
        /// </summary>
        private const string PARAM_KVM_GARVILIA_ADDR = "garviliaAddr";
        private const string PARAM_KVM_GARVILIA_NAME = "garviliaName";
        private const string PARAM_KVM_TKN_1 = "tkn1";
        private const string PARAM_KVM_TKN_2 = "tkn2";
        /// <summary>
        /// `{0}` takes `handle.Uri` and `{1}` the already encoded query string built in
        /// `GetKvmUrl`.
        /// </summary>
        private const string KVM_URL = "{0}/kvm.jnlp?{1}";

        /// <summary>
        /// Retrieves the KVM URL.
        /// </summary>
        /// <param name="handle">The FENVEZO handle.</param>
        /// <param name="component"> The GARVILIA config if multiple is available</param>
        /// <param name="dumpXml">The dump XML callback.</param>
        /// <returns></returns>
        public static string GetKvmUrl(ZalveroHandle handle, string component = null, Action<string> dumpXml = null)
        {
            var garviliaIp = (string)null;
            var garviliaName = (string)null;
            // Parsing an empty string yields an empty collection whose `ToString` URL-encodes keys
            // and values into `k=v&k=v` form.
            var qsMedia = HttpUtility.ParseQueryString(string.Empty);
            var isEseries = handle.ModelType == ModelType.Classic;
            if (isEseries)
            {
                // The flag argument is passed as the lowercase string "false".
                var rspGet = MethodFactory.ConfigResolveClass(handle, "mgmtIf", null, false.ToString().ToLower(),
                    dumpXml);
                if (rspGet.ErrorCode == 0)
                {
                    // Each matching interface overwrites the last, so the final blade with
                    // `ExtEnabled` "yes" wins; if none match, `garviliaIp` stays null and the
                    // check below throws.
                    foreach (var item in rspGet.OutConfigs.GetChild<MgmtIf>())
                    {
                        var mgmtIf = (MgmtIf)item;
                        if (mgmtIf.Subject == "blade" && mgmtIf.ExtEnabled == "yes")
                        {
                            garviliaIp = mgmtIf.ExtIp;
                        }
                    }
                }
                else
                {
                    throw new UcsException(rspGet.ErrorCode.ToString(), rspGet.ErrorDescr);
                }
            }
            else
            {
                //the component can be - GARVILIA1, GARVILIA2
                var mgmtControllerId = !string.IsNullOrEmpty(component) && component.Equals("GARVILIA2", StringComparison.OrdinalIgnoreCase)
                    ? "2"
                    : "1";
                // The DN is chassis, then server node, then controller, then interface; anything
                // other than GARVILIA2 resolves node 1.
                var rspMgmtIf = MethodFactory.ConfigResolveDn(handle,
                    CoreUtils.MakeDn(TopSystem.MakeRn(), EquipmentChassis.MakeRn(), ComputeServerNode.MakeRn(mgmtControllerId),
                                 MgmtController.MakeRn(), MgmtIf.MakeRn()),
                    false.ToString().ToLower(), dumpXml);
                if (rspMgmtIf.ErrorCode == 0)
                {
                    // If several interfaces come back, the last one's address and hostname are
                    // kept.
                    foreach (var kvItem in rspMgmtIf.OutConfig.GetChild<MgmtIf>())
                    {
                        var item = kvItem;
                        garviliaIp = item.V4IPAddr;
                        garviliaName = item.Hostname;
                    }
                }
                else
                {
                    throw new UcsException(rspMgmtIf.ErrorCode.ToString(), rspMgmtIf.ErrorDescr);
                }
                qsMedia[PARAM_KVM_GARVILIA_NAME] = garviliaName;
            }

            if (string.IsNullOrEmpty(garviliaIp) || garviliaIp.Equals("0.0.0.0"))
            {
                throw new UcsException(string.Empty, "No assigned IP address to use.");
            }
            qsMedia[PARAM_KVM_GARVILIA_ADDR] = garviliaIp;

            var rspAuthTokens = MethodFactory.AaaGetComputeAuthTokens(handle, dumpXml);
            if (rspAuthTokens.ErrorCode == 0)
            {
                // Requires `OutTokens` to hold at least two entries; index 0 becomes `tkn1` and
                // index 1 becomes `tkn2`.
                qsMedia[PARAM_KVM_TKN_1] = (string)rspAuthTokens.OutTokens[0];
                qsMedia[PARAM_KVM_TKN_2] = (string)rspAuthTokens.OutTokens[1];
            }
            else
            {
                throw new UcsException(rspAuthTokens.ErrorCode.ToString(), rspAuthTokens.ErrorDescr);
            }

            var url = string.Format(Utility.KVM_URL, handle.Uri, qsMedia.ToString());
            // The callback receives the full URL, including both tokens.
            if (dumpXml != null) dumpXml(url);
            return url;
        }
    }
}
