/*
 * Changes the logged-in user's password and then signs back in with it. Two entries are checked
 * (both filled, identical), and the server update goes through tAES.ConfiguracioPassword using the
 * stored username and current password. On success, the balance and carrier products are fetched
 * again with the new credentials, and PrincipalView becomes the app's root page. The activity
 * indicator is switched on when the update starts and must be switched off on every return path.
 */
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;
using WELNENIX.DRATAFEN.TAE;

namespace TAE.Views;

public partial class CambiaPasswordView : ContentPage
{
    private readonly ITAEB? tAEB;
    private readonly ITAES? tAES;
    private readonly ActivaAI? activaAI;
    private readonly List<EntCarriersProductos> _entCarriersProductos;
    private readonly EntLogin? _entLogin;
    public CambiaPasswordView(ITAEB _tAEB, ITAES _tAES, EntLogin entLogin, List<EntCarriersProductos> entCarriersProductos, ActivaAI activaAI)
	{
		InitializeComponent();
        entryNewPassword.Focus();
        tAEB = _tAEB;
        tAES = _tAES;
        this.activaAI = activaAI;
        // ToList stores a new list, so later changes to the caller's list do not reach this field.
        _entCarriersProductos = entCarriersProductos.ToList();
        _entLogin = entLogin;
        // Both entries start masked, and the eye buttons toggle from this state.
        entryNewPassword.IsPassword = true;
        entryNewPasswordConfirma.IsPassword = true;
    }

    private void imgBtnNewCLoginVer_Clicked(object sender, EventArgs e)
    {
        // The icon is chosen after the flip, so "no_ver.png" shows while the text is hidden.
        entryNewPassword.IsPassword = !entryNewPassword.IsPassword;

        if (entryNewPassword.IsPassword)
        {
            imgBtnNewCLoginVer.Source = "no_ver.png";
        }
        else
        {
            imgBtnNewCLoginVer.Source = "ver.png";
        }
    }

    private void imgBtnNewCLoginVerConfirma_Clicked(object sender, EventArgs e)
    {
        entryNewPasswordConfirma.IsPassword = !entryNewPasswordConfirma.IsPassword;

        if (entryNewPasswordConfirma.IsPassword)
        {
            imgBtnNewCLoginVerConfirma.Source = "no_ver.png";
        }
        else
        {
            imgBtnNewCLoginVerConfirma.Source = "ver.png";
        }
    }

    private void entryNewPassword_Completed(object sender, EventArgs e)
    {
        entryNewPasswordConfirma.Focus();
    }

    private void btnCambiaPasswordSalir_Clicked(object sender, EventArgs e)
    {
        // Replacing MainPage discards the whole navigation stack without changing the password.
        Application.Current.MainPage = new NavigationPage(new MainPage(tAEB, tAES, activaAI));
    }

    private async void btnCambiPasswordActualiza_Clicked(object sender, EventArgs e)
    {

        try
        {
            // Because the indicator is turned on before validation, each early return below turns
            // it off again.
            activaAI.VMActivaAI(activityICambiaPass, gridCambiaPassActivity, "on");

            if (string.IsNullOrEmpty(entryNewPassword.Text))
            {
                await DisplayAlert("Alerta", "Es necesario ingresar una nueva contraseña", "Aceptar");
                activaAI.VMActivaAI(activityICambiaPass, gridCambiaPassActivity, "off");
                return;
            }
            
            if (string.IsNullOrEmpty(entryNewPasswordConfirma.Text))
            {
                await DisplayAlert("Alerta", "Es necesario ingresar una nueva contraseña", "Aceptar");
                activaAI.VMActivaAI(activityICambiaPass, gridCambiaPassActivity, "off");
                return;
            }

            // The != comparison is ordinal and case-sensitive, so for example "Abc1" and "abc1"
            // are rejected as different.
            if (entryNewPassword.Text != entryNewPasswordConfirma.Text)
            {
                await DisplayAlert("Alerta", "Es necesario que las contraseñas coincidan", "Aceptar");
                activaAI.VMActivaAI(activityICambiaPass, gridCambiaPassActivity, "off");
                return;
            }

            // The user is authenticated with the credentials from the original login, and the new
            // password is passed as the third argument.
            GenericReponseString modificaPassword = await tAES.ConfiguracioPassword(_entLogin.usuario, _entLogin.contrasena, entryNewPassword.Text);

            // A 400 status shows the response's error field, and any other non-200 status shows
            // its data field instead.
            if (modificaPassword.statusCode == 400)
            {
                activaAI.VMActivaAI(activityICambiaPass, gridCambiaPassActivity, "off");
                await DisplayAlert("Alerta", "Datos incorrectos, " + modificaPassword.error, "Aceptar");
                return;
            }


            if (modificaPassword.statusCode != 200)
            {
                activaAI.VMActivaAI(activityICambiaPass, gridCambiaPassActivity, "off");
                await DisplayAlert("Alerta", "Hubo un error reportar a sistemas " +modificaPassword.data, "Aceptar");
                return;
            }

            // A fresh EntLogin carries the new password, so the following calls and PrincipalView
            // use it rather than the old one held in _entLogin.
            EntLogin entLoginDatos = new EntLogin();
            entLoginDatos.usuario = _entLogin.usuario;
            entLoginDatos.contrasena = entryNewPassword.Text;

            GenericReponseString Saldo = await tAEB.Saldo(entLoginDatos.usuario, entLoginDatos.contrasena);

            // The null-conditional Saldo?.message keeps the alert from throwing when Saldo is
            // null.
            if (Saldo == null || Saldo.statusCode != 200)
            {

                await DisplayAlert("Alerta", "Reportar a Sistemas " + Saldo?.message, "Aceptar");
                activaAI.VMActivaAI(activityICambiaPass, gridCambiaPassActivity, "off");
                return;
            }

            List<EntCarriersProductos> entCarriersProductos = await tAES.GetCarrierProductos(entLoginDatos.usuario, entLoginDatos.contrasena);

            // Only null is rejected here, so an empty product list still continues to
            // PrincipalView.
            if (entCarriersProductos == null)
            {
                await DisplayAlert("Alerta", "Reportar a Sistemas carrier nulos", "Aceptar");
                activaAI.VMActivaAI(activityICambiaPass, gridCambiaPassActivity, "off");
                return;

            }

            Application.Current.MainPage = new NavigationPage(new PrincipalView(tAEB, tAES, entLoginDatos, Saldo.data, entCarriersProductos, activaAI, MediaPicker.Default));

            activaAI.VMActivaAI(activityICambiaPass, gridCambiaPassActivity, "off");


        }
        catch (Exception ex)
        {
            // Any exception, including one from the service calls, turns the indicator off and
            // shows its message.
            activaAI.VMActivaAI(activityICambiaPass, gridCambiaPassActivity, "off");
            await DisplayAlert("Precaución", ex.Message.ToString(), "Aceptar");
        }
    }
}
