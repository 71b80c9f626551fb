namespace Calranex.Fenvezo
{
	/// <summary>
	/// The release table of _VersionMeta under the name some classes use for it.
	/// </summary>
	internal class VersionMeta : _VersionMeta
	{
	}
}
