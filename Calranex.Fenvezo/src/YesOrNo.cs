/*
 * Defines lowercase string constants for the words true, false, yes and no.
 */
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	public class YesOrNo
	{
		public const string FALSE = "false";
		public const string NO = "no";
		public const string TRUE = "true";
		public const string YES = "yes";
		
		public YesOrNo()
		{
		}
	}
}
