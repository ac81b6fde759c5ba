/*
 * Owns one security credentials handle and frees it at most once, through Dispose or else through
 * the finalizer. SetOptions records eight option values alongside the handle, and MatchesOptions
 * compares a new set against them field by field.
 */
using System;
using App.Security.Keys;
using nsoftware.Sys.Internal.Public;

namespace App.Security.Keys
{
    internal sealed class CredentialHandle : IDisposable
    {
        private SecHandle handle = null;
        private bool disposed = false;

        public 
    CredentialHandle(SecHandle credentials)
    {
        handle = credentials;
    }
    ~
    CredentialHandle()
    {
        this.Release(false);
    }
    public 
    SecHandle  GetCredentials()
    {
        return handle;
    }
    public 
    void Dispose()
    {
        this.Release(true);
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Errors from FreeCredentialsHandle are swallowed, and handle is cleared in finally. disposed
    /// is set even when there was no handle, so later calls do nothing. The disposing flag does not
    /// change what is freed.
    /// </summary>
    private 
    void Release(bool disposing)
    {
        if (!this.disposed && (handle != null))
        {
            try
            {
                try
                {
                    SecurityBase.FreeCredentialsHandle(handle);
                }
                catch
                {
                }
            }
            finally
            {
                handle = null;
            }
        }
        this.disposed = true;
    }
    /// <summary>
    /// Two wrappers are equal when both hold a handle with the same dwLower and dwUpper. A released
    /// wrapper equals nothing, not even itself.
    /// </summary>
    public override bool Equals(object other)
    {
        if (other == null || !(other is CredentialHandle))
            return false;
        CredentialHandle otherHandle = other as CredentialHandle;
        if (handle == null || otherHandle.GetCredentials() == null)
            return false;
        return handle.dwLower == otherHandle.GetCredentials().dwLower && handle.dwUpper == otherHandle.GetCredentials().dwUpper;
    }
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    public void SetOptions(int  value1, bool  flag1, bool  flag2, bool  flag3, int  value2, string  text1, string  text2, IntPtr  pointer)
    {
        this.optionValue1 = value1;
        this.optionFlag1 = flag1;
        this.optionFlag2 = flag2;
        this.optionFlag3 = flag3;
        this.optionValue2 = value2;
        this.optionText1 = text1;
        this.optionText2 = text2;
        this.optionPointer = pointer;
    }
    /// <summary>
    /// Strings match when both are null or equal by value, and the pointer is compared by its
    /// address value.
    /// </summary>
    public bool MatchesOptions(int  value1, bool  flag1, bool  flag2, bool  flag3, int  value2, string  text1, string  text2, IntPtr  pointer)
    {
        return this.optionValue1 == value1 && this.optionFlag1 == flag1 && this.optionFlag2 == flag2 && this.optionFlag3 == flag3 && this.optionValue2 == value2 && (this.optionText1 == null && text1 == null || this.optionText1 != null && this.optionText1.Equals(text1)) && (this.optionText2 == null && text2 == null || this.optionText2 != null && this.optionText2.Equals(text2)) && this.optionPointer == pointer;
    }
    private int  optionValue1;
    private bool  optionFlag1;
    private bool  optionFlag2;
    private bool  optionFlag3;
    private int  optionValue2;
    private string  optionText1;
    private string  optionText2;
    private IntPtr  optionPointer;
    internal static
    byte[]  SharedBuffer;
    }
}
