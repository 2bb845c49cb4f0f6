/*
 * Checks an RSA signature over a byte array using the public key of a certificate file in the
 * application's base directory. The file name is fixed at construction. Each verify call reloads
 * the file, takes its first certificate, hashes the data with SHA-1 and asks that certificate's
 * RSA key to check the signature.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace PcPosClassLibrary
{
    class Crypto
    {
        string pkFileName;
        public Crypto(string fname)
        {
            pkFileName = fname;
        }
        public bool verify(byte[] data, byte[] signature)
        {
            try
            {
            string currentDirectoryName = System.AppDomain.CurrentDomain.BaseDirectory;
            String certFilename = currentDirectoryName + "\\" + pkFileName;
             X509Certificate2Collection certificateCollection = new X509Certificate2Collection();
              certificateCollection.Import(certFilename, "", X509KeyStorageFlags.PersistKeySet);

            X509Certificate2 certificate = certificateCollection[0];

            RSACryptoServiceProvider rsa = certificate.PublicKey.Key as RSACryptoServiceProvider;

            SHA1Managed sha1 = new SHA1Managed();
            byte[] output = sha1.ComputeHash(data);
            Boolean success = rsa.VerifyHash(output, CryptoConfig.MapNameToOID("SHA1"), signature);
                return success;
            }
            catch(CryptographicException ce)
            {
                // Callers see a failure as a plain Exception that carries the original message,
                // not as a CryptographicException.
                throw new Exception("Cryto operation error : + " + ce.Message);
            }
        }
    }
}
