/*
 * Opens a named Windows system certificate store through CertOpenStore, and turns a null handle
 * into a CertificateException that carries the formatted last OS error.
 */
namespace App.Security.Keys {
using System;








using nsoftware.Sys.Internal.Public;



internal sealed class CertStoreOpener {

  // Opens a system certificate store by name.
  internal static IntPtr OpenCertificateStore(int flags, String storeName) {
    IntPtr hStore = WinSSL.CertOpenStore(10 /* CERT_STORE_PROV_SYSTEM_W */, 0,
      IntPtr.Zero, flags, storeName);
    if (hStore == IntPtr.Zero) {
      String c = "Cannot open certificate store: " + NSSystem.FormatLastError();
      throw new CertificateException(271, c);
    }
    return hStore;
  }
  internal static int[] cipherSuites;
}

}
