namespace SHDocVw
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Embedded interop type, matched to the COM interface by this GUID rather than assembly.
	/// </summary>
	[TypeIdentifier, ComImport, Guid("EAB22AC1-30C1-11CF-A7EB-0000C05BAE0B")]
	public interface IWebBrowser
	{
	}
}
