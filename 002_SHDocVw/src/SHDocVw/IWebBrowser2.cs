/*
 * Declares the COM browser interface with a Visible property and Navigate2, whose URL, flags,
 * frame, POST body and headers each marshal as a VARIANT.
 */
namespace SHDocVw
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.CustomMarshalers;


	[TypeIdentifier, ComImport, Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E"), DefaultMember("Name")]
	public interface IWebBrowser2 : IWebBrowserApp, IWebBrowser
	{
		bool Visible { [DispId(402)] get; [param: In] [DispId(402)] set; }

		/// <summary>
		/// Dispatch id 500 identifies the call; optional arguments can be passed as Type.Missing.
		/// </summary>
		[DispId(500)]
		void Navigate2([In, MarshalAs(UnmanagedType.Struct)] ref object URL, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Flags, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object TargetFrameName, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object PostData, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Headers);
	}
}
