/*
 * Encrypts text with Rijndael in CBC mode and returns Base64, reverses that, and checks a license
 * code against company data. Both ciphers build the same key from a fixed passphrase and salt, so
 * either one reverses the other. License validation first decrypts both inputs. It then folds the
 * company string into a seed, uses the seed to scramble a fixed six-character table, and XORs the
 * company characters into that table. Last, it writes the table as hex and compares it with the
 * license.
 */
using System;

namespace Drarara.Seguridad
{
    public static class Encripta
    {
        /// <summary>
        /// Size of the scrambled table and the cycle length in AplicarSemilla, so a serial always
        /// has 6 × 4 = 24 hex digits.
        /// </summary>
        private const int NumCarac = 6;
        /// <summary>
        /// Each mask keeps one 4-bit group of a 16-bit char; CalcularSerial shifts each group down
        /// to 0..15.
        /// </summary>
        private const int Mask1 = 0x0F - 0x00; // Nibble 1
        private const int Mask2 = 0xF0 - 0x00; // Nibble 2
        private const int Mask3 = 0xF00-0x000; // Nibble 3
        private const int Mask4 = 0xF000-0x0000; // Nibble 4
        /// <summary>
        /// Also the shift for the fourth nibble, since that nibble starts at bit 12.
        /// </summary>
        private const int GSemilla = 12; //Semilla de generación

        public static string Encriptar(string strText)
        {
            return (Encrpyt(strText));
        }
         
