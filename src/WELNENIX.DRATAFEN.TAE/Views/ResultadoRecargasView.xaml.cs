/*
 * Shows the result of a top-up response on a MAUI page and lets the user go back, email a receipt
 * or share it. The constructor maps the response code to a status, a folio and a comment, and
 * shows them in three labels. It keeps those strings, the company, the amount and the response
 * entity in fields, so the email and share handlers send exactly what is on screen. Each handler
 * turns the activity indicator on through activaAI and turns it off again on every exit path,
 * including its catch block.
 */
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;


namespace WELNENIX.DRATAFEN.TAE.Views;

public partial class ResultadoRecargasView : ContentPage
{
    /// <summary>
    /// Keeps the response data so the handlers can later read op_account and op_authorization.
    /// </summary>
    EntRecarga _recarga = new EntRecarga();
	
    /// <summary>
    /// These three strings are set once in the constructor and reused word for word by the email
    /// and share handlers.
    /// </summary>
    string sEstatus = "";
	string sFolio = "";
	string sComentario = "";
    readonly ITAEB tAEB;
    string _sCompania = "";
    string _sMonto = "";
    readonly ActivaAI activaAI;
    EntLogin _entLogin;

    public ResultadoRecargasView(ITAEB _tAEB, GenericReponse resRecarga, string sCompania, string sMonto, EntLogin entLogin, ActivaAI activaAI)
	{
        InitializeComponent();
        tAEB = _tAEB;
        _sCompania = sCompania;
        _sMonto = sMonto;
        this.activaAI = activaAI;
        _entLogin = entLogin;
        EntRecarga recarga = resRecarga.data;
        _recarga = recarga;
        // Codes 0 and 1 both count as success and have identical bodies; any other code is
        // reported as a failure.
        switch (resRecarga.data.rcode)
        {
            case 0:
                sEstatus = "Transaccion Exitosa";
                // Only an empty op_authorization falls back to transaction_id; a null one is
                // copied into the folio as is. An id longer than six digits keeps its last six, so
                // 123456789 gives "456789". The D6 format pads a shorter integer id with leading
                // zeros, so 42 gives "000042".
                if (recarga.op_authorization == "")
                {
                    if(recarga.transaction_id.ToString().Length > 6)
                    {
                        sFolio = recarga.transaction_id.ToString().Substring((recarga.transaction_id.ToString().Length-6),6);
                    }
                    else
                    {
                        sFolio = string.Format("{0:D6}", recarga.transaction_id);
                    }
                    
                }
                else
                {
                    sFolio = recarga.op_authorization;
                }
                sComentario = recarga.rcode_description;
                break;
            case 1:
                sEstatus = "Transaccion Exitosa";
                if (recarga.op_authorization == "")
                {
                    if (recarga.transaction_id.ToString().Length > 6)
                    {
                        sFolio = recarga.transaction_id.ToString().Substring((recarga.transaction_id.ToString().Length - 6), 6);
                    }
                    else
                    {
                        sFolio = string.Format("{0:D6}", recarga.transaction_id);
                    }

                }
                else
                {
                    sFolio = recarga.op_authorization;
                }
                sComentario = recarga.rcode_description;
                break;
            default:
                sEstatus = "Transaccion Fracasada";
                if (recarga.op_authorization == "")
                {
                    if (recarga.transaction_id.ToString().Length > 6)
                    {
                        sFolio = recarga.transaction_id.ToString().Substring((recarga.transaction_id.ToString().Length - 6), 6);
                    }
                    else
                    {
                        sFolio = string.Format("{0:D6}", recarga.transaction_id);
                    }

                }
                else
                {
                    sFolio = recarga.op_authorization;
                }
                sComentario = recarga.rcode_description;
                // The text is lower-cased before the comparison, so any capitalisation of this
                // message matches. The status is then replaced, and the folio and comment are
                // cleared.
                if(sComentario.ToLower() == "codigo no valido")
                {
                    sFolio = "";
					sEstatus = "Código no Valido";
                    sComentario = "";
                }
                break;
        }
		lblResultadoEstatus.Text = sEstatus;
		lblResultadoTicket.Text = sFolio;
		lblResultadoMensaje.Text = sComentario;
	}

    private async void btnResultadoVolver_Clicked(object sender, EventArgs e)
    {
        try
        {
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "on");
            // Re-queries the balance with the stored login. The page closes only on a non-null
            // response with statusCode 200. On a null response, the ?. operator leaves the alert
            // with just its fixed text.
            GenericReponseString respSaldo = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);
            if (respSaldo == null || respSaldo.statusCode != 200)
            {
                activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
                await DisplayAlert("Alerta", "Reportar a Sistemas "+respSaldo?.message, "Aceptar");
                return;
            }
            // The indicator is switched off only after the page has been popped.
            await Navigation.PopAsync();

            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
        }
        catch(Exception ex)
        {
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
            await DisplayAlert("Precaucion", ex.Message.ToString(), "Aceptar");
        }
    }

    private async void imgBtnResultadoCorreo_Clicked(object sender, EventArgs e)
    {
        try
        {
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "on");
            // DisplayPromptAsync returns null when the user cancels, which the next check handles.
            string sCorreo = await DisplayPromptAsync("Correo Electrónico", "Ingresa correo electrónico", "Aceptar", "Cancelar");
			if(sCorreo == null)
			{
				activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
				return;
			}
			if(sCorreo.Length <= 7)
			{
				activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
				return;
			}
            // Only input longer than seven characters reaches this format check, and a failure
            // here does show an alert.
            if (tAEB.verificaCorreo(sCorreo) == false){
                await DisplayAlert("Precaucion", "Formato de correo no valido", "Aceptar");
				activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
				return;
            }
            // Sends the same status and folio that are on screen; after the "codigo no valido"
            // case the folio is empty. op_authorization is passed in its raw form.
            bool bCorreo = tAEB.correoFormato1(sCorreo, sEstatus, _sCompania, sFolio, _sMonto, _recarga.op_account, _recarga.op_authorization);
            if (bCorreo == false)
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
        catch (Exception)
        {
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
            await DisplayAlert("Precaucion", "Hubo un error, reportarlo a sistemas", "Aceptar");
        }
    }

    private async void imgBtnResultadoCompartir_Clicked(object sender, EventArgs e)
    {
        string sTextoCompartir = "";
        try
        {
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "on");
            // Builds one newline-separated text from the recarga account and the stored display
            // fields. Share.RequestAsync then hands it to the system share sheet.
            sTextoCompartir = "Recarga Electrónica ";
            sTextoCompartir = sTextoCompartir + "\n Celular: " + _recarga.op_account;
            sTextoCompartir = sTextoCompartir + "\n Compañia: " + _sCompania;
            sTextoCompartir = sTextoCompartir + "\n Monto: " + _sMonto;
            sTextoCompartir = sTextoCompartir + "\n Estatus: " + sEstatus;
            sTextoCompartir = sTextoCompartir + "\n Folio: " + sFolio;
            sTextoCompartir = sTextoCompartir + "\n Comentarios: " + sComentario;
            await Share.RequestAsync(new ShareTextRequest
            {
                Text = sTextoCompartir
            });
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
        }
        catch (Exception ex)
        {
            activaAI.VMActivaAI(activityIResultados, gridResultadosActivity, "off");
            // Unlike the email handler, this alert includes the exception message.
            await DisplayAlert("Precaucion", "Hubo un error, reportarlo a sistemas "+ex.Message.ToString(), "Aceptar");
        }
    }
}
