using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;

namespace WELNENIX.DRATAFEN.TAE.Views
{
    /// <summary>
    /// Página que muestra el reporte de transacciones de recargas a través de la aplicación.
    /// </summary>
    public partial class ReporteTransaccionesView : ContentPage
    {
        /// <summary>
        /// Capa de negocio para realizar las transacciones de recarga.
        /// </summary>
        private readonly ITAEB tAEB;
        /// <summary>
        /// Capa de servicios
        /// </summary>
        private readonly ITAES tAES;
        /// <summary>
        /// Entidad utilizada para la transacción de usuario y contraseña para realizar la transacción.
        /// </summary>
        EntLogin _entLogin;
        /// <summary>
        /// Componente para mostrar la actividad del reporte de transacciones.
        /// </summary>
        private readonly ActivaAI activaAI;
        /// <summary>
        /// Lista de Entidad utilizada para mostrar las últimas recargas por operador.
        /// </summary>
        List<EntReporteTransacciones> _entReporteTransacciones;

        /// <summary>
        /// Constructor de la página del reporte de transacciones.
        /// </summary>
        /// <param name="_tAEB">Capa de negocio para realizar las transacciones de recarga.</param>
        /// <param name="_tAES">Capa de servicios.</param>
        /// <param name="entLogin">Contiene el teléfono de acceso al sistema para las recargas.</param>
        /// <param name="activaAI">Componente para mostrar la actividad del reporte de transacciones.</param>
        /// <param name="entReporteTransacciones">Lista de Entidad utilizada para mostrar las últimas recargas por operador.</param>
        public ReporteTransaccionesView(ITAEB _tAEB, ITAES _tAES, EntLogin entLogin, ActivaAI activaAI, List<EntReporteTransacciones> entReporteTransacciones)
        {
            InitializeComponent();
            this.tAEB = _tAEB;
            this.tAES = _tAES;
            this.activaAI = activaAI;
            _entLogin = entLogin;
            _entReporteTransacciones = entReporteTransacciones;
            lblReporteTransaccionesUser.Text = entLogin.usuario;

            // A null list shows the no-data panel; any non-null list, even an empty one, shows the
            // report view.
            if (_entReporteTransacciones != null)
            {
                scvReporteTranReporte.IsVisible = true;
                stckReporteTranDatos.IsVisible = false;
                // Height and width are zeroed along with hiding so the panel takes no space; the
                // search sets 10 by 200 when it has to show it again.
                stckReporteTranDatos.HeightRequest = 0;
                stckReporteTranDatos.WidthRequest = 0;
                cvReportes.ItemsSource = _entReporteTransacciones;
            }
            else
            {
                scvReporteTranReporte.IsVisible = false;
                stckReporteTranDatos.IsVisible = true;
            }
        }

        /// <summary>
        /// Método que se ejecuta al dar clic en el botón para volver a mostrar los registros de Saldo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnReporteTranVolver_Clicked(object sender, EventArgs e)
        {
            // Leaving requires a 200 balance answer; otherwise the page stays and shows the
            // message.
            var genericReponseString = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);

            if (genericReponseString == null || genericReponseString.statusCode != 200)
            {
                await DisplayAlert("Alerta", "Reportar a Sistemas " + genericReponseString?.message, "Aceptar");
                return;
            }
            else
            {
                await Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Método que se ejecuta al dar clic en el botón para buscar las transacciones de acuerdo al filtro seleccionado .
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnReporteTranBusca_Clicked(object sender, EventArgs e)
        {
            try
            {
                activaAI.VMActivaAI(activityIReporteTransacciones, gridReporteTransaccionesActivity, "on");

                stckReporteTranDatos.IsVisible = false;
                stckReporteTranDatos.HeightRequest = 0;
                stckReporteTranDatos.WidthRequest = 0;
                DateTime fecha = dtpkrReporteTranFecha.Date;
                // A blank phone entry is sent as an empty string rather than null.
                GenericReponse responseReporte = await tAEB.ReporteTransacciones(_entLogin.usuario, _entLogin.contrasena, fecha, entryReporteTranCelular.Text == null ? "" : entryReporteTranCelular.Text);
                // The phone filter is cleared whatever the result, so the next search is
                // unfiltered unless a number is typed again.
                entryReporteTranCelular.Text = null;
                // Any non-200 answer is shown as "no data" rather than as an error, and the report
                // view is hidden.
                if (responseReporte.statusCode != 200)
                {
                    scvReporteTranReporte.IsVisible = false;
                    cvReportes.ItemsSource = "";
                    stckReporteTranDatos.IsVisible = true;
                    stckReporteTranDatos.HeightRequest = 10;
                    stckReporteTranDatos.WidthRequest = 200;
                    lblReporteEtiqueta.Text = "Sin datos que mostrar";
                    activaAI.VMActivaAI(activityIReporteTransacciones, gridReporteTransaccionesActivity, "off");
                    return;
                }
                // On success the no-data panel stays collapsed, as set at the start of this
                // method.
                scvReporteTranReporte.IsVisible = true;
                cvReportes.ItemsSource = responseReporte.data;
                activaAI.VMActivaAI(activityIReporteTransacciones, gridReporteTransaccionesActivity, "off");
            }
            catch (Exception ex)
            {
                activaAI.VMActivaAI(activityIReporteTransacciones, gridReporteTransaccionesActivity, "off");
                await DisplayAlert("Precaucion", ex.Message.ToString(), "Aceptar");
            }
        }
    }
}
