namespace PawnManagement.Classes
{
    /// <summary>
    /// Reads the encrypted licence text (license.lic), which SimpleCrypto encrypts.
    /// </summary>
    static class Encryption
    {
        public static string decrypt(string strCipherText)
        {
            return SimpleCrypto.Decrypt(strCipherText);
        }
    }
}
