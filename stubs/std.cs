// Stand-in for the C++ runtime's container, iterator and allocator types that Module1 names.
// They are opaque; a vector is 24 bytes, and OpaqueLayoutN_M is N bytes wide.
using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CStringVector { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DbId2Vector { }
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleVector { }
	/// <summary>
	/// SyncPointVector declares no fields, unlike std::vector, which holds pointers to its
	/// elements. Here only the 24-byte size is set, and code reaches the three pointers by casting
	/// its address.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct SyncPointVector { }
	internal struct CStringAllocator { }
	internal struct DbId2Allocator { }
	internal struct DoubleAllocator { }
	internal struct SyncPointAllocator { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct OpaqueLayout16_13 { }
	[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct OpaqueLayout16_14 { }
	[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct OpaqueLayout32_16 { }
	[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct OpaqueLayout32_17 { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct OpaqueLayout8_18 { }
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct OpaqueLayout8_19 { }
	internal struct _Container_base0 { }
	internal struct _Iterator_base0 { }
	internal struct _Unused_parameter { }
	internal struct ax { }
	internal struct ek { }
	internal struct el { }
	internal struct gg { }
	internal struct gj { }
	internal struct gq { }
	internal struct gw { }
	internal struct mh { }
	internal struct ms { }
	internal struct mt { }
	internal struct mu { }
	internal struct mv { }
	internal struct mw { }
	internal struct of { }
	internal struct og { }
	internal struct oi { }
	internal struct qq { }
	internal struct qs { }
	internal struct qt { }
	internal struct qv { }
	internal struct qw { }
	internal struct qy { }
	internal struct qz { }
	internal struct rb { }
	internal struct rc { }
	internal struct re { }
	internal struct rn { }
	internal struct ro { }
	internal struct rp { }
	internal struct rq { }
	internal struct rr { }
	internal struct rs { }
	internal struct rt { }
	internal struct ru { }
	internal struct rv { }
	internal struct rw { }
	internal struct rx { }
	internal struct ry { }
	internal struct rz { }
	internal struct sa { }
	internal struct sb { }
	internal struct sc { }
	internal struct sd { }
	internal struct se { }
	internal struct sf { }
	internal struct sg { }
	internal struct sh { }
	internal struct si { }
	internal struct sj { }
	internal struct sk { }
	internal struct sl { }
	internal struct sm { }
	internal struct sn { }
	internal struct so { }
	internal struct sp { }
	internal struct sq { }

	namespace Support
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DoubleVectorGuard { }
	}
}
