/*
 * A settings page where the signed-in user changes either the login password or the sales code,
 * with two panels that the "Ver" buttons switch between. A password change checks the fields on
 * the page, then calls the service. It then signs in again with the new password by fetching the
 * balance and the carrier products, and replaces the app's main page with a new PrincipalView
 * built from them. A sales code change checks its fields and calls the service, then stays on this
 * page. Both update handlers turn the activity overlay on through activaAI and turn it off on each
 * early return, on success and in the catch block. The eye buttons switch masking on one entry
 * each and keep its icon in step.
 */
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;

namespace WELNENIX.DRATAFEN.TAE.Views;

public partial class ConfiguracionCambiaPass : ContentPage
{
    private readonly ITAEB tAEB;
    private readonly ITAES tAES;
    private readonly ActivaAI activaAI;
    /// <summary>
    /// Session credentials passed in by the caller. They are used for every service call here and
    /// to check the typed current password. A successful password change builds a new EntLogin
    /// instead of changing this one.
    /// </summary>
    private EntLogin _entLogin;
    private readonly Microsoft.Maui.Media.IMediaPicker mediaPicker;
    public ConfiguracionCambiaPass(ITAEB _tAEB, ITAES _tAES, EntLogin entLogin, ActivaAI activaAI, Microsoft.Maui.Media.IMediaPicker mediaPicker)
    {
        InitializeComponent();

        // Every entry starts masked. Focus is requested first for the password entry and then for
        // the code entry.
        entryConfiguracionPassword.Focus();
        entryConfiguracionPassword.IsPassword = true;
        entryConfiguracionPasswordNew.IsPassword = true;
        entryConfiguracionPasswordConfirma.IsPassword = true;

        entryConfiguracionCodigo.Focus();
        entryConfiguracionCodigo.IsPassword = true;
        entryConfiguracionCodigoNew.IsPassword = true;
        entryConfiguracionCodigoConfirma.IsPassword = true;

        tAEB = _tAEB;
        tAES = _tAES;
        _entLogin = entLogin;
        this.activaAI = activaAI;
        this.mediaPicker = mediaPicker;

        // Matches the masked starting state of entryConfiguracionPassword. The toggle handlers
        // swap this icon each time the mask changes.
        imgBtnPasswordVer.Source = "no_ver.png";
    }

    /// <summary>
    /// Shows the password panel and hides the sales code panel, so only one is visible after either
    /// button.
    /// </summary>
    private void btnConfiguracionVerContra_Clicked(object sender, EventArgs e)
    {
        scklConfiguracionContrasena.IsVisible = true;
        scklConfiguracionCodigoVenta.IsVisible = false;
    }

    private void btnConfiguracionVerCodigo_Clicked(object sender, EventArgs e)
    {
        scklConfiguracionCodigoVenta.IsVisible = true;
        scklConfiguracionContrasena.IsVisible = false;
    }

    /// <summary>
    /// Before going back, the balance is queried again with the stored credentials. If the reply is
    /// missing or not 200, the user sees an alert and stays on this page. The null-conditional
    /// keeps a null response from throwing while the alert text is built.
    /// </summary>
    private async void btnConfiguracionVolverContra_Clicked(object sender, EventArgs e)
    {
        GenericReponseString responseSaldo = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);
        if (responseSaldo == null || responseSaldo.statusCode != 200)
        {
            await DisplayAlert("Alerta", "Reportar a Sistemas " + responseSaldo?.message, "Aceptar");
            return;
        }

