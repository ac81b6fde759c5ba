/*
 * Encrypt and Decrypt run the same XOR routine, since XOR undoes itself. Every byte after the
 * first is XORed with one key byte built from SequenceNumber and P3, so SequenceNumber must match
 * on both ends.
 */
using System;

using BasePanel.Encryption.Interfaces;

namespace BasePanel.Encryption
{
	public class ExclusiveOrEncryptionService : IEncryptionService
	{
		public byte SequenceNumber;

		private bool doEncrypt		= true;
		private string passcode		= "";

		public byte P1;
		public byte P2;
		public byte P3;

		public string Passcode
		{
			get
			{
				return passcode;
			}

			set
			{
				// The passcode needs at least six hex digits, and each pair becomes one byte. A
				// shorter or non-hex string throws before passcode is stored.
				P1 = (byte) Convert.ToInt32( value.Substring(0,2),16);
				P2 = (byte) Convert.ToInt32( value.Substring(2,2),16);
				P3 = (byte) Convert.ToInt32( value.Substring(4,2),16);

				passcode = value;
			}
		}

		public bool DoEncrypt
		{
			set
			{
				doEncrypt = value;
			}
		}

		private byte[] DenCrypt( byte[] data )
		{
			if( !doEncrypt )
				return data;

			int tlen		= data.Length;
			// For example, SequenceNumber 0xFE plus P3 0x05 gives 0x103, and the mask reduces it
			// to key 0x03.
			int key			= ((SequenceNumber + P3) & 0xff);
			byte[] aResult	= new byte[tlen];
							 
			for( int i = 1; i < tlen; i++ )
			{
				aResult[i] = (byte) ( (data[i] ^ key) & 0xff );
			}

			//put the first byte in aResult
			aResult[0] = data[0];

			return aResult;
		}

		#region IEncryptionService Members

		public byte[] Decrypt(byte[] dataToDecrypt)
		{
			return DenCrypt( dataToDecrypt );
		}

		public byte[] Encrypt(byte[] dataToEncrypt)
		{
			return DenCrypt( dataToEncrypt );
		}

		#endregion
	}
}
