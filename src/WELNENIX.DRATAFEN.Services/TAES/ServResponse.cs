/*
 * Builds the uniform response envelopes used by the service classes. Each outcome exists in a
 * string-data form (suffix s) and an object-data form (suffix d). SRespuestas and SRespuestad sort
 * a raw service reply by its <error> prefix and hand it to the 200 or 400 builder.
 */
using WELNENIX.DRATAFEN.Entities;

namespace WELNENIX.DRATAFEN.Services.TAES
{
    public class ServResponse
    {
        public ServResponse()
        {
        }

        /// <summary>
        /// Success envelopes always carry a null error. Error envelopes always carry null data and
        /// a fixed message for their status.
        /// </summary>
        public GenericReponseString SSuccess200s(string _sData)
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

        public GenericReponseString SError400s(string _sError)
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

        public GenericReponseString SError500s(string _sError)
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

        public GenericReponse SSuccess200d(object _dData)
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

        public GenericReponse SError400d(string _sError)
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

        public GenericReponse SError500d(string _sError)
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

        internal GenericReponseString SRespuestas(string _sRespuesta)
        {
            // For example, "<error>No funds</error>" gives a 400 with error "No funds", and "OK"
            // gives a 200 with data "OK". A null argument throws NullReferenceException, which is
            // why several callers coalesce to an empty string.
            return _sRespuesta.StartsWith("<error>") ? SError400s(SError(_sRespuesta)) : SSuccess200s(_sRespuesta);
        }

        internal GenericReponse SRespuestad(string _sRespuesta)
        {
            return _sRespuesta.StartsWith("<error>") ? SError400d(SError(_sRespuesta)) : SSuccess200d(_sRespuesta);
        }

        /// <summary>
        /// Removes every opening and closing tag anywhere in the text, not just at the ends, so
        /// "&lt;error&gt;a&lt;/error&gt;&lt;error&gt;b&lt;/error&gt;" becomes "ab".
        /// </summary>
        private static string SError(string _sRespuesta)
        {
            return _sRespuesta.Replace("<error>", "").Replace("</error>", "");
        }
    }
}
