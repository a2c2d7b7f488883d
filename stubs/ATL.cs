// Stand-in for the host's string types: CString is the 8-byte string handle, IAtlStringMgr the
// string manager that the host hands out.
using System.Runtime.InteropServices;

namespace ATL
{
	internal struct IAtlStringMgr { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CString { }
}
