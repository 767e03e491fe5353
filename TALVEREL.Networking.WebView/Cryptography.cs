using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace TALVEREL.Networking.WebView
{
    public class Cryptography
    {
        public enum SymmProvEnum
        {
            DES,
            RC2,
            Rijndael
        }

        private SymmetricAlgorithm mobjCryptoService;

        public Cryptography(SymmProvEnum NetSelected)
        {
            switch (NetSelected)
            {
                case SymmProvEnum.DES: mobjCryptoService = new DESCryptoServiceProvider();
                    break;
                case SymmProvEnum.RC2: mobjCryptoService = new RC2CryptoServiceProvider();
                    break;
                case SymmProvEnum.Rijndael: mobjCryptoService = new RijndaelManaged();
                    break;
            }
        }
        public Cryptography(SymmetricAlgorithm ServiceProvider)
        {
            mobjCryptoService = ServiceProvider;
        }

        private byte[] GetLegalKey(string Key)
        {
            // convert the secret key to byte array; its size is that of the bytes
            byte[] rgbKey = ASCIIEncoding.UTF8.GetBytes(Key);

            if (mobjCryptoService.LegalKeySizes.Length > 0)
            {
                int moreSize = mobjCryptoService.LegalKeySizes[0].MinSize;
                // key sizes are in bits; a key beyond the largest size is cut to it

                while (rgbKey.Length * 8 > moreSize && moreSize < mobjCryptoService.LegalKeySizes[0].MaxSize)
                {
                moreSize += mobjCryptoService.LegalKeySizes[0].SkipSize;
                }
                int keyLength = rgbKey.Length;
                Array.Resize(ref rgbKey, moreSize / 8);
                for (int i = keyLength; i < rgbKey.Length; i++)
                    rgbKey[i] = (byte)' ';
            }
     
            return rgbKey;
        }

        private byte[] GetLegalIV(byte[] rgbKey)
        {
            // the IV is the key's first block, padded when the key is shorter
            byte[] rgbIV = new byte[mobjCryptoService.BlockSize / 8];
            Array.Copy(rgbKey, rgbIV, Math.Min(rgbKey.Length, rgbIV.Length));
            return rgbIV;
        }

        public string Encrypt(string Source, string Key)
        {
            //Convert the source string text to byte array
            byte[] rgbSource = ASCIIEncoding.UTF8.GetBytes(Source);

            //Declare the MemoryStream that will hold our encrypted data.
            MemoryStream msTarget = new MemoryStream();

            byte[] rgbKey = GetLegalKey(Key);
            mobjCryptoService.Key = rgbKey;
            mobjCryptoService.IV = GetLegalIV(rgbKey);

            //Create the encrytor object (interface)
            using ICryptoTransform desEncrypt = mobjCryptoService.CreateEncryptor();

            //Create the CryptoStream that will encypt our data using the encryptor and
            //write it to the MemoryStream that holds the encrypted data.
            using CryptoStream csEncrypted = new CryptoStream(msTarget ,
                desEncrypt, CryptoStreamMode.Write);

            //Write the data to our byte array using the CryptoStream.  This will
            //encrypt the data and "write" it to our MemoryStream.
            csEncrypted.Write(rgbSource, 0, rgbSource.Length);

            //Wait for the data to be fully encrypted and written into the MemoryStream
            csEncrypted.FlushFinalBlock();

            //Read the memory stream buffer into a string and return it.
            return Convert.ToBase64String(msTarget.ToArray());
        }

        public string Decrypt(string Source, string Key)
        {     
            //Convert the source string to a byte array
            byte[] rgbSource = Convert.FromBase64String(Source);

            //Declare our MemoryStream that is filled with our encrypted data and
            //initialize it with our encrypted data
            MemoryStream msSource = new MemoryStream(rgbSource, 0, rgbSource.Length);

            //Declare our DES object that will decrypt the data.
            byte[] rgbKey = GetLegalKey(Key);
            mobjCryptoService.Key = rgbKey;
            mobjCryptoService.IV = GetLegalIV(rgbKey);

            //Create the des object interface
            using ICryptoTransform desDecrypt = mobjCryptoService.CreateDecryptor();

            //Declare our CryptoStream that will decrypt our info using the DES object
            //and copy it to/from our MemoryStream (which holds our encrypted data).
            using CryptoStream csDecrypted = new CryptoStream(msSource,
                desDecrypt, CryptoStreamMode.Read);

            //Declare a StreamReader that will actually do the read/decrypt of the data,
            //passing our CryptoStream to it.
            using StreamReader srTarget = new StreamReader(csDecrypted);

            //Perform the read/write (decrypt)
            return srTarget.ReadToEnd();
        }

        public static bool verifyMd5Hash(string input, string hash)
        {
            string hashOfInput = getMd5Hash(input);
            if (0 == String.Compare(hashOfInput, hash, true))
            {
                return true;
            }
            return false;
        }

        public static string getMd5Hash(string input)
        {
            MD5 md5Hash = MD5.Create();
            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(System.Text.Encoding.Default.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes 
            // and create a string.
            StringBuilder builder = new StringBuilder();

            // Loop through each byte of the hashed data  
            // and format each one as a hexadecimal string. 
            for (int i = 0; i < data.Length; i++)
            {
                builder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return builder.ToString();
        }
    }
}
