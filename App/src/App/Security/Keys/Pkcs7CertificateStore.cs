/*
 * Reads certificates out of a PKCS#7 signed-data structure, given as bytes or a file path, into
 * the inherited Entries list. It then picks one certificate by subject text or public key blob and
 * describes it as a CertificateInfo. The static helpers build an empty signed-data container and
 * append DER certificates to one, without needing a store instance.
 */
using System;
namespace App.Security.Keys{

	internal sealed class Pkcs7CertificateStore : CertificateStore, IConnectionHost {
		protected internal Pkcs7CertificateStore() : base() {}

		// OPEN

		public override void WriteFrame(int inmode, byte[] incertstore, string inpassword) 
		{
			// Mode 11 treats the bytes as a file path, and an unreadable file throws. Any other
			// mode passes the bytes straight to loadCertificates, with no check for empty input.
			if (inmode == 11) { /* file */
				FileHandle file = new FileHandle(BufferConverter.GetString(incertstore));

				if (!file.CanRead()) throw new CertificateException(303, "Could not open file (" + file.GetPath() + ").");

				byte[] buffer = new byte[65536]; int totalbytes = 0;
				ByteAccumulator core = new ByteAccumulator();

				try {
					FileUploadSource br = new FileUploadSource(file);
					while ( (totalbytes = br.Read(buffer))> 0 ) { core.Write(buffer, 0, totalbytes); }
					br.Close();
				} catch (Exception) {
					throw new CertificateException(305, "Could not read file (" + file.GetPath() + ").");
				}

				incertstore = core.ToArray();
			}

			loadCertificates(incertstore);
		}

		/// <summary>
		/// Rejects anything whose content is not SignedData, then adds one entry per embedded
		/// certificate, in order. LocalKeyId is filled from GetIssuerName, so GetResponseBytes
		/// reports that name as the key id, and FriendlyName stays empty.
		/// </summary>
		private void loadCertificates(byte[] der) 
		{
			ContentInfo ci = new ContentInfo();
			ci.Decode(der);
			if (!(ci.Content.Item is SignedData)) 
			{
				throw new CertificateException(271, "Blob is not a correct PKCS7 structure.");			
			}
			SignedData sd = (SignedData)ci.Content.Item;
			
			for (int j = 0; j < sd.Certificates.Count(); j++) {
				CertificateEntry cse = new CertificateEntry();
				cse.Certificate = (Certificate2)sd.Certificates.Get(j);
				cse.LocalKeyId = GetIssuerName(cse.Certificate);
				Entries.Add(cse);
			}
		}

		// find certificate in cert store
		public override CertificateInfo GetResponseBytes(string inkeysubject, byte[] incertstore) 
		{
			// Every entry is checked and later matches override earlier ones. "*" ends on the last
			// entry, and a NamesEqual match always replaces the choice. A case-insensitive
			// substring match is taken only while nothing has been chosen yet. An equal public key
			// blob wins over all of these for its entry.
			CertificateEntry inkey = null;
			for (int j = 0; j < Entries.Count(); j++)
			{
				CertificateEntry cse = (CertificateEntry) Entries.Get(j);

				string subject = GetIssuerName(cse.Certificate);

				if (inkeysubject.Equals("*")) inkey = cse;
				else if (BufferConverter.NamesEqual(subject, inkeysubject)) inkey = cse;
				else if (inkey == null && subject.ToLower().IndexOf(inkeysubject.ToLower())  > -1) inkey = cse;
					
				if (BufferConverter.BytesEqual(incertstore, GetPublicKeyBlob(cse.Certificate))) inkey = cse;

			}
			
			// On a match, every field is filled from the chosen certificate, with the three hashes
			// taken over the same blob. No match throws and leaves Subject and RawKey unchanged.
			CertificateInfo retval = new CertificateInfo();
			if (inkey != null) {
				// Also stores the chosen name on the store itself as a side effect.
				this.Subject = GetIssuerName(inkey.Certificate);
				byte[] certbytes = GetPublicKeyBlob(inkey.Certificate);
				retval.SetEncoded(certbytes);
				retval.SetValidFrom(GetValidFrom(inkey.Certificate));
				retval.SetValidTo(GetValidTo(inkey.Certificate));
				retval.SetExtensions(GetExtensions(inkey.Certificate));
				retval.SetSubjectName(GetSubjectName(inkey.Certificate));
				retval.SetKeyId(inkey.LocalKeyId);
				retval.SetKeyAlgorithm(GetKeyAlgorithm(inkey.Certificate));
				retval.SetKeySize(GetKeySize(inkey.Certificate));
				retval.SetSerialNumber(this.GetSerialNumber(inkey.Certificate));
				retval.SetSignatureAlgorithm(GetSignatureAlgorithm(inkey.Certificate));
				retval.SetSubject(this.Subject);
				retval.SetMD5Hash(CertificateHelper.ComputeHash("MD5", certbytes));
				retval.SetSHA1Hash(CertificateHelper.ComputeHash("SHA1", certbytes));
				retval.SetSHA256Hash(CertificateHelper.ComputeHash("SHA256", certbytes));
				retval.SetVersion(GetCertificateVersion(inkey.Certificate));
				retval.SetFriendlyName(inkey.FriendlyName);
			}
			else {
					throw new CertificateException(272, "Cannot find specified certificate.");
			}
			
			// RawKey ends up holding the MD5 hash of the chosen certificate's blob.
			RawKey = retval.GetMD5Hash();
		
		return retval;
		}

		// create PKCS7 structure
		public static ContentInfo CreateEmptyContent() 
		{
			
			// create certificate container
			ContentInfo retval = new ContentInfo();
			// Builds the container with the SignedData as its content. The inner and outer content
			// types are set to fixed OIDs, and AddCertificate performs the same inner setup when
			// it has to create the SignedData itself.
			retval.Content = new ContentWrapper();

			// create signed data structure
			SignedData sd = new SignedData();
			retval.Content.Item = sd;
			sd.ContentInfo.ContentType.Value = "1.2.840.113549.1.7.1";
                    sd.ContentInfo.ContentType.Write(false); 
                    
                    sd.ContentInfo.Content.Write(false);

			retval.ContentType.Value = "1.2.840.113549.1.7.2";	
	
			return retval;
		}


		// add certificate to collection
		public static void AddCertificate(ContentInfo store, byte[] der) 
		{
			// create certificate container, if empty
			if (store.Content == null)
			{
				// A store without content gets a new wrapper, so an empty ContentInfo can be
				// passed in.
				store.Content = new ContentWrapper();
			}
			
			// This cast throws InvalidCastException if the content holds some other type; only a
			// null item leads to the creation below.
			SignedData sd = (SignedData)store.Content.Item;
				
			// create signed data structure, if empty
			if (sd == null)
			{
				sd = new SignedData();
				store.Content.Item = sd;
				sd.ContentInfo.ContentType.Value = "1.2.840.113549.1.7.1";
                    sd.ContentInfo.ContentType.Write(false); 
                    
                    sd.ContentInfo.Content.Write(false);
			}

			// The DER bytes are decoded into an OctetStringData and attached as the certificate's
			// data before it is appended to the signed data's certificate list.
			Certificate2 cert = new Certificate2();
			OctetStringData data = new OctetStringData();
			data.Decode(der);
			cert.Data = data;
			
			sd.Certificates.Add(cert);	
		}
	}
}
