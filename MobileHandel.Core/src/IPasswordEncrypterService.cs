/*
 * Encrypts a plain password string and decrypts it back, string to string.
 */
namespace MobileHandel.Core.Interfaces
{
    public interface IPasswordEncrypterService
    {
        public string Encrypt(string plain);
        public string Decrypt(string encrypted);
    }
}
