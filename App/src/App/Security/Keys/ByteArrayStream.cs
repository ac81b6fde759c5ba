/*
 * Hands a MemoryStream over a whole byte array, or over count bytes from offset, to the
 * DataHandler base.
 */
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace App.Security.Keys
{
	internal sealed class ByteArrayStream : DataHandler
	{
		internal ByteArrayStream(byte[] data) : base(new MemoryStream(data))
		{
		}
		internal ByteArrayStream(byte[] data, int offset, int count) : base(new MemoryStream(data, offset, count))
		{
		}
	}
}
