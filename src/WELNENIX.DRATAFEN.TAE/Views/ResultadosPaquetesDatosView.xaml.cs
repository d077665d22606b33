/*
 * Shows the result of a data-package top-up. The constructor turns the response data into a status
 * text, a folio and a comment and writes them to three labels. It also keeps these values in
 * fields so the email and share handlers can reuse them. Each handler calls activaAI with "on"
 * before its async work and "off" on most exit paths. The back button first queries the balance
 * with the stored login and leaves the page only when the response has status 200.
 */
namespace WELNENIX.DRATAFEN.TAE.Views;
using System;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Business.TAE_BUS;
/// <summary>
/// 09/2024: Vista para mostrar los datos del resultado de la recarga de paquetes de datos
/// </summary>
public partial class ResultadosPaquetesDatosView : ContentPage
{
    private readonly ITAEB tAEB;
    private readonly ActivaAI activaAI;
    /// <summary>
    /// Login whose usuario and contrasena are resent in the balance query when the user goes back.
    /// </summary>
    private EntLogin _entLogin;
    /// <summary>
    /// Replaced in the constructor by the response data; op_account and op_authorization are read
    /// later by the email and share handlers.
    /// </summary>
    private EntRecarga _recarga = new EntRecarga();
    /// <summary>
    /// Status, folio and comment are set once in the constructor and then read by both the email
    /// and share handlers.
    /// </summary>
    private string sEstatus = "";
    private string sFolio = "";
    private string sComentario = "";
    private string _sCompania = "";
    private string _sMonto = "";
    public ResultadosPaquetesDatosView(ITAEB _tAEB, GenericReponse resRecarga, string sCompania, string sMonto, EntLogin entLogin, ActivaAI activaAI)
    {
        InitializeComponent();
        this.tAEB = _tAEB;
        EntRecarga oRecarga;
        _sCompania = sCompania;
        this._sMonto = sMonto;
        this.activaAI = activaAI;
        //paquetes 09/2024
        _entLogin = entLogin;
        _recarga = oRecarga = resRecarga.data;
        // An rcode of 0 or 1 counts as success; any other value takes the failure branch, which
        // derives the folio the same way.
        if (resRecarga.data.rcode == 0 || resRecarga.data.rcode == 1)
        {
            sEstatus = "Transaccion Exitosa";
            // A non-empty op_authorization is used as the folio as is; only when it is empty is
            // the folio derived from transaction_id.
            if (oRecarga.op_authorization == "")
            {
                if (oRecarga.transaction_id.ToString().Length > 6)
                {
                    // Keeps the last six digits, e.g. transaction_id 123456789 gives "456789".
                    sFolio = oRecarga.transaction_id.ToString().Substring(oRecarga.transaction_id.ToString().Length - 6, 6);
                }
                else
                {
                    // Shorter ids are zero-padded to six digits, e.g. 42 gives "000042".
                    sFolio = string.Format("{0:D6}", oRecarga.transaction_id);
                }
            }
            else
            {
                sFolio = oRecarga.op_authorization;
            }
            sComentario = oRecarga.rcode_description;
        }
        else
        {
            sEstatus = "Transaccion Fracasada";
            if (oRecarga.op_authorization == "")
            {
                if (oRecarga.transaction_id.ToString().Length > 6)
                {
                    sFolio = oRecarga.transaction_id.ToString().Substring(oRecarga.transaction_id.ToString().Length - 6, 6);
                }
                else
                {
                    sFolio = string.Format("{0:D6}", oRecarga.transaction_id);
                }
            }
            else
            {
                sFolio = oRecarga.op_authorization;
            }
            sComentario = oRecarga.rcode_description;
            // The ToLower call makes the match case-insensitive; in that case the folio and
            // comment are cleared and only the status label explains the result.
            if (sComentario.ToLower() == "codigo no valido")
            {
                sFolio = "";
                sEstatus = "Código no Valido";
                sComentario = "";
            }
        }
        this.lblPaquetesDatosEstatus.Text = sEstatus;
        this.lblPaquetesDatosTicket.Text = sFolio;
        this.lblPaquetesDatosMensaje.Text = sComentario;
    }
    private async void btnPaquetesDatosVolver_Clicked(object sender, EventArgs e)
    {
        try
        {
            //09/2024: Paquetes voltearemos a la pantalla de recarga en su modalidad normal
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "on");
            // The balance must be fetched successfully before leaving; a null response or any
            // status other than 200 keeps the user on this page.
            var datosSaldo = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);
            if (datosSaldo == null || datosSaldo.statusCode != 200)
            {
                activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
                // The null-conditional keeps the alert working when datosSaldo is null, appending
                // nothing after the text.
                await DisplayAlert("Alerta", "Reportar a Sistemas " + datosSaldo?.message, "Aceptar");
                return;
            }
            await Navigation.PopAsync();
        }
        catch (Exception ex)
        {
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
            await DisplayAlert("Precaucion", ex.Message.ToString(), "Aceptar");
        }
    }
    private async void imgBtnPaquetesDatosCorreo_Clicked(object sender, EventArgs e)
    {
        try
        {
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "on");
            // A maxLength of -1 leaves the input unlimited; the prompt returns null when Cancel is
            // pressed.
            string correo = await DisplayPromptAsync("Correo Electrónico", "Ingresa correo electrónico", "Aceptar", "Cancelar", initialValue: "", maxLength: -1, keyboard: null);
            if (correo == null)
            {
                activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
                return;
            }
            if (correo.Length > 7)
            {
                if (!tAEB.verificaCorreo(correo))
                {
                    await DisplayAlert("Precaucion", "Formato de correo no valido", "Aceptar");
                    activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
                    return;
                }
                //Paquetes 09/2024 correo electrónico
                else if (!tAEB.correoFormato1(correo, sEstatus, _sCompania, sFolio, _sMonto, _recarga.op_account,
                    _recarga.op_authorization))
                {
                    await DisplayAlert("Precaucion", "Hubo un error al enviar el correo", "Aceptar");
                    activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
                    return;
                }
                else
                {
                    await DisplayAlert("Alerta", "Correo enviado correctamente", "Aceptar");
                    activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
                    return;
                }
            }
            else
            {
                activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
                return;
            }
        }
        catch (Exception)
        {
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
            await DisplayAlert("Precaucion", "Hubo un error, reportarlo a sistemas", "Aceptar");
        }
    }
    private async void imgBtnPaquetesDatosCompartir_Clicked(object sender, EventArgs e)
    {
        string sMensajeCompartir = "";
        try
        {
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "on");
            // The message is one text with a line per field, reusing the values derived in the
            // constructor.
            sMensajeCompartir = "Recarga Electrónica ";
            sMensajeCompartir = sMensajeCompartir + "\n Celular: " + _recarga.op_account;
            sMensajeCompartir = sMensajeCompartir + "\n Compañia: " + _sCompania;
            sMensajeCompartir = sMensajeCompartir + "\n Monto: " + _sMonto;
            sMensajeCompartir = sMensajeCompartir + "\n Estatus: " + sEstatus;
            sMensajeCompartir = sMensajeCompartir + "\n Folio: " + sFolio;
            sMensajeCompartir = sMensajeCompartir + "\n Comentarios: " + sComentario;
            // Opens the platform share sheet; the indicator is switched off after it returns or in
            // the catch block if it fails.
            await Share.Default.RequestAsync(new ShareTextRequest
            {
                Text = sMensajeCompartir
            });
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
        }
        catch (Exception ex)
        {
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
            await DisplayAlert("Precaucion", "Hubo un error, reportarlo a sistemas " + ex.Message.ToString(), "Aceptar");
        }
    }
}
