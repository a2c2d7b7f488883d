// Stand-in for the native side of Module1: the host's and the C++ runtime's routines that the
// module calls. Memory comes from the process heap; a vector is three pointers (first element,
// last element, end of block); a tree node is left, parent and right pointers, then a colour byte
// and an is-nil byte, then its payload.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe void* @new(ulong _Size)
	{
		return Marshal.AllocHGlobal((IntPtr)(long)_Size).ToPointer();
	}

	/// <summary>
	/// Blocks of 4096 bytes or more come from the same heap, so delete frees both kinds.
	/// </summary>
	internal static unsafe void* AllocateLarge(ulong _Bytes)
	{
		return @new(_Bytes);
	}

	internal static unsafe void delete(void* _Block, ulong _Size)
	{
		Marshal.FreeHGlobal((IntPtr)_Block);
	}

	internal static unsafe void IncrementNode(std.gj* _It)
	{
		NextNode(_It);
	}

	internal static unsafe void IncrementNode(std.rt* _It)
	{
		NextNode(_It);
	}

	internal static unsafe void IncrementNode(std.rx* _It)
	{
		NextNode(_It);
	}

	internal static unsafe void IncrementNode(std.sb* _It)
	{
		NextNode(_It);
	}

	internal static unsafe void IncrementNode(std.sh* _It)
	{
		NextNode(_It);
	}

	internal static unsafe void IncrementNode(std.sk* _It)
	{
		NextNode(_It);
	}

	/// <summary>
	/// Moves the iterator to the next node in order. Past the last node it reaches the head node,
	/// whose is-nil byte is set.
	/// </summary>
	private static unsafe void NextNode(void* _It)
	{
		byte* node = *(byte**)_It;
		byte* next = *(byte**)(node + 16);
		if (next[25] == 0)
		{
			// The leftmost node of the right subtree.
			while ((*(byte**)next)[25] == 0)
				next = *(byte**)next;
		}
		else
		{
			// Climb while coming up from a right child.
			next = *(byte**)(node + 8);
			while (next[25] == 0 && node == *(byte**)(next + 16))
			{
				node = next;
				next = *(byte**)(node + 8);
			}
		}
		*(byte**)_It = next;
	}

	/// <summary>
	/// Appends a copy of _Val. A full block is replaced by one twice its size.
	/// </summary>
	internal static unsafe void Append(std.SyncPointVector* h, IOF.DbIOFNciOperation.StrategySyncPoint* _Val)
	{
		IOF.DbIOFNciOperation.StrategySyncPoint** v = (IOF.DbIOFNciOperation.StrategySyncPoint**)h;
		if (v[1] == v[2])
		{
			long count = v[1] - v[0];
			long capacity = (count == 0L) ? 1L : count * 2L;
			IOF.DbIOFNciOperation.StrategySyncPoint* block = (IOF.DbIOFNciOperation.StrategySyncPoint*)Allocate((ulong)(capacity * sizeof(IOF.DbIOFNciOperation.StrategySyncPoint)));
			for (long i = 0L; i < count; ++i)
				CopyConstruct(block + i, v[0] + i);
			FreeVector(h);
			v[0] = block;
			v[1] = block + count;
			v[2] = block + capacity;
		}
		CopyConstruct(v[1], _Val);
		++v[1];
	}

	internal static unsafe void FreeVector(std.CStringVector* h)
	{
		DestroyRange(*(ATL.CString**)h, ((ATL.CString**)h)[1], (std.CStringAllocator*)h);
		FreeBlock(h);
	}

	internal static unsafe void FreeVector(std.DoubleVector* h)
	{
		FreeBlock(h);
	}

	internal static unsafe void FreeVector(std.SyncPointVector* h)
	{
		DestroyRange(*(IOF.DbIOFNciOperation.StrategySyncPoint**)h, ((IOF.DbIOFNciOperation.StrategySyncPoint**)h)[1], (std.SyncPointAllocator*)h);
		FreeBlock(h);
	}

	internal static unsafe void FreeVector(std.DbId2Vector* h)
	{
		FreeBlock(h);
	}

	/// <summary>
	/// Frees a vector's block and zeroes its three pointers, leaving an empty vector.
	/// </summary>
	private static unsafe void FreeBlock(void* h)
	{
		long* v = (long*)h;
		if (v[0] != 0L)
		{
			delete((void*)v[0], (ulong)(v[2] - v[0]));
		}
		v[0] = v[1] = v[2] = 0L;
	}

	internal static unsafe void DestroyRange(ATL.CString* _First, ATL.CString* _Last, std.CStringAllocator* _Al)
	{
		for (ATL.CString* p = _First; p != _Last; ++p)
			Destruct(p);
	}

	/// <summary>
	/// A sync point holds plain values, so ending one releases nothing.
	/// </summary>
	internal static unsafe void DestroyRange(IOF.DbIOFNciOperation.StrategySyncPoint* _First, IOF.DbIOFNciOperation.StrategySyncPoint* _Last, std.SyncPointAllocator* _Al)
	{
	}

	internal static unsafe ATL.CString* UninitializedMove(ATL.CString* _First, ATL.CString* _Last, ATL.CString* _Dest, std.CStringAllocator* _Al)
	{
		long bytes = (long)_Last - (long)_First;
		Buffer.MemoryCopy(_First, _Dest, bytes, bytes);
		return _Dest + (_Last - _First);
	}

	internal static unsafe void UninitializedMove(double* _First, double* _Last, double* _Dest, std.DoubleAllocator* _Al)
	{
		long bytes = (long)_Last - (long)_First;
		Buffer.MemoryCopy(_First, _Dest, bytes, bytes);
	}

	internal static unsafe void CopyConstruct(ATL.CString* _Ptr, ATL.CString* h)
	{
		*(long*)_Ptr = *(long*)h;
	}

	internal static unsafe void CopyConstruct(IOF.DbIOFNciOperation.StrategySyncPoint* _Ptr, IOF.DbIOFNciOperation.StrategySyncPoint* h)
	{
		Buffer.MemoryCopy(h, _Ptr, sizeof(IOF.DbIOFNciOperation.StrategySyncPoint), sizeof(IOF.DbIOFNciOperation.StrategySyncPoint));
	}

	/// <summary>
	/// No string data is made without the host's string manager, so a handle releases nothing.
	/// </summary>
	internal static unsafe void Destruct(ATL.CString* _Ptr)
	{
	}

	/// <summary>
	/// The host's archive: nothing here reads it back, so the bytes are not kept.
	/// </summary>
	internal static unsafe void Write(CncGaf.UtArchive* ar, void* data, uint size)
	{
	}

	internal static unsafe void Destruct(IOF.StreamIteratorBase* h)
	{
	}

	/// <summary>
	/// The host hands out its string manager; without the host there is none.
	/// </summary>
	internal static unsafe ATL.IAtlStringMgr* AfxGetStringManager()
	{
		return null;
	}
}
