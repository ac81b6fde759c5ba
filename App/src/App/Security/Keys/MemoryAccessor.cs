namespace App.Security.Keys
{
	/// <summary>
	/// Two interchangeable implementations route Transform and Checksum to different
	/// BufferConverter helpers with identical argument order.
	/// </summary>
	internal abstract class MemoryAccessor
	{
		public abstract void Transform(long p0, byte[] p1, int p2, int p3);

		public abstract long Checksum(byte[] p0, int p1, int p2);
	}

	internal sealed class DirectMemoryAccessor : MemoryAccessor
	{
		internal static byte[] SharedBuffer = null;
		
		public override void Transform(long a, byte[] b, int d, int e)
		{
			BufferConverter.h(a, b, d, e);
		}
				
		public override long Checksum(byte[] a, int b, int d)
		{
			return BufferConverter.g(a, b, d);
		}
	}

	internal sealed class SafeMemoryAccessor : MemoryAccessor
	{
		public override void Transform(long a, byte[] b, int d, int e)
		{
			BufferConverter.L(a, b, d, e);
		}
				
		public override long Checksum(byte[] a, int b, int d)
		{
			return BufferConverter.l(a, b, d);
		}
	}
}
