/*
 * A MAUI page that shows the logged-in user's name and balance and works as the main menu. Most
 * button handlers turn on a busy indicator, fetch what the next screen needs through tAEB and tAES
 * using the stored username and password, push that screen, and turn the indicator off again,
 * including before each early return and in their catch blocks. The recharge, data-package,
 * day-cut and deposit flows first query the balance again and stop with an alert unless it returns
 * status 200. The fresh balance string is then passed forward. OnAppearing reloads the shown
 * balance from a static value, so later screens can change what this page displays when it
 * reappears.
 */
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;
using WELNENIX.DRATAFEN.TAE;
using WELNENIX.DRATAFEN.TAE.Views;
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Media;

namespace TAE.Views
{
    public partial class PrincipalView : ContentPage
    {
        private readonly ITAEB tAEB;
        private readonly ITAES tAES;
        /// <summary>
        /// Holds usuario and contrasena, which are sent again with every service call made from
        /// this page.
        /// </summary>
        private EntLogin _entLogin;
        /// <summary>
        /// Cached carrier and product list, filtered locally for the recharge and data screens and
        /// forwarded unchanged to them.
        /// </summary>
        private List<EntCarriersProductos> _carriersProductos;
        /// <summary>
        /// Shared busy-indicator helper; VMActivaAI is called with "on" before work and "off" on
        /// each way out.
        /// </summary>
        private readonly ActivaAI activaAI;
        private readonly IMediaPicker mediaPicker;

        /// <summary>
        /// The saldo argument is only shown until OnAppearing runs, which overwrites the label with
        /// the static balance.
        /// </summary>
        public PrincipalView(ITAEB _tAEB, ITAES _tAES, EntLogin entLogin, string saldo, List<EntCarriersProductos> carriersProductos, ActivaAI activaAI, IMediaPicker mediaPicker) 
        {
            
            InitializeComponent();
            tAEB = _tAEB;
            tAES = _tAES;
            this.activaAI = activaAI;
            this.mediaPicker = mediaPicker;
            // entLogin is dereferenced here, so a null login throws during construction.
            lblPrincipalUser.Text = entLogin.usuario;
            lblPrincipalSaldo.Text = saldo;
            _entLogin = entLogin;
            _carriersProductos = carriersProductos;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                // Reads the shared static balance, so a value set by any other screen appears here
                // whenever the page comes back into view.
                string saldo = EntSaldoPrincipal.SaldoPrincipal;
                lblPrincipalSaldo.Text = saldo;
            }
            catch (Exception ex)
            {
                DisplayAlert("Precaucion", "Hubo un error, reportarlo a sistemas " + ex.Message.ToString(), "Aceptar");
            }
        }


        private async void btnPrincipalRecargas_Clicked(object sender, EventArgs e)
        {
            // Every async void handler catches internally, because an exception escaping an async
            // void method is rethrown on the UI context and would normally terminate the app.
            try
            {                
            activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "on");
            GenericReponseString Saldo = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);

            // Saldo?.message keeps the alert from throwing when the call returned null; the
            // message part is then empty.
            if (Saldo == null || Saldo.statusCode != 200)
            {
                await DisplayAlert("Alerta", "Reportar a Sistemas " + Saldo?.message, "Aceptar");
                        activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                        return;
            }

           
            // Carriers are derived from the cached product list with the argument "0", whereas the
            // data-package flow passes "1".
            List<EntCarriers> carriers = tAEB.Carriers(_carriersProductos, "0");

            // The frequent-numbers result is not checked; its data goes to the next screen as it
            // came back.
            GenericReponse NumerosFrecuentes = await tAEB.NumerosFrecuentes(_entLogin.usuario, _entLogin.contrasena);

