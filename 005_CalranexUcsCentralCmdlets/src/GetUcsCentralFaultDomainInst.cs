using System;
using System.Management.Automation;
using Calranex.UcsCentral;
using Calranex.UcsCentral.Cmdlets;
using Calranex.Ucs.Core;
using Calranex.Ucs.Core.Cmdlets;
using Calranex.Ucs;

namespace Calranex.UcsCentral.Cmdlets
{
	/// <summary>
	///  Represents the cmdlet Get-UcsCentralFaultDomainInst.
	/// </summary>
	public partial class GetUcsCentralFaultDomainInst : UcsCentralConnCmdlet
	{
		#region Parameter created
		/// <summary>
		///
		///     The creation timestamp
		///</summary>
    [DateTime]
		[Parameter]
    [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
		public string Created
		{
			// Accepts only "yyyy-MM-ddTHH:mm:ss" with optional three-digit milliseconds and no
			// time zone, for example "2020-01-31T08:05:00.123". The pattern checks digit counts,
			// not ranges, so "9999-99-99T99:99:99" also passes.
			get { return created; }
			set { created = value; }
		}
		#endregion
		
		#region Parameter descr
		/// <summary>
		///
		///     The user-defined description of the fault domain.
		///     
		///     Enter up to 256 characters. You can use any characters or spaces except ` (accent mark), \ (backslash), ^ (carat), &quot; (double quote), = (equal sign), &gt; (greater than), &lt; (less than), or ' (single quote), and &#39;&#39;&#39;, '"', '`', '_', '&', '%' and ':'.
		///</summary>
		[Parameter]
    [ValidatePattern("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\[\\]_\\{\\|\\}~a-zA-Z0-9]{0,384}$")]
		public string Descr
		{
			// Allows 0 to 384 characters from the listed punctuation, letters and digits, so an
			// empty string passes and quotes, backslash, "=" and angle brackets are refused.
			get { return descr; }
			set { descr = value; }
		}
		#endregion
		
		#region Parameter dn
		/// <summary>
		///
		///     A Distinguished Name that uniquely identifies this fault.
		///</summary>
		[Parameter]
    [ValidateLength(0,256)]
		public string Dn
		{
			// Only the length is checked, from 0 to 256 characters; the content is not.
			get { return dn; }
			set { dn = value; }
		}
		#endregion
		
		#region Parameter domainId
		/// <summary>
		///
		///     Acknowledges cluster owner identifier
		///</summary>
		[Parameter]
		public uint DomainId
		{
			// As a uint, the value cannot be negative.
			get { return domainId; }
			set { domainId = value; }
		}
		#endregion
		
		#region Parameter domainName
		/// <summary>
		///
		///     Acknowledges cluster owner identifier.
		///</summary>
		[Parameter]
    [ValidatePattern("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
		public string DomainName
		{
			// Allows 0 to 16 characters drawn from letters, digits, "-", ".", ":" and "_".
			get { return domainName; }
			set { domainName = value; }
		}
		#endregion
		
		#region Parameter highestSeverity
		/// <summary>
		///
		///     The highest severity fresh incident registered against the fault domian.
		///     Severity value can be one of the following: Condition, Cleared, Info, Warning, Major, Minor or Critical.
		///     
		///</summary>
		[Parameter]
    [ValidateSet( "cleared","condition","critical","info","major","minor","warning", IgnoreCase = false)]
		public string HighestSeverity
		{
			// The set match is case-sensitive, so only the lowercase names pass; "Critical" is
			// rejected before this setter runs.
			get { return highestSeverity; }
			set { highestSeverity = value; }
		}
		#endregion
		
		#region Parameter lastTransition
		/// <summary>
		///
		///     The timestamp for the last time severity changed.
		///</summary>
		[Parameter]
    [DateTime]
    [ValidatePattern("^([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\\.([0-9]){3})){0,1}$")]
		public string LastTransition
		{
			// Uses the same timestamp format as Created.
			get { return lastTransition; }
			set { lastTransition = value; }
		}
		#endregion
		
		#region Parameter lc
		/// <summary>
		///
		///     The lifecycle state of the fault domain.
		///</summary>
		[Parameter]
    [ValidateSet( "defaultValue","flapping","none","pinned","soaking-clear","soaking-raise","suppressed", IgnoreCase = false)]
		public string Lc
		{
			// Only these exact lowercase lifecycle names are accepted, including the hyphenated
			// "soaking-clear" and "soaking-raise".
			get { return lc; }
			set { lc = value; }
		}
		#endregion
		
		#region Parameter occur
		/// <summary>
		///
		///     The number of times the event occurred that led to a fresh incident.
		///</summary>
		[Parameter]
		public ushort Occur
		{
			// As a ushort, the value ranges from 0 to 65535.
			get { return occur; }
			set { occur = value; }
		}
		#endregion
		
		#region Parameter origSeverity
		/// <summary>
		///
		///     The original severity reported in the first fault instance that now rolled up to fault domain.
		///</summary>
		[Parameter]
    [ValidateSet( "cleared","condition","critical","info","major","minor","warning", IgnoreCase = false)]
		public string OrigSeverity
		{
			// Takes the same case-sensitive lowercase severity names as HighestSeverity.
			get { return origSeverity; }
			set { origSeverity = value; }
		}
		#endregion
		
		#region Parameter prevSeverity
		/// <summary>
		///
		///     The severity of the fault domain in the previous poll interval.
		///</summary>
		[Parameter]
    [ValidateSet( "cleared","condition","critical","info","major","minor","warning", IgnoreCase = false)]
		public string PrevSeverity
		{
			// Takes the same case-sensitive lowercase severity names as HighestSeverity.
			get { return prevSeverity; }
			set { prevSeverity = value; }
		}
		#endregion
		
	}
}
