using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace App.Security.Keys {
    internal sealed class Packet
    {
        #region Public Fields
        public byte[] FirstBlob;
        public byte[] SecondBlob;
        public byte[] ThirdBlob;
        public int Version = 0;
        public int Flags = 0;
        #endregion

        public Packet() {
        }

        /// <summary>
        /// Writes fields in a fixed order: Version, first length and bytes, Flags, second length
        /// and bytes, third length and bytes. Readers depend on this order, so reordering breaks
        /// compatibility.
        /// </summary>
        public byte[] Serialize() {
			PacketWriter writer = new PacketWriter();

			writer.Ic(this.Version);
			// writing blob size
			int firstLength = (this.FirstBlob == null) ? 0 : this.FirstBlob.Length;
			writer.Ic(firstLength);
			if (firstLength > 0) {
				writer.X(this.FirstBlob);
			}
			writer.Ic(this.Flags);
			// writing blob size
			int secondLength = (this.SecondBlob == null) ? 0 : this.SecondBlob.Length;
			writer.Ic(secondLength);
			if (secondLength > 0) {
				writer.X(this.SecondBlob);
			}
			// writing blob size
			int thirdLength = (this.ThirdBlob == null) ? 0 : this.ThirdBlob.Length;
			writer.Ic(thirdLength);
			if (thirdLength > 0) {
				writer.X(this.ThirdBlob);
			}

            return writer.w();
        }
    }
}
