/*
 * Lists bank options from NetPay, reports and registers deposits on AppDESK, and sends a file to
 * the FTP folder. Each web call uses its own client, which is disposed at method end. Registering
 * and uploading are independent calls: SIngresaDeposito only forwards the _sRuta text.
 */
using System.Net;
using System.Text.Json;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.ServicesMain;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class ServDeposito
    {
        private readonly ServResponse servResponse;

        public ServDeposito(ServResponse servResponse)
        {
            this.servResponse = servResponse;
        }

        public async Task<List<EntDeposito>?> SDepositos(string _sUsuario, string _sPassword)
        {
            await using var cliente = ServConfiguracion.ClienteNetPay();
            var respuesta = await cliente.GetBankAAsync(_sUsuario, _sPassword);
            return JsonSerializer.Deserialize<List<EntDeposito>>(respuesta.Body.GetBankAResult);
        }

        public async Task<GenericReponseString> SReporteDeposito(string _sUsuario, string _sPassword, DateTime _dFecha)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            var respuesta = await cliente.shPAYNAsync(ServConfiguracion.key, _sUsuario, _sPassword, "", _dFecha);
            // A null reply becomes an empty string, which SRespuestas turns into a 200 success
            // with empty data.
            return servResponse.SRespuestas(respuesta.Body.shPAYNResult ?? "");
        }

        public async Task<GenericReponse> SIngresaDeposito(string _sUsuario, string _sPassword, string _sReferencia, string _sMonto, string _sBanco, DateTime _dFecha, string _sHoraPago, string _sRuta, bool _bCheckRFC, int _iRFC, int _iCFDI, int _iFormaPago)
        {
            await using var cliente = ServConfiguracion.ClienteAppDESK();
            // Bank and amount must be integer text: "150" parses, while "150.50" or "" throws
            // FormatException before any call is made. The date is sent as yyyy-MM-dd, then a
            // space, then _sHoraPago as given.
            var respuesta = await cliente.regPAY3Async(_sUsuario, _sPassword, ServConfiguracion.key, "", int.Parse(_sBanco), _sReferencia, int.Parse(_sMonto), _dFecha.ToString("yyyy-MM-dd") + " " + _sHoraPago, _sRuta, _bCheckRFC, _iRFC, _iCFDI, _iFormaPago);
            return servResponse.SRespuestad(respuesta.Body.regPAY3Result);
        }

        public async Task<bool> SUploadFTP(string FilePath, string pictureName)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ServConfiguracion.direccionFTP + pictureName);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(ServConfiguracion.usuarioFTP, ServConfiguracion.contrasenaFTP);
            using (FileStream archivo = File.OpenRead(FilePath))
            using (Stream destino = await request.GetRequestStreamAsync())
            {
                // The request stream closes at the end of this block. The FTP upload only
                // completes, and GetResponseAsync only reports its status, after that.
                await archivo.CopyToAsync(destino);
            }
            using (FtpWebResponse response = (FtpWebResponse)await request.GetResponseAsync())
            {
                // Only status 226, ClosingData, counts as success. Network or server failures
                // throw WebException rather than returning false.
                return response.StatusCode == FtpStatusCode.ClosingData;
            }
        }
    }
}