            // The indicator is switched off only after the push completes, so it stays visible
            // during the page transition.
            await Navigation.PushAsync(new RecargasView(tAEB, tAES, _entLogin, Saldo.data, _carriersProductos, carriers, NumerosFrecuentes.data, activaAI));
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");

            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this alert does not include the exception message.
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                await DisplayAlert("Precaucion", "Hubo un error, reportarlo a sistemas" , "Aceptar");
            }
        }

        private async void btnPrincipalPaquetesDatos_Clicked(object sender, EventArgs e)
        {
            try
            {
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "on");
                GenericReponseString Saldo = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);

                if (Saldo == null || Saldo.statusCode != 200)
                {
                    await DisplayAlert("Alerta", "Reportar a Sistemas " + Saldo?.message, "Aceptar");
                    activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                    return;
                }

                // Same flow as recharges, but it uses the data-specific carrier builder with "1"
                // and opens the data-package screen.
                List<EntCarriersDatos> carriers = tAEB.CarriersDatos(_carriersProductos, "1");

                GenericReponse NumerosFrecuentes = await tAEB.NumerosFrecuentes(_entLogin.usuario, _entLogin.contrasena);
                await Navigation.PushAsync(new PaquetesDatosView(tAEB, tAES, _entLogin, Saldo.data, _carriersProductos, carriers, NumerosFrecuentes.data, activaAI));
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");

            }
            catch (Exception ex)
            {
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                await DisplayAlert("Precaucion", "Hubo un error, reportarlo a sistemas, " + ex.Message.ToString(), "Aceptar");

            }
        }

        private async void btnPrincipalCorteDia_Clicked(object sender, EventArgs e)
        {
            try
            {
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "on");
                // Field names handed to LimpiaSOAP, which extracts values from the raw balance
                // response; the resulting array goes straight to the day-cut screen.
                string[] vals = { "fecha", "0balanceinicial", "compras", "comisioncompras", "recargas", "actbalance" };

                //corte saldo
                GenericReponseString Saldo = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);

                // The balance is checked before the balance report is requested, so a failed
                // balance call skips the report call entirely.
                if (Saldo == null || Saldo.statusCode != 200)
                {
                    await DisplayAlert("Alerta", "Reportar a Sistemas " + Saldo?.message, "Aceptar");
                    activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                    return;
                }

                //corte
                string html = await tAES.Balance(_entLogin.usuario, _entLogin.contrasena);

                //corte limpia
                string[] response = tAEB.LimpiaSOAP(html, vals);

                // Here the indicator is turned off before the push rather than after it.
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");

                await Navigation.PushAsync(new CorteAlDiaView(tAEB, _entLogin, Saldo.data, response, activaAI));

            }
            catch (Exception ex)
            {
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                await DisplayAlert("Alerta", "Hubo un error, reportar a sistemas " + ex.Message.ToString(), "Aceptar");
            }
        }

        /// <summary>
        /// Chains six calls in order (deposits, balance, RFC, CFDI, payment forms, deposit report).
        /// Each of the first five can stop the flow with an alert, so later calls run only if every
        /// earlier one passed.
        /// </summary>
        private async void btnPrincilReportaDeposito_Clicked(object sender, EventArgs e)
        {
            try
            {

                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "on");
                //Depositos
                List<EntDeposito> response = await tAES.Depositos(_entLogin.usuario, _entLogin.contrasena);

                // Only null stops the flow; an empty deposit list continues and yields whatever
                // Bancos builds from it.
                if (response == null)
                {
                    await DisplayAlert("Alerta", "Reportar a Sistemas " , "Aceptar");
                    activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                    return;
                }


                // The bank list is built from the deposits just returned, not fetched separately.
                List<Bancos> bancos = tAEB.Bancos(response);

                GenericReponseString Saldo = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);

                if (Saldo == null || Saldo.statusCode != 200)
                {
                    await DisplayAlert("Alerta", "Reportar a Sistemas " + Saldo?.message, "Aceptar");
                    activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                    return;
                }

                // The three catalog calls take an empty string as their third argument; a non-200
                // status shows the server's own message.
                GenericReponse responseRFC = await tAEB.RFC(_entLogin.usuario, _entLogin.contrasena,"");

                // In these checks the indicator is turned off before the alert, whereas the
                // balance check above awaits the alert first.
                if (responseRFC.statusCode != 200) { 
                    activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                    await DisplayAlert("Alerta", responseRFC.message, "Aceptar");
                    return;
                }

                GenericReponse responseCFDI = await tAEB.CFDI(_entLogin.usuario, _entLogin.contrasena, "");

                if (responseCFDI.statusCode != 200)
                {
                    activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                    await DisplayAlert("Alerta", responseCFDI.message, "Aceptar");
                    return;
                }


                GenericReponse responseFORMAPAGO = await tAEB.FORMAPAGO(_entLogin.usuario, _entLogin.contrasena, "");

                if (responseFORMAPAGO.statusCode != 200)
                {
                    activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                    await DisplayAlert("Alerta", responseFORMAPAGO.message, "Aceptar");
                    return;
                }

        // Local device time is passed to the deposit report; its response status is not checked,
        // and its data is forwarded as returned.
        DateTime now = DateTime.Now;

                GenericReponse responseReporteDeposito = await tAEB.ReporteDeposito(_entLogin.usuario, _entLogin.contrasena, now);




                // mediaPicker is forwarded only to this screen and to the settings screen.
                await Navigation.PushAsync(new ReportaDepositoView(tAEB, tAES, _entLogin, response, bancos, Saldo.data, activaAI, responseRFC.data, responseCFDI.data, responseFORMAPAGO.data, responseReporteDeposito.data, mediaPicker));
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");

            }
            catch (Exception ex)
            {
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                await DisplayAlert("Alerta", "Hubo un error reportar a soporte " + ex.Message.ToString(), "Aceptar");
            }
        }
        private void btnPrincipalSalir_Clicked(object sender, EventArgs e)
        {
            // Replaces the app's root page with a new navigation stack on the login page,
            // discarding this page and everything pushed above it, along with the login state it
            // held.
            Application.Current.MainPage = new NavigationPage(new MainPage(tAEB, tAES, activaAI, null));
        }

        private async void btnPrincipalReporteTransaccion_Clicked(object sender, EventArgs e)
        {
            try
            {
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "on");
                DateTime today = DateTime.Now;
                // The report covers the current local date and time, with an empty string as the
                // last filter argument.
                GenericReponse responseReporte = await tAEB.ReporteTransacciones(_entLogin.usuario, _entLogin.contrasena, today, "");

                // reporte ends up null when the response is null or its status is not 200, for
                // example 500, and holds the response data otherwise. The next screen therefore
                // receives null to signal failure instead of an empty list.
                List<EntReporteTransacciones>? reporte = new List<EntReporteTransacciones>();

                if (responseReporte == null) {
                    reporte = null;
                } else
                {
                    if (responseReporte.statusCode != 200)
                    {
                        reporte = null;
                    }else
                    {
                        reporte = responseReporte.data;
                    }
                }

                // Unlike the other flows, a failed report still opens the screen rather than
                // showing an alert.
                await Navigation.PushAsync(new ReporteTransaccionesView(tAEB, tAES, _entLogin, activaAI, reporte));
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
            }
            catch (Exception ex)
            {
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");

                await DisplayAlert("Alerta", "Hubo un error reportar a soporte " + ex.Message.ToString(), "Aceptar");
            }


        }

        private async void btnPrincipalConfiguracion_Clicked(object sender, EventArgs e)
        {
            try
            {
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "on");
                // No network call is made here, so the indicator covers only the page push.
                await Navigation.PushAsync(new ConfiguracionCambiaPass(tAEB, tAES, _entLogin, activaAI, mediaPicker));
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
            }
            catch (Exception ex)
            {
                activaAI.VMActivaAI(activityIPrincipal, gridPrincipalActivity, "off");
                await DisplayAlert("Alerta", "Hubo un error reportar a soporte " + ex.Message.ToString(), "Aceptar");
            }

        }
    }
}
