// Stand-in for Internet Explorer, which this machine lacks: the object that stubs/ole32.c hands out
// for its CLSID. It does what the browser does with the calls it gets, less the rendering.
using System;
using System.Runtime.InteropServices;
using System.Text;
using SHDocVw;

[ComVisible(true), ClassInterface(ClassInterfaceType.None)]
public class InternetExplorer : IWebBrowser2
{
	bool visible;

	// Called by CoCreateInstance in stubs/ole32.c.
	public static IntPtr Create()
	{
		return Marshal.GetIUnknownForObject(new InternetExplorer());
	}

	public bool Visible
	{
		get { return visible; }
		set { visible = value; Console.WriteLine(value ? "window: visible" : "window: hidden"); }
	}

	// Prints the request that the browser would send.
	public void Navigate2(ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
	{
		byte[] body = PostData as byte[];
		Console.WriteLine((body != null ? "POST " : "GET ") + URL);
		Console.Write(Headers);
		if (body != null)
			Console.WriteLine(Encoding.ASCII.GetString(body));
	}
}
