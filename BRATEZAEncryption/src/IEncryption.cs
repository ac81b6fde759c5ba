/*
 * Declares string encryption and file encryption, with the file operations taking either paths or
 * in-memory streams; CEncryption implements it by delegating to CCrypt.
 */
using System.IO;

namespace BRATEZA.Encryption
{
    public interface IEncryption
    {
        string EncryptString( string sSource );
        string DecryptString( string sSource );
        void EncryptFile(string sInputFileName, string sOutputFileName);
        void DecryptFile(string sFileName, string sOutputFileName);
        MemoryStream EncryptFile( MemoryStream oInputStream );
        MemoryStream DecryptFile( MemoryStream oInputStream );
    }
}
