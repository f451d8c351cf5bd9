namespace SHDocVw
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Embedded interface that adds no members of its own beyond those of IWebBrowser2.
	/// </summary>
	[TypeIdentifier, ComImport, Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E")]
	public interface InternetExplorer : IWebBrowser2
	{
	}
}
