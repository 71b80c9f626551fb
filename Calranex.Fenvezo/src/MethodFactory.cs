/*
 * Wraps each remote call type in one static helper that fills a fresh request object from its
 * arguments and the handle's session cookie, sends it through handle.XmlQuery with
 * WriteXmlOption.Dirty, and returns the reply cast to the request's own type. The helper returns
 * null when the reply is null or of another type. Each helper locks the handle from building the
 * request until it returns, so helpers that share one handle run one at a time, and the cookie
 * read, the query and the return all happen under that lock. AaaRefresh is the only helper that
 * writes handle.Cookie, and it does so only when the reply's ErrorCode is 0; AaaLogin is the only
 * helper that sets no cookie field. No helper checks its arguments or any other ErrorCode, so
 * callers must inspect the returned object themselves, and the optional dumpXml callback is passed
 * to XmlQuery unchanged.
 */
using System;

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
	/// <summary>
	/// The class has no fields, so all shared state lives in the handle passed to each call. A null
	/// handle makes the lock statement throw ArgumentNullException before any request is built.
	/// </summary>
	public static class MethodFactory {
		/// <summary>
		/// Takes four strings in alphabetical order of their fields (confirm, new, old, user name),
		/// so a positional call that swaps two of them still compiles. None of them is compared or
		/// checked here; the confirm and new values are sent exactly as given.
		/// </summary>
		public static Calranex.Fenvezo.AaaChangeSelfPassword AaaChangeSelfPassword(Calranex.Ucs.Core.BaseHandle handle, string inConfirmNewPassword, string inNewPassword, string inOldPassword, string inUserName, Action<string> dumpXml = null) {
			// Locking the handle stops any other helper in this class, such as AaaRefresh, from
			// reading or replacing handle.Cookie between the read below and the end of the query.
			// Because lock expands to try/finally, the lock is released even if XmlQuery throws.
			lock(handle) {
				Calranex.Fenvezo.AaaChangeSelfPassword method = new Calranex.Fenvezo.AaaChangeSelfPassword();
				// The cookie is read at send time, so a call made after a successful AaaRefresh on
				// the same handle carries the new cookie.
				method.Cookie = handle.Cookie;
				method.InConfirmNewPassword = inConfirmNewPassword;
				method.InNewPassword = inNewPassword;
				method.InOldPassword = inOldPassword;
				method.InUserName = inUserName;
				// XmlQuery receives the filled request, the Dirty write option used by every
				// helper here, and the caller's dumpXml. Nothing here catches, so any exception
				// XmlQuery throws reaches the caller unchanged.
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				// The is test already rejects null, so a missing reply and a reply of another
				// ExternalMethod type both come back as null. A reply with a nonzero ErrorCode is
				// still returned, and the caller must check that code.
				return (retVal != null && retVal is Calranex.Fenvezo.AaaChangeSelfPassword) ? (retVal as Calranex.Fenvezo.AaaChangeSelfPassword) : null;
			}
		}
		/// <summary>
		/// Sends the token and user strings with the session cookie. inToken comes before inUser
		/// because parameters follow the order of the field names; both are strings, so a swap
		/// compiles.
		/// </summary>
		public static Calranex.Fenvezo.AaaCheckComputeAuthToken AaaCheckComputeAuthToken(Calranex.Ucs.Core.BaseHandle handle, string inToken, string inUser, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.AaaCheckComputeAuthToken method = new Calranex.Fenvezo.AaaCheckComputeAuthToken();
				method.Cookie = handle.Cookie;
				method.InToken = inToken;
				method.InUser = inUser;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.AaaCheckComputeAuthToken) ? (retVal as Calranex.Fenvezo.AaaCheckComputeAuthToken) : null;
			}
		}
		/// <summary>
		/// Has the same shape as AaaCheckComputeAuthToken, with a DN string in place of the token.
		/// inDn is sent verbatim, with no check here that it is well formed.
		/// </summary>
		public static Calranex.Fenvezo.AaaCheckComputeExtAccess AaaCheckComputeExtAccess(Calranex.Ucs.Core.BaseHandle handle, string inDn, string inUser, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.AaaCheckComputeExtAccess method = new Calranex.Fenvezo.AaaCheckComputeExtAccess();
				method.Cookie = handle.Cookie;
				method.InDn = inDn;
				method.InUser = inUser;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.AaaCheckComputeExtAccess) ? (retVal as Calranex.Fenvezo.AaaCheckComputeExtAccess) : null;
			}
		}
		/// <summary>
		/// One of five helpers, along with AaaGetKVMLaunchUrl, AaaLogout, AaaRefresh and
		/// AaaTokenRefresh, that put the cookie into InCookie instead of Cookie. Cookie on this
		/// request therefore keeps whatever value a new object starts with. The helper takes no
		/// other input.
		/// </summary>
		public static Calranex.Fenvezo.AaaGetAuthTokenClient AaaGetAuthTokenClient(Calranex.Ucs.Core.BaseHandle handle, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.AaaGetAuthTokenClient method = new Calranex.Fenvezo.AaaGetAuthTokenClient();
				method.InCookie = handle.Cookie;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.AaaGetAuthTokenClient) ? (retVal as Calranex.Fenvezo.AaaGetAuthTokenClient) : null;
			}
		}
		/// <summary>
		/// Also sends the cookie through InCookie. inIpv4 is a string passed without parsing, so
		/// any text, including null, reaches the request.
		/// </summary>
		public static Calranex.Fenvezo.AaaGetKVMLaunchUrl AaaGetKVMLaunchUrl(Calranex.Ucs.Core.BaseHandle handle, string inIpv4, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.AaaGetKVMLaunchUrl method = new Calranex.Fenvezo.AaaGetKVMLaunchUrl();
				method.InCookie = handle.Cookie;
				method.InIpv4 = inIpv4;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.AaaGetKVMLaunchUrl) ? (retVal as Calranex.Fenvezo.AaaGetKVMLaunchUrl) : null;
			}
		}
		/// <summary>
		/// inNumberOf is a byte, so the count is limited to 0 through 255. A caller holding an int
		/// must cast, and an unchecked (byte)300 becomes 44 instead of failing.
		/// </summary>
		public static Calranex.Fenvezo.AaaGetNComputeAuthTokenByDn AaaGetNComputeAuthTokenByDn(Calranex.Ucs.Core.BaseHandle handle, string inDn, byte inNumberOf, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.AaaGetNComputeAuthTokenByDn method = new Calranex.Fenvezo.AaaGetNComputeAuthTokenByDn();
				method.Cookie = handle.Cookie;
				method.InDn = inDn;
				method.InNumberOf = inNumberOf;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.AaaGetNComputeAuthTokenByDn) ? (retVal as Calranex.Fenvezo.AaaGetNComputeAuthTokenByDn) : null;
			}
		}
		/// <summary>
		/// Carries only the cookie. Nothing here writes handle.Cookie from the reply, so a
		/// keep-alive leaves the handle's cookie as it was.
		/// </summary>
		public static Calranex.Fenvezo.AaaKeepAlive AaaKeepAlive(Calranex.Ucs.Core.BaseHandle handle, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.AaaKeepAlive method = new Calranex.Fenvezo.AaaKeepAlive();
				method.Cookie = handle.Cookie;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.AaaKeepAlive) ? (retVal as Calranex.Fenvezo.AaaKeepAlive) : null;
			}
		}
		/// <summary>
		/// Sends only the name and password and sets no cookie field. It also leaves handle.Cookie
		/// untouched, so no later helper here sends a cookie from this reply unless something else
		/// assigns handle.Cookie.
		/// </summary>
		public static Calranex.Fenvezo.AaaLogin AaaLogin(Calranex.Ucs.Core.BaseHandle handle, string inName, string inPassword, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.AaaLogin method = new Calranex.Fenvezo.AaaLogin();
				method.InName = inName;
				method.InPassword = inPassword;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.AaaLogin) ? (retVal as Calranex.Fenvezo.AaaLogin) : null;
			}
		}
		/// <summary>
		/// inDelaySecs comes after dumpXml and defaults to 301, so AaaLogout(handle) sends 301. To
		/// send another value without a dumpXml callback, use a named argument such as inDelaySecs:
		/// 0. The cookie goes in InCookie and is not cleared from the handle after the call.
		/// </summary>
		public static Calranex.Fenvezo.AaaLogout AaaLogout(Calranex.Ucs.Core.BaseHandle handle, Action<string> dumpXml = null, uint inDelaySecs = 301) {
			lock(handle) {
				Calranex.Fenvezo.AaaLogout method = new Calranex.Fenvezo.AaaLogout();
				method.InCookie = handle.Cookie;
				method.InDelaySecs = inDelaySecs;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.AaaLogout) ? (retVal as Calranex.Fenvezo.AaaLogout) : null;
			}
		}
		/// <summary>
		/// Sends the current cookie in InCookie together with a name and password. This is the only
		/// helper that writes the reply's OutCookie back into handle.Cookie.
		/// </summary>
		public static Calranex.Fenvezo.AaaRefresh AaaRefresh(Calranex.Ucs.Core.BaseHandle handle, string inName, string inPassword, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.AaaRefresh method = new Calranex.Fenvezo.AaaRefresh();
				method.InCookie = handle.Cookie;
				method.InName = inName;
				method.InPassword = inPassword;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				// OutCookie can only be read from an AaaRefresh reply, so the type test comes
				// first. A null or other-typed reply returns null and keeps the old cookie.
				if(retVal != null && retVal is Calranex.Fenvezo.AaaRefresh) {
					// Only a zero ErrorCode replaces the cookie. With ErrorCode 0, every later
					// helper on this handle sends OutCookie; with a nonzero code the handle keeps
					// its previous cookie, and the failed reply is still returned for the caller
					// to inspect. The write happens inside the lock, so no other helper here can
					// read the cookie halfway through the update.
					if(retVal.ErrorCode == 0) { handle.Cookie = (retVal as Calranex.Fenvezo.AaaRefresh).OutCookie; }
					return (retVal as Calranex.Fenvezo.AaaRefresh);
				}
				else {
					return null;
				}
			}
		}
		/// <summary>
		/// Unlike AaaLogin, copies the existing cookie into Cookie along with the name and token.
		/// Like AaaLogin, it stores nothing from the reply on the handle.
		/// </summary>
		public static Calranex.Fenvezo.AaaTokenLogin AaaTokenLogin(Calranex.Ucs.Core.BaseHandle handle, string inName, string inToken, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.AaaTokenLogin method = new Calranex.Fenvezo.AaaTokenLogin();
				method.Cookie = handle.Cookie;
				method.InName = inName;
				method.InToken = inToken;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.AaaTokenLogin) ? (retVal as Calranex.Fenvezo.AaaTokenLogin) : null;
			}
		}
		/// <summary>
		/// Sends the cookie in InCookie with a name. Unlike AaaRefresh, it never copies a cookie
		/// from the reply into the handle, so this helper leaves the handle's cookie unchanged.
		/// </summary>
		public static Calranex.Fenvezo.AaaTokenRefresh AaaTokenRefresh(Calranex.Ucs.Core.BaseHandle handle, string inName, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.AaaTokenRefresh method = new Calranex.Fenvezo.AaaTokenRefresh();
				method.InCookie = handle.Cookie;
				method.InName = inName;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.AaaTokenRefresh) ? (retVal as Calranex.Fenvezo.AaaTokenRefresh) : null;
			}
		}
		/// <summary>
		/// Takes a single ConfigConfig and assigns it to InConfig as given. A null config is passed
		/// through to XmlQuery without a check.
		/// </summary>
		public static Calranex.Fenvezo.ApeBootPnuOs ApeBootPnuOs(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeBootPnuOs method = new Calranex.Fenvezo.ApeBootPnuOs();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeBootPnuOs) ? (retVal as Calranex.Fenvezo.ApeBootPnuOs) : null;
			}
		}
		/// <summary>
		/// Has the same config-only shape as ApeBootPnuOs; only the request and return types
		/// differ.
		/// </summary>
		public static Calranex.Fenvezo.ApeConfigureCMCLIF ApeConfigureCMCLIF(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeConfigureCMCLIF method = new Calranex.Fenvezo.ApeConfigureCMCLIF();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeConfigureCMCLIF) ? (retVal as Calranex.Fenvezo.ApeConfigureCMCLIF) : null;
			}
		}
		/// <summary>
		/// Takes two uint ids, a ConfigConfig and a switch id string. The uint type rules out
		/// negative slot or chassis numbers at compile time, and 0 is sent as is.
		/// </summary>
		public static Calranex.Fenvezo.ApeCreateHVVnic ApeCreateHVVnic(Calranex.Ucs.Core.BaseHandle handle, uint inBladeSlotId, uint inChassisId, Calranex.Fenvezo.ConfigConfig inConfig, string inSwId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeCreateHVVnic method = new Calranex.Fenvezo.ApeCreateHVVnic();
				method.Cookie = handle.Cookie;
				method.InBladeSlotId = inBladeSlotId;
				method.InChassisId = inChassisId;
				method.InConfig = inConfig;
				method.InSwId = inSwId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeCreateHVVnic) ? (retVal as Calranex.Fenvezo.ApeCreateHVVnic) : null;
			}
		}
		/// <summary>
		/// Has exactly the parameter list of ApeCreateHVVnic and ApeCreateVMVnic; only the request
		/// type differs. Calling the wrong one of the three therefore compiles and sends a
		/// different request type.
		/// </summary>
		public static Calranex.Fenvezo.ApeCreateSfish ApeCreateSfish(Calranex.Ucs.Core.BaseHandle handle, uint inBladeSlotId, uint inChassisId, Calranex.Fenvezo.ConfigConfig inConfig, string inSwId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeCreateSfish method = new Calranex.Fenvezo.ApeCreateSfish();
				method.Cookie = handle.Cookie;
				method.InBladeSlotId = inBladeSlotId;
				method.InChassisId = inChassisId;
				method.InConfig = inConfig;
				method.InSwId = inSwId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeCreateSfish) ? (retVal as Calranex.Fenvezo.ApeCreateSfish) : null;
			}
		}
		/// <summary>
		/// Mirrors ApeCreateHVVnic for the VMVnic request type. ApeDeleteVMVnic takes a vnic DN
		/// string, not these numeric ids.
		/// </summary>
		public static Calranex.Fenvezo.ApeCreateVMVnic ApeCreateVMVnic(Calranex.Ucs.Core.BaseHandle handle, uint inBladeSlotId, uint inChassisId, Calranex.Fenvezo.ConfigConfig inConfig, string inSwId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeCreateVMVnic method = new Calranex.Fenvezo.ApeCreateVMVnic();
				method.Cookie = handle.Cookie;
				method.InBladeSlotId = inBladeSlotId;
				method.InChassisId = inChassisId;
				method.InConfig = inConfig;
				method.InSwId = inSwId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeCreateVMVnic) ? (retVal as Calranex.Fenvezo.ApeCreateVMVnic) : null;
			}
		}
		/// <summary>
		/// Identifies the target only by the inVnicDn string, sent as given with the cookie.
		/// </summary>
		public static Calranex.Fenvezo.ApeDeleteHVVnic ApeDeleteHVVnic(Calranex.Ucs.Core.BaseHandle handle, string inVnicDn, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeDeleteHVVnic method = new Calranex.Fenvezo.ApeDeleteHVVnic();
				method.Cookie = handle.Cookie;
				method.InVnicDn = inVnicDn;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeDeleteHVVnic) ? (retVal as Calranex.Fenvezo.ApeDeleteHVVnic) : null;
			}
		}
		/// <summary>
		/// Takes its DN in a field named InVmSwitchDn, unlike the two vnic delete helpers, which
		/// use InVnicDn.
		/// </summary>
		public static Calranex.Fenvezo.ApeDeleteSfish ApeDeleteSfish(Calranex.Ucs.Core.BaseHandle handle, string inVmSwitchDn, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeDeleteSfish method = new Calranex.Fenvezo.ApeDeleteSfish();
				method.Cookie = handle.Cookie;
				method.InVmSwitchDn = inVmSwitchDn;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeDeleteSfish) ? (retVal as Calranex.Fenvezo.ApeDeleteSfish) : null;
			}
		}
		/// <summary>
		/// Has the same single-DN shape as ApeDeleteHVVnic; the two differ only in request type.
		/// </summary>
		public static Calranex.Fenvezo.ApeDeleteVMVnic ApeDeleteVMVnic(Calranex.Ucs.Core.BaseHandle handle, string inVnicDn, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeDeleteVMVnic method = new Calranex.Fenvezo.ApeDeleteVMVnic();
				method.Cookie = handle.Cookie;
				method.InVnicDn = inVnicDn;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeDeleteVMVnic) ? (retVal as Calranex.Fenvezo.ApeDeleteVMVnic) : null;
			}
		}
		/// <summary>
		/// Takes three strings in field order: model, serial, vendor. ApeGetPnuOSInventory and
		/// ApeSetServerLifeCycle take the same triple in the same order, so arguments prepared for
		/// one fit the others.
		/// </summary>
		public static Calranex.Fenvezo.ApeGetAdaptorConnectivity ApeGetAdaptorConnectivity(Calranex.Ucs.Core.BaseHandle handle, string inFruModel, string inFruSerial, string inFruVendor, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeGetAdaptorConnectivity method = new Calranex.Fenvezo.ApeGetAdaptorConnectivity();
				method.Cookie = handle.Cookie;
				method.InFruModel = inFruModel;
				method.InFruSerial = inFruSerial;
				method.InFruVendor = inFruVendor;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeGetAdaptorConnectivity) ? (retVal as Calranex.Fenvezo.ApeGetAdaptorConnectivity) : null;
			}
		}
		/// <summary>
		/// inFieldName is a uint, not a string, and inIpAddr is a string here. Both go into the
		/// request unchanged.
		/// </summary>
		public static Calranex.Fenvezo.ApeGetApeFirmwareActiveSide ApeGetApeFirmwareActiveSide(Calranex.Ucs.Core.BaseHandle handle, uint inFieldName, string inIpAddr, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeGetApeFirmwareActiveSide method = new Calranex.Fenvezo.ApeGetApeFirmwareActiveSide();
				method.Cookie = handle.Cookie;
				method.InFieldName = inFieldName;
				method.InIpAddr = inIpAddr;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeGetApeFirmwareActiveSide) ? (retVal as Calranex.Fenvezo.ApeGetApeFirmwareActiveSide) : null;
			}
		}
		/// <summary>
		/// Takes a disk model, serial and vendor triple in that alphabetical order, matching the
		/// order of the Fru triple taken by ApeGetAdaptorConnectivity.
		/// </summary>
		public static Calranex.Fenvezo.ApeGetInventoryFromStorageRegistrar ApeGetInventoryFromStorageRegistrar(Calranex.Ucs.Core.BaseHandle handle, string inDiskModel, string inDiskSerial, string inDiskVendor, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeGetInventoryFromStorageRegistrar method = new Calranex.Fenvezo.ApeGetInventoryFromStorageRegistrar();
				method.Cookie = handle.Cookie;
				method.InDiskModel = inDiskModel;
				method.InDiskSerial = inDiskSerial;
				method.InDiskVendor = inDiskVendor;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeGetInventoryFromStorageRegistrar) ? (retVal as Calranex.Fenvezo.ApeGetInventoryFromStorageRegistrar) : null;
			}
		}
		/// <summary>
		/// Looks up by a single equipment serial string; ApeGetServerFromIp takes an inIpAddr
		/// string instead.
		/// </summary>
		public static Calranex.Fenvezo.ApeGetIpFromSerial ApeGetIpFromSerial(Calranex.Ucs.Core.BaseHandle handle, string inEquipmentSerial, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeGetIpFromSerial method = new Calranex.Fenvezo.ApeGetIpFromSerial();
				method.Cookie = handle.Cookie;
				method.InEquipmentSerial = inEquipmentSerial;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeGetIpFromSerial) ? (retVal as Calranex.Fenvezo.ApeGetIpFromSerial) : null;
			}
		}
		/// <summary>
		/// Takes the same inEquipmentSerial as ApeGetIpFromSerial. The companion ApeSetMcStats adds
		/// a ConfigSet of values and an IdSet of stat ids.
		/// </summary>
		public static Calranex.Fenvezo.ApeGetMcStats ApeGetMcStats(Calranex.Ucs.Core.BaseHandle handle, string inEquipmentSerial, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeGetMcStats method = new Calranex.Fenvezo.ApeGetMcStats();
				method.Cookie = handle.Cookie;
				method.InEquipmentSerial = inEquipmentSerial;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeGetMcStats) ? (retVal as Calranex.Fenvezo.ApeGetMcStats) : null;
			}
		}
		/// <summary>
		/// Takes four uints in field order: chassis, mo type, server instance, slot.
		/// ApeMcGetBiosTokens uses chassis, instance, slot with no mo type, so positional arguments
		/// cannot be copied between the two as they are.
		/// </summary>
		public static Calranex.Fenvezo.ApeGetNextId ApeGetNextId(Calranex.Ucs.Core.BaseHandle handle, uint inChassisId, uint inMoType, uint inServerInstanceId, uint inSlotId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeGetNextId method = new Calranex.Fenvezo.ApeGetNextId();
				method.Cookie = handle.Cookie;
				method.InChassisId = inChassisId;
				method.InMoType = inMoType;
				method.InServerInstanceId = inServerInstanceId;
				method.InSlotId = inSlotId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeGetNextId) ? (retVal as Calranex.Fenvezo.ApeGetNextId) : null;
			}
		}
		/// <summary>
		/// Takes the same Fru model, serial and vendor inputs as ApeGetAdaptorConnectivity; only
		/// the request type differs.
		/// </summary>
		public static Calranex.Fenvezo.ApeGetPnuOSInventory ApeGetPnuOSInventory(Calranex.Ucs.Core.BaseHandle handle, string inFruModel, string inFruSerial, string inFruVendor, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeGetPnuOSInventory method = new Calranex.Fenvezo.ApeGetPnuOSInventory();
				method.Cookie = handle.Cookie;
				method.InFruModel = inFruModel;
				method.InFruSerial = inFruSerial;
				method.InFruVendor = inFruVendor;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeGetPnuOSInventory) ? (retVal as Calranex.Fenvezo.ApeGetPnuOSInventory) : null;
			}
		}
		/// <summary>
		/// The IP is a string here, while the FlexFlash helpers further down take inIpAddr as a
		/// uint.
		/// </summary>
		public static Calranex.Fenvezo.ApeGetServerFromIp ApeGetServerFromIp(Calranex.Ucs.Core.BaseHandle handle, string inIpAddr, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeGetServerFromIp method = new Calranex.Fenvezo.ApeGetServerFromIp();
				method.Cookie = handle.Cookie;
				method.InIpAddr = inIpAddr;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeGetServerFromIp) ? (retVal as Calranex.Fenvezo.ApeGetServerFromIp) : null;
			}
		}
		/// <summary>
		/// Its only input is the switch id string, the same InSwId field that ApeCreateSfish and
		/// ApeSetSwitchInventory fill.
		/// </summary>
		public static Calranex.Fenvezo.ApeGetSwitchApeFru ApeGetSwitchApeFru(Calranex.Ucs.Core.BaseHandle handle, string inSwId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeGetSwitchApeFru method = new Calranex.Fenvezo.ApeGetSwitchApeFru();
				method.Cookie = handle.Cookie;
				method.InSwId = inSwId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeGetSwitchApeFru) ? (retVal as Calranex.Fenvezo.ApeGetSwitchApeFru) : null;
			}
		}
		/// <summary>
		/// Places a MethodSet of stimuli between two uint service ids, in the order inFromSvc,
		/// inStimuli, inToSvc. The two ids share a type, so swapping them compiles silently.
		/// </summary>
		public static Calranex.Fenvezo.ApeInjectStimuli ApeInjectStimuli(Calranex.Ucs.Core.BaseHandle handle, uint inFromSvc, Calranex.Fenvezo.MethodSet inStimuli, uint inToSvc, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeInjectStimuli method = new Calranex.Fenvezo.ApeInjectStimuli();
				method.Cookie = handle.Cookie;
				method.InFromSvc = inFromSvc;
				method.InStimuli = inStimuli;
				method.InToSvc = inToSvc;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeInjectStimuli) ? (retVal as Calranex.Fenvezo.ApeInjectStimuli) : null;
			}
		}
		/// <summary>
		/// Takes five strings. Compared with ApeInsertNewFex, it adds inPeerType between inModel
		/// and inSerial, so each argument must be mapped by name, not by position.
		/// </summary>
		public static Calranex.Fenvezo.ApeInsertNewChassis ApeInsertNewChassis(Calranex.Ucs.Core.BaseHandle handle, string inDevicePrimaryKey, string inModel, string inPeerType, string inSerial, string inVendor, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeInsertNewChassis method = new Calranex.Fenvezo.ApeInsertNewChassis();
				method.Cookie = handle.Cookie;
				method.InDevicePrimaryKey = inDevicePrimaryKey;
				method.InModel = inModel;
				method.InPeerType = inPeerType;
				method.InSerial = inSerial;
				method.InVendor = inVendor;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeInsertNewChassis) ? (retVal as Calranex.Fenvezo.ApeInsertNewChassis) : null;
			}
		}
		/// <summary>
		/// Takes four strings in field order. Nothing here ties inDevicePrimaryKey to inSerial;
		/// each is sent as given.
		/// </summary>
		public static Calranex.Fenvezo.ApeInsertNewFex ApeInsertNewFex(Calranex.Ucs.Core.BaseHandle handle, string inDevicePrimaryKey, string inModel, string inSerial, string inVendor, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeInsertNewFex method = new Calranex.Fenvezo.ApeInsertNewFex();
				method.Cookie = handle.Cookie;
				method.InDevicePrimaryKey = inDevicePrimaryKey;
				method.InModel = inModel;
				method.InSerial = inSerial;
				method.InVendor = inVendor;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeInsertNewFex) ? (retVal as Calranex.Fenvezo.ApeInsertNewFex) : null;
			}
		}
		/// <summary>
		/// Combines a ConfigConfig with four uints. inIsRefresh is a uint, not a bool, so any value
		/// from 0 to 4294967295 is accepted and sent. The three Fx ids beside it share its type, so
		/// their order matters.
		/// </summary>
		public static Calranex.Fenvezo.ApeInsertNewRack ApeInsertNewRack(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, uint inFxId, uint inFxPortId, uint inFxSlotId, uint inIsRefresh, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeInsertNewRack method = new Calranex.Fenvezo.ApeInsertNewRack();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				method.InFxId = inFxId;
				method.InFxPortId = inFxPortId;
				method.InFxSlotId = inFxSlotId;
				method.InIsRefresh = inIsRefresh;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeInsertNewRack) ? (retVal as Calranex.Fenvezo.ApeInsertNewRack) : null;
			}
		}
		/// <summary>
		/// A single-InConfig request like ApeBootPnuOs. The helper extracts nothing from the reply;
		/// the caller reads any result from the returned object.
		/// </summary>
		public static Calranex.Fenvezo.ApeIssueAdaptorId ApeIssueAdaptorId(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeIssueAdaptorId method = new Calranex.Fenvezo.ApeIssueAdaptorId();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeIssueAdaptorId) ? (retVal as Calranex.Fenvezo.ApeIssueAdaptorId) : null;
			}
		}
		/// <summary>
		/// Differs from the other Issue helpers by also taking a switch id string after the config.
		/// </summary>
		public static Calranex.Fenvezo.ApeIssueChassisId ApeIssueChassisId(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, string inSwId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeIssueChassisId method = new Calranex.Fenvezo.ApeIssueChassisId();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				method.InSwId = inSwId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeIssueChassisId) ? (retVal as Calranex.Fenvezo.ApeIssueChassisId) : null;
			}
		}
		/// <summary>
		/// A config-only variant that shares its shape with ApeIssueAdaptorId and ApeIssueRackId.
		/// </summary>
		public static Calranex.Fenvezo.ApeIssueFexId ApeIssueFexId(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeIssueFexId method = new Calranex.Fenvezo.ApeIssueFexId();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeIssueFexId) ? (retVal as Calranex.Fenvezo.ApeIssueFexId) : null;
			}
		}
		/// <summary>
		/// Config-only like ApeIssueFexId. It returns null instead of throwing when the reply is
		/// not an ApeIssueRackId.
		/// </summary>
		public static Calranex.Fenvezo.ApeIssueRackId ApeIssueRackId(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeIssueRackId method = new Calranex.Fenvezo.ApeIssueRackId();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeIssueRackId) ? (retVal as Calranex.Fenvezo.ApeIssueRackId) : null;
			}
		}
		/// <summary>
		/// The address goes into InMcAddress, whereas the ApeMcGet helpers below fill an InMcIp
		/// field. This helper does no conversion between the two.
		/// </summary>
		public static Calranex.Fenvezo.ApeMcGet ApeMcGet(Calranex.Ucs.Core.BaseHandle handle, string inMcAddress, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMcGet method = new Calranex.Fenvezo.ApeMcGet();
				method.Cookie = handle.Cookie;
				method.InMcAddress = inMcAddress;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMcGet) ? (retVal as Calranex.Fenvezo.ApeMcGet) : null;
			}
		}
		/// <summary>
		/// Takes an IdSet before the IP string, while ApeMcGetParam, ApeMcGetReading and
		/// ApeMcGetSdr take the IP first; each follows its own field-name order.
		/// </summary>
		public static Calranex.Fenvezo.ApeMcGetAttribute ApeMcGetAttribute(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.IdSet inAttributeIds, string inMcIp, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMcGetAttribute method = new Calranex.Fenvezo.ApeMcGetAttribute();
				method.Cookie = handle.Cookie;
				method.InAttributeIds = inAttributeIds;
				method.InMcIp = inMcIp;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMcGetAttribute) ? (retVal as Calranex.Fenvezo.ApeMcGetAttribute) : null;
			}
		}
		/// <summary>
		/// Takes a single uint attribute id, not the IdSet taken by ApeMcGetAttribute, so one call
		/// carries exactly one id.
		/// </summary>
		public static Calranex.Fenvezo.ApeMcGetAttributeData ApeMcGetAttributeData(Calranex.Ucs.Core.BaseHandle handle, uint inAttributeId, string inMcIp, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMcGetAttributeData method = new Calranex.Fenvezo.ApeMcGetAttributeData();
				method.Cookie = handle.Cookie;
				method.InAttributeId = inAttributeId;
				method.InMcIp = inMcIp;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMcGetAttributeData) ? (retVal as Calranex.Fenvezo.ApeMcGetAttributeData) : null;
			}
		}
		/// <summary>
		/// Addresses the target by three uint ids (chassis, instance, slot), not by an IP string.
		/// Zeros are passed through without a check.
		/// </summary>
		public static Calranex.Fenvezo.ApeMcGetBiosTokens ApeMcGetBiosTokens(Calranex.Ucs.Core.BaseHandle handle, uint inChassisId, uint inInstanceId, uint inSlotId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMcGetBiosTokens method = new Calranex.Fenvezo.ApeMcGetBiosTokens();
				method.Cookie = handle.Cookie;
				method.InChassisId = inChassisId;
				method.InInstanceId = inInstanceId;
				method.InSlotId = inSlotId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMcGetBiosTokens) ? (retVal as Calranex.Fenvezo.ApeMcGetBiosTokens) : null;
			}
		}
		/// <summary>
		/// Takes an IdSet of FRU ids first and then the IP string, in the same order as
		/// ApeMcGetAttribute.
		/// </summary>
		public static Calranex.Fenvezo.ApeMcGetFru ApeMcGetFru(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.IdSet inFruIds, string inMcIp, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMcGetFru method = new Calranex.Fenvezo.ApeMcGetFru();
				method.Cookie = handle.Cookie;
				method.InFruIds = inFruIds;
				method.InMcIp = inMcIp;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMcGetFru) ? (retVal as Calranex.Fenvezo.ApeMcGetFru) : null;
			}
		}
		/// <summary>
		/// Takes the IP string first and then the IdSet. ApeMcSetParam extends the same pair with a
		/// ConfigSet of values.
		/// </summary>
		public static Calranex.Fenvezo.ApeMcGetParam ApeMcGetParam(Calranex.Ucs.Core.BaseHandle handle, string inMcIp, Calranex.Fenvezo.IdSet inParamIds, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMcGetParam method = new Calranex.Fenvezo.ApeMcGetParam();
				method.Cookie = handle.Cookie;
				method.InMcIp = inMcIp;
				method.InParamIds = inParamIds;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMcGetParam) ? (retVal as Calranex.Fenvezo.ApeMcGetParam) : null;
			}
		}
		/// <summary>
		/// Has the same IP-then-IdSet shape as ApeMcGetParam and fills InReadingIds.
		/// </summary>
		public static Calranex.Fenvezo.ApeMcGetReading ApeMcGetReading(Calranex.Ucs.Core.BaseHandle handle, string inMcIp, Calranex.Fenvezo.IdSet inReadingIds, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMcGetReading method = new Calranex.Fenvezo.ApeMcGetReading();
				method.Cookie = handle.Cookie;
				method.InMcIp = inMcIp;
				method.InReadingIds = inReadingIds;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMcGetReading) ? (retVal as Calranex.Fenvezo.ApeMcGetReading) : null;
			}
		}
		/// <summary>
		/// Has the same shape again and fills InSdrIds. An empty or null IdSet is passed on without
		/// a check.
		/// </summary>
		public static Calranex.Fenvezo.ApeMcGetSdr ApeMcGetSdr(Calranex.Ucs.Core.BaseHandle handle, string inMcIp, Calranex.Fenvezo.IdSet inSdrIds, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMcGetSdr method = new Calranex.Fenvezo.ApeMcGetSdr();
				method.Cookie = handle.Cookie;
				method.InMcIp = inMcIp;
				method.InSdrIds = inSdrIds;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMcGetSdr) ? (retVal as Calranex.Fenvezo.ApeMcGetSdr) : null;
			}
		}
		/// <summary>
		/// inUpdateCnt is a signed int, unlike the uint counts elsewhere in the class, so a
		/// negative value such as -1 compiles and is sent unchanged.
		/// </summary>
		public static Calranex.Fenvezo.ApeMcGetSmbios ApeMcGetSmbios(Calranex.Ucs.Core.BaseHandle handle, string inIpAddr, int inUpdateCnt, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMcGetSmbios method = new Calranex.Fenvezo.ApeMcGetSmbios();
				method.Cookie = handle.Cookie;
				method.InIpAddr = inIpAddr;
				method.InUpdateCnt = inUpdateCnt;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMcGetSmbios) ? (retVal as Calranex.Fenvezo.ApeMcGetSmbios) : null;
			}
		}
		/// <summary>
		/// A config-only request. Whatever the ConfigConfig holds is sent; no comparison with
		/// current state is done here.
		/// </summary>
		public static Calranex.Fenvezo.ApeMcSet ApeMcSet(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMcSet method = new Calranex.Fenvezo.ApeMcSet();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMcSet) ? (retVal as Calranex.Fenvezo.ApeMcSet) : null;
			}
		}
		/// <summary>
		/// inAction is a bare uint with no enum or range check here. The config and the IP string
		/// follow in field order.
		/// </summary>
		public static Calranex.Fenvezo.ApeMcSetAttributeData ApeMcSetAttributeData(Calranex.Ucs.Core.BaseHandle handle, uint inAction, Calranex.Fenvezo.ConfigConfig inConfig, string inMcIp, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMcSetAttributeData method = new Calranex.Fenvezo.ApeMcSetAttributeData();
				method.Cookie = handle.Cookie;
				method.InAction = inAction;
				method.InConfig = inConfig;
				method.InMcIp = inMcIp;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMcSetAttributeData) ? (retVal as Calranex.Fenvezo.ApeMcSetAttributeData) : null;
			}
		}
		/// <summary>
		/// Pairs an IdSet of parameter ids with a ConfigSet of values. The helper does not check
		/// that the two hold the same number of entries, so a mismatch reaches XmlQuery as given.
		/// </summary>
		public static Calranex.Fenvezo.ApeMcSetParam ApeMcSetParam(Calranex.Ucs.Core.BaseHandle handle, string inMcIp, Calranex.Fenvezo.IdSet inParamIds, Calranex.Fenvezo.ConfigSet inParamVals, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMcSetParam method = new Calranex.Fenvezo.ApeMcSetParam();
				method.Cookie = handle.Cookie;
				method.InMcIp = inMcIp;
				method.InParamIds = inParamIds;
				method.InParamVals = inParamVals;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMcSetParam) ? (retVal as Calranex.Fenvezo.ApeMcSetParam) : null;
			}
		}
		/// <summary>
		/// Takes two uints, chassis then mux slot. Both share a type, so swapping them compiles.
		/// </summary>
		public static Calranex.Fenvezo.ApeMuxOffline ApeMuxOffline(Calranex.Ucs.Core.BaseHandle handle, uint inChId, uint inMuxSlotId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeMuxOffline method = new Calranex.Fenvezo.ApeMuxOffline();
				method.Cookie = handle.Cookie;
				method.InChId = inChId;
				method.InMuxSlotId = inMuxSlotId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeMuxOffline) ? (retVal as Calranex.Fenvezo.ApeMuxOffline) : null;
			}
		}
		/// <summary>
		/// Identifies the device only by its serial string. With a null or empty serial, the
		/// request is still built and sent.
		/// </summary>
		public static Calranex.Fenvezo.ApeRemoveDevice ApeRemoveDevice(Calranex.Ucs.Core.BaseHandle handle, string inSerial, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeRemoveDevice method = new Calranex.Fenvezo.ApeRemoveDevice();
				method.Cookie = handle.Cookie;
				method.InSerial = inSerial;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeRemoveDevice) ? (retVal as Calranex.Fenvezo.ApeRemoveDevice) : null;
			}
		}
		/// <summary>
		/// The version string comes before the adaptor serial because parameters follow field
		/// names. Both are strings, so a swapped call compiles.
		/// </summary>
		public static Calranex.Fenvezo.ApeSetAdaptorFirmwareVersion ApeSetAdaptorFirmwareVersion(Calranex.Ucs.Core.BaseHandle handle, string inAdaptorFwVersion, string inAdaptorSerial, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeSetAdaptorFirmwareVersion method = new Calranex.Fenvezo.ApeSetAdaptorFirmwareVersion();
				method.Cookie = handle.Cookie;
				method.InAdaptorFwVersion = inAdaptorFwVersion;
				method.InAdaptorSerial = inAdaptorSerial;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeSetAdaptorFirmwareVersion) ? (retVal as Calranex.Fenvezo.ApeSetAdaptorFirmwareVersion) : null;
			}
		}
		/// <summary>
		/// Takes six uints in a row (chassis, fault level, instance, operation, sensor name, slot),
		/// so the compiler cannot catch a misordered call. Named arguments make the mapping
		/// explicit. inSensorName is a uint like the rest.
		/// </summary>
		public static Calranex.Fenvezo.ApeSetApeSensorReading ApeSetApeSensorReading(Calranex.Ucs.Core.BaseHandle handle, uint inChassisId, uint inFaultLevel, uint inInstanceId, uint inOperation, uint inSensorName, uint inSlotId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeSetApeSensorReading method = new Calranex.Fenvezo.ApeSetApeSensorReading();
				method.Cookie = handle.Cookie;
				method.InChassisId = inChassisId;
				method.InFaultLevel = inFaultLevel;
				method.InInstanceId = inInstanceId;
				method.InOperation = inOperation;
				method.InSensorName = inSensorName;
				method.InSlotId = inSlotId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeSetApeSensorReading) ? (retVal as Calranex.Fenvezo.ApeSetApeSensorReading) : null;
			}
		}
		/// <summary>
		/// Here inIpAddr is a uint, not a string as in ApeGetServerFromIp, and it comes before the
		/// version string.
		/// </summary>
		public static Calranex.Fenvezo.ApeSetFlexFlashControllerFirmwareVersion ApeSetFlexFlashControllerFirmwareVersion(Calranex.Ucs.Core.BaseHandle handle, uint inIpAddr, string inVersion, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeSetFlexFlashControllerFirmwareVersion method = new Calranex.Fenvezo.ApeSetFlexFlashControllerFirmwareVersion();
				method.Cookie = handle.Cookie;
				method.InIpAddr = inIpAddr;
				method.InVersion = inVersion;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeSetFlexFlashControllerFirmwareVersion) ? (retVal as Calranex.Fenvezo.ApeSetFlexFlashControllerFirmwareVersion) : null;
			}
		}
		/// <summary>
		/// Takes two uints, state before IP by field order. Both share a type, so transposing them
		/// compiles and puts each value in the other field.
		/// </summary>
		public static Calranex.Fenvezo.ApeSetFlexFlashControllerState ApeSetFlexFlashControllerState(Calranex.Ucs.Core.BaseHandle handle, uint inControllerState, uint inIpAddr, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeSetFlexFlashControllerState method = new Calranex.Fenvezo.ApeSetFlexFlashControllerState();
				method.Cookie = handle.Cookie;
				method.InControllerState = inControllerState;
				method.InIpAddr = inIpAddr;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeSetFlexFlashControllerState) ? (retVal as Calranex.Fenvezo.ApeSetFlexFlashControllerState) : null;
			}
		}
		/// <summary>
		/// Takes four uints in the order controller id, IP, raid health, raid state; the first is
		/// stored in InConrtollerId. None of the values is range checked here.
		/// </summary>
		public static Calranex.Fenvezo.ApeSetFlexFlashVirtualRaidInformation ApeSetFlexFlashVirtualRaidInformation(Calranex.Ucs.Core.BaseHandle handle, uint inConrtollerId, uint inIpAddr, uint inRaidHealth, uint inRaidState, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeSetFlexFlashVirtualRaidInformation method = new Calranex.Fenvezo.ApeSetFlexFlashVirtualRaidInformation();
				method.Cookie = handle.Cookie;
				method.InConrtollerId = inConrtollerId;
				method.InIpAddr = inIpAddr;
				method.InRaidHealth = inRaidHealth;
				method.InRaidState = inRaidState;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeSetFlexFlashVirtualRaidInformation) ? (retVal as Calranex.Fenvezo.ApeSetFlexFlashVirtualRaidInformation) : null;
			}
		}
		/// <summary>
		/// Takes the serial, a ConfigSet of stat values and an IdSet of stat ids. As with
		/// ApeMcSetParam, no match between the sizes of the two sets is checked here.
		/// </summary>
		public static Calranex.Fenvezo.ApeSetMcStats ApeSetMcStats(Calranex.Ucs.Core.BaseHandle handle, string inEquipmentSerial, Calranex.Fenvezo.ConfigSet inMcStats, Calranex.Fenvezo.IdSet inStatIds, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeSetMcStats method = new Calranex.Fenvezo.ApeSetMcStats();
				method.Cookie = handle.Cookie;
				method.InEquipmentSerial = inEquipmentSerial;
				method.InMcStats = inMcStats;
				method.InStatIds = inStatIds;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeSetMcStats) ? (retVal as Calranex.Fenvezo.ApeSetMcStats) : null;
			}
		}
		/// <summary>
		/// Adds the lifecycle string inServerLc after the usual Fru model, serial and vendor
		/// triple.
		/// </summary>
		public static Calranex.Fenvezo.ApeSetServerLifeCycle ApeSetServerLifeCycle(Calranex.Ucs.Core.BaseHandle handle, string inFruModel, string inFruSerial, string inFruVendor, string inServerLc, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeSetServerLifeCycle method = new Calranex.Fenvezo.ApeSetServerLifeCycle();
				method.Cookie = handle.Cookie;
				method.InFruModel = inFruModel;
				method.InFruSerial = inFruSerial;
				method.InFruVendor = inFruVendor;
				method.InServerLc = inServerLc;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeSetServerLifeCycle) ? (retVal as Calranex.Fenvezo.ApeSetServerLifeCycle) : null;
			}
		}
		/// <summary>
		/// Takes the config first and the switch id second, the same order as ApeIssueChassisId.
		/// </summary>
		public static Calranex.Fenvezo.ApeSetSwitchInventory ApeSetSwitchInventory(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, string inSwId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeSetSwitchInventory method = new Calranex.Fenvezo.ApeSetSwitchInventory();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				method.InSwId = inSwId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeSetSwitchInventory) ? (retVal as Calranex.Fenvezo.ApeSetSwitchInventory) : null;
			}
		}
		/// <summary>
		/// inCount is sent as given next to the ConfigSet inVMediaSet. Nothing here checks that the
		/// count matches the set's size, so a stale count reaches the request unchanged. The
		/// chassis, server instance and slot ids are uints in field order.
		/// </summary>
		public static Calranex.Fenvezo.ApeSetVmediaMounts ApeSetVmediaMounts(Calranex.Ucs.Core.BaseHandle handle, uint inChassisId, uint inCount, uint inServerInstanceId, uint inSlotId, Calranex.Fenvezo.ConfigSet inVMediaSet, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeSetVmediaMounts method = new Calranex.Fenvezo.ApeSetVmediaMounts();
				method.Cookie = handle.Cookie;
				method.InChassisId = inChassisId;
				method.InCount = inCount;
				method.InServerInstanceId = inServerInstanceId;
				method.InSlotId = inSlotId;
				method.InVMediaSet = inVMediaSet;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeSetVmediaMounts) ? (retVal as Calranex.Fenvezo.ApeSetVmediaMounts) : null;
			}
		}
		/// <summary>
		/// Takes four strings: model, serial, switch id, vendor. inSwId sits between serial and
		/// vendor, unlike the Fru triples, where vendor directly follows serial.
		/// </summary>
		public static Calranex.Fenvezo.ApeTriggerSwInv ApeTriggerSwInv(Calranex.Ucs.Core.BaseHandle handle, string inModel, string inSerial, string inSwId, string inVendor, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeTriggerSwInv method = new Calranex.Fenvezo.ApeTriggerSwInv();
				method.Cookie = handle.Cookie;
				method.InModel = inModel;
				method.InSerial = inSerial;
				method.InSwId = inSwId;
				method.InVendor = inVendor;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeTriggerSwInv) ? (retVal as Calranex.Fenvezo.ApeTriggerSwInv) : null;
			}
		}
		/// <summary>
		/// Adds a uint inSide to the field name and IP pair taken by ApeGetApeFirmwareActiveSide.
		/// </summary>
		public static Calranex.Fenvezo.ApeUpdateApeFirmwareActiveSide ApeUpdateApeFirmwareActiveSide(Calranex.Ucs.Core.BaseHandle handle, uint inFieldName, string inIpAddr, uint inSide, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeUpdateApeFirmwareActiveSide method = new Calranex.Fenvezo.ApeUpdateApeFirmwareActiveSide();
				method.Cookie = handle.Cookie;
				method.InFieldName = inFieldName;
				method.InIpAddr = inIpAddr;
				method.InSide = inSide;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeUpdateApeFirmwareActiveSide) ? (retVal as Calranex.Fenvezo.ApeUpdateApeFirmwareActiveSide) : null;
			}
		}
		/// <summary>
		/// Takes the same uint field name and IP string as the active-side helpers, plus a version
		/// string.
		/// </summary>
		public static Calranex.Fenvezo.ApeUpdateApeFirmwareParamTable ApeUpdateApeFirmwareParamTable(Calranex.Ucs.Core.BaseHandle handle, uint inFieldName, string inIpAddr, string inVersion, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeUpdateApeFirmwareParamTable method = new Calranex.Fenvezo.ApeUpdateApeFirmwareParamTable();
				method.Cookie = handle.Cookie;
				method.InFieldName = inFieldName;
				method.InIpAddr = inIpAddr;
				method.InVersion = inVersion;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeUpdateApeFirmwareParamTable) ? (retVal as Calranex.Fenvezo.ApeUpdateApeFirmwareParamTable) : null;
			}
		}
		/// <summary>
		/// Takes only a ConfigConfig, while ApeSetAdaptorFirmwareVersion takes plain version and
		/// serial strings.
		/// </summary>
		public static Calranex.Fenvezo.ApeUpdateBIOSFirmwareVersion ApeUpdateBIOSFirmwareVersion(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeUpdateBIOSFirmwareVersion method = new Calranex.Fenvezo.ApeUpdateBIOSFirmwareVersion();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeUpdateBIOSFirmwareVersion) ? (retVal as Calranex.Fenvezo.ApeUpdateBIOSFirmwareVersion) : null;
			}
		}
		/// <summary>
		/// Has the same config-only shape as ApeUpdateBIOSFirmwareVersion.
		/// </summary>
		public static Calranex.Fenvezo.ApeUpdateStorageCtlrFirmwareVersion ApeUpdateStorageCtlrFirmwareVersion(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ApeUpdateStorageCtlrFirmwareVersion method = new Calranex.Fenvezo.ApeUpdateStorageCtlrFirmwareVersion();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ApeUpdateStorageCtlrFirmwareVersion) ? (retVal as Calranex.Fenvezo.ApeUpdateStorageCtlrFirmwareVersion) : null;
			}
		}
		/// <summary>
		/// inFaultsOnly is a string, not a bool, so the helper forwards whatever text the caller
		/// gives, with no mapping from true or false.
		/// </summary>
		public static Calranex.Fenvezo.ComputeGetInventory ComputeGetInventory(Calranex.Ucs.Core.BaseHandle handle, string inFaultsOnly, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ComputeGetInventory method = new Calranex.Fenvezo.ComputeGetInventory();
				method.Cookie = handle.Cookie;
				method.InFaultsOnly = inFaultsOnly;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ComputeGetInventory) ? (retVal as Calranex.Fenvezo.ComputeGetInventory) : null;
			}
		}
		/// <summary>
		/// The first helper here that sets a Dn field. dn has no In prefix and comes straight after
		/// handle, followed by four strings in field order. Three of those strings are pack
		/// versions, so a positional swap between the blade, infra and rack versions compiles.
		/// </summary>
		public static Calranex.Fenvezo.ConfigCheckCompatibility ConfigCheckCompatibility(Calranex.Ucs.Core.BaseHandle handle, string dn, string inBladePackVersion, string inDetailResult, string inInfraPackVersion, string inRackPackVersion, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigCheckCompatibility method = new Calranex.Fenvezo.ConfigCheckCompatibility();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InBladePackVersion = inBladePackVersion;
				method.InDetailResult = inDetailResult;
				method.InInfraPackVersion = inInfraPackVersion;
				method.InRackPackVersion = inRackPackVersion;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigCheckCompatibility) ? (retVal as Calranex.Fenvezo.ConfigCheckCompatibility) : null;
			}
		}
		/// <summary>
		/// Sends only the cookie and the dn.
		/// </summary>
		public static Calranex.Fenvezo.ConfigCheckConformance ConfigCheckConformance(Calranex.Ucs.Core.BaseHandle handle, string dn, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigCheckConformance method = new Calranex.Fenvezo.ConfigCheckConformance();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigCheckConformance) ? (retVal as Calranex.Fenvezo.ConfigCheckConformance) : null;
			}
		}
		/// <summary>
		/// Takes a DnSet, not a single dn string, so one request carries several targets.
		/// </summary>
		public static Calranex.Fenvezo.ConfigCheckFirmwareUpdatable ConfigCheckFirmwareUpdatable(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.DnSet inUpdatableDns, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigCheckFirmwareUpdatable method = new Calranex.Fenvezo.ConfigCheckFirmwareUpdatable();
				method.Cookie = handle.Cookie;
				method.InUpdatableDns = inUpdatableDns;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigCheckFirmwareUpdatable) ? (retVal as Calranex.Fenvezo.ConfigCheckFirmwareUpdatable) : null;
			}
		}
		/// <summary>
		/// Sets ClassId before Cookie, following field order. The classId, config, filter and
		/// inHierarchical are all required here, unlike ConfigResolveClass, where the filter and
		/// hierarchical string may be left out.
		/// </summary>
		public static Calranex.Fenvezo.ConfigConfFiltered ConfigConfFiltered(Calranex.Ucs.Core.BaseHandle handle, string classId, Calranex.Fenvezo.ConfigConfig inConfig, Calranex.Fenvezo.FilterFilter inFilter, string inHierarchical, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigConfFiltered method = new Calranex.Fenvezo.ConfigConfFiltered();
				method.ClassId = classId;
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				method.InFilter = inFilter;
				method.InHierarchical = inHierarchical;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigConfFiltered) ? (retVal as Calranex.Fenvezo.ConfigConfFiltered) : null;
			}
		}
		/// <summary>
		/// Pairs one ConfigConfig with a single dn. inHierarchical is passed as a string, not a
		/// bool.
		/// </summary>
		public static Calranex.Fenvezo.ConfigConfMo ConfigConfMo(Calranex.Ucs.Core.BaseHandle handle, string dn, Calranex.Fenvezo.ConfigConfig inConfig, string inHierarchical, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigConfMo method = new Calranex.Fenvezo.ConfigConfMo();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InConfig = inConfig;
				method.InHierarchical = inHierarchical;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigConfMo) ? (retVal as Calranex.Fenvezo.ConfigConfMo) : null;
			}
		}
		/// <summary>
		/// Pairs one ConfigConfig with a DnSet, whereas ConfigConfMos takes a ConfigMap.
		/// </summary>
		public static Calranex.Fenvezo.ConfigConfMoGroup ConfigConfMoGroup(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, Calranex.Fenvezo.DnSet inDns, string inHierarchical, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigConfMoGroup method = new Calranex.Fenvezo.ConfigConfMoGroup();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				method.InDns = inDns;
				method.InHierarchical = inHierarchical;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigConfMoGroup) ? (retVal as Calranex.Fenvezo.ConfigConfMoGroup) : null;
			}
		}
		/// <summary>
		/// Takes a ConfigMap and the hierarchical string. ConfigEstimateConfMos has the identical
		/// parameter list, so a call meant for one compiles against the other.
		/// </summary>
		public static Calranex.Fenvezo.ConfigConfMos ConfigConfMos(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigMap inConfigs, string inHierarchical, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigConfMos method = new Calranex.Fenvezo.ConfigConfMos();
				method.Cookie = handle.Cookie;
				method.InConfigs = inConfigs;
				method.InHierarchical = inHierarchical;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigConfMos) ? (retVal as Calranex.Fenvezo.ConfigConfMos) : null;
			}
		}
		/// <summary>
		/// Takes dn first, then inHierarchical, then inNewName. Both trailing parameters are
		/// strings, so swapping them compiles and sends the new name in the hierarchical field.
		/// </summary>
		public static Calranex.Fenvezo.ConfigConfRename ConfigConfRename(Calranex.Ucs.Core.BaseHandle handle, string dn, string inHierarchical, string inNewName, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigConfRename method = new Calranex.Fenvezo.ConfigConfRename();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InHierarchical = inHierarchical;
				method.InNewName = inNewName;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigConfRename) ? (retVal as Calranex.Fenvezo.ConfigConfRename) : null;
			}
		}
		/// <summary>
		/// Takes the same classId, filter and hierarchical inputs as ConfigResolveClass, but here
		/// the filter and hierarchical string have no defaults and must be passed, even if null.
		/// </summary>
		public static Calranex.Fenvezo.ConfigCountClass ConfigCountClass(Calranex.Ucs.Core.BaseHandle handle, string classId, Calranex.Fenvezo.FilterFilter inFilter, string inHierarchical, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigCountClass method = new Calranex.Fenvezo.ConfigCountClass();
				method.ClassId = classId;
				method.Cookie = handle.Cookie;
				method.InFilter = inFilter;
				method.InHierarchical = inHierarchical;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigCountClass) ? (retVal as Calranex.Fenvezo.ConfigCountClass) : null;
			}
		}
		/// <summary>
		/// Mirrors ConfigConfMos in its inputs; only the request type built differs.
		/// </summary>
		public static Calranex.Fenvezo.ConfigEstimateConfMos ConfigEstimateConfMos(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigMap inConfigs, string inHierarchical, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigEstimateConfMos method = new Calranex.Fenvezo.ConfigEstimateConfMos();
				method.Cookie = handle.Cookie;
				method.InConfigs = inConfigs;
				method.InHierarchical = inHierarchical;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigEstimateConfMos) ? (retVal as Calranex.Fenvezo.ConfigEstimateConfMos) : null;
			}
		}
		/// <summary>
		/// Takes just the ConfigMap, without the hierarchical string of ConfigEstimateConfMos.
		/// ConfigGetEstimateImpact adds deleted DNs and further fields.
		/// </summary>
		public static Calranex.Fenvezo.ConfigEstimateImpact ConfigEstimateImpact(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigMap inConfigs, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigEstimateImpact method = new Calranex.Fenvezo.ConfigEstimateImpact();
				method.Cookie = handle.Cookie;
				method.InConfigs = inConfigs;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigEstimateImpact) ? (retVal as Calranex.Fenvezo.ConfigEstimateImpact) : null;
			}
		}
		/// <summary>
		/// inReturnConfigs is a string passed through unchanged next to the dn.
		/// </summary>
		public static Calranex.Fenvezo.ConfigFindDependencies ConfigFindDependencies(Calranex.Ucs.Core.BaseHandle handle, string dn, string inReturnConfigs, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigFindDependencies method = new Calranex.Fenvezo.ConfigFindDependencies();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InReturnConfigs = inReturnConfigs;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigFindDependencies) ? (retVal as Calranex.Fenvezo.ConfigFindDependencies) : null;
			}
		}
		/// <summary>
		/// Sets ClassId, not an In field, plus a filter. This helper has no hierarchical parameter.
		/// </summary>
		public static Calranex.Fenvezo.ConfigFindDnsByClassId ConfigFindDnsByClassId(Calranex.Ucs.Core.BaseHandle handle, string classId, Calranex.Fenvezo.FilterFilter inFilter, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigFindDnsByClassId method = new Calranex.Fenvezo.ConfigFindDnsByClassId();
				method.ClassId = classId;
				method.Cookie = handle.Cookie;
				method.InFilter = inFilter;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigFindDnsByClassId) ? (retVal as Calranex.Fenvezo.ConfigFindDnsByClassId) : null;
			}
		}
		/// <summary>
		/// Takes a dn plus a DnSet of host pack DNs. ConfigInstallAllImpact takes the same DnSet
		/// alongside pack version strings.
		/// </summary>
		public static Calranex.Fenvezo.ConfigFindHostPackDependencies ConfigFindHostPackDependencies(Calranex.Ucs.Core.BaseHandle handle, string dn, Calranex.Fenvezo.DnSet inHostPackDns, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigFindHostPackDependencies method = new Calranex.Fenvezo.ConfigFindHostPackDependencies();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InHostPackDns = inHostPackDns;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigFindHostPackDependencies) ? (retVal as Calranex.Fenvezo.ConfigFindHostPackDependencies) : null;
			}
		}
		/// <summary>
		/// Carries the class in InClassId, not in the ClassId field used by ConfigResolveClass,
		/// together with the dn, filter and hierarchical string.
		/// </summary>
		public static Calranex.Fenvezo.ConfigFindPermitted ConfigFindPermitted(Calranex.Ucs.Core.BaseHandle handle, string dn, string inClassId, Calranex.Fenvezo.FilterFilter inFilter, string inHierarchical, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigFindPermitted method = new Calranex.Fenvezo.ConfigFindPermitted();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InClassId = inClassId;
				method.InFilter = inFilter;
				method.InHierarchical = inHierarchical;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigFindPermitted) ? (retVal as Calranex.Fenvezo.ConfigFindPermitted) : null;
			}
		}
		/// <summary>
		/// Takes five inputs beyond the handle: a ConfigMap, a DnSet of deleted DNs, two strings
		/// and a uint connector id. The two strings are adjacent and share a type, so swapping the
		/// analyzer id and the policy full config value compiles.
		/// </summary>
		public static Calranex.Fenvezo.ConfigGetEstimateImpact ConfigGetEstimateImpact(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigMap inConfigs, Calranex.Fenvezo.DnSet inDeletedDns, string inImpactAnalyzerId, string inIsPolicyFullConfig, uint inSourceConnectorId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigGetEstimateImpact method = new Calranex.Fenvezo.ConfigGetEstimateImpact();
				method.Cookie = handle.Cookie;
				method.InConfigs = inConfigs;
				method.InDeletedDns = inDeletedDns;
				method.InImpactAnalyzerId = inImpactAnalyzerId;
				method.InIsPolicyFullConfig = inIsPolicyFullConfig;
				method.InSourceConnectorId = inSourceConnectorId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigGetEstimateImpact) ? (retVal as Calranex.Fenvezo.ConfigGetEstimateImpact) : null;
			}
		}
		/// <summary>
		/// inContext is a string here but a ulong in the resolve-context helpers. inStimulusId is a
		/// ulong, so values up to 18446744073709551615 fit.
		/// </summary>
		public static Calranex.Fenvezo.ConfigGetRemotePolicies ConfigGetRemotePolicies(Calranex.Ucs.Core.BaseHandle handle, string inContext, Calranex.Fenvezo.ConfigSet inPolicyDigests, ulong inStimulusId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigGetRemotePolicies method = new Calranex.Fenvezo.ConfigGetRemotePolicies();
				method.Cookie = handle.Cookie;
				method.InContext = inContext;
				method.InPolicyDigests = inPolicyDigests;
				method.InStimulusId = inStimulusId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigGetRemotePolicies) ? (retVal as Calranex.Fenvezo.ConfigGetRemotePolicies) : null;
			}
		}
		/// <summary>
		/// Sends the path string only. The helper reads no local file; inFilePath is just a field
		/// of the request.
		/// </summary>
		public static Calranex.Fenvezo.ConfigGetXmlFile ConfigGetXmlFile(Calranex.Ucs.Core.BaseHandle handle, string inFilePath, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigGetXmlFile method = new Calranex.Fenvezo.ConfigGetXmlFile();
				method.Cookie = handle.Cookie;
				method.InFilePath = inFilePath;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigGetXmlFile) ? (retVal as Calranex.Fenvezo.ConfigGetXmlFile) : null;
			}
		}
		/// <summary>
		/// Takes the same input as ConfigGetXmlFile; only the request and return types differ.
		/// </summary>
		public static Calranex.Fenvezo.ConfigGetXmlFileStr ConfigGetXmlFileStr(Calranex.Ucs.Core.BaseHandle handle, string inFilePath, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigGetXmlFileStr method = new Calranex.Fenvezo.ConfigGetXmlFileStr();
				method.Cookie = handle.Cookie;
				method.InFilePath = inFilePath;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigGetXmlFileStr) ? (retVal as Calranex.Fenvezo.ConfigGetXmlFileStr) : null;
			}
		}
		/// <summary>
		/// Combines the dn and three pack version strings of ConfigCheckCompatibility with the host
		/// pack DnSet of ConfigFindHostPackDependencies, and leaves out the detail string.
		/// </summary>
		public static Calranex.Fenvezo.ConfigInstallAllImpact ConfigInstallAllImpact(Calranex.Ucs.Core.BaseHandle handle, string dn, string inBladePackVersion, Calranex.Fenvezo.DnSet inHostPackDns, string inInfraPackVersion, string inRackPackVersion, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigInstallAllImpact method = new Calranex.Fenvezo.ConfigInstallAllImpact();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InBladePackVersion = inBladePackVersion;
				method.InHostPackDns = inHostPackDns;
				method.InInfraPackVersion = inInfraPackVersion;
				method.InRackPackVersion = inRackPackVersion;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigInstallAllImpact) ? (retVal as Calranex.Fenvezo.ConfigInstallAllImpact) : null;
			}
		}
		/// <summary>
		/// inEid is a ulong, so ids beyond the uint limit of 4294967295 pass without truncation.
		/// </summary>
		public static Calranex.Fenvezo.ConfigMoChangeEvent ConfigMoChangeEvent(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, ulong inEid, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigMoChangeEvent method = new Calranex.Fenvezo.ConfigMoChangeEvent();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				method.InEid = inEid;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigMoChangeEvent) ? (retVal as Calranex.Fenvezo.ConfigMoChangeEvent) : null;
			}
		}
		/// <summary>
		/// Takes four strings after handle: dn, hierarchical, id type, discard mode. The last three
		/// are sent as text with no parsing.
		/// </summary>
		public static Calranex.Fenvezo.ConfigRefreshIdentity ConfigRefreshIdentity(Calranex.Ucs.Core.BaseHandle handle, string dn, string inHierarchical, string inIdType, string inIsDiscardMode, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigRefreshIdentity method = new Calranex.Fenvezo.ConfigRefreshIdentity();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InHierarchical = inHierarchical;
				method.InIdType = inIdType;
				method.InIsDiscardMode = inIsDiscardMode;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigRefreshIdentity) ? (retVal as Calranex.Fenvezo.ConfigRefreshIdentity) : null;
			}
		}
		/// <summary>
		/// inContext is a ulong here, the same type that ConfigResolveContext and
		/// ConfigRenewResolveContext take, so a value can move between them without conversion.
		/// </summary>
		public static Calranex.Fenvezo.ConfigReleaseResolveContext ConfigReleaseResolveContext(Calranex.Ucs.Core.BaseHandle handle, ulong inContext, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigReleaseResolveContext method = new Calranex.Fenvezo.ConfigReleaseResolveContext();
				method.Cookie = handle.Cookie;
				method.InContext = inContext;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigReleaseResolveContext) ? (retVal as Calranex.Fenvezo.ConfigReleaseResolveContext) : null;
			}
		}
		/// <summary>
		/// Takes the same single ulong context input as ConfigReleaseResolveContext.
		/// </summary>
		public static Calranex.Fenvezo.ConfigRenewResolveContext ConfigRenewResolveContext(Calranex.Ucs.Core.BaseHandle handle, ulong inContext, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigRenewResolveContext method = new Calranex.Fenvezo.ConfigRenewResolveContext();
				method.Cookie = handle.Cookie;
				method.InContext = inContext;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigRenewResolveContext) ? (retVal as Calranex.Fenvezo.ConfigRenewResolveContext) : null;
			}
		}
		/// <summary>
		/// Sets the ClassId field plus an InDn field, while most dn-based helpers set Dn. The dn is
		/// a separate string after classId.
		/// </summary>
		public static Calranex.Fenvezo.ConfigResolveChildren ConfigResolveChildren(Calranex.Ucs.Core.BaseHandle handle, string classId, string inDn, Calranex.Fenvezo.FilterFilter inFilter, string inHierarchical, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigResolveChildren method = new Calranex.Fenvezo.ConfigResolveChildren();
				method.ClassId = classId;
				method.Cookie = handle.Cookie;
				method.InDn = inDn;
				method.InFilter = inFilter;
				method.InHierarchical = inHierarchical;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigResolveChildren) ? (retVal as Calranex.Fenvezo.ConfigResolveChildren) : null;
			}
		}
		/// <summary>
		/// Adds a ushort inSize to the inputs of ConfigResolveChildren. ushort caps the size at
		/// 65535, and an unchecked cast of 70000 gives 4464.
		/// </summary>
		public static Calranex.Fenvezo.ConfigResolveChildrenSorted ConfigResolveChildrenSorted(Calranex.Ucs.Core.BaseHandle handle, string classId, string inDn, Calranex.Fenvezo.FilterFilter inFilter, string inHierarchical, ushort inSize, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigResolveChildrenSorted method = new Calranex.Fenvezo.ConfigResolveChildrenSorted();
				method.ClassId = classId;
				method.Cookie = handle.Cookie;
				method.InDn = inDn;
				method.InFilter = inFilter;
				method.InHierarchical = inHierarchical;
				method.InSize = inSize;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigResolveChildrenSorted) ? (retVal as Calranex.Fenvezo.ConfigResolveChildrenSorted) : null;
			}
		}
		/// <summary>
		/// Apart from AaaLogout, the only helper with defaults other than dumpXml. inFilter and
		/// inHierarchical default to null, so ConfigResolveClass(handle, classId) sends null for
		/// both.
		/// </summary>
		public static Calranex.Fenvezo.ConfigResolveClass ConfigResolveClass(Calranex.Ucs.Core.BaseHandle handle, string classId, Calranex.Fenvezo.FilterFilter inFilter = null, string inHierarchical = null, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigResolveClass method = new Calranex.Fenvezo.ConfigResolveClass();
				method.ClassId = classId;
				method.Cookie = handle.Cookie;
				method.InFilter = inFilter;
				method.InHierarchical = inHierarchical;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigResolveClass) ? (retVal as Calranex.Fenvezo.ConfigResolveClass) : null;
			}
		}
		/// <summary>
		/// Works like ConfigResolveClass, but every parameter before dumpXml is required, ending
		/// with the ushort inSize.
		/// </summary>
		public static Calranex.Fenvezo.ConfigResolveClassSorted ConfigResolveClassSorted(Calranex.Ucs.Core.BaseHandle handle, string classId, Calranex.Fenvezo.FilterFilter inFilter, string inHierarchical, ushort inSize, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigResolveClassSorted method = new Calranex.Fenvezo.ConfigResolveClassSorted();
				method.ClassId = classId;
				method.Cookie = handle.Cookie;
				method.InFilter = inFilter;
				method.InHierarchical = inHierarchical;
				method.InSize = inSize;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigResolveClassSorted) ? (retVal as Calranex.Fenvezo.ConfigResolveClassSorted) : null;
			}
		}
		/// <summary>
		/// Takes a ClassIdSet instead of one classId and sets no ClassId field. inHierarchical
		/// comes first by field order.
		/// </summary>
		public static Calranex.Fenvezo.ConfigResolveClasses ConfigResolveClasses(Calranex.Ucs.Core.BaseHandle handle, string inHierarchical, Calranex.Fenvezo.ClassIdSet inIds, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigResolveClasses method = new Calranex.Fenvezo.ConfigResolveClasses();
				method.Cookie = handle.Cookie;
				method.InHierarchical = inHierarchical;
				method.InIds = inIds;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigResolveClasses) ? (retVal as Calranex.Fenvezo.ConfigResolveClasses) : null;
			}
		}
		/// <summary>
		/// Adds a ushort inSize after the ClassIdSet. Zero is accepted and sent unchanged.
		/// </summary>
		public static Calranex.Fenvezo.ConfigResolveClassesSorted ConfigResolveClassesSorted(Calranex.Ucs.Core.BaseHandle handle, string inHierarchical, Calranex.Fenvezo.ClassIdSet inIds, ushort inSize, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigResolveClassesSorted method = new Calranex.Fenvezo.ConfigResolveClassesSorted();
				method.Cookie = handle.Cookie;
				method.InHierarchical = inHierarchical;
				method.InIds = inIds;
				method.InSize = inSize;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigResolveClassesSorted) ? (retVal as Calranex.Fenvezo.ConfigResolveClassesSorted) : null;
			}
		}
		/// <summary>
		/// Takes a ulong context and a ushort size. Both are unsigned, so a negative value needs an
		/// unchecked cast; for example, unchecked((ulong)-1) becomes 18446744073709551615.
		/// </summary>
		public static Calranex.Fenvezo.ConfigResolveContext ConfigResolveContext(Calranex.Ucs.Core.BaseHandle handle, ulong inContext, ushort inSize, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigResolveContext method = new Calranex.Fenvezo.ConfigResolveContext();
				method.Cookie = handle.Cookie;
				method.InContext = inContext;
				method.InSize = inSize;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigResolveContext) ? (retVal as Calranex.Fenvezo.ConfigResolveContext) : null;
			}
		}
		/// <summary>
		/// Takes a single dn and the hierarchical string. The dn is sent as given, without trimming
		/// or escaping here.
		/// </summary>
		public static Calranex.Fenvezo.ConfigResolveDn ConfigResolveDn(Calranex.Ucs.Core.BaseHandle handle, string dn, string inHierarchical, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigResolveDn method = new Calranex.Fenvezo.ConfigResolveDn();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InHierarchical = inHierarchical;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigResolveDn) ? (retVal as Calranex.Fenvezo.ConfigResolveDn) : null;
			}
		}
		/// <summary>
		/// The DnSet variant of ConfigResolveDn; the DnSet comes before inHierarchical by field
		/// order.
		/// </summary>
		public static Calranex.Fenvezo.ConfigResolveDns ConfigResolveDns(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.DnSet inDns, string inHierarchical, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigResolveDns method = new Calranex.Fenvezo.ConfigResolveDns();
				method.Cookie = handle.Cookie;
				method.InDns = inDns;
				method.InHierarchical = inHierarchical;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigResolveDns) ? (retVal as Calranex.Fenvezo.ConfigResolveDns) : null;
			}
		}
		/// <summary>
		/// Takes the same dn and hierarchical inputs as ConfigResolveDn; only the request type
		/// differs.
		/// </summary>
		public static Calranex.Fenvezo.ConfigResolveParent ConfigResolveParent(Calranex.Ucs.Core.BaseHandle handle, string dn, string inHierarchical, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigResolveParent method = new Calranex.Fenvezo.ConfigResolveParent();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InHierarchical = inHierarchical;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigResolveParent) ? (retVal as Calranex.Fenvezo.ConfigResolveParent) : null;
			}
		}
		/// <summary>
		/// Takes a dn, a class, a filter, and two strings, hierarchical and recursive. Those two
		/// share a type and sit side by side, so transposing them compiles.
		/// </summary>
		public static Calranex.Fenvezo.ConfigScope ConfigScope(Calranex.Ucs.Core.BaseHandle handle, string dn, string inClass, Calranex.Fenvezo.FilterFilter inFilter, string inHierarchical, string inRecursive, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.ConfigScope method = new Calranex.Fenvezo.ConfigScope();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InClass = inClass;
				method.InFilter = inFilter;
				method.InHierarchical = inHierarchical;
				method.InRecursive = inRecursive;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.ConfigScope) ? (retVal as Calranex.Fenvezo.ConfigScope) : null;
			}
		}
		/// <summary>
		/// Takes four strings after handle in field order: dn, chassis profile name, hierarchical,
		/// target org. LsClone takes the same kinds of string but puts its name third, after
		/// inHierarchical, so positional calls cannot be copied between the two.
		/// </summary>
		public static Calranex.Fenvezo.EquipmentClone EquipmentClone(Calranex.Ucs.Core.BaseHandle handle, string dn, string inChassisProfileName, string inHierarchical, string inTargetOrg, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EquipmentClone method = new Calranex.Fenvezo.EquipmentClone();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InChassisProfileName = inChassisProfileName;
				method.InHierarchical = inHierarchical;
				method.InTargetOrg = inTargetOrg;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EquipmentClone) ? (retVal as Calranex.Fenvezo.EquipmentClone) : null;
			}
		}
		/// <summary>
		/// The names arrive as a DnSet in InNameSet, and inErrorOnExisting is a string. The
		/// parameter list is identical to LsInstantiateNNamedTemplate.
		/// </summary>
		public static Calranex.Fenvezo.EquipmentInstantiateNNamedTemplate EquipmentInstantiateNNamedTemplate(Calranex.Ucs.Core.BaseHandle handle, string dn, string inErrorOnExisting, string inHierarchical, Calranex.Fenvezo.DnSet inNameSet, string inTargetOrg, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EquipmentInstantiateNNamedTemplate method = new Calranex.Fenvezo.EquipmentInstantiateNNamedTemplate();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InErrorOnExisting = inErrorOnExisting;
				method.InHierarchical = inHierarchical;
				method.InNameSet = inNameSet;
				method.InTargetOrg = inTargetOrg;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EquipmentInstantiateNNamedTemplate) ? (retVal as Calranex.Fenvezo.EquipmentInstantiateNNamedTemplate) : null;
			}
		}
		/// <summary>
		/// inNumberOf is a byte (0 to 255). The prefix string comes before the hierarchical string
		/// here, while LsInstantiateNTemplate places its prefix after inNumberOf.
		/// </summary>
		public static Calranex.Fenvezo.EquipmentInstantiateNTemplate EquipmentInstantiateNTemplate(Calranex.Ucs.Core.BaseHandle handle, string dn, string inChassisProfileNamePrefixOrEmpty, string inHierarchical, byte inNumberOf, string inTargetOrg, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EquipmentInstantiateNTemplate method = new Calranex.Fenvezo.EquipmentInstantiateNTemplate();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InChassisProfileNamePrefixOrEmpty = inChassisProfileNamePrefixOrEmpty;
				method.InHierarchical = inHierarchical;
				method.InNumberOf = inNumberOf;
				method.InTargetOrg = inTargetOrg;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EquipmentInstantiateNTemplate) ? (retVal as Calranex.Fenvezo.EquipmentInstantiateNTemplate) : null;
			}
		}
		/// <summary>
		/// Takes five strings in a row. inChassisProfileName is second here, whereas
		/// LsInstantiateTemplate puts inServerName fourth.
		/// </summary>
		public static Calranex.Fenvezo.EquipmentInstantiateTemplate EquipmentInstantiateTemplate(Calranex.Ucs.Core.BaseHandle handle, string dn, string inChassisProfileName, string inErrorOnExisting, string inHierarchical, string inTargetOrg, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EquipmentInstantiateTemplate method = new Calranex.Fenvezo.EquipmentInstantiateTemplate();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InChassisProfileName = inChassisProfileName;
				method.InErrorOnExisting = inErrorOnExisting;
				method.InHierarchical = inHierarchical;
				method.InTargetOrg = inTargetOrg;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EquipmentInstantiateTemplate) ? (retVal as Calranex.Fenvezo.EquipmentInstantiateTemplate) : null;
			}
		}
		/// <summary>
		/// Has a parameter list identical to LsResolveTemplates: dn, exclude string, filter,
		/// hierarchical, type.
		/// </summary>
		public static Calranex.Fenvezo.EquipmentResolveTemplates EquipmentResolveTemplates(Calranex.Ucs.Core.BaseHandle handle, string dn, string inExcludeIfBound, Calranex.Fenvezo.FilterFilter inFilter, string inHierarchical, string inType, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EquipmentResolveTemplates method = new Calranex.Fenvezo.EquipmentResolveTemplates();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InExcludeIfBound = inExcludeIfBound;
				method.InFilter = inFilter;
				method.InHierarchical = inHierarchical;
				method.InType = inType;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EquipmentResolveTemplates) ? (retVal as Calranex.Fenvezo.EquipmentResolveTemplates) : null;
			}
		}
		/// <summary>
		/// Takes the same five string inputs as LsTemplatise, in the same order. The template name
		/// and type are adjacent strings, so swapping them compiles.
		/// </summary>
		public static Calranex.Fenvezo.EquipmentTemplatise EquipmentTemplatise(Calranex.Ucs.Core.BaseHandle handle, string dn, string inHierarchical, string inTargetOrg, string inTemplateName, string inTemplateType, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EquipmentTemplatise method = new Calranex.Fenvezo.EquipmentTemplatise();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InHierarchical = inHierarchical;
				method.InTargetOrg = inTargetOrg;
				method.InTemplateName = inTemplateName;
				method.InTemplateType = inTemplateType;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EquipmentTemplatise) ? (retVal as Calranex.Fenvezo.EquipmentTemplatise) : null;
			}
		}
		/// <summary>
		/// Sets a single InDn field, not Dn, along with the cookie.
		/// </summary>
		public static Calranex.Fenvezo.EventRegisterEventChannel EventRegisterEventChannel(Calranex.Ucs.Core.BaseHandle handle, string inDn, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EventRegisterEventChannel method = new Calranex.Fenvezo.EventRegisterEventChannel();
				method.Cookie = handle.Cookie;
				method.InDn = inDn;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EventRegisterEventChannel) ? (retVal as Calranex.Fenvezo.EventRegisterEventChannel) : null;
			}
		}
		/// <summary>
		/// Adds a context string and a uint inReqID to the DN of EventRegisterEventChannel. The
		/// field is named InReqID here, while EventSendEvent fills InReqId.
		/// </summary>
		public static Calranex.Fenvezo.EventRegisterEventChannelResp EventRegisterEventChannelResp(Calranex.Ucs.Core.BaseHandle handle, string inCtx, string inDn, uint inReqID, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EventRegisterEventChannelResp method = new Calranex.Fenvezo.EventRegisterEventChannelResp();
				method.Cookie = handle.Cookie;
				method.InCtx = inCtx;
				method.InDn = inDn;
				method.InReqID = inReqID;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EventRegisterEventChannelResp) ? (retVal as Calranex.Fenvezo.EventRegisterEventChannelResp) : null;
			}
		}
		/// <summary>
		/// Embeds another Method object in InEvent. The helper sets the cookie only on the outer
		/// request, not on that inner object.
		/// </summary>
		public static Calranex.Fenvezo.EventSendEvent EventSendEvent(Calranex.Ucs.Core.BaseHandle handle, string inDn, Calranex.Fenvezo.Method inEvent, uint inReqId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EventSendEvent method = new Calranex.Fenvezo.EventSendEvent();
				method.Cookie = handle.Cookie;
				method.InDn = inDn;
				method.InEvent = inEvent;
				method.InReqId = inReqId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EventSendEvent) ? (retVal as Calranex.Fenvezo.EventSendEvent) : null;
			}
		}
		/// <summary>
		/// A cookie-only request like AaaKeepAlive, with no payload.
		/// </summary>
		public static Calranex.Fenvezo.EventSendHeartbeat EventSendHeartbeat(Calranex.Ucs.Core.BaseHandle handle, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EventSendHeartbeat method = new Calranex.Fenvezo.EventSendHeartbeat();
				method.Cookie = handle.Cookie;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EventSendHeartbeat) ? (retVal as Calranex.Fenvezo.EventSendHeartbeat) : null;
			}
		}
		/// <summary>
		/// Sends a FilterFilter, and null is passed through. EventUnsubscribe takes no filter at
		/// all.
		/// </summary>
		public static Calranex.Fenvezo.EventSubscribe EventSubscribe(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.FilterFilter inFilter, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EventSubscribe method = new Calranex.Fenvezo.EventSubscribe();
				method.Cookie = handle.Cookie;
				method.InFilter = inFilter;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EventSubscribe) ? (retVal as Calranex.Fenvezo.EventSubscribe) : null;
			}
		}
		/// <summary>
		/// Takes the DN and a uint request id but no context string, unlike
		/// EventRegisterEventChannelResp.
		/// </summary>
		public static Calranex.Fenvezo.EventUnRegisterEventChannel EventUnRegisterEventChannel(Calranex.Ucs.Core.BaseHandle handle, string inDn, uint inReqID, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EventUnRegisterEventChannel method = new Calranex.Fenvezo.EventUnRegisterEventChannel();
				method.Cookie = handle.Cookie;
				method.InDn = inDn;
				method.InReqID = inReqID;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EventUnRegisterEventChannel) ? (retVal as Calranex.Fenvezo.EventUnRegisterEventChannel) : null;
			}
		}
		/// <summary>
		/// A cookie-only request. It names no subscription, so nothing here chooses which filter it
		/// affects.
		/// </summary>
		public static Calranex.Fenvezo.EventUnsubscribe EventUnsubscribe(Calranex.Ucs.Core.BaseHandle handle, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.EventUnsubscribe method = new Calranex.Fenvezo.EventUnsubscribe();
				method.Cookie = handle.Cookie;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.EventUnsubscribe) ? (retVal as Calranex.Fenvezo.EventUnsubscribe) : null;
			}
		}
		/// <summary>
		/// Takes one ulong fault id; FaultAckFaults takes an IdSet for several ids.
		/// </summary>
		public static Calranex.Fenvezo.FaultAckFault FaultAckFault(Calranex.Ucs.Core.BaseHandle handle, ulong inId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.FaultAckFault method = new Calranex.Fenvezo.FaultAckFault();
				method.Cookie = handle.Cookie;
				method.InId = inId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.FaultAckFault) ? (retVal as Calranex.Fenvezo.FaultAckFault) : null;
			}
		}
		/// <summary>
		/// The IdSet form of FaultAckFault. An empty set is not rejected here.
		/// </summary>
		public static Calranex.Fenvezo.FaultAckFaults FaultAckFaults(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.IdSet inIds, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.FaultAckFaults method = new Calranex.Fenvezo.FaultAckFaults();
				method.Cookie = handle.Cookie;
				method.InIds = inIds;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.FaultAckFaults) ? (retVal as Calranex.Fenvezo.FaultAckFaults) : null;
			}
		}
		/// <summary>
		/// Takes the same single ulong id as FaultAckFault. Zero is a valid ulong and is sent like
		/// any other value.
		/// </summary>
		public static Calranex.Fenvezo.FaultResolveFault FaultResolveFault(Calranex.Ucs.Core.BaseHandle handle, ulong inId, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.FaultResolveFault method = new Calranex.Fenvezo.FaultResolveFault();
				method.Cookie = handle.Cookie;
				method.InId = inId;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.FaultResolveFault) ? (retVal as Calranex.Fenvezo.FaultResolveFault) : null;
			}
		}
		/// <summary>
		/// Takes a dn plus a free-form directive string; this code holds no list of allowed
		/// directives.
		/// </summary>
		public static Calranex.Fenvezo.FsmDebugAction FsmDebugAction(Calranex.Ucs.Core.BaseHandle handle, string dn, string inDirective, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.FsmDebugAction method = new Calranex.Fenvezo.FsmDebugAction();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InDirective = inDirective;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.FsmDebugAction) ? (retVal as Calranex.Fenvezo.FsmDebugAction) : null;
			}
		}
		/// <summary>
		/// Takes two ulong bounds, from and then to. The helper does not check that from is below
		/// to, so (10, 5) is sent as given.
		/// </summary>
		public static Calranex.Fenvezo.LoggingSyncOcns LoggingSyncOcns(Calranex.Ucs.Core.BaseHandle handle, ulong inFromOrZero, ulong inToOrZero, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.LoggingSyncOcns method = new Calranex.Fenvezo.LoggingSyncOcns();
				method.Cookie = handle.Cookie;
				method.InFromOrZero = inFromOrZero;
				method.InToOrZero = inToOrZero;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.LoggingSyncOcns) ? (retVal as Calranex.Fenvezo.LoggingSyncOcns) : null;
			}
		}
		/// <summary>
		/// All four strings are positional and share a type. Named arguments keep inServerName from
		/// landing in InHierarchical, which precedes it here.
		/// </summary>
		public static Calranex.Fenvezo.LsClone LsClone(Calranex.Ucs.Core.BaseHandle handle, string dn, string inHierarchical, string inServerName, string inTargetOrg, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.LsClone method = new Calranex.Fenvezo.LsClone();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InHierarchical = inHierarchical;
				method.InServerName = inServerName;
				method.InTargetOrg = inTargetOrg;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.LsClone) ? (retVal as Calranex.Fenvezo.LsClone) : null;
			}
		}
		/// <summary>
		/// Takes the same parameters as EquipmentInstantiateNNamedTemplate. The DnSet goes into
		/// InNameSet.
		/// </summary>
		public static Calranex.Fenvezo.LsInstantiateNNamedTemplate LsInstantiateNNamedTemplate(Calranex.Ucs.Core.BaseHandle handle, string dn, string inErrorOnExisting, string inHierarchical, Calranex.Fenvezo.DnSet inNameSet, string inTargetOrg, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.LsInstantiateNNamedTemplate method = new Calranex.Fenvezo.LsInstantiateNNamedTemplate();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InErrorOnExisting = inErrorOnExisting;
				method.InHierarchical = inHierarchical;
				method.InNameSet = inNameSet;
				method.InTargetOrg = inTargetOrg;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.LsInstantiateNNamedTemplate) ? (retVal as Calranex.Fenvezo.LsInstantiateNNamedTemplate) : null;
			}
		}
		/// <summary>
		/// inNumberOf is a byte, and the prefix string follows it. A count of 0 is sent, not
		/// rejected.
		/// </summary>
		public static Calranex.Fenvezo.LsInstantiateNTemplate LsInstantiateNTemplate(Calranex.Ucs.Core.BaseHandle handle, string dn, string inHierarchical, byte inNumberOf, string inServerNamePrefixOrEmpty, string inTargetOrg, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.LsInstantiateNTemplate method = new Calranex.Fenvezo.LsInstantiateNTemplate();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InHierarchical = inHierarchical;
				method.InNumberOf = inNumberOf;
				method.InServerNamePrefixOrEmpty = inServerNamePrefixOrEmpty;
				method.InTargetOrg = inTargetOrg;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.LsInstantiateNTemplate) ? (retVal as Calranex.Fenvezo.LsInstantiateNTemplate) : null;
			}
		}
		/// <summary>
		/// Takes five consecutive strings: dn, error-on-existing, hierarchical, server name, target
		/// org. Any swap among them compiles.
		/// </summary>
		public static Calranex.Fenvezo.LsInstantiateTemplate LsInstantiateTemplate(Calranex.Ucs.Core.BaseHandle handle, string dn, string inErrorOnExisting, string inHierarchical, string inServerName, string inTargetOrg, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.LsInstantiateTemplate method = new Calranex.Fenvezo.LsInstantiateTemplate();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InErrorOnExisting = inErrorOnExisting;
				method.InHierarchical = inHierarchical;
				method.InServerName = inServerName;
				method.InTargetOrg = inTargetOrg;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.LsInstantiateTemplate) ? (retVal as Calranex.Fenvezo.LsInstantiateTemplate) : null;
			}
		}
		/// <summary>
		/// The filter is the only input that is not a string. inType and inExcludeIfBound are
		/// passed as text.
		/// </summary>
		public static Calranex.Fenvezo.LsResolveTemplates LsResolveTemplates(Calranex.Ucs.Core.BaseHandle handle, string dn, string inExcludeIfBound, Calranex.Fenvezo.FilterFilter inFilter, string inHierarchical, string inType, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.LsResolveTemplates method = new Calranex.Fenvezo.LsResolveTemplates();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InExcludeIfBound = inExcludeIfBound;
				method.InFilter = inFilter;
				method.InHierarchical = inHierarchical;
				method.InType = inType;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.LsResolveTemplates) ? (retVal as Calranex.Fenvezo.LsResolveTemplates) : null;
			}
		}
		/// <summary>
		/// Takes dn, hierarchical, target org, template name and template type, all strings in
		/// field order.
		/// </summary>
		public static Calranex.Fenvezo.LsTemplatise LsTemplatise(Calranex.Ucs.Core.BaseHandle handle, string dn, string inHierarchical, string inTargetOrg, string inTemplateName, string inTemplateType, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.LsTemplatise method = new Calranex.Fenvezo.LsTemplatise();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InHierarchical = inHierarchical;
				method.InTargetOrg = inTargetOrg;
				method.InTemplateName = inTemplateName;
				method.InTemplateType = inTemplateType;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.LsTemplatise) ? (retVal as Calranex.Fenvezo.LsTemplatise) : null;
			}
		}
		/// <summary>
		/// Takes three strings: chassis DN, zoning policy name, target org. The chassis DN goes
		/// into InChassisDn, not Dn.
		/// </summary>
		public static Calranex.Fenvezo.LstorageCreateZoningFromInv LstorageCreateZoningFromInv(Calranex.Ucs.Core.BaseHandle handle, string inChassisDn, string inDiskZoningPolicyName, string inTargetOrg, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.LstorageCreateZoningFromInv method = new Calranex.Fenvezo.LstorageCreateZoningFromInv();
				method.Cookie = handle.Cookie;
				method.InChassisDn = inChassisDn;
				method.InDiskZoningPolicyName = inDiskZoningPolicyName;
				method.InTargetOrg = inTargetOrg;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.LstorageCreateZoningFromInv) ? (retVal as Calranex.Fenvezo.LstorageCreateZoningFromInv) : null;
			}
		}
		/// <summary>
		/// Takes a MethodSet in InStimuli, the same field type ApeInjectStimuli fills, but without
		/// service ids.
		/// </summary>
		public static Calranex.Fenvezo.MethodResolveVessel MethodResolveVessel(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.MethodSet inStimuli, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.MethodResolveVessel method = new Calranex.Fenvezo.MethodResolveVessel();
				method.Cookie = handle.Cookie;
				method.InStimuli = inStimuli;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.MethodResolveVessel) ? (retVal as Calranex.Fenvezo.MethodResolveVessel) : null;
			}
		}
		/// <summary>
		/// Takes the same MethodSet input as MethodResolveVessel; only the request type differs.
		/// </summary>
		public static Calranex.Fenvezo.MethodVessel MethodVessel(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.MethodSet inStimuli, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.MethodVessel method = new Calranex.Fenvezo.MethodVessel();
				method.Cookie = handle.Cookie;
				method.InStimuli = inStimuli;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.MethodVessel) ? (retVal as Calranex.Fenvezo.MethodVessel) : null;
			}
		}
		/// <summary>
		/// Takes two strings, source then type, both passed as given.
		/// </summary>
		public static Calranex.Fenvezo.MgmtResolveBackupFilenames MgmtResolveBackupFilenames(Calranex.Ucs.Core.BaseHandle handle, string inBackupSource, string inType, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.MgmtResolveBackupFilenames method = new Calranex.Fenvezo.MgmtResolveBackupFilenames();
				method.Cookie = handle.Cookie;
				method.InBackupSource = inBackupSource;
				method.InType = inType;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.MgmtResolveBackupFilenames) ? (retVal as Calranex.Fenvezo.MgmtResolveBackupFilenames) : null;
			}
		}
		/// <summary>
		/// Takes a dn, a class string and a filter, then hierarchical and single-level strings side
		/// by side. PoolResolveInScope takes the identical list.
		/// </summary>
		public static Calranex.Fenvezo.OrgResolveElements OrgResolveElements(Calranex.Ucs.Core.BaseHandle handle, string dn, string inClass, Calranex.Fenvezo.FilterFilter inFilter, string inHierarchical, string inSingleLevel, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.OrgResolveElements method = new Calranex.Fenvezo.OrgResolveElements();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InClass = inClass;
				method.InFilter = inFilter;
				method.InHierarchical = inHierarchical;
				method.InSingleLevel = inSingleLevel;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.OrgResolveElements) ? (retVal as Calranex.Fenvezo.OrgResolveElements) : null;
			}
		}
		/// <summary>
		/// Drops the class and filter of OrgResolveElements and keeps the dn and the two trailing
		/// strings.
		/// </summary>
		public static Calranex.Fenvezo.OrgResolveLogicalParents OrgResolveLogicalParents(Calranex.Ucs.Core.BaseHandle handle, string dn, string inHierarchical, string inSingleLevel, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.OrgResolveLogicalParents method = new Calranex.Fenvezo.OrgResolveLogicalParents();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InHierarchical = inHierarchical;
				method.InSingleLevel = inSingleLevel;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.OrgResolveLogicalParents) ? (retVal as Calranex.Fenvezo.OrgResolveLogicalParents) : null;
			}
		}
		/// <summary>
		/// The client connector DN and context strings come before the filter and the policy type
		/// after it, all by field order.
		/// </summary>
		public static Calranex.Fenvezo.PolicyResolveNames PolicyResolveNames(Calranex.Ucs.Core.BaseHandle handle, string inClientConnectorDn, string inContext, Calranex.Fenvezo.FilterFilter inFilter, string inPolicyType, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.PolicyResolveNames method = new Calranex.Fenvezo.PolicyResolveNames();
				method.Cookie = handle.Cookie;
				method.InClientConnectorDn = inClientConnectorDn;
				method.InContext = inContext;
				method.InFilter = inFilter;
				method.InPolicyType = inPolicyType;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.PolicyResolveNames) ? (retVal as Calranex.Fenvezo.PolicyResolveNames) : null;
			}
		}
		/// <summary>
		/// inData is a string, and inOper is a uint with no range check. inSide is a string here,
		/// unlike the uint inSide of ApeUpdateApeFirmwareActiveSide.
		/// </summary>
		public static Calranex.Fenvezo.PolicySetCentraleStorage PolicySetCentraleStorage(Calranex.Ucs.Core.BaseHandle handle, string inData, uint inOper, string inSide, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.PolicySetCentraleStorage method = new Calranex.Fenvezo.PolicySetCentraleStorage();
				method.Cookie = handle.Cookie;
				method.InData = inData;
				method.InOper = inOper;
				method.InSide = inSide;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.PolicySetCentraleStorage) ? (retVal as Calranex.Fenvezo.PolicySetCentraleStorage) : null;
			}
		}
		/// <summary>
		/// Takes the same five inputs as OrgResolveElements, for the PoolResolveInScope request
		/// type.
		/// </summary>
		public static Calranex.Fenvezo.PoolResolveInScope PoolResolveInScope(Calranex.Ucs.Core.BaseHandle handle, string dn, string inClass, Calranex.Fenvezo.FilterFilter inFilter, string inHierarchical, string inSingleLevel, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.PoolResolveInScope method = new Calranex.Fenvezo.PoolResolveInScope();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InClass = inClass;
				method.InFilter = inFilter;
				method.InHierarchical = inHierarchical;
				method.InSingleLevel = inSingleLevel;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.PoolResolveInScope) ? (retVal as Calranex.Fenvezo.PoolResolveInScope) : null;
			}
		}
		/// <summary>
		/// A DnSet-only request. The set is not checked for emptiness.
		/// </summary>
		public static Calranex.Fenvezo.StatsClearInterval StatsClearInterval(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.DnSet inDns, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.StatsClearInterval method = new Calranex.Fenvezo.StatsClearInterval();
				method.Cookie = handle.Cookie;
				method.InDns = inDns;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.StatsClearInterval) ? (retVal as Calranex.Fenvezo.StatsClearInterval) : null;
			}
		}
		/// <summary>
		/// Takes a single dn, set into Dn.
		/// </summary>
		public static Calranex.Fenvezo.StatsResolveThresholdPolicy StatsResolveThresholdPolicy(Calranex.Ucs.Core.BaseHandle handle, string dn, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.StatsResolveThresholdPolicy method = new Calranex.Fenvezo.StatsResolveThresholdPolicy();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.StatsResolveThresholdPolicy) ? (retVal as Calranex.Fenvezo.StatsResolveThresholdPolicy) : null;
			}
		}
		/// <summary>
		/// inTimeInterval is a string, not a TimeSpan or a number, so its format is left entirely
		/// to the caller. The ConfigSet schema info sits between provider and interval.
		/// </summary>
		public static Calranex.Fenvezo.StatsSubscribe StatsSubscribe(Calranex.Ucs.Core.BaseHandle handle, string inCategory, string inProvider, Calranex.Fenvezo.ConfigSet inSchemaInfo, string inTimeInterval, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.StatsSubscribe method = new Calranex.Fenvezo.StatsSubscribe();
				method.Cookie = handle.Cookie;
				method.InCategory = inCategory;
				method.InProvider = inProvider;
				method.InSchemaInfo = inSchemaInfo;
				method.InTimeInterval = inTimeInterval;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.StatsSubscribe) ? (retVal as Calranex.Fenvezo.StatsSubscribe) : null;
			}
		}
		/// <summary>
		/// A config-only request, shaped like ApeBootPnuOs.
		/// </summary>
		public static Calranex.Fenvezo.SwatExample SwatExample(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.SwatExample method = new Calranex.Fenvezo.SwatExample();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.SwatExample) ? (retVal as Calranex.Fenvezo.SwatExample) : null;
			}
		}
		/// <summary>
		/// A cookie-only request with no inputs.
		/// </summary>
		public static Calranex.Fenvezo.SwatGetstats SwatGetstats(Calranex.Ucs.Core.BaseHandle handle, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.SwatGetstats method = new Calranex.Fenvezo.SwatGetstats();
				method.Cookie = handle.Cookie;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.SwatGetstats) ? (retVal as Calranex.Fenvezo.SwatGetstats) : null;
			}
		}
		/// <summary>
		/// A config-only request with the same inputs as SwatExample.
		/// </summary>
		public static Calranex.Fenvezo.SwatInject SwatInject(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.SwatInject method = new Calranex.Fenvezo.SwatInject();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.SwatInject) ? (retVal as Calranex.Fenvezo.SwatInject) : null;
			}
		}
		/// <summary>
		/// Takes a dn plus a ConfigConfig; SyntheticFSObjInventoryB takes only the config.
		/// </summary>
		public static Calranex.Fenvezo.SyntheticFSObjInventory SyntheticFSObjInventory(Calranex.Ucs.Core.BaseHandle handle, string dn, Calranex.Fenvezo.ConfigConfig inConfig, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.SyntheticFSObjInventory method = new Calranex.Fenvezo.SyntheticFSObjInventory();
				method.Cookie = handle.Cookie;
				method.Dn = dn;
				method.InConfig = inConfig;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.SyntheticFSObjInventory) ? (retVal as Calranex.Fenvezo.SyntheticFSObjInventory) : null;
			}
		}
		/// <summary>
		/// The config-only variant, without the dn.
		/// </summary>
		public static Calranex.Fenvezo.SyntheticFSObjInventoryB SyntheticFSObjInventoryB(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigConfig inConfig, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.SyntheticFSObjInventoryB method = new Calranex.Fenvezo.SyntheticFSObjInventoryB();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.SyntheticFSObjInventoryB) ? (retVal as Calranex.Fenvezo.SyntheticFSObjInventoryB) : null;
			}
		}
		/// <summary>
		/// InConfig here is a ConfigSet, not the ConfigConfig that the other InConfig fields in
		/// this class take, so a ConfigConfig cannot be passed.
		/// </summary>
		public static Calranex.Fenvezo.SyntheticTestTx SyntheticTestTx(Calranex.Ucs.Core.BaseHandle handle, Calranex.Fenvezo.ConfigSet inConfig, string inTest, string inWhat, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.SyntheticTestTx method = new Calranex.Fenvezo.SyntheticTestTx();
				method.Cookie = handle.Cookie;
				method.InConfig = inConfig;
				method.InTest = inTest;
				method.InWhat = inWhat;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.SyntheticTestTx) ? (retVal as Calranex.Fenvezo.SyntheticTestTx) : null;
			}
		}
		/// <summary>
		/// Has the largest input list in the class: seven strings and a ulong token id, assigned in
		/// field order. Only inTokenId has a different type, so any misordering among the strings
		/// compiles; named arguments make the mapping clear.
		/// </summary>
		public static Calranex.Fenvezo.TrigPerformTokenAction TrigPerformTokenAction(Calranex.Ucs.Core.BaseHandle handle, string inContext, string inOwnership, string inSchedName, string inTokenAction, ulong inTokenId, string inTriggerableDn, string inWindowName, string inWindowType, Action<string> dumpXml = null) {
			lock(handle) {
				Calranex.Fenvezo.TrigPerformTokenAction method = new Calranex.Fenvezo.TrigPerformTokenAction();
				method.Cookie = handle.Cookie;
				method.InContext = inContext;
				method.InOwnership = inOwnership;
				method.InSchedName = inSchedName;
				method.InTokenAction = inTokenAction;
				method.InTokenId = inTokenId;
				method.InTriggerableDn = inTriggerableDn;
				method.InWindowName = inWindowName;
				method.InWindowType = inWindowType;
				Calranex.Ucs.Core.ExternalMethod retVal = handle.XmlQuery(method, Calranex.Ucs.Core.WriteXmlOption.Dirty, dumpXml);
				return (retVal != null && retVal is Calranex.Fenvezo.TrigPerformTokenAction) ? (retVal as Calranex.Fenvezo.TrigPerformTokenAction) : null;
			}
		}
	}
}
