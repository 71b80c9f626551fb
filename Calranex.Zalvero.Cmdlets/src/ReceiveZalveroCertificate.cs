/*
 * Gathers optional certificate attributes from the PowerShell command line and records which ones
 * the caller actually supplied. GetCmdletArgs copies each bound parameter into a
 * ReceiveZalveroCertificateArgs object and sets that parameter's bit in BoundParameters. Bound
 * values and unsupplied ones can therefore be told apart even when both properties hold the same
 * value. The ProcessUcsTask method of this partial class reads those bits to decide which
 * attributes become query tests. For example, binding CommonName and Dn leaves BoundParameters at
 * 1 | 4 = 5.
 */
using System.Management.Automation;

using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;

namespace Calranex.Zalvero.Cmdlets {
	/// <summary>
	/// Receive certificate from the server
	/// </summary>
	[Cmdlet(VerbsCommunications.Receive, "ZalveroCertificate")]	
	[OutputType(typeof(CurrentCertificate))] 
	public partial class ReceiveZalveroCertificate : ZalveroConnCmdlet {	
		#region Cmdlet siginin info
		/// <summary>
		/// Holds one invocation's parameters as plain values. ParameterSetName and BoundParameters
		/// are not declared here, so they come from the UcsCmdletArgs base. The constructor does
		/// nothing, so every property starts null, Hierarchy starts at the default SwitchParameter,
		/// and no bit is set.
		/// </summary>
		protected class ReceiveZalveroCertificateArgs : UcsCmdletArgs{
			public ReceiveZalveroCertificateArgs() {
			}

			#region Cmdlet Parameters
			/// <summary>
			/// These properties carry values only. Whether a parameter was supplied is answered by
			/// the bit constants below, not by checking for null.
			/// </summary>
			public string CommonName {
				get;set;
			}
		 
			public string CountryCode {
				get;set;
			}
		 
			public string Dn {
				get;set;
			}
		 
			public string IssuerCommonName {
				get;set;
			}
		 
			public string IssuerCountryCode {
				get;set;
			}
		 
			public string IssuerLocality {
				get;set;
			}
		 
			public string IssuerOrganization {
				get;set;
			}
		 
			public string IssuerOrganizationalUnit {
				get;set;
			}
		 
			public string IssuerState {
				get;set;
			}
		 
			public string Locality {
				get;set;
			}
		 
			public string Organization {
				get;set;
			}
		 
			public string OrganizationalUnit {
				get;set;
			}
		 
			public string SerialNumber {
				get;set;
			}
		 
			public string State {
				get;set;
			}
		 
			public string ValidFrom {
				get;set;
			}
		 
			public string ValidTo {
				get;set;
			}
		 
			/// <summary>
			/// ProcessUcsTask checks only whether this parameter's bit is set, not the switch's own
			/// value. Hierarchy is also the one parameter that never becomes an equality test.
			/// </summary>
			public SwitchParameter Hierarchy {
				get;set;
			}
		 
				/// <summary>
				/// Each constant is a distinct power of two, from 1 (2^0) to 65536 (2^16), so any
				/// mix of the 17 parameters fits in one ulong mask without overlap. A new parameter
				/// needs the next unused power, 131072. It also needs a matching block in
				/// GetCmdletArgs and, if it should filter, in ProcessUcsTask.
				/// </summary>
				public const ulong ARGS_PARAM_COMMON_NAME = 1;
			
				public const ulong ARGS_PARAM_COUNTRY_CODE = 2;
			
				public const ulong ARGS_PARAM_DN = 4;
			
				public const ulong ARGS_PARAM_ISSUER_COMMON_NAME = 8;
			
				public const ulong ARGS_PARAM_ISSUER_COUNTRY_CODE = 16;
			
				public const ulong ARGS_PARAM_ISSUER_LOCALITY = 32;
			
				public const ulong ARGS_PARAM_ISSUER_ORGANIZATION = 64;
			
				public const ulong ARGS_PARAM_ISSUER_ORGANIZATIONAL_UNIT = 128;
			
				public const ulong ARGS_PARAM_ISSUER_STATE = 256;
			
				public const ulong ARGS_PARAM_LOCALITY = 512;
			
				public const ulong ARGS_PARAM_ORGANIZATION = 1024;
			
