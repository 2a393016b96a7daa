/*
 * Bit flags for an account, each a distinct power of two, so several combine by bitwise OR. For
 * example, AccountDisabled | NormalAccount is 2 + 512 = 514, and (value & AccountDisabled) != 0
 * tests one bit.
 */
namespace WindowsApplication3
{
    using System;
    using System.ComponentModel;

    [FlagsAttribute]
    public enum AdsUserFlags
    {
        Script = 1,
        AccountDisabled = 2,
        HomeDirectoryRequired = 8,
        AccountLockedOut = 16,
        PasswordNotRequired = 32,
        PasswordCannotChange = 64,
        EncryptedTextPasswordAllowed = 128,
        TempDuplicateAccount = 256,
        NormalAccount = 512,
        InterDomainTrustAccount = 2048,
        WorkstationTrustAccount = 4096,
        ServerTrustAccount = 8192,
        PasswordDoesNotExpire = 65536,
        MnsLogonAccount = 131072,
        SmartCardRequired = 262144,
        TrustedForDelegation = 524288,
        AccountNotDelegated = 1048576,
        UseDesKeyOnly = 2097152,
        DontRequirePreauth = 4194304,
        PasswordExpired = 8388608,
        TrustedToAuthenticateForDelegation = 16777216,
        /// <summary>
        /// Browsable(false) hides this member from property grids and designer listings.
        /// </summary>
        [Browsable(false)]
        NoAuthDataRequired = 33554432
    }
}
