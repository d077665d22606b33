/*
 * Keeps process-wide static settings for two SOAP services and an FTP folder, and builds a new
 * client for either service on each call. Both factories pass the current address to Binding and
 * to the endpoint, so changing an address property only affects clients created afterwards.
 */
using System.ServiceModel;
using System.Xml;
using TC_AppDESK_httpsok;
using TC_Transact_httpsok;

namespace WELNENIX.DRATAFEN.Services.ServicesMain
{
    public class ServConfiguracion
    {
        public static string direccionAppDESK { get; set; } = "https://service.example/appDesktop/appDesk.asmx";
        public static string direccionNetPay { get; set; } = "https://service.example/Transact/NetPay.asmx";
        public static string direccionFTP { get; set; } = "ftp://service.example/depositos/";
        public static string usuarioFTP { get; set; } = "<FTP_USER>";
        public static string contrasenaFTP { get; set; } = "<FTP_PASSWORD>";
        /// <summary>
        /// Every service class passes this as the key argument of its AppDESK calls. Because it is
        /// static, one value serves all callers.
        /// </summary>
        public static string key { get; set; } = "";

        public static appDESKSoapClient ClienteAppDESK()
        {
            return new appDESKSoapClient(Binding(direccionAppDESK), new EndpointAddress(direccionAppDESK));
        }

        public static NetPayClient ClienteNetPay()
        {
            return new NetPayClient(Binding(direccionNetPay), new EndpointAddress(direccionNetPay));
        }

        private static BasicHttpBinding Binding(string direccion)
        {
            BasicHttpBinding result = new BasicHttpBinding();
            result.MaxBufferSize = int.MaxValue;
            result.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            result.MaxReceivedMessageSize = int.MaxValue;
            result.AllowCookies = true;
            // The scheme decides security. An address starting with https, in any letter case,
            // gets Transport (TLS), and anything else, such as http, gets None.
            result.Security.Mode = direccion.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;
            return result;
        }
    }
}
