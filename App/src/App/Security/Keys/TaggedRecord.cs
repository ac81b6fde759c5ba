/*
 * Sealed subclass of CertificateException whose constructor passes both arguments unchanged to the
 * base constructor.
 */
namespace App.Security.Keys {
	internal sealed class TaggedRecord : CertificateException {

		public TaggedRecord(int componentClassId, string className) : base(componentClassId, className) {
		}

    }


}
