// Stand-in for the host CAD system's native object types that Module1 names. They are opaque:
// only a pointer to them is passed, and DbId2 is the 8-byte record identifier.
using System.Runtime.InteropServices;

namespace CncGaf
{
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DbId2 { }
	internal struct UtArchive { }
	internal struct UtObject { }
	internal struct dh { }
	internal struct di { }
	internal struct dw { }
	internal struct ey { }
	internal struct jf { }
	internal struct jg { }
	internal struct jx { }
	internal struct lk { }
	internal struct ns { }
	internal struct oa { }
	internal struct ob { }
	internal struct oq { }
	internal struct oy { }
	internal struct oz { }
	internal struct pa { }
	internal struct pk { }
	internal struct pl { }
	internal struct pt { }
	internal struct py { }
	internal struct qc { }
	internal struct qg { }
	internal struct rg { }
	internal struct su { }
	internal struct sy { }
	internal struct tg { }
	internal struct th { }
	internal struct to { }
	internal struct ts { }
	internal struct tx { }
	internal struct ub { }
	internal struct ue { }
	internal struct ug { }
	internal struct uk { }
	internal struct up { }
	internal struct uu { }
	internal struct uy { }
	internal struct va { }
	internal struct vc { }
	internal struct ve { }
	internal struct vg { }
	internal struct vl { }
	internal struct vn { }
}
