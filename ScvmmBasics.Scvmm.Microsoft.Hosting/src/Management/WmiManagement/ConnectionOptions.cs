using System;
using System.IO;
using System.Management;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement
{
   public sealed class ConnectionOptions : System.Management.ConnectionOptions
   {
      #region Helpers

      /// <summary>
      /// Clone the options into a derived class, such as a custom WMI provider base class
      /// </summary>
      /// <param name="options"></param>
      /// <returns></returns>
      internal static ConnectionOptions CreateDerivedOptions( ConnectionOptions options )
      {
         return new ConnectionOptions(
             options.Locale,
             options.Username,
             (string)options.GetType().InvokeMember( "GetPassword", BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, options, null ),
             options.Authority,
             options.Impersonation,
             options.Authentication,
             options.EnablePrivileges,
             options.Context,
             options.Timeout );
      }

      internal class CredentialsHelper
      {
         // Password used to derive the key and the initialization vector for encryption/decryption.
         static readonly string s_defaultPassphrase = Assembly.GetExecutingAssembly().GetName().Name;

         /// <summary>
         /// Decrypt with the default password.
         /// </summary>
         internal static string Decrypt( string cipherText )
         {
            return CredentialsHelper.Decrypt( cipherText, CredentialsHelper.s_defaultPassphrase );
         }

         /// <summary>
         /// Decrypt with the Rijndael algorithm
         /// </summary>
         /// <param name="cipherText"></param>
         /// <param name="passphrase"></param>
         /// <returns></returns>
         static string Decrypt( string cipherText, string passphrase )
         {
            if( cipherText == null )
            {
               return string.Empty;
            }

            RijndaelManaged rijndaelCipher = new RijndaelManaged();

            // Convert the base 64 string into  byte array
            // Convert the cipher string into a byte array
            byte[] cipherTextBytes = Convert.FromBase64String( cipherText );

            // Convert the salt into a byte array
            byte[] saltBytes = Encoding.ASCII.GetBytes( passphrase.Length.ToString() );

            // Create an object that derives the key and the initialization vector from the passphrase and salt
            PasswordDeriveBytes password = new PasswordDeriveBytes( passphrase, saltBytes );

            // Initialize the decryptor with the key and initialisation vector
            ICryptoTransform decryptor = rijndaelCipher.CreateDecryptor( password.GetBytes( 32 ), password.GetBytes( 16 ) );

            MemoryStream memoryStream = new MemoryStream( cipherTextBytes );

            CryptoStream cryptoStream = new CryptoStream( memoryStream, decryptor, CryptoStreamMode.Read );

            byte[] plainTextBytes = new byte[cipherTextBytes.Length];

            int decryptedCount = cryptoStream.Read( plainTextBytes, 0, plainTextBytes.Length );

            // Close both streams
            memoryStream.Close();

            cryptoStream.Close();

            return Encoding.Unicode.GetString( plainTextBytes, 0, decryptedCount );
         }

         /// <summary>
         /// Encrypt with the Rijndael algorithm
         /// </summary>
         /// <param name="plainText"></param>
         /// <returns></returns>
         internal static string Encrypt( string plainText )
         {
            return CredentialsHelper.Encrypt( plainText, CredentialsHelper.s_defaultPassphrase );
         }

         static string Encrypt( string plainText, string passphrase )
         {
            if( WmiUtilities.IsBlankString( plainText ) )
            {
               return null;
            }

            RijndaelManaged rijndaelCipher = new RijndaelManaged();

            // Convert the plainText string into a byte array                        
            byte[] plainTextBytes = Encoding.Unicode.GetBytes( plainText );

            // Convert the salt into a byte[]
            byte[] saltBytes = Encoding.ASCII.GetBytes( passphrase.Length.ToString() );

            // Create an object that derives the key and the initialization vector from the passphrase and salt
            PasswordDeriveBytes password = new PasswordDeriveBytes( passphrase, saltBytes );

            // Initialize the encryptor with the key and iv
            ICryptoTransform encryptor = rijndaelCipher.CreateEncryptor( password.GetBytes( 32 ), password.GetBytes( 16 ) );

            MemoryStream memoryStream = new MemoryStream();

            CryptoStream cryptoStream = new CryptoStream( memoryStream, encryptor, CryptoStreamMode.Write );

            cryptoStream.Write( plainTextBytes, 0, plainTextBytes.Length );

            cryptoStream.FlushFinalBlock();

            // Convert the encrypted stream to an array than a string
            byte[] cipherTextBytes = memoryStream.ToArray();

            memoryStream.Close();

            cryptoStream.Close();

            // Return  the  Base64  encoded  string 
            return Convert.ToBase64String( cipherTextBytes );
         }
      }

      #endregion

      public ConnectionOptions()
      {
      }

      public ConnectionOptions( string locale, string username, string password, string authority, ImpersonationLevel impersonation, AuthenticationLevel authentication, bool enablePrivileges, ManagementNamedValueCollection context, TimeSpan timeout )
          : this( locale, username, password, false, authority, impersonation, authentication, enablePrivileges, context, timeout )
      {
      }

      public ConnectionOptions( string locale, string username, string password, bool encrypted, string authority, ImpersonationLevel impersonation, AuthenticationLevel authentication, bool enablePrivileges, ManagementNamedValueCollection context, TimeSpan timeout )
          : base( locale, username, encrypted ? CredentialsHelper.Decrypt( password ) : password, authority, impersonation, authentication, enablePrivileges, context, timeout )
      {
      }
   }
}
