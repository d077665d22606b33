/*
 * Contact helpers: BLlama opens the dialer through the MAUI Launcher, verificaCorreo validates an
 * address with a regular expression, and correoFormato1 builds an HTML recharge ticket and sends
 * it over SMTP. Server, port, credentials, SSL flag, sender and colours are all read through the
 * EntConfiguracion type name.
 */
using WELNENIX.DRATAFEN.Entities.TAEE;
using System;
using System.Net.Mail;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public class BusSociales: EntConfiguracion
    {
        public BusSociales()
        {
        }


        public object BLlama()
        {
            // The caller receives the Task from OpenAsync, typed as object and not awaited here,
            // so any failure surfaces only if the caller awaits it.
            return Microsoft.Maui.ApplicationModel.Launcher.Default.OpenAsync("tel:5550100000");
        }


        public Boolean verificaCorreo(string _sCorreo = null)
        {
            // The Trim check rejects whitespace-only input, which IsNullOrEmpty lets through; for
            // example, "   " returns false.
            if (string.IsNullOrEmpty(_sCorreo) || _sCorreo.Trim() == "")
            {
                return false;
            }
            else
            {
                return System.Text.RegularExpressions.Regex.IsMatch(_sCorreo,
                @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
        }

        /// <summary>
        /// Returns true once Send completes and false on any exception, so callers learn only
        /// success or failure, not the cause.
        /// </summary>
        public Boolean correoFormato1(string _sCorreo, string _sEstatus, string _sCompania, string _sFolio, string _sMonto, string _sCelular,string _sAutorizacion)
        {

            // Text colour for the ticket's details row, separate from
            // EntConfiguracion.colorGeneral, which colours the borders and header.
            string sColorCabecera = "#0B0B3B";
            try
            {
                using MailMessage mail = new MailMessage();
                using SmtpClient smtpClient = new SmtpClient(EntConfiguracion.smtpClienteCorreo);

                mail.From = new MailAddress(EntConfiguracion.remitenteCorreo);
                mail.IsBodyHtml = true;

                // A null _sCorreo throws in Trim, and the method then returns false.
                mail.To.Add(_sCorreo.Trim());
                mail.Subject = "Ticket: Recarga Tiempo Aire";

                // Lays out a three-column table in which the thin outer columns, coloured with
                // colorGeneral, draw a border. The rows hold the company header, an image, then
                // service, folio, date, result, company, amount, phone and authorization. The date
                // is the device's local time at send, in dd/MM/yyyy HH:mm:ss format.
                mail.Body =
                    "<table style=\"text-align:center;\" cellspacing =\"0\">" +
                    "<tr>" +
                    "<td bgcolor=\"" + EntConfiguracion.colorGeneral + "\" width =\"2px\"></td>" +
                    "<td style=\"background:" + EntConfiguracion.colorGeneral + "; color:white;\"><h1>"+ _sCompania +"</h1></td>" +
                    "<td bgcolor=\"" + EntConfiguracion.colorGeneral + "\" width=\"2px\"></td>" +
                    "</tr> " +
                    "<tr>" +
                    "<td bgcolor=\"" + EntConfiguracion.colorGeneral + "\" width=\"2px;\"></td>" +
                    "<td><img src=\"http://testing.example/ServiciosAndroid/pics/TCHz.png \" width=\"370\"></td>" +
                    "<td bgcolor=\"" + EntConfiguracion.colorGeneral + "\" width=\"2px;\"></td>" +
                    "</tr>" +
                    "<tr>" +
                    "<td colspan = \"3\" bgcolor = \"" + EntConfiguracion.colorGeneral + "\" width = \"2px;\"></td>" +
                    "</tr>" +
                    "<tr style=\"color:" + sColorCabecera + ";\">" +
                    "<td bgcolor=\"" + EntConfiguracion.colorGeneral + "\" width=\"2px;\"></td>" +
                    "<td width=\"370px\">" +
                    "<br/>" +
                    "<strong> TIPO DE SERVICIO:</strong>" +
                    "<br/>" +
                    "Recarga Tiempo Aire" +
                    "<p>" +
                    "<strong>FOLIO:</strong>" +
                    "<br/>" +
                    _sFolio +
                    "</p>" +
                    "<p>" +
                    "<strong>FECHA:</strong>" +
                    "<br/>" +
                    DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss")+
                    "</p>" +
                    "<p>" +
                    "<strong>RESULTADO:</strong>" +
                    "<br/>" +
                    _sEstatus +
                    "</p>" +
                    "<p>" +
                    "<strong>Compañia:</strong>" +
                    "<br/>" +
                    _sCompania +
                    "</p>" +
                    "<p>" +
                    "<strong>MONTO:</strong>" +
                    "<br/>" +
                    _sMonto +
                    "</p>" +
                    "<p>" +
                    "<strong>CELULAR:</strong>" +
                    "<br/>" +
                    _sCelular +
                    "</p>" +
                    "<p>" +
                    "<strong>NUMERO DE AUTORIZACION:</strong>" +
                    "<br/>" +
                    _sAutorizacion +
                    "</p>" +
                    "</td>" +
                    "<td bgcolor=\"" + EntConfiguracion.colorGeneral + "\" width=\"2px\"></td>" +
                     "<tr height=\"40px\">" +
                     "<td bgcolor=\"" + EntConfiguracion.colorGeneral + "\" width = \"2px\"></td>" +
                     "<td style=\"background:" + EntConfiguracion.colorGeneral + "; color: white;\">Dratafen || (55) 50100000 || <a href=\"https://www.company.example/\" style=\"color: white;\">Sitio Web</a></td>" +
                     "<td bgcolor=\"" + EntConfiguracion.colorGeneral + "\" width=\"2px\"></td>" +
                     "</tr> " +
                     "</table>";

                    // Port, credentials and the SSL flag must all be set before Send, because the
                    // client uses them when it connects.
                    smtpClient.Port = EntConfiguracion.puertoCorreo;
                    // Enviamos la autenticación de la cuenta.
                    smtpClient.Credentials = new System.Net.NetworkCredential(EntConfiguracion.usuarioCorreo, EntConfiguracion.contrasenaCorreo);

                // Habilitamos el SSL.
                smtpClient.EnableSsl = EntConfiguracion.sslCorreo;
                // Send is synchronous and blocks the calling thread until the server accepts the
                // message or an error is thrown.
                smtpClient.Send(mail);
                return true;
            }
            catch (Exception)
            {
                // A bad address, a connection failure or rejected credentials all end here as
                // false.
                return false;
            }
            finally
            {
                // Runs after every attempt, whether or not the send succeeded, forcing a full
                // garbage collection.
                GC.Collect();
            }
        }

    }
}
