/*
 * Thin unsafe helpers that carry out container, iterator, id and archive operations directly on
 * native memory, reading or writing 8-byte words at fixed offsets. Each vector keeps its
 * first-element pointer in its first 8 bytes. ElementAt and Data read that pointer, and
 * AllocateElements turns an element count into bytes with GetByteCount before Allocate picks an
 * allocation path by size. Each list-style iterator holds one node pointer: InitIterator sets it,
 * ResetIterator zeroes it, Increment hands it to IncrementNode, and Dereference returns the
 * payload at a fixed offset inside the node. The GetClassId overloads return one constant per
 * static pointer type, and the archive writers copy 8 raw bytes.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Each GetClassId overload ignores h and returns a fixed number chosen only by the declared
	/// pointer type. The object itself is never read, so its runtime type plays no part in the
	/// result.
	/// </summary>
	internal static unsafe ulong GetClassId(CncGaf.dw* h)
	{
		return 20752ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.ey* h)
	{
		return 20771ul;
	}

	/// <summary>
	/// dh and di return the same value, and AsBase converts dh to di by a plain cast, so both views
	/// of one object report the same id.
	/// </summary>
	internal static unsafe ulong GetClassId(CncGaf.dh* h)
	{
		return 20736ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.di* h)
	{
		return 20736ul;
	}

	/// <summary>
	/// Copies the whole 8-byte id word from id into h and returns h so that assignments can chain.
	/// If h and id are the same address, the word is left as it was.
	/// </summary>
	internal static unsafe CncGaf.DbId2* AssignId(CncGaf.DbId2* h, CncGaf.DbId2* id)
	{
		*(long*)h = *(long*)id;
		return h;
	}

	/// <summary>
	/// Always reports version 0. Serialize below writes nothing to ar, so a UtObject puts no bytes
	/// into the archive through these two methods.
	/// </summary>
	internal static unsafe uint GetVersion(CncGaf.UtObject* h)
	{
		return 0u;
	}

	internal static unsafe void Serialize(CncGaf.UtObject* h, CncGaf.UtArchive* ar)
	{
	}

	internal static unsafe ulong GetClassId(CncGaf.jf* h)
	{
		return 20801ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.jg* h)
	{
		return 20800ul;
	}

	/// <summary>
	/// Iterator comparison only looks at the 8-byte node pointer each iterator holds. Two reset
	/// iterators are both zero, so they compare equal whatever list they came from.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEquals(std.ek* h, std.ek* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	/// <summary>
	/// The element lives 32 bytes past the node address stored in the iterator. A reset (zero)
	/// iterator yields address 32 rather than null, so callers must compare against end before
	/// dereferencing.
	/// </summary>
	internal static unsafe std.OpaqueLayout16_13* DereferenceConst(std.el* h)
	{
		return (std.OpaqueLayout16_13*)(*(long*)h + 32L);
	}

	/// <summary>
	/// Zeroing the stored node pointer puts the iterator in its empty state, which IteratorEquals
	/// treats as equal to any other zeroed iterator.
	/// </summary>
	internal static unsafe std.el* ResetIterator(std.el* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Identity helper: returns _Val unchanged.
	/// </summary>
	internal static unsafe std.OpaqueLayout16_13* AddressOf(std.OpaqueLayout16_13* _Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.ek* h, std.ek* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std.ek* ResetIterator(std.ek* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Advancing is handed to IncrementNode through a cast to gj that keeps h's address. Whatever
	/// IncrementNode changes there is this iterator's own state, and the same h is returned.
	/// </summary>
	internal static unsafe std.el* Increment(std.el* h)
	{
		IncrementNode((std.gj*)h);
		return h;
	}

	/// <summary>
	/// Identical to DereferenceConst: both add 32 to the stored node pointer.
	/// </summary>
	internal static unsafe std.OpaqueLayout16_13* Dereference(std.el* h)
	{
		return (std.OpaqueLayout16_13*)(*(long*)h + 32L);
	}

	internal static unsafe std.gj* ResetIterator(std.gj* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe std.ek* Increment(std.ek* h)
	{
		IncrementNode((std.gj*)h);
		return h;
	}

	internal static unsafe std.OpaqueLayout16_13* Dereference(std.ek* h)
	{
		return (std.OpaqueLayout16_13*)(*(long*)h + 32L);
	}

	internal static unsafe std.OpaqueLayout16_13* Forward(std.OpaqueLayout16_13* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns AfxGetStringManager's result unchanged.
	/// </summary>
	internal static unsafe ATL.IAtlStringMgr* GetStringManager()
	{
		return AfxGetStringManager();
	}

	/// <summary>
	/// Stores the raw number as the id word, and GetIdValue reads it back. AssignId(h, 42) followed
	/// by GetIdValue(h) yields 42, and the ulong/long casts keep all 64 bits both ways.
	/// </summary>
	internal static unsafe CncGaf.DbId2* AssignId(CncGaf.DbId2* h, ulong id)
	{
		*(long*)h = (long)id;
		return h;
	}

	internal static unsafe ulong GetIdValue(CncGaf.DbId2* h)
	{
		return (ulong)(*(long*)h);
	}

	internal static unsafe ulong GetClassId(CncGaf.jx* h)
	{
		return 20832ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.lk* h)
	{
		return 20754ul;
	}

	/// <summary>
	/// Returns h without reading _Al, so nothing is copied from the source allocator.
	/// </summary>
	internal static unsafe std.CStringAllocator* CopyAllocator(std.CStringAllocator* h, std.CStringAllocator* _Al)
	{
		return h;
	}

	/// <summary>
	/// The GetFirst, GetData and GetAllocator overloads for ms all return h recast. The
	/// first-element pointer, the data block and the allocator view therefore start at the same
	/// address.
	/// </summary>
	internal static unsafe ATL.CString** GetFirst(std.ms* h)
	{
		return (ATL.CString**)h;
	}

	internal static unsafe ATL.CString** GetFirstConst(std.ms* h)
	{
		return (ATL.CString**)h;
	}

	internal static unsafe std.CStringAllocator* GetAllocator(std.ms* h)
	{
		return (std.CStringAllocator*)h;
	}

	internal static unsafe std.CStringAllocator* GetAllocator(std.mv* h)
	{
		return (std.CStringAllocator*)h;
	}

	internal static unsafe std.mw* GetData(std.ms* h)
	{
		return (std.mw*)h;
	}

	internal static unsafe std.mw* GetDataConst(std.ms* h)
	{
		return (std.mw*)h;
	}

	internal static unsafe std.CStringAllocator* GetAllocatorConst(std.ms* h)
	{
		return (std.CStringAllocator*)h;
	}

	/// <summary>
	/// Releases nothing; the call has no effect on ms.
	/// </summary>
	internal static unsafe void Release(std.ms* h)
	{
	}

	/// <summary>
	/// Forwards to the three-argument DestroyRange and passes the vector's own address as the
	/// allocator, which matches the cast in GetAllocator.
	/// </summary>
	internal static unsafe void DestroyRange(std.CStringVector* h, ATL.CString* _First, ATL.CString* _Last)
	{
		DestroyRange(_First, _Last, (std.CStringAllocator*)h);
	}

	/// <summary>
	/// 2305843009213693951 is ulong.MaxValue / 8, that is 2^61 - 1. It is the largest count whose
	/// size at 8 bytes per element still fits in a ulong, and it matches the cutoff in
	/// GetByteCount.
	/// </summary>
	internal static unsafe ulong MaxSize(std.CStringVector* h)
	{
		return 2305843009213693951ul;
	}

	/// <summary>
	/// The count becomes bytes first, so 3 strings request 24 bytes. A count of 0 gives 0 bytes,
	/// and Allocate then returns null.
	/// </summary>
	internal static unsafe ATL.CString* AllocateElements(std.CStringAllocator* h, ulong _Count)
	{
		return (ATL.CString*)Allocate(GetByteCount(_Count));
	}

	internal static unsafe std.mw* GetData(std.mv* h)
	{
		return (std.mw*)h;
	}

	internal static unsafe std.mw* GetDataConst(std.mv* h)
	{
		return (std.mw*)h;
	}

	internal static unsafe std.CStringAllocator* GetAllocatorConst(std.mv* h)
	{
		return (std.CStringAllocator*)h;
	}

	internal static unsafe ulong MaxSize(std.CStringAllocator* A_0)
	{
		return 2305843009213693951ul;
	}

	/// <summary>
	/// Moves [_First, _Last) to _Dest through UninitializedMove, using the vector as the allocator,
	/// and returns UninitializedMove's result.
	/// </summary>
	internal static unsafe ATL.CString* MoveRange(std.CStringVector* h, ATL.CString* _First, ATL.CString* _Last, ATL.CString* _Dest)
	{
		return UninitializedMove(_First, _Last, _Dest, (std.CStringAllocator*)h);
	}

	/// <summary>
	/// Gives the byte size of _Count 8-byte elements, so 5 gives 40. A count above 2^61 - 1 would
	/// wrap when multiplied, so it saturates to ulong.MaxValue instead; Allocate sends that size to
	/// AllocateLarge rather than receiving a wrapped small size.
	/// </summary>
	internal static ulong GetByteCount(ulong _Count)
	{
		return (_Count <= 2305843009213693951ul) ? (_Count * 8ul) : ulong.MaxValue;
	}

	internal static unsafe ATL.CString* ToAddress(ATL.CString* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe std.CStringAllocator* Forward(std.CStringAllocator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the pointers stored at _First and _Last, subtracts them in bytes and shifts right by 3
	/// to count 8-byte elements. Pointers 0x100 and 0x118 are 24 bytes apart, giving 3. The shift
	/// is arithmetic, so _Last before _First gives a negative count.
	/// </summary>
	internal static unsafe long Distance(ATL.CString** _First, ATL.CString** _Last)
	{
		return *(long*)_Last - *(long*)_First >> 3;
	}

	/// <summary>
	/// Ignores the offset argument and returns _Src, since a raw pointer needs no checked seek.
	/// </summary>
	internal static unsafe ATL.CString* SeekWrapped(ATL.CString* _Src, long _Unnamed_param1)
	{
		return _Src;
	}

	internal static unsafe ATL.CString* Unfancy(ATL.CString* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Writes the raw element pointer into the iterator's 8-byte storage.
	/// </summary>
	internal static unsafe void SeekIterator(ATL.CString** _It, ATL.CString* _UIt)
	{
		*(long*)_It = (long)_UIt;
	}

	/// <summary>
	/// The allocator argument is ignored. Only Destruct runs, and no memory is freed.
	/// </summary>
	internal static unsafe void Destroy(std.CStringAllocator* _Unnamed_param1, ATL.CString* _Ptr)
	{
		Destruct(_Ptr);
	}

	/// <summary>
	/// Runs Destruct first, and only frees the 8-byte block when bit 0 of flags is set. With the
	/// bit clear the object is torn down but its storage stays with the caller, as for in-place or
	/// array elements.
	/// </summary>
	internal static unsafe void* DeletingDestructor(ATL.CString* h, uint flags)
	{
		Destruct(h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 8ul);
		}
		return h;
	}

	internal static unsafe ATL.CString* Forward(ATL.CString* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The allocator is ignored, and _Ptr and h go straight to CopyConstruct in that order.
	/// </summary>
	internal static unsafe void Construct(std.CStringAllocator* _Unnamed_param1, ATL.CString* _Ptr, ATL.CString* h)
	{
		CopyConstruct(_Ptr, h);
	}

	/// <summary>
	/// Placement form: ignores _Size and returns _Where, so no memory is allocated.
	/// </summary>
	internal static unsafe void* @new(ulong _Size, void* _Where)
	{
		return _Where;
	}

	internal static unsafe std._Unused_parameter* InitUnusedParameter(std._Unused_parameter* h, std.ax* A_0)
	{
		return h;
	}

	internal static unsafe void* AllocateRaw(ulong _Bytes)
	{
		return @new(_Bytes);
	}

	/// <summary>
	/// Small requests go to the plain allocator, 4096 bytes or more go to AllocateLarge, and zero
	/// bytes yields null without calling either, so callers must accept a null block for an empty
	/// request.
	/// </summary>
	internal static unsafe void* Allocate(ulong _Bytes)
	{
		// Worked cases: 24 bytes goes to @new, 4095 goes to @new, 4096 goes to AllocateLarge, and
		// the saturated ulong.MaxValue from GetByteCount also goes to AllocateLarge.
		return (_Bytes >= 4096ul) ? AllocateLarge(_Bytes) : ((_Bytes == 0ul) ? null : @new(_Bytes));
	}

	internal static long GetMaxValue()
	{
		return long.MaxValue;
	}

	/// <summary>
	/// Returns a pointer, not a value. On a tie *_Right &gt;= *_Left holds, so _Left is chosen.
	/// </summary>
	internal static unsafe ulong* Min(ulong* _Left, ulong* _Right)
	{
		return (*_Right >= *_Left) ? _Left : _Right;
	}

	internal static unsafe void OrphanAll(std._Container_base0* h)
	{
	}

	/// <summary>
	/// ns becomes lk by a plain cast, and the two report the same class id.
	/// </summary>
	internal static unsafe CncGaf.lk* AsBase(CncGaf.ns* h)
	{
		return (CncGaf.lk*)h;
	}

	internal static unsafe ulong GetClassId(CncGaf.ns* h)
	{
		return 20754ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.oa* h)
	{
		return 20834ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.ob* h)
	{
		return 20752ul;
	}

	/// <summary>
	/// Reads the first-element pointer from the vector's first 8 bytes and adds _Pos * 8, so _Pos 3
	/// gives base + 24. Nothing is checked against the size, so _Pos must already be in range.
	/// </summary>
	internal static unsafe double* ElementAt(std.DoubleVector* h, ulong _Pos)
	{
		return (double*)((long)(_Pos * 8ul) + *(long*)h);
	}

	/// <summary>
	/// Hands all cleanup of the vector to FreeVector.
	/// </summary>
	internal static unsafe void Tidy(std.DoubleVector* h)
	{
		FreeVector(h);
	}

	internal static unsafe double** GetFirst(std.of* h)
	{
		return (double**)h;
	}

	internal static unsafe double** GetFirstConst(std.of* h)
	{
		return (double**)h;
	}

	internal static unsafe std.og* GetData(std.of* h)
	{
		return (std.og*)h;
	}

	internal static unsafe std.og* GetDataConst(std.of* h)
	{
		return (std.og*)h;
	}

	internal static unsafe std.DoubleAllocator* GetAllocator(std.of* h)
	{
		return (std.DoubleAllocator*)h;
	}

	internal static unsafe void Release(std.of* h)
	{
	}

	/// <summary>
	/// Empty: no iterator bookkeeping is done when a range is orphaned.
	/// </summary>
	internal static unsafe void OrphanRange(std.DoubleVector* h, double* _First, double* _Last)
	{
	}

	internal static unsafe std.og* GetData(std.oi* h)
	{
		return (std.og*)h;
	}

	internal static unsafe std.og* GetDataConst(std.oi* h)
	{
		return (std.og*)h;
	}

	internal static unsafe std.DoubleAllocator* GetAllocator(std.oi* h)
	{
		return (std.DoubleAllocator*)h;
	}

	/// <summary>
	/// Empty because a double has no destructor to run. The other DestroyRange overloads for
	/// doubles are empty as well.
	/// </summary>
	internal static unsafe void DestroyRange(double* _First, double* _Last, std.DoubleAllocator* _Al)
	{
	}

	internal static unsafe std.DoubleAllocator* Forward(std.DoubleAllocator* h)
	{
		return h;
	}

	/// <summary>
	/// Returns the same base pointer that ElementAt starts from, read from the vector's first 8
	/// bytes.
	/// </summary>
	internal static unsafe double* Data(std.DoubleVector* h)
	{
		return (double*)(*(long*)h);
	}

	/// <summary>
	/// Stores the vector pointer in the guard's first 8 bytes and returns the guard.
	/// </summary>
	internal static unsafe std.Support.DoubleVectorGuard* InitGuard(std.Support.DoubleVectorGuard* h, std.DoubleVector* _This)
	{
		*(long*)h = (long)_This;
		return h;
	}

	internal static unsafe void DestroyRange(double* A_0, double* A_1, std.DoubleAllocator* A_2, std.ax A_3)
	{
	}

	internal static unsafe double* ToAddress(double* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe void DestroyRange(std.DoubleVector* h, double* A_0, double* A_1)
	{
	}

	/// <summary>
	/// Both MoveRange overloads for doubles do the same work. The extra std.ax argument of the
	/// second is ignored, and UninitializedMove's result is discarded.
	/// </summary>
	internal static unsafe void MoveRange(std.DoubleVector* h, double* _First, double* _Last, double* _Dest)
	{
		UninitializedMove(_First, _Last, _Dest, (std.DoubleAllocator*)h);
	}

	internal static unsafe ulong MaxSize(std.DoubleVector* h)
	{
		return 2305843009213693951ul;
	}

	/// <summary>
	/// As with the ATL.CString version, a count over MaxSize turns into ulong.MaxValue bytes
	/// before allocation.
	/// </summary>
	internal static unsafe double* AllocateElements(std.DoubleAllocator* h, ulong _Count)
	{
		return (double*)Allocate(GetByteCount(_Count));
	}

	internal static unsafe ulong MaxSize(std.DoubleAllocator* A_0)
	{
		return 2305843009213693951ul;
	}

	internal static unsafe std.DoubleAllocator* GetAllocatorConst(std.of* h)
	{
		return (std.DoubleAllocator*)h;
	}

	internal static unsafe void MoveRange(std.DoubleVector* h, double* _First, double* _Last, double* _Dest, std.ax _Unnamed_param3)
	{
		UninitializedMove(_First, _Last, _Dest, (std.DoubleAllocator*)h);
	}

	internal static unsafe std.DoubleAllocator* GetAllocatorConst(std.oi* h)
	{
		return (std.DoubleAllocator*)h;
	}

	/// <summary>
	/// Same element count as the ATL.CString version, because a double is also 8 bytes.
	/// </summary>
	internal static unsafe long Distance(double** _First, double** _Last)
	{
		return *(long*)_Last - *(long*)_First >> 3;
	}

	internal static unsafe double* Unfancy(double* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe double* SeekWrapped(double* _Src, long _Unnamed_param1)
	{
		return _Src;
	}

	internal static unsafe void SeekIterator(double** _It, double* _UIt)
	{
		*(long*)_It = (long)_UIt;
	}

	/// <summary>
	/// Writes exactly 8 bytes from data through Write, in the machine's in-memory byte order. The
	/// reading side must expect the same width and order.
	/// </summary>
	internal static unsafe CncGaf.UtArchive* WriteToArchive(CncGaf.UtArchive* ar, double* data)
	{
		Write(ar, data, 8u);
		return ar;
	}

	/// <summary>
	/// Same 8-byte raw write as the double overload, so a long and a double take the same width in
	/// the archive.
	/// </summary>
	internal static unsafe CncGaf.UtArchive* WriteToArchive(CncGaf.UtArchive* ar, long* data)
	{
		Write(ar, data, 8u);
		return ar;
	}

	internal static unsafe ulong GetClassId(CncGaf.oq* h)
	{
		return 20802ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.oy* h)
	{
		return 20835ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.oz* h)
	{
		return 20739ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.pa* h)
	{
		return 20737ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.pk* h)
	{
		return 20791ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.pl* h)
	{
		return 20784ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.pt* h)
	{
		return 20790ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.py* h)
	{
		return 20787ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.qc* h)
	{
		return 20785ul;
	}

	/// <summary>
	/// Same pattern as the ATL.CString form: Destruct always runs, and the 144-byte block is freed
	/// only when bit 0 of flags is set. The size passed to delete must match the allocated object
	/// size.
	/// </summary>
	internal static unsafe void* DeletingDestructor(IOF.StreamIteratorBase* h, uint flags)
	{
		Destruct(h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 144ul);
		}
		return h;
	}

	internal static unsafe CncGaf.di* AsBase(CncGaf.dh* h)
	{
		return (CncGaf.di*)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IdNotEquals(CncGaf.DbId2* h, CncGaf.DbId2* id)
	{
		// Compares the two 8-byte id words; equal ids give false.
		return *(long*)id != *(long*)h;
	}

	/// <summary>
	/// Reads id once into p before either write, so even if h or n is the same address as id, both
	/// still receive the original value. Returns n, not h.
	/// </summary>
	internal static unsafe CncGaf.DbId2* AssignIdToBoth(CncGaf.DbId2* h, CncGaf.DbId2* n, CncGaf.DbId2* id)
	{
		long p = *(long*)id;
		*(long*)h = p;
		*(long*)n = p;
		return n;
	}

	/// <summary>
	/// Same layout as the double vector: base pointer at offset 0 and an 8-byte stride, so _Pos 2
	/// is base + 16.
	/// </summary>
	internal static unsafe ATL.CString* ElementAt(std.CStringVector* h, ulong _Pos)
	{
		return (ATL.CString*)((long)(_Pos * 8ul) + *(long*)h);
	}

	internal static unsafe void Tidy(std.CStringVector* h)
	{
		FreeVector(h);
	}

	internal static unsafe ulong GetClassId(CncGaf.qg* h)
	{
		return 20848ul;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEquals(std.qq* h, std.qq* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	/// <summary>
	/// The OpaqueLayout32 iterators use the same 32-byte node offset as the 16-byte payload
	/// iterators.
	/// </summary>
	internal static unsafe std.OpaqueLayout32_16* DereferenceConst(std.qq* h)
	{
		return (std.OpaqueLayout32_16*)(*(long*)h + 32L);
	}

	/// <summary>
	/// Copies the node pointer from h into n and returns the destination n.
	/// </summary>
	internal static unsafe std.qq* CopyIterator(std.qs* h, std.qq* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEquals(std.qt* h, std.qt* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	internal static unsafe std.OpaqueLayout32_17* DereferenceConst(std.qt* h)
	{
		return (std.OpaqueLayout32_17*)(*(long*)h + 32L);
	}

	internal static unsafe std.qt* CopyIterator(std.qv* h, std.qt* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEquals(std.qw* h, std.qw* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	internal static unsafe std.qw* Increment(std.qw* h)
	{
		IncrementNode((std.rt*)h);
		return h;
	}

	internal static unsafe std.OpaqueLayout16_14* DereferenceConst(std.qw* h)
	{
		return (std.OpaqueLayout16_14*)(*(long*)h + 32L);
	}

	internal static unsafe std.qw* ResetIterator(std.qw* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe std.qw* CopyIterator(std.qy* h, std.qw* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEquals(std.qz* h, std.qz* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	internal static unsafe std.qz* Increment(std.qz* h)
	{
		IncrementNode((std.rx*)h);
		return h;
	}

	/// <summary>
	/// The OpaqueLayout8 iterators place the element 28 bytes into the node, not 32. A reset
	/// iterator therefore dereferences to address 28.
	/// </summary>
	internal static unsafe std.OpaqueLayout8_18* DereferenceConst(std.qz* h)
	{
		return (std.OpaqueLayout8_18*)(*(long*)h + 28L);
	}

	internal static unsafe std.qz* ResetIterator(std.qz* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe std.qz* CopyIterator(std.rb* h, std.qz* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEquals(std.rc* h, std.rc* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	internal static unsafe std.rc* Increment(std.rc* h)
	{
		IncrementNode((std.sb*)h);
		return h;
	}

	internal static unsafe std.OpaqueLayout8_19* DereferenceConst(std.rc* h)
	{
		return (std.OpaqueLayout8_19*)(*(long*)h + 28L);
	}

	internal static unsafe std.rc* ResetIterator(std.rc* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe std.rc* CopyIterator(std.re* h, std.rc* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	internal static unsafe ulong GetClassId(CncGaf.rg* h)
	{
		return 20854ul;
	}

	internal static unsafe std.OpaqueLayout8_19* AddressOf(std.OpaqueLayout8_19* _Val)
	{
		return _Val;
	}

	internal static unsafe std.OpaqueLayout8_18* AddressOf(std.OpaqueLayout8_18* _Val)
	{
		return _Val;
	}

	internal static unsafe std.OpaqueLayout16_14* AddressOf(std.OpaqueLayout16_14* _Val)
	{
		return _Val;
	}

	internal static unsafe std.OpaqueLayout32_17* AddressOf(std.OpaqueLayout32_17* _Val)
	{
		return _Val;
	}

	internal static unsafe std.OpaqueLayout32_16* AddressOf(std.OpaqueLayout32_16* _Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.qq* h, std.qq* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std.qq* Increment(std.qq* h)
	{
		IncrementNode((std.sh*)h);
		return h;
	}

	internal static unsafe std.OpaqueLayout32_16* Dereference(std.qq* h)
	{
		return (std.OpaqueLayout32_16*)(*(long*)h + 32L);
	}

	/// <summary>
	/// Stores only the node pointer. _Plist is ignored, so the iterator keeps no link back to its
	/// list.
	/// </summary>
	internal static unsafe std.qq* InitIterator(std.qq* h, std.rn* _Pnode, std.ro* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	/// <summary>
	/// Reads the list's first 8 bytes as the head node pointer and returns it without checking for
	/// null.
	/// </summary>
	internal static unsafe std.rn** GetHead(std.ro* h)
	{
		return (std.rn**)(*(long*)h);
	}

	internal static unsafe std.ro* AsBase(std.rp* h)
	{
		return (std.ro*)h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.qt* h, std.qt* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std.qt* Increment(std.qt* h)
	{
		IncrementNode((std.sk*)h);
		return h;
	}

	internal static unsafe std.OpaqueLayout32_17* Dereference(std.qt* h)
	{
		return (std.OpaqueLayout32_17*)(*(long*)h + 32L);
	}

	internal static unsafe std.qt* InitIterator(std.qt* h, std.rq* _Pnode, std.rr* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	internal static unsafe std.rq** GetHead(std.rr* h)
	{
		return (std.rq**)(*(long*)h);
	}

	internal static unsafe std.rr* AsBase(std.rs* h)
	{
		return (std.rr*)h;
	}

	/// <summary>
	/// Zeroes the node pointer, the same empty state as the other ResetIterator overloads.
	/// </summary>
	internal static unsafe std.rt* ResetIterator(std.rt* h)
	{
		*(long*)h = 0L;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.qw* h, std.qw* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std.OpaqueLayout16_14* Dereference(std.qw* h)
	{
		return (std.OpaqueLayout16_14*)(*(long*)h + 32L);
	}

	internal static unsafe std.qw* InitIterator(std.qw* h, std.ru* _Pnode, std.rv* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	internal static unsafe std.ru** GetHead(std.rv* h)
	{
		return (std.ru**)(*(long*)h);
	}

	internal static unsafe std.rv* AsBase(std.rw* h)
	{
		return (std.rv*)h;
	}

	internal static unsafe std.rx* ResetIterator(std.rx* h)
	{
		*(long*)h = 0L;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.qz* h, std.qz* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std.OpaqueLayout8_18* Dereference(std.qz* h)
	{
		return (std.OpaqueLayout8_18*)(*(long*)h + 28L);
	}

	internal static unsafe std.qz* InitIterator(std.qz* h, std.ry* _Pnode, std.rz* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	internal static unsafe std.ry** GetHead(std.rz* h)
	{
		return (std.ry**)(*(long*)h);
	}

	internal static unsafe std.rz* AsBase(std.sa* h)
	{
		return (std.rz*)h;
	}

	internal static unsafe std.sb* ResetIterator(std.sb* h)
	{
		*(long*)h = 0L;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.rc* h, std.rc* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe std.OpaqueLayout8_19* Dereference(std.rc* h)
	{
		return (std.OpaqueLayout8_19*)(*(long*)h + 28L);
	}

	internal static unsafe std.rc* InitIterator(std.rc* h, std.sc* _Pnode, std.sd* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	internal static unsafe std.sc** GetHead(std.sd* h)
	{
		return (std.sc**)(*(long*)h);
	}

	internal static unsafe std.sd* AsBase(std.se* h)
	{
		return (std.sd*)h;
	}

	/// <summary>
	/// The sf to sg and sg to ro conversions are chained plain casts, so every level shares one
	/// address.
	/// </summary>
	internal static unsafe std.sg* AsBase(std.sf* h)
	{
		return (std.sg*)h;
	}

	internal static unsafe std.ro* AsBase(std.sg* h)
	{
		return (std.ro*)h;
	}

	/// <summary>
	/// As with the qq form, only _Pnode is stored and _Plist is dropped.
	/// </summary>
	internal static unsafe std.sh* InitIterator(std.sh* h, std.rn* _Pnode, std.ro* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	internal static unsafe std.sj* AsBase(std.si* h)
	{
		return (std.sj*)h;
	}

	internal static unsafe std.rr* AsBase(std.sj* h)
	{
		return (std.rr*)h;
	}

	internal static unsafe std.sk* InitIterator(std.sk* h, std.rq* _Pnode, std.rr* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	internal static unsafe std.sm* AsBase(std.sl* h)
	{
		return (std.sm*)h;
	}

	internal static unsafe std.rv* AsBase(std.sm* h)
	{
		return (std.rv*)h;
	}

	internal static unsafe std.rt* InitIterator(std.rt* h, std.ru* _Pnode, std.rv* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	internal static unsafe std.so* AsBase(std.sn* h)
	{
		return (std.so*)h;
	}

	internal static unsafe std.rz* AsBase(std.so* h)
	{
		return (std.rz*)h;
	}

	internal static unsafe std.rx* InitIterator(std.rx* h, std.ry* _Pnode, std.rz* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	internal static unsafe std.sq* AsBase(std.sp* h)
	{
		return (std.sq*)h;
	}

	internal static unsafe std.sd* AsBase(std.sq* h)
	{
		return (std.sd*)h;
	}

	internal static unsafe std.sb* InitIterator(std.sb* h, std.sc* _Pnode, std.sd* _Plist)
	{
		*(long*)h = (long)_Pnode;
		return h;
	}

	/// <summary>
	/// Identity helper: returns _Val unchanged.
	/// </summary>
	internal static unsafe std.ro* Forward(std.ro* _Val)
	{
		return _Val;
	}

	internal static unsafe std.rr* Forward(std.rr* _Val)
	{
		return _Val;
	}

	internal static unsafe std.rv* Forward(std.rv* _Val)
	{
		return _Val;
	}

	internal static unsafe std.rz* Forward(std.rz* _Val)
	{
		return _Val;
	}

	internal static unsafe std.sd* Forward(std.sd* _Val)
	{
		return _Val;
	}

	internal static unsafe std.OpaqueLayout8_19* Forward(std.OpaqueLayout8_19* _Val)
	{
		return _Val;
	}

	internal static unsafe std.OpaqueLayout8_18* Forward(std.OpaqueLayout8_18* _Val)
	{
		return _Val;
	}

	internal static unsafe std.OpaqueLayout16_14* Forward(std.OpaqueLayout16_14* _Val)
	{
		return _Val;
	}

	internal static unsafe std.OpaqueLayout32_17* Forward(std.OpaqueLayout32_17* _Val)
	{
		return _Val;
	}

	internal static unsafe std.OpaqueLayout32_16* Forward(std.OpaqueLayout32_16* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// No-op: iterators are not registered with any container.
	/// </summary>
	internal static unsafe void Adopt(std._Iterator_base0* h, void* A_0)
	{
	}

	internal static unsafe ulong GetClassId(CncGaf.su* h)
	{
		return 20803ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.sy* h)
	{
		return 20741ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.tg* h)
	{
		return 20817ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.th* h)
	{
		return 20816ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.to* h)
	{
		return 20818ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.ts* h)
	{
		return 20819ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.tx* h)
	{
		return 20740ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.ub* h)
	{
		return 20759ul;
	}

	/// <summary>
	/// The ue through ve overloads return consecutive values, one per type.
	/// </summary>
	internal static unsafe ulong GetClassId(CncGaf.ue* h)
	{
		return 20992ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.ug* h)
	{
		return 20993ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.uk* h)
	{
		return 20994ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.up* h)
	{
		return 20995ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.uu* h)
	{
		return 20996ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.uy* h)
	{
		return 20997ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.va* h)
	{
		return 20998ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.vc* h)
	{
		return 20999ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.ve* h)
	{
		return 21000ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.vg* h)
	{
		return 20743ul;
	}

	/// <summary>
	/// StrategySyncPoint elements are 48 bytes apart, so _Pos 2 is base + 96 from the pointer in
	/// the vector's first 8 bytes. There is no range check.
	/// </summary>
	internal static unsafe IOF.DbIOFNciOperation.StrategySyncPoint* ElementAt(std.SyncPointVector* h, ulong _Pos)
	{
		return (IOF.DbIOFNciOperation.StrategySyncPoint*)((long)(_Pos * 48ul) + *(long*)h);
	}

	/// <summary>
	/// Hands the vector and the value pointer to Append; any growth and copying happen there.
	/// </summary>
	internal static unsafe void PushBack(std.SyncPointVector* h, IOF.DbIOFNciOperation.StrategySyncPoint* _Val)
	{
		Append(h, _Val);
	}

	internal static unsafe void Tidy(std.SyncPointVector* h)
	{
		FreeVector(h);
	}

	internal static unsafe ulong GetClassId(CncGaf.vl* h)
	{
		return 20770ul;
	}

	internal static unsafe ulong GetClassId(CncGaf.vn* h)
	{
		return 20769ul;
	}

	/// <summary>
	/// mh recasts to the first-element pointer, the data block and the allocator at one address,
	/// like the other vector bases.
	/// </summary>
	internal static unsafe IOF.DbIOFNciOperation.StrategySyncPoint** GetFirst(std.mh* h)
	{
		return (IOF.DbIOFNciOperation.StrategySyncPoint**)h;
	}

	internal static unsafe std.SyncPointAllocator* GetAllocator(std.mh* h)
	{
		return (std.SyncPointAllocator*)h;
	}

	internal static unsafe std.SyncPointAllocator* GetAllocatorConst(std.mh* h)
	{
		return (std.SyncPointAllocator*)h;
	}

	internal static unsafe void OrphanRange(std.SyncPointVector* h, IOF.DbIOFNciOperation.StrategySyncPoint* A_0, IOF.DbIOFNciOperation.StrategySyncPoint* A_1)
	{
	}

	/// <summary>
	/// DbId2 elements are one 8-byte id word each, so _Pos 4 is base + 32.
	/// </summary>
	internal static unsafe CncGaf.DbId2* ElementAt(std.DbId2Vector* h, ulong _Pos)
	{
		return (CncGaf.DbId2*)((long)(_Pos * 8ul) + *(long*)h);
	}

	internal static unsafe void Tidy(std.DbId2Vector* h)
	{
		FreeVector(h);
	}

	internal static unsafe std.SyncPointAllocator* GetAllocator(std.mt* h)
	{
		return (std.SyncPointAllocator*)h;
	}

	internal static unsafe std.SyncPointAllocator* GetAllocatorConst(std.mt* h)
	{
		return (std.SyncPointAllocator*)h;
	}

	internal static unsafe IOF.DbIOFNciOperation.StrategySyncPoint** GetFirstConst(std.mh* h)
	{
		return (IOF.DbIOFNciOperation.StrategySyncPoint**)h;
	}

	internal static unsafe std.mu* GetData(std.mh* h)
	{
		return (std.mu*)h;
	}

	internal static unsafe std.mu* GetDataConst(std.mh* h)
	{
		return (std.mu*)h;
	}

	internal static unsafe void Release(std.mh* h)
	{
	}

	/// <summary>
	/// Forwards to the three-argument overload with the vector as the allocator.
	/// </summary>
	internal static unsafe void DestroyRange(std.SyncPointVector* h, IOF.DbIOFNciOperation.StrategySyncPoint* _First, IOF.DbIOFNciOperation.StrategySyncPoint* _Last)
	{
		DestroyRange(_First, _Last, (std.SyncPointAllocator*)h);
	}

	/// <summary>
	/// As with the other vectors, gg recasts to its first-element pointer, data and allocator at
	/// one address.
	/// </summary>
	internal static unsafe CncGaf.DbId2** GetFirst(std.gg* h)
	{
		return (CncGaf.DbId2**)h;
	}

	internal static unsafe CncGaf.DbId2** GetFirstConst(std.gg* h)
	{
		return (CncGaf.DbId2**)h;
	}

	internal static unsafe std.mu* GetData(std.mt* h)
	{
		return (std.mu*)h;
	}

	internal static unsafe std.mu* GetDataConst(std.mt* h)
	{
		return (std.mu*)h;
	}

	internal static unsafe std.gq* GetData(std.gg* h)
	{
		return (std.gq*)h;
	}

	internal static unsafe std.gq* GetDataConst(std.gg* h)
	{
		return (std.gq*)h;
	}

	internal static unsafe std.DbId2Allocator* GetAllocator(std.gg* h)
	{
		return (std.DbId2Allocator*)h;
	}

	internal static unsafe void Release(std.gg* h)
	{
	}

	internal static unsafe void OrphanRange(std.DbId2Vector* h, CncGaf.DbId2* _First, CncGaf.DbId2* _Last)
	{
	}

	internal static unsafe std.gq* GetData(std.gw* h)
	{
		return (std.gq*)h;
	}

	internal static unsafe std.gq* GetDataConst(std.gw* h)
	{
		return (std.gq*)h;
	}

	internal static unsafe std.DbId2Allocator* GetAllocator(std.gw* h)
	{
		return (std.DbId2Allocator*)h;
	}

	internal static unsafe IOF.DbIOFNciOperation.StrategySyncPoint* Forward(IOF.DbIOFNciOperation.StrategySyncPoint* _Arg)
	{
		return _Arg;
	}

	internal static unsafe IOF.DbIOFNciOperation.StrategySyncPoint* ToAddress(IOF.DbIOFNciOperation.StrategySyncPoint* _Arg)
	{
		return _Arg;
	}

	internal static unsafe IOF.DbIOFNciOperation.StrategySyncPoint* Unfancy(IOF.DbIOFNciOperation.StrategySyncPoint* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Same pattern as the string Construct: the allocator is ignored and both pointers go to
	/// CopyConstruct.
	/// </summary>
	internal static unsafe void Construct(std.SyncPointAllocator* _Unnamed_param1, IOF.DbIOFNciOperation.StrategySyncPoint* _Ptr, IOF.DbIOFNciOperation.StrategySyncPoint* h)
	{
		CopyConstruct(_Ptr, h);
	}

	/// <summary>
	/// Empty: destroys nothing in the range.
	/// </summary>
	internal static unsafe void DestroyRange(CncGaf.DbId2* _First, CncGaf.DbId2* _Last, std.DbId2Allocator* _Al)
	{
	}
}
