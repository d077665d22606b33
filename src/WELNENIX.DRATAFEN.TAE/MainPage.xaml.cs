/*
 * Runs the login screen: checks connectivity and input, asks the login service for a raw response,
 * then loads the balance and the carrier product list before replacing the root page. Only a login
 * response that contains a "<usuario>" tag counts as success. After that, ValidaCambioPassword
 * picks the next page, either the password-change view or the principal view, which also gets the
 * balance and the media picker. Every early return and the catch turn the loading overlay off
 * again before showing an alert, so the page never stays blocked.
 */
using TAE.Views;
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;

namespace WELNENIX.DRATAFEN.TAE;

public partial class MainPage : ContentPage
{
    private readonly ITAEB tAEB;
    private readonly ITAES tAES;
    private readonly ActivaAI activaAI;
    private readonly IMediaPicker mediaPicker;

    public MainPage(ITAEB _tAEB, ITAES _tAES, ActivaAI activaAI, IMediaPicker mediaPicker = null)
    {
        InitializeComponent();
        tAEB = _tAEB;
        tAES = _tAES;
        this.activaAI = activaAI;
        // Falls back to MediaPicker.Default when no picker is injected, so the views built later
        // always get a non-null picker.
        this.mediaPicker = mediaPicker ?? MediaPicker.Default;
    }

    private async void btnLoginEntrar_Clicked(object sender, EventArgs e)
    {
        try
        {
            activaAI.VMActivaAI(activityILogin, gridLoginActivity, "on");
            if (!tAEB.IsNetworkConnected())
            {
                activaAI.VMActivaAI(activityILogin, gridLoginActivity, "off");
                await DisplayAlert("Alerta", "Sin conexión a internet", "Aceptar");
                return;
            }

            if (string.IsNullOrEmpty(entryLoginUsuario.Text) || string.IsNullOrEmpty(entryLoginPassword.Text))
            {
                activaAI.VMActivaAI(activityILogin, gridLoginActivity, "off");
                await DisplayAlert("Alerta", "Es necesario ingresar usuario y contraseña", "Aceptar");
                return;
            }

            EntLogin entLogin = new EntLogin();
            // Only the user name is trimmed; the password is sent exactly as typed.
            entLogin.usuario = entryLoginUsuario.Text.Trim();
            entLogin.contrasena = entryLoginPassword.Text;

            string sLogin = await tAES.Login(entLogin.usuario, entLogin.contrasena);
            // When the success tag is missing, LimpiaSOAP pulls the "error" element out of the
            // response; if that comes back empty, the raw response text is shown instead.
            if (sLogin == null || !sLogin.Contains("<usuario>"))
            {
                string sError = tAEB.LimpiaSOAP(sLogin, "error");
                activaAI.VMActivaAI(activityILogin, gridLoginActivity, "off");
                await DisplayAlert("Alerta", string.IsNullOrEmpty(sError) ? sLogin : sError, "Aceptar");
                return;
            }

            // Saldo.data is passed on to PrincipalView as the starting balance.
            GenericReponseString Saldo = await tAEB.Saldo(entLogin.usuario, entLogin.contrasena);
            if (Saldo == null || Saldo.statusCode != 200)
            {
                activaAI.VMActivaAI(activityILogin, gridLoginActivity, "off");
                await DisplayAlert("Alerta", "Reportar a Sistemas " + Saldo?.message, "Aceptar");
                return;
            }

            List<EntCarriersProductos> carriersProductos = await tAES.GetCarrierProductos(entLogin.usuario, entLogin.contrasena);
            if (carriersProductos == null)
            {
                activaAI.VMActivaAI(activityILogin, gridLoginActivity, "off");
                await DisplayAlert("Alerta", "Reportar a Sistemas carrier nulos", "Aceptar");
                return;
            }

            if (await tAES.ValidaCambioPassword(entLogin.usuario, entLogin.contrasena))
            {
                // Assigning Application.Current.MainPage replaces the whole navigation stack, so
                // the back button cannot lead back to this login page.
                Application.Current.MainPage = new NavigationPage(new CambiaPasswordView(tAEB, tAES, entLogin, carriersProductos, activaAI));
            }
            else
            {
                Application.Current.MainPage = new NavigationPage(new PrincipalView(tAEB, tAES, entLogin, Saldo.data, carriersProductos, activaAI, mediaPicker));
            }
            activaAI.VMActivaAI(activityILogin, gridLoginActivity, "off");
        }
        catch (Exception ex)
        {
            activaAI.VMActivaAI(activityILogin, gridLoginActivity, "off");
            await DisplayAlert("Precaución", ex.Message.ToString(), "Aceptar");
        }
    }

    private void btnLoginChat_Clicked(object sender, EventArgs e)
    {
        // Opens the chat without logging in, and also replaces the root page.
        Application.Current.MainPage = new NavigationPage(new ChatView(tAEB, tAES, activaAI));
    }

    private void btnLoginLlamar_Clicked(object sender, EventArgs e)
    {
        tAEB.Llama();
    }
}
