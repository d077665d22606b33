/*
 * Submits a top-up through NetPay with user, password, an empty third argument, SKU, phone, amount
 * text and np, and returns an object envelope.
 */
using System.Text.Json;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.ServicesMain;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class ServIngresarRecarga
    {
        private readonly ServResponse servResponse;

        public ServIngresarRecarga(ServResponse servResponse)
        {
            this.servResponse = servResponse;
        }

        public async Task<GenericReponse> SIngresaRecarga(string _sUsuario, string _sPassword, string _sSku, string _sCelular, string _sMonto, int np)
        {
            await using var cliente = ServConfiguracion.ClienteNetPay();
            var respuesta = await cliente.TransactionAAsync(_sUsuario, _sPassword, "", _sSku, _sCelular, _sMonto, np);
            string sRespuesta = respuesta.Body.TransactionAResult;
            // A reply starting with <error> becomes a 400 with the tags removed. Any other reply
            // must be JSON for EntRecarga, otherwise JsonException is thrown.
            if (sRespuesta.StartsWith("<error>"))
                return servResponse.SRespuestad(sRespuesta);
            return servResponse.SSuccess200d(JsonSerializer.Deserialize<EntRecarga>(sRespuesta));
        }
    }
}
