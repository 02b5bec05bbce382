/*
 * Exception for a pairing attempt that fails when token validation reports a time zone error; it
 * always carries the same fixed message.
 */
using Ixdavan.Infra;

namespace ZcmCommon.Exceptions
{
    public class AddZalrolinKeycloakInvalidTimeZoneException : IxdavanException
    {
        /// <summary>
        /// The text holds newlines and an HTML anchor tag, which appear literally if shown as plain
        /// text.
        /// </summary>
        private const string c_message = "Pairing failed due to token validation error. Error source: Keycloak Invalid Time Zone Exception. " +
                                        "\nThis error may occur when ZVMA and ZCM clocks are not synched for daylight savings time. " +
                                        "\nFor more details see <a target='_blank' href='https://help.support.example/kb/000005076'>Ixdavan Knowledge Portal</a>";

        public AddZalrolinKeycloakInvalidTimeZoneException() : base( c_message ) 
        {
            
        }
    }
}