				public const ulong ARGS_PARAM_ORGANIZATIONAL_UNIT = 2048;
			
				public const ulong ARGS_PARAM_SERIAL_NUMBER = 4096;
			
				public const ulong ARGS_PARAM_STATE = 8192;
			
				public const ulong ARGS_PARAM_VALID_FROM = 16384;
			
				public const ulong ARGS_PARAM_VALID_TO = 32768;
			
				public const ulong ARGS_PARAM_HIERARCHY = 65536;
		#endregion
		}

		#endregion

		private const string VERB = "Receive";
		private const string NOUN = "ZalveroCertificate";
		#region Cmdlet Parameters
		 
		private string commonName;

		/// <summary>
		/// The minimum length of 1 makes binding reject an empty common name. CountryCode,
		/// IssuerState, SerialNumber, ValidFrom and ValidTo allow length 0 instead.
		/// </summary>
		[Parameter]
		[ValidateLength(1, 243)]
		public string CommonName {
			get {
				return this.commonName;
			}
			set {
				this.commonName = value;
			}
		} 
		 
		private string countryCode;

		/// <summary>
		/// The lower bound of 0 lets an empty string through binding, so it can reach the query as
		/// an equality test.
		/// </summary>
		[Parameter]
		[ValidateLength(0, 510)]
		public string CountryCode {
			get {
				return this.countryCode;
			}
			set {
				this.countryCode = value;
			}
		} 
		 
		private string dn;

		/// <summary>
		/// The 255-character cap here is tighter than the 510 allowed on the other zero-minimum
		/// fields. The Dn attribute is applied alongside the length check.
		/// </summary>
		[Parameter]
		[ValidateLength(0, 255)]
		[Dn]
		public string Dn {
			get {
				return this.dn;
			}
			set {
				this.dn = value;
			}
		} 
		 
		private string issuerCommonName;

		[Parameter]
		[ValidateLength(1, 243)]
		public string IssuerCommonName {
			get {
				return this.issuerCommonName;
			}
			set {
				this.issuerCommonName = value;
			}
		} 
		 
		private string issuerCountryCode;

		[Parameter]
		[ValidateLength(1, 243)]
		public string IssuerCountryCode {
			get {
				return this.issuerCountryCode;
			}
			set {
				this.issuerCountryCode = value;
			}
		} 
		 
		private string issuerLocality;

		[Parameter]
		[ValidateLength(1, 243)]
		public string IssuerLocality {
			get {
				return this.issuerLocality;
			}
			set {
				this.issuerLocality = value;
			}
		} 
		 
		private string issuerOrganization;

		[Parameter]
		[ValidateLength(1, 243)]
		public string IssuerOrganization {
			get {
				return this.issuerOrganization;
			}
			set {
				this.issuerOrganization = value;
			}
		} 
		 
		private string issuerOrganizationalUnit;

		[Parameter]
		[ValidateLength(1, 243)]
		public string IssuerOrganizationalUnit {
			get {
				return this.issuerOrganizationalUnit;
			}
			set {
				this.issuerOrganizationalUnit = value;
			}
		} 
		 
		private string issuerState;

		[Parameter]
		[ValidateLength(0, 510)]
		public string IssuerState {
			get {
				return this.issuerState;
			}
			set {
				this.issuerState = value;
			}
		} 
		 
		private string locality;

		[Parameter]
		[ValidateLength(1, 243)]
		public string Locality {
			get {
				return this.locality;
			}
			set {
				this.locality = value;
			}
		} 
		 
		private string organization;

		[Parameter]
		[ValidateLength(1, 243)]
		public string Organization {
			get {
				return this.organization;
			}
			set {
				this.organization = value;
			}
		} 
		 
		private string organizationalUnit;

		[Parameter]
		[ValidateLength(1, 243)]
		public string OrganizationalUnit {
			get {
				return this.organizationalUnit;
			}
			set {
				this.organizationalUnit = value;
			}
		} 
		 
		private string serialNumber;

		[Parameter]
		[ValidateLength(0, 510)]
		public string SerialNumber {
			get {
				return this.serialNumber;
			}
			set {
				this.serialNumber = value;
			}
		} 
		 
		private string state;

		[Parameter]
		[ValidateLength(1, 243)]
		public string State {
			get {
				return this.state;
			}
			set {
				this.state = value;
			}
		} 
		 
