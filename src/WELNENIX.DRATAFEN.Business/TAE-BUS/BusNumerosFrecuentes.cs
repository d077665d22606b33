/*
 * Fetches a user's frequent phone numbers from the TAES service and turns the raw text reply into
 * a list of EntNumerosFrecuentes wrapped in a GenericReponse. The reply is checked in turn for
 * null, a status other than 200 and null data, and each of these becomes a 400 response. The data
 * is split on "<valor>", and BLimpiaSOAP pulls the "cellular" value out of each non-empty piece.
 * An exception thrown inside the try becomes a 500 response carrying its message.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public class BusNumerosFrecuentes
    {

        private readonly ITAES tAES;
        private readonly BusResponse busResponse;
        private readonly BusLimpiaSOAP busLimpiaSOAP;

        public BusNumerosFrecuentes(ITAES _tAES, BusResponse _busResponse, BusLimpiaSOAP _busLimpiaSOAP)
        {
            this.tAES = _tAES;
            this.busResponse = _busResponse;
            this.busLimpiaSOAP = _busLimpiaSOAP;
        }

        public async Task<GenericReponse> BNumerosFrecuentes(string usuario, string password)
        {
            try
            {
                GenericReponseString respuesta = await this.tAES.NumeroFrecuentes(usuario, password);
                if (respuesta == null)
                    return busResponse.BError400d("Error de interface, reportar a sistemas");

                // If message is null, ToString throws here and the catch turns the call into a 500
                // response.
                if (respuesta.statusCode != 200)
                    return busResponse.BError400d(respuesta.message.ToString());

                if (respuesta.data == null)
                    return busResponse.BError400d("Error en balance, reportar a sistemas");

                string[] arrSaldo = respuesta.data.Split("<valor>");
                List<EntNumerosFrecuentes> listaNumerosFrecuentes = new List<EntNumerosFrecuentes>();
                if (arrSaldo.Length == 0)
                    return null;
                // Only kept pieces advance the counter, so ids stay consecutive:
                // "<valor>A<valor>B" splits into "", "A" and "B", and the leading "" is skipped,
                // giving ids 0 and 1.
                int iContador = 0;
                foreach (string data in arrSaldo)
                {
                    if (!(data == null || data == ""))
                    {
                        listaNumerosFrecuentes.Add(new EntNumerosFrecuentes()
                        {
                            iId = iContador,
                            sCelular = busLimpiaSOAP.BLimpiaSOAP(data, "cellular"),
                        });
                        iContador++;
                    }
                }
                return busResponse.BSuccess200d(listaNumerosFrecuentes);
            }
            catch (Exception ex)
            {
                return busResponse.BError500d(ex.Message.ToString());
            }

        }

    }
}
