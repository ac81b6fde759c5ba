/*
 * Reports the length and bytes of the inherited stream w; Reset rewinds it and truncates it to
 * zero.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace App.Security.Keys
{
	internal sealed class MemoryBuffer : DataHandler
	{
		public long GetLength()
		{
			return w.Length;
		}
		public byte[] GetBytes()
		{
			return j();
		}
		public void Reset()
		{
			w.Position = 0;
			w.SetLength(0);
		}
	}
}
