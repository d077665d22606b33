/*
 * Loads three catalogues (RFC entries, CFDI codes and payment forms) from the TAES service for a
 * user, password and licence, and returns each as a typed list in a GenericReponse. The three
 * methods share one path: a null reply, a status other than 200 or null data becomes a 400
 * response. Otherwise the data is split on "</valor>", and BLimpiaSOAP extracts the named fields
 * from each non-empty piece. Any exception inside the try, including a failed Int32.Parse of an
 * id, becomes a 500 response whose text starts with a fixed support notice.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Services.TAES;
using WELNENIX.DRATAFEN.Entities.TAEE;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public class BusRFC
    {

        /// <summary>
        /// The service that performs the remote catalogue calls.
        /// </summary>
        private readonly ITAES tAES;
        private readonly BusResponse busResponse;
        /// <summary>
        /// Extracts a tagged field's value from one split piece of the reply.
        /// </summary>
        private readonly BusLimpiaSOAP busLimpiaSOAP;

        public BusRFC(ITAES _tAES, BusResponse _busResponse, BusLimpiaSOAP _busLimpiaSOAP
            )
        {
            this.tAES = _tAES;       
            this.busResponse = _busResponse;
            this.busLimpiaSOAP = _busLimpiaSOAP;          
        }

        public async Task<GenericReponse> BRFC(string _sUsuario, string _sPassword, string _sLicencia)
        {

            try
            {
                GenericReponseString respuesta = await this.tAES.RFC(_sUsuario, _sPassword, _sLicencia);

                if (respuesta == null)
                    return busResponse.BError400d("Error de interface, reportar a soporte");

                if (respuesta.statusCode != 200)
                    return busResponse.BError400d(respuesta.message.ToString());

                if (respuesta.data == null)
                    return busResponse.BError400d("Error en datos, reportar a soporte");

                List<EntRFC> lstEntRFC = new List<EntRFC>();
                // With StringSplitOptions.None, empty pieces are kept, for example the trailing ""
                // after a final "</valor>". The check inside the loop skips them.
                string[] arrLista = respuesta.data.Split(new string[] { "</valor>" }, StringSplitOptions.None);
                // For a one-dimensional array, GetLength(0) equals Length, so the loop visits
                // indexes 0 through numeroDatos - 1.
                int numeroDatos  = arrLista.GetLength(0);
                for (int i = 0; i <= numeroDatos - 1; i++)
                {
                    // Only an exactly empty piece is skipped. A piece without a numeric "id" makes
                    // Int32.Parse throw, and the whole call then returns 500 rather than a partial
                    // list.
                    if(arrLista[i] != "")
                    {
                        string sId = busLimpiaSOAP.BLimpiaSOAP(arrLista[i],"id");
                        string sRFC = busLimpiaSOAP.BLimpiaSOAP(arrLista[i], "rfc");

                        lstEntRFC.Add(new EntRFC() { iId = Int32.Parse(sId), sRFC = sRFC });
                    }
                }

                return busResponse.BSuccess200d(lstEntRFC);
            }
            catch(Exception ex)
            {
                return busResponse.BError500d("Hubo un error contacte a soporte, " + ex.Message.ToString());
            }
        }

        public async Task<GenericReponse> BCFDI(string _sUsuario, string _sPassword, string _sLicencia)
        {

            try
            {
               
                // Same validation and parsing as BRFC, with "code" and "descripcion" extracted
                // alongside "id".
                GenericReponseString respuesta = await this.tAES.CFDI(_sUsuario, _sPassword, _sLicencia);

                if (respuesta == null)
                    return busResponse.BError400d("Error de interface, reportar a soporte");

                if (respuesta.statusCode != 200)
                    return busResponse.BError400d(respuesta.message.ToString());

                if (respuesta.data == null)
                    return busResponse.BError400d("Error en datos, reportar a soporte");

                List<EntCFDI> lstEntCFDI = new List<EntCFDI>();
                string[] arrLista = respuesta.data.Split(new string[] { "</valor>" }, StringSplitOptions.None);
                int numeroDatos = arrLista.GetLength(0);
                for (int i= 0; i <= numeroDatos -1; i++)
                {
                    if(arrLista[i] != "")
                    {

                        string sId = busLimpiaSOAP.BLimpiaSOAP(arrLista[i], "id");
                        string sCode = busLimpiaSOAP.BLimpiaSOAP(arrLista[i], "code");
                        string sDesc = busLimpiaSOAP.BLimpiaSOAP(arrLista[i], "descripcion");

                        // The label's number comes from the split index i, not from the count of
                        // items added. Pieces "A", "" and "B" give labels starting "1.- " and "3.-
                        // ".
                        lstEntCFDI.Add(new EntCFDI()
                        {
                            iId = Int32.Parse(sId),
                            sCode = sCode,
                            sDescripcion = sDesc,
                            sEtiqueta = ((i + 1).ToString()) + ".- " + sCode + " " + sDesc
                        });
                    }
                }



                return busResponse.BSuccess200d(lstEntCFDI);
            }
            catch (Exception ex)
            {
                return busResponse.BError500d("Hubo un error contacte a soporte, " + ex.Message.ToString());
            }
        }

        public async Task<GenericReponse> BFORMAPAGO(string _sUsuario, string _sPassword, string _sLicencia)
        {

            try
            {
                // Same flow as BCFDI against the payment-form call, building EntFORMAPAGO items.
                GenericReponseString respuesta = await this.tAES.FORMAPAGO(_sUsuario, _sPassword, _sLicencia);

                if (respuesta == null)
                    return busResponse.BError400d("Error de interface, reportar a soporte");

                if (respuesta.statusCode != 200)
                    return busResponse.BError400d(respuesta.message.ToString());

                if (respuesta.data == null)
                    return busResponse.BError400d("Error en datos, reportar a soporte");

                List<EntFORMAPAGO> lstEntFORMAPAGO = new List<EntFORMAPAGO>();
                string[] arrLista = respuesta.data.Split(new string[] { "</valor>" }, StringSplitOptions.None);
                int numeroDatos = arrLista.GetLength(0);
                for (int i = 0; i <= numeroDatos - 1; i++)
                {
                    if (arrLista[i] != "")
                    {
                        string sId = busLimpiaSOAP.BLimpiaSOAP(arrLista[i], "id");
                        string sCode = busLimpiaSOAP.BLimpiaSOAP(arrLista[i], "code");
                        string sDesc = busLimpiaSOAP.BLimpiaSOAP(arrLista[i], "descripcion");

                        // As in BCFDI, the label is "(i + 1).- code description"; for example, i =
                        // 0 with code "01" and description "Efectivo" gives "1.- 01 Efectivo".
                        lstEntFORMAPAGO.Add(new EntFORMAPAGO()
                        {
                            iId = Int32.Parse(sId),
                            sCode = sCode,
                            sDescripcion = sDesc,
                            sEtiqueta = ((i + 1).ToString()) + ".- " + sCode + " " + sDesc
                        });
                    }
                }

                return busResponse.BSuccess200d(lstEntFORMAPAGO);
            }
            catch (Exception ex)
            {
                return busResponse.BError500d("Hubo un error contacte a soporte, " + ex.Message.ToString());
            }
        }

    }
}
