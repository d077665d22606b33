/*
 * Builds the standard response envelopes the business classes return. Methods ending in "s"
 * produce GenericReponseString with string data, and methods ending in "d" produce GenericReponse
 * with object data. Success sets status "success", code 200, a fixed message and a null error. The
 * error builders set status "error", code 400 or 500, null data and a fixed message, and they
 * place the caller's text in error.
 */
using WELNENIX.DRATAFEN.Entities;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public class BusResponse
    {

        public BusResponse()
        {
        }

        public GenericReponseString BSuccess200s(string _sData)
        {
            return new GenericReponseString()
            {
                status = "success",
                statusCode = 200,
                data = _sData,
                message = "Consulta Exitosa",
                error = null
            };
        }

        /// <summary>
        /// The caller's text is stored in error, while message always holds the fixed text for a
        /// handled error.
        /// </summary>
        public GenericReponseString BError400s( string _sError)
        {
            return new GenericReponseString()
            {
                status = "error",
                statusCode = 400,
                data = null,
                message = "Error con excepción controlada",
                error = _sError
            };
        }

        /// <summary>
        /// Used for unexpected failures. The caller's exception text goes in error, alongside the
        /// fixed server-error message.
        /// </summary>
        public GenericReponseString BError500s(string _sError)
        {
            return new GenericReponseString()
            {
                status = "error",
                statusCode = 500,
                data = null,
                message = "Error interno en el servidor",
                error = _sError
            };
        }

        /// <summary>
        /// data accepts any object; the list builders in BusNumerosFrecuentes and BusRFC pass their
        /// List instances here.
        /// </summary>
        public GenericReponse BSuccess200d(object _dData)
        {
            return new GenericReponse()
            {
                status = "success",
                statusCode = 200,
                data = _dData,
                message = "Consulta Exitosa",
                error = null
            };
        }

        public GenericReponse BError400d(string _sError)
        {
            return new GenericReponse()
            {
                status = "error",
                statusCode = 400,
                data = null,
                message = "Error con excepción controlada",
                error = _sError
            };
        }

        public GenericReponse BError500d( string _sError)
        {
            return new GenericReponse()
            {
                status = "error",
                statusCode = 500,
                data = null,
                message = "Error interno en el servidor",
                error = _sError
            };
        }


    }
}