        await Navigation.PopAsync();
    }

    /// <summary>
    /// The checks run in a fixed order: three empty-field checks, then new against confirm, then
    /// current against the session password. Only after that is the service called, so a wrong
    /// typed password never reaches the server.
    /// </summary>
    private async void btnConfiguracionActualizaContra_Clicked(object sender, EventArgs e)
    {
        try
        {
            activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "on");
            if (entryConfiguracionPassword.Text == null || entryConfiguracionPassword.Text == "")
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "Se requiere que ingrese la Contraseña Actual", "Aceptar");
                return;
            }

            if (entryConfiguracionPasswordNew.Text == null || entryConfiguracionPasswordNew.Text == "")
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "Se requiere que ingrese la Contraseña Nueva", "Aceptar");
                return;
            }

            if (entryConfiguracionPasswordConfirma.Text == null || entryConfiguracionPasswordConfirma.Text == "")
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "Se requiere que ingrese la Contraseña Nueva para confirmar", "Aceptar");
                return;
            }

            if (entryConfiguracionPasswordNew.Text != entryConfiguracionPasswordConfirma.Text)
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "La nueva contraseña no coincide", "Aceptar");
                return;
            }

            // Compared against the in-memory password from login. This equals the typed value, so
            // the old password sent in the next call matches what the user entered.
            if (entryConfiguracionPassword.Text != _entLogin.contrasena)
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "La contraseña actual no es correcta", "Aceptar");
                return;
            }

            GenericReponseString modificaPassword = await tAES.ConfiguracioPassword(_entLogin.usuario, _entLogin.contrasena, entryConfiguracionPasswordNew.Text);

            // A 400 is handled before the general non-200 branch and shows the response's error
            // field. Any other failure status shows the data field. Reversing the two checks would
            // send 400 to the generic message.
            if (modificaPassword.statusCode == 400)
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "Datos incorrectos, " + modificaPassword.error, "Aceptar");
                return;
            }

            if (modificaPassword.statusCode != 200)
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "Hubo un error reportar a sistemas " + modificaPassword.data, "Aceptar");
                return;
            }

            // A new login entity carries the new password. _entLogin still holds the old one, and
            // the steps below must use the new credentials.
            EntLogin entidadLogin = new EntLogin();
            entidadLogin.usuario = _entLogin.usuario;
            entidadLogin.contrasena = entryConfiguracionPasswordNew.Text;

            // Signing in again with the new password proves it works on the server and yields the
            // balance data that PrincipalView needs. On failure the alert comes before the overlay
            // is turned off.
            GenericReponseString Saldo = await tAEB.Saldo(entidadLogin.usuario, entidadLogin.contrasena);
            if (Saldo == null || Saldo.statusCode != 200)
            {
                await DisplayAlert("Alerta", "Reportar a Sistemas " + Saldo?.message, "Aceptar");
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                return;
            }

            // The carrier product list is also a constructor argument of PrincipalView. A null
            // list stops the flow, but an empty list is allowed through.
            List<Entities.TAEE.EntCarriersProductos> entCarriersProductos = await tAES.GetCarrierProductos(entidadLogin.usuario, entidadLogin.contrasena);
            if (entCarriersProductos == null)
            {
                await DisplayAlert("Alerta", "Reportar a Sistemas carrier nulos", "Aceptar");
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                return;
            }

            // Setting a new NavigationPage as MainPage drops the current navigation stack,
            // including this page. The app continues with the new credentials from a fresh root.
            Microsoft.Maui.Controls.Application.Current.MainPage = new Microsoft.Maui.Controls.NavigationPage(new global::TAE.Views.PrincipalView(tAEB, tAES, entidadLogin, Saldo.data, entCarriersProductos, activaAI, mediaPicker));
            activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
        }
        catch (Exception ex)
        {
            // This also catches failures from the service calls themselves. If
            // ConfiguracioPassword returns null, reading statusCode throws and ends up here.
            activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
            await DisplayAlert("Alerta", "Hubo un error contacte a soporte " + ex.Message.ToString(), "Aceptar");
        }
    }

    /// <summary>
    /// If the entry is masked after the switch, the icon is no_ver.png; if it shows text, ver.png.
    /// The other eye handlers use the same pattern on their own entry and icon.
    /// </summary>
    private void imgBtnPasswordVer_Clicked(object sender, EventArgs e)
    {
        try
        {
            entryConfiguracionPassword.IsPassword = !entryConfiguracionPassword.IsPassword;

            if (entryConfiguracionPassword.IsPassword)
            {
                imgBtnPasswordVer.Source = "no_ver.png";
            }
            else
            {
                imgBtnPasswordVer.Source = "ver.png";
            }
        }
        catch (Exception ex)
        {

            // The handler is synchronous, so it returns without waiting for the alert to close.
            DisplayAlert("Alerta", "Hubo un error, reportar a sistemas " + ex.Message.ToString(), "Aceptar");
        }
    }

    /// <summary>
    /// Same switch as above, for the new password entry.
    /// </summary>
    private void imgBtnPasswordNewVer_Clicked(object sender, EventArgs e)
    {
        try
        {
            entryConfiguracionPasswordNew.IsPassword = !entryConfiguracionPasswordNew.IsPassword;

            if (entryConfiguracionPasswordNew.IsPassword)
            {
                imgBtnPasswordNewVer.Source = "no_ver.png";
            }
            else
            {
                imgBtnPasswordNewVer.Source = "ver.png";
            }
        }
        catch (Exception ex)
        {
            DisplayAlert("Alerta", "Hubo un error, reportar a sistemas " + ex.Message.ToString(), "Aceptar");
        }
    }

    /// <summary>
    /// Same switch as above, for the password confirmation entry.
    /// </summary>
    private void imgBtnPasswordConfirmaVer_Clicked(object sender, EventArgs e)
    {
        try
        {
            entryConfiguracionPasswordConfirma.IsPassword = !entryConfiguracionPasswordConfirma.IsPassword;

            if (entryConfiguracionPasswordConfirma.IsPassword)
            {
                imgBtnPasswordConfirmaVer.Source = "no_ver.png";
            }
            else
            {
                imgBtnPasswordConfirmaVer.Source = "ver.png";
            }
        }
        catch (Exception ex)
        {
            DisplayAlert("Alerta", "Hubo un error, reportar a sistemas " + ex.Message.ToString(), "Aceptar");
        }
    }

    /// <summary>
    /// Same switch as above, for the current sales code entry.
    /// </summary>
    private void imgBtnCodigoVer_Clicked(object sender, EventArgs e)
    {
        try
        {
            entryConfiguracionCodigo.IsPassword = !entryConfiguracionCodigo.IsPassword;

            if (entryConfiguracionCodigo.IsPassword)
            {
                imgBtnCodigoVer.Source = "no_ver.png";
            }
            else
            {
                imgBtnCodigoVer.Source = "ver.png";
            }
        }
        catch (Exception ex)
        {

            DisplayAlert("Alerta", "Hubo un error, reportar a sistemas " + ex.Message.ToString(), "Aceptar");
        }
    }

    /// <summary>
    /// Same switch as above, for the new sales code entry.
    /// </summary>
    private void imgBtnCodigoNewVer_Clicked(object sender, EventArgs e)
    {
        try
        {
            entryConfiguracionCodigoNew.IsPassword = !entryConfiguracionCodigoNew.IsPassword;

            if (entryConfiguracionCodigoNew.IsPassword)
            {
                imgBtnCodigoNewVer.Source = "no_ver.png";
            }
            else
            {
                imgBtnCodigoNewVer.Source = "ver.png";
            }
        }
        catch (Exception ex)
        {
            DisplayAlert("Alerta", "Hubo un error, reportar a sistemas " + ex.Message.ToString(), "Aceptar");
        }
    }

    /// <summary>
    /// Same switch as above, for the sales code confirmation entry.
    /// </summary>
    private void imgBtnCodigoConfirmaVer_Clicked(object sender, EventArgs e)
    {
        try
        {
            entryConfiguracionCodigoConfirma.IsPassword = !entryConfiguracionCodigoConfirma.IsPassword;

            if (entryConfiguracionCodigoConfirma.IsPassword)
            {
                imgBtnCodigoConfirmaVer.Source = "no_ver.png";
            }
            else
            {
                imgBtnCodigoConfirmaVer.Source = "ver.png";
            }
        }
        catch (Exception ex)
        {
            DisplayAlert("Alerta", "Hubo un error, reportar a sistemas " + ex.Message.ToString(), "Aceptar");
        }
    }

    /// <summary>
    /// Unlike the password panel's back button, this goes back without querying the balance first.
    /// </summary>
    private void btnConfiguracionVolverCodigo_Clicked(object sender, EventArgs e)
    {
        Navigation.PopAsync();
    }

    /// <summary>
    /// The current sales code is not checked on the device. It is sent to the service with the new
    /// code, and the reply decides whether it was correct.
    /// </summary>
    private async void btnConfiguracionActulizaCodigo_Clicked(object sender, EventArgs e)
    {
        try
        {
            activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "on");
            if (entryConfiguracionCodigo.Text == null || entryConfiguracionCodigo.Text == "")
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "Se requiere que ingrese el Código de Venta", "Aceptar");
                return;
            }

            if (entryConfiguracionCodigoNew.Text == null || entryConfiguracionCodigoNew.Text == "")
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "Se requiere que ingrese el Código de Venta Nuevo", "Aceptar");
                return;
            }

            if (entryConfiguracionCodigoConfirma.Text == null || entryConfiguracionCodigoConfirma.Text == "")
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "Se requiere que ingrese el Código de Venta Nuevo para confirmar", "Aceptar");
                return;
            }

            if (entryConfiguracionCodigoNew.Text != entryConfiguracionCodigoConfirma.Text)
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "Los Códigos de Venta No Coinciden", "Aceptar");
                return;
            }

            // The argument order is user, password, new code, then current code.
            GenericReponse modificaCodVenta = await tAES.ConfiguracioCodigo(_entLogin.usuario, _entLogin.contrasena, entryConfiguracionCodigoNew.Text, entryConfiguracionCodigo.Text);

            // The status is checked first; a non-200 reply shows the response message appended
            // directly to the alert text.
            if (modificaCodVenta.statusCode != 200)
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "Hubo un error contacte a soporte al actualizar código" + modificaCodVenta.message, "Aceptar");
                return;
            }


            // A 200 reply can still reject the change. Only an explicit false in data counts as
            // rejection and shows the "wrong data" alert.
            if (modificaCodVenta.data == false)
            {
                activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
                await DisplayAlert("Alerta", "Datos incorrectos, verifique información", "Aceptar");
                return;
            }

            // On success the page stays open, and _entLogin is not changed by this flow.
            await DisplayAlert("Alerta", "Código de Venta actualizado correctamente", "Aceptar");
            activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
        }
        catch (Exception ex)
        {
            activaAI.VMActivaAI(activityIConfiguracion, gridConfiguracionActivity, "off");
            await DisplayAlert("Alerta", "Hubo un error contacte a soporte " + ex.Message.ToString(), "Aceptar");
        }
    }
}
