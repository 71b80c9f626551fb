/*
 * Turns the collected args into a single query for objects of class "currentCertificate" and hands
 * the results on as CurrentCertificate. For each args object, every bound attribute becomes an
 * equality test, and the tests are joined with AND. The per-args groups are then joined with OR
 * and wrapped in a FilterFilter. That filter, a hierarchy flag taken from the first args, and
 * cb.DumpXml go to ConfigResolveClass. Its result is passed to HandleConfigResolveClass.
 * ProcessUcs is the entry point that forwards the task, handle, args and the instance's control
 * block here.
 */
using System.Management.Automation;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Zalvero.Cmdlets;

namespace Calranex.Zalvero.Cmdlets
{ 
	public partial class ReceiveZalveroCertificate : ZalveroConnCmdlet {
		
		/// <summary>
		/// cmdletArgs must hold at least one element, because cmdletArgs[0] is read for the
		/// hierarchy flag after the loop.
		/// </summary>
		protected static void ProcessUcsTask(UcsTask task, BaseHandle hUcs, UcsCmdletArgs[] cmdletArgs, UcsControlBlock cb) {
			var filter = new OrFilter();

			// Every element is cast to ReceiveZalveroCertificateArgs; any other args type in the array
			// would throw here.
			foreach (ReceiveZalveroCertificateArgs args in cmdletArgs) {
				// pf collects this args object's tests. For example, CommonName "a" with
				// Organization "b" gives two EqFilters here, so only certificates matching both
				// are selected by this group.
				var pf = new AndFilter();
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_COMMON_NAME)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "commonName", Value = args.CommonName.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_COUNTRY_CODE)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "countryCode", Value = args.CountryCode.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_DN)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "dn", Value = args.Dn.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_ISSUER_COMMON_NAME)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "issuerCommonName", Value = args.IssuerCommonName.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_ISSUER_COUNTRY_CODE)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "issuerCountryCode", Value = args.IssuerCountryCode.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_ISSUER_LOCALITY)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "issuerLocality", Value = args.IssuerLocality.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_ISSUER_ORGANIZATION)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "issuerOrganization", Value = args.IssuerOrganization.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_ISSUER_ORGANIZATIONAL_UNIT)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "issuerOrganizationalUnit", Value = args.IssuerOrganizationalUnit.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_ISSUER_STATE)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "issuerState", Value = args.IssuerState.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_LOCALITY)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "locality", Value = args.Locality.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_ORGANIZATION)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "organization", Value = args.Organization.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_ORGANIZATIONAL_UNIT)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "organizationalUnit", Value = args.OrganizationalUnit.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_SERIAL_NUMBER)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "serialNumber", Value = args.SerialNumber.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_STATE)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "state", Value = args.State.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_VALID_FROM)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "validFrom", Value = args.ValidFrom.ToString() });
				}
			 
				if (args.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_VALID_TO)) {
					pf.AddChild(new EqFilter() { Class = "currentCertificate", Property = "validTo", Value = args.ValidTo.ToString() });
				}
			 
				// With two or more tests, the AND group goes through HandleFilterMaxComponentLimit
				// before joining the OR. With exactly one test, that EqFilter is added directly
				// with no AND wrapper. With none, this args object adds nothing, so it does not
				// restrict results the other groups select.
				if (pf.GetChildCount() > 1) {
					filter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, pf));
				} else if (pf.GetChildCount() == 1) {
					foreach (AbstractFilter child in pf.GetChild<AbstractFilter>()) {
						filter.AddChild(child);
					}
				}
			}
			// The same one-versus-many rule applies at the OR level. When no args object produced
			// a test, finalFilter stays null, and null is what ConfigResolveClass receives.
			FilterFilter finalFilter = null;
			if (filter.GetChildCount() > 1) {
				finalFilter = new FilterFilter();
				finalFilter.AddChild(CmdletUtils.HandleFilterMaxComponentLimit(hUcs, filter));
			} else if (filter.GetChildCount() == 1)	{ 
				finalFilter = new FilterFilter();
				foreach (AbstractFilter child in filter.GetChild<AbstractFilter>()) {
					finalFilter.AddChild(child);
				}
			}
			// Only the first args object's Hierarchy bit decides the flag. Hierarchy on any later
			// args in the array has no effect.
			ReceiveZalveroCertificateArgs args1 = cmdletArgs[0] as ReceiveZalveroCertificateArgs;
			// The hierarchy flag is passed as the string "true" or "false", not as a bool.
			var conf_resolve = MethodFactory.ConfigResolveClass(hUcs, "currentCertificate", finalFilter, args1.IsBound(ReceiveZalveroCertificateArgs.ARGS_PARAM_HIERARCHY) ? "true":"false", cb.DumpXml);
			CmdletUtils.HandleConfigResolveClass<CurrentCertificate>(task, hUcs, conf_resolve, cb);
		}

		/// <summary>
		/// Returns BASIC_WRITE whatever the handle or args.
		/// </summary>
		protected override UcsTaskType ProcessUcsCheck(BaseHandle hUcs, UcsCmdletArgs cmdletArgs) {
			return UcsTaskType.BASIC_WRITE; 
		}

		/// <summary>
		/// Bridges the instance override to the static worker by passing the instance's cb field
		/// explicitly.
		/// </summary>
		protected override void ProcessUcs(UcsTask task, BaseHandle hUcs, params UcsCmdletArgs[] cmdletArgs) {
			ProcessUcsTask(task, hUcs, cmdletArgs, this.cb);
		}
	}
}
