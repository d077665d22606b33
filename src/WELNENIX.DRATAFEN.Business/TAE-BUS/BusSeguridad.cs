/*
 * Encrypts and decrypts strings with AES. The key is the UTF-8 bytes of
 * EntConfiguracion.llaveCifrado, the IV is fixed at 16 zero bytes, and ciphertext is exchanged as
 * Base64. Both methods return fixed strings on failure instead of throwing. Empty or null input to
 * decryption returns "0".
 */
using System;
using System.Security.Cryptography;
using System.Text;
using WELNENIX.DRATAFEN.Entities.TAEE;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public class BusSeguridad
    {
        private string Llave => EntConfiguracion.llaveCifrado;
        public BusSeguridad()
        {
        }

        public string BEncriptar(string dato)
        {
            try
            {
                using Aes aes = Aes.Create();

                // AES accepts only 16, 24 or 32 key bytes. Any other UTF-8 length makes this
                // setter throw, and the method then returns "Error ".
                aes.Key = System.Text.Encoding.UTF8.GetBytes(Llave);
                // BDesencriptar uses the same IV, which is required for it to recover the text
                // produced here.
                aes.IV = new byte[16];

                using ICryptoTransform criptoTransform = aes.CreateEncryptor(aes.Key, aes.IV);
                byte[] byte_datos = System.Text.Encoding.UTF8.GetBytes(dato);
                return Convert.ToBase64String(criptoTransform.TransformFinalBlock(byte_datos, 0, byte_datos.Length));
            }
            catch (Exception)
            {
                return "Error ";
            }
        }

        public string BDesencriptar(string dato)
        {

            // Null or empty input returns "0" without attempting decryption.
            if (dato == null || string.IsNullOrEmpty(dato))
            {
                return "0";
            }
            else
            {
                try
                {
                    using Aes aes = Aes.Create();

                    aes.Key = System.Text.Encoding.UTF8.GetBytes(Llave);
                    aes.IV = new byte[16];
                    using ICryptoTransform criptoTransform = aes.CreateDecryptor(aes.Key, aes.IV);
                    byte[] data_byte = Convert.FromBase64String(dato);
                    byte[] bytes_decryptos = criptoTransform.TransformFinalBlock(data_byte, 0, data_byte.Length);
                    return System.Text.Encoding.UTF8.GetString(bytes_decryptos);
                }
                catch (Exception)
                {
                    // Invalid Base64, a different key or a padding mismatch all end here.
                    return "Error: ";
                }
            }
        }

    }
}
