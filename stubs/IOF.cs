// Stand-in for the host's native intermediate-output types: a stream iterator (144 bytes) and an
// operation's sync point (48 bytes, the Id first).
using System.Runtime.InteropServices;

namespace IOF
{
	[StructLayout(LayoutKind.Sequential, Size = 144)] internal struct StreamIteratorBase { }

	internal struct DbIOFNciOperation
	{
		[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct StrategySyncPoint { }
	}
}
