/*
 * Turns a string into bytes and bytes back into a string under a named encoding, handing each call
 * to BufferConverter.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
namespace App.Security.Keys
{
	internal sealed class BinaryHelper
	{
		public static byte[] ReadBytesFromText(String text, String encoding)
		{
			return BufferConverter.EE(text, encoding);
		}
		public static String ReadTextFromBytes(byte[] data, String encoding)
		{
			return BufferConverter.EO(data, encoding);
		}
	}
}