		private string validFrom;

		[Parameter]
		[ValidateLength(0, 510)]
		public string ValidFrom {
			get {
				return this.validFrom;
			}
			set {
				this.validFrom = value;
			}
		} 
		 
		private string validTo;

		[Parameter]
		[ValidateLength(0, 510)]
		public string ValidTo {
			get {
				return this.validTo;
			}
			set {
				this.validTo = value;
			}
		} 
		 
		private SwitchParameter hierarchy;

		[Parameter]
		public SwitchParameter Hierarchy {
			get {
				return this.hierarchy;
			}
			set {
				this.hierarchy = value;
			}
		}

		
		#endregion
		
		/// <summary>
		/// Copies bound values out of the cmdlet's private fields into a fresh args object, one
		/// if-block per parameter. Each block pairs the property name string given to IsBound with
		/// that property's bit constant. Both must name the same parameter, or a value would travel
		/// under the wrong bit.
		/// </summary>
		protected override UcsCmdletArgs GetCmdletArgs(BaseHandle hUcs) {
			var args = new ReceiveZalveroCertificateArgs();
			// The chosen parameter set goes with the args so later stages can see which set was
			// used.
			args.ParameterSetName = ParameterSetName;
			
			// The value and its bit are set together. A parameter left off the command line keeps
			// a null property and a clear bit, and ProcessUcsTask then skips it.
			if (this.IsBound("CommonName")) {
				args.CommonName = commonName; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_COMMON_NAME;
			}
		 
			if (this.IsBound("CountryCode")) {
				args.CountryCode = countryCode; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_COUNTRY_CODE;
			}
		 
			if (this.IsBound("Dn")) {
				args.Dn = dn; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_DN;
			}
		 
			if (this.IsBound("IssuerCommonName")) {
				args.IssuerCommonName = issuerCommonName; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_ISSUER_COMMON_NAME;
			}
		 
			if (this.IsBound("IssuerCountryCode")) {
				args.IssuerCountryCode = issuerCountryCode; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_ISSUER_COUNTRY_CODE;
			}
		 
			if (this.IsBound("IssuerLocality")) {
				args.IssuerLocality = issuerLocality; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_ISSUER_LOCALITY;
			}
		 
			if (this.IsBound("IssuerOrganization")) {
				args.IssuerOrganization = issuerOrganization; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_ISSUER_ORGANIZATION;
			}
		 
			if (this.IsBound("IssuerOrganizationalUnit")) {
				args.IssuerOrganizationalUnit = issuerOrganizationalUnit; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_ISSUER_ORGANIZATIONAL_UNIT;
			}
		 
			if (this.IsBound("IssuerState")) {
				args.IssuerState = issuerState; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_ISSUER_STATE;
			}
		 
			if (this.IsBound("Locality")) {
				args.Locality = locality; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_LOCALITY;
			}
		 
			if (this.IsBound("Organization")) {
				args.Organization = organization; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_ORGANIZATION;
			}
		 
			if (this.IsBound("OrganizationalUnit")) {
				args.OrganizationalUnit = organizationalUnit; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_ORGANIZATIONAL_UNIT;
			}
		 
			if (this.IsBound("SerialNumber")) {
				args.SerialNumber = serialNumber; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_SERIAL_NUMBER;
			}
		 
			if (this.IsBound("State")) {
				args.State = state; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_STATE;
			}
		 
			if (this.IsBound("ValidFrom")) {
				args.ValidFrom = validFrom; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_VALID_FROM;
			}
		 
			if (this.IsBound("ValidTo")) {
				args.ValidTo = validTo; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_VALID_TO;
			}
		 
			// Only the bound bit is read later. Passing -Hierarchy in any form sets this bit.
			if (this.IsBound("Hierarchy")) {
				args.Hierarchy = hierarchy; args.BoundParameters |= ReceiveZalveroCertificateArgs.ARGS_PARAM_HIERARCHY;
			}
			// When nothing was bound, BoundParameters stays 0, and this args object adds no test
			// to the query built in ProcessUcsTask.
			return args;
		}

		/// <summary>
		/// Returns null instead of a handle array. hUcs arrives at the other methods as a
		/// parameter.
		/// </summary>
		protected override BaseHandle[] DeductUcsHandle() {
			return null;
		}
	}
}