        private static string Encrpyt(string plainText)
        {
            // Passed to CreateEncryptor as the IV, so its byte length must match the default
            // 128-bit block size.
            byte[] lstrKeys =
                System.Text.Encoding.ASCII.GetBytes("IV_PLACEHOLDER16");
            byte[] salt =
                System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");
            byte[] plainTextBytes =
                System.Text.Encoding.Default.GetBytes(plainText);
            // Decryption builds the same object with the same arguments, so both sides derive
            // identical key bytes.
            System.Security.Cryptography.PasswordDeriveBytes secretKey = 
                new System.Security.Cryptography.PasswordDeriveBytes("PASSWORD_PLACEHOLDER",
                salt, "SHA1", 2);
            // 32 bytes gives a 256-bit key.
            byte[] lstrSecretKeys = secretKey.GetBytes(32);
            System.Security.Cryptography.RijndaelManaged symmetricKey =
                new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform encryptor = 
                symmetricKey.CreateEncryptor(lstrSecretKeys, lstrKeys);
            System.IO.MemoryStream memoryStream = 
                new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cryptoStream = 
                new System.Security.Cryptography.CryptoStream(memoryStream, 
                encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // Writes the final padded block; without it the last partial block is lost. For
            // example, 5 input bytes come out as 16 bytes, which is 24 Base64 characters.
            cryptoStream.FlushFinalBlock();
            byte[] cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            string cipherText = Convert.ToBase64String(cipherTextBytes);
            return (cipherText);
        }

        public static string DesEncriptar(string strText)
        {
            return (dEncrpyt(strText));
        }

        private static string dEncrpyt(string cipherText)
        {
            byte[] keyBytes =
                System.Text.Encoding.ASCII.GetBytes("IV_PLACEHOLDER16");
            byte[] salt =
                System.Text.Encoding.ASCII.GetBytes("SALT_PLACEHOLDER");
            // Throws FormatException if the input is not valid Base64.
            byte[] cipherTextBytes = 
                System.Convert.FromBase64String(cipherText);
            System.Security.Cryptography.PasswordDeriveBytes secretKey =
                new System.Security.Cryptography.PasswordDeriveBytes("PASSWORD_PLACEHOLDER", 
                salt, "SHA1", 2);
            byte[] lstrSecretKeys = secretKey.GetBytes(32);
            System.Security.Cryptography.RijndaelManaged symmetricKey = 
                new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform decryptor = 
                symmetricKey.CreateDecryptor(lstrSecretKeys, keyBytes);
            System.IO.MemoryStream memoryStream = 
                new System.IO.MemoryStream(cipherTextBytes);
            System.Security.Cryptography.CryptoStream cryptoStream = 
                new System.Security.Cryptography.CryptoStream(memoryStream, 
                decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
            // Padding only adds bytes, so the ciphertext length is enough room for the plaintext.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            int decryptedByteCount = 
                cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            string plainText = 
                System.Text.Encoding.Default.GetString(plainTextBytes, 0, decryptedByteCount);
            return (plainText);
        }

        public static bool ValidadorLicencia(string strValoresEmpresa, string strLicencia)
        {
            return (dValidadorLicencia(strValoresEmpresa, strLicencia));
        }

        private static bool dValidadorLicencia(string strValoresEmpresa, string strLicencia)
        {
            //Primero desencripto los valores recibidos.
            strValoresEmpresa = dEncrpyt(strValoresEmpresa);
            strLicencia = dEncrpyt(strLicencia);
            //Ahora aplico mi algoritmo a los valores de la empresa
            char[] chResult = ObtenerSemilla(strValoresEmpresa);
            // Must follow ObtenerSemilla, because it changes that method's table in place.
            AplicarSemilla(strValoresEmpresa, ref chResult);
            string strSerial = CalcularSerial(chResult);
            // CalcularSerial emits uppercase hex, so the license is uppercased and trailing
            // whitespace is trimmed before the exact comparison.
            bool bln = strSerial.Equals(strLicencia.ToUpper().TrimEnd());
            return (bln);
        }

        private static char[] ObtenerSemilla(string strValoresEmpresa)
        {
            int iCarac;
            int iNumSemilla;
            int iNumSemilla2;
            int iPosicion;
            char[] chResult;
            int iContador;
            // Short inputs are left-padded to 12 characters, e.g. "ABC" becomes "000000000ABC".
            if (strValoresEmpresa.Length < GSemilla)
                strValoresEmpresa = strValoresEmpresa.PadLeft(GSemilla, '0');
            iNumSemilla = 0;
            iNumSemilla2 = 11;
            iPosicion = 1;
            foreach (char chCarac in strValoresEmpresa)
            {
                iCarac = chCarac;
                // Trace for a first char '0' (48): seed = 0 + 48 + 48·0·11 = 48, then the
                // remainders give seed 48 and iNumSemilla2 = (1 + 48) mod 111 = 49.
                iNumSemilla += (iCarac + iCarac * iNumSemilla * iNumSemilla2);
                Math.DivRem(iNumSemilla, (1 << 16), out iNumSemilla);
                iNumSemilla2 = iPosicion + iNumSemilla;
                Math.DivRem(iNumSemilla2, 111, out iNumSemilla2);
                iPosicion++;
            }
            chResult = new char[NumCarac] { 'x', 'm', 'T', '0', '#', '(' };
            for (iContador = 0; iContador < chResult.Length; iContador++)
            {
                // Each slot is XORed with the current seed, and the next seed is seed × new char
                // mod 65536, so every slot depends on all earlier ones.
                chResult[iContador] ^= ((char)iNumSemilla);
                Math.DivRem((iNumSemilla * chResult[iContador]), (1 << 16), out iNumSemilla);
            }
            return (chResult);
        }

        private static void AplicarSemilla(string strValoresEmpresa, ref Char[] chResult)
        {
            char[] chValoresEmpresa;
            int iTope;
            int iContador1;
            int iContador2;
            int iValor;
            chValoresEmpresa = strValoresEmpresa.ToCharArray();
            iTope = chValoresEmpresa.Length;
            for (iContador2 = 0; iContador2 < iTope; )
            {
                // Input characters pair up on mirrored slots: positions 0,1 hit slots 0 and 5,
                // positions 2,3 hit slots 1 and 4, positions 4,5 hit slots 2 and 3, and then the
                // pattern repeats from position 6.
                Math.DivRem(iContador2, NumCarac, out iValor);
                iContador1 = iValor / 2;
                chResult[iContador1] ^= chValoresEmpresa[iContador2++];
                // On odd-length input, the last character has no partner, so the loop stops before
                // reading past the end.
                if (iContador2 == iTope)
                    break;
                chResult[NumCarac - (iContador1 + 1)] ^= chValoresEmpresa[iContador2++];
            }
        }

        private static string CalcularSerial(char[] chResult)
        {
            // Pauses 100 ms on every call.
            System.Threading.Thread.Sleep(100);
            string strSerial = "";
            foreach (char chValor in chResult)
            {
                byte bNib1 = (byte)(chValor & Mask1),
                     bNib2 = (byte)((chValor & Mask2) >> 4),
                     bNib3 = (byte)((chValor & Mask3) >> 8),
                     bNib4 = (byte)((chValor & Mask4) >> GSemilla);
                // Each nibble is formatted on its own, so every char yields exactly four digits
                // (0x003F gives "003F"). Prepending writes the last table slot first.
                strSerial = string.Format("{0}{1}{2}{3}{4}", bNib4.ToString("X"),
                            bNib3.ToString("X"), bNib2.ToString("X"), bNib1.ToString("X"),
                             strSerial);
            }
            return (strSerial);
        }
    }
}
