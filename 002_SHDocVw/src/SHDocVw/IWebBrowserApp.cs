namespace SHDocVw
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Type equivalence uses this GUID; the empty body declares no callable members.
	/// </summary>
	[TypeIdentifier, ComImport, Guid("0002DF05-0000-0000-C000-000000000046")]
	public interface IWebBrowserApp : IWebBrowser
	{
	}
}
