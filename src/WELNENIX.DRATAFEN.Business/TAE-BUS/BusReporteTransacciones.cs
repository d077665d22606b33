using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public class BusReporteTransacciones
    {


        private readonly BusResponse busResponse;
        public readonly ITAES tAES;
        private readonly BusLimpiaSOAP busLimpiaSOAP;

        public BusReporteTransacciones(BusResponse busResponse, ITAES tAES, BusLimpiaSOAP busLimpiaSOAP){
            this.busResponse = busResponse;
            this.tAES = tAES;
            this.busLimpiaSOAP = busLimpiaSOAP;
        
        }


        /// <summary>
        /// Unlike the other reports, an empty result is treated as an error here. Zero parsed rows
        /// returns a 400 with a null message.
        /// </summary>
        public async Task<GenericReponse> BReporteTransacciones(string _sUsuario,string _sPassword,DateTime _dFecha,string _sCelular){

            try
            {
                GenericReponse respuesta = await tAES.ReporteTransacciones(_sUsuario, _sPassword, _dFecha, _sCelular);

                if (respuesta == null)
                    return busResponse.BError400d("Error de interface, reportar a sistemas");

                if (respuesta.statusCode != 200)
                    return busResponse.BError400d(respuesta.message.ToString());

                if (respuesta.data == null)
                    return busResponse.BError400d("Error en balance, reportar a sistemas");


                List<EntReporteTransacciones> lstTransacciones = new List<EntReporteTransacciones>();

                int numeroDatos;
                // The first piece before "<valor>" is skipped, as in BReporteDeposito. Regex.Split
                // requires data to be a string at run time.
                string[] arrResultados = Regex.Split(respuesta.data, "<valor>");
                numeroDatos = arrResultados.Length;

                string[] splitLimpios;

                if (numeroDatos > 1)
                {
                    for (int i = 0; i < arrResultados.Length -1; i++)
                    {
                        string[] limpieza = { "carrier", "celular", "monto", "resultado", "folio","fecha"};
                        // splitLimpios indices follow the order of limpieza. Reordering the tags
                        // remaps carrier, celular, monto, resultado, folio and fecha.
                        splitLimpios = busLimpiaSOAP.BLimpiaSOAP(arrResultados[i+1], limpieza);
 
                        lstTransacciones.Add(new EntReporteTransacciones(){
                            carrier= splitLimpios[0],
                            celular = splitLimpios[1],
                            monto = splitLimpios[2], 
                            resultado = splitLimpios[3],
                            folio = splitLimpios[4], 
                            fecha = splitLimpios[5]

                        });
                    }
                }

                if(lstTransacciones == null)
                    return busResponse.BError400d(null);

                if(lstTransacciones.Count<=0)
                    return busResponse.BError400d(null);

                return busResponse.BSuccess200d(lstTransacciones);
            }
            catch (Exception ex)
            {
                return busResponse.BError500d(ex.Message.ToString());
            }

        
        }

    }
}
