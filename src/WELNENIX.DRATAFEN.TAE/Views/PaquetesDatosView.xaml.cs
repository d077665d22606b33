/*
 * Lets a logged-in user pick a carrier's data package, choose a product amount and enter a phone
 * number, then submits the top-up and opens a results page. The constructor fills the carrier,
 * amount and frequent-number pickers from lists handed in by the caller. Changing the carrier
 * reloads the amounts by reading properties of the selected carrier object by position. Matching
 * phone entries enable the recharge button. The recharge handler validates, confirms, asks for a
 * four-character code, optionally saves the number as frequent, calls the service, navigates and
 * resets the form. The login credentials and the product catalog are shared by all handlers.
 */
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;
using WELNENIX.DRATAFEN.TAE;
using WELNENIX.DRATAFEN.TAE.Views;
using System.Linq;
using System.Reflection;

namespace TAE.Views;

public partial class PaquetesDatosView : ContentPage
{
    /// <summary>
    /// tAEB filters product lists locally and queries the balance; tAES posts the frequent number
    /// and the recharge.
    /// </summary>
    private readonly ITAEB tAEB;
    private readonly ITAES tAES;
    /// <summary>
    /// Its usuario and contrasena are sent with every service call made from this page.
    /// </summary>
    private EntLogin _entLogin;
    /// <summary>
    /// Full product catalog; each carrier change or reset filters it into the amount picker.
    /// </summary>
    private List<EntCarriersProductos> _carriersProductos;
    private List<EntCarriersDatos> _Carrier;
    private List<EntNumerosFrecuentes> _aFrecuentes;
    /// <summary>
    /// Each handler below calls VMActivaAI with "on" as it starts and with "off" on every exit
    /// path, including the catch blocks.
    /// </summary>
    private readonly ActivaAI activaAI;

    public PaquetesDatosView(ITAEB _tAEB, ITAES _tAES, EntLogin entLogin, string saldo, List<EntCarriersProductos> carriersProductos, List<EntCarriersDatos> Carrier, List<EntNumerosFrecuentes> aFrecuentes, ActivaAI activaAI)
    {
        InitializeComponent();
        tAEB = _tAEB;
        tAES = _tAES;
        _entLogin = entLogin;
        _carriersProductos = carriersProductos;
        _Carrier = Carrier;
        _aFrecuentes = aFrecuentes;
        this.activaAI = activaAI;
        lblPaquetesDatosUser.Text = entLogin.usuario;
        // OnAppearing overwrites this text with the shared principal balance.
        lblPaquetesDatosSaldo.Text = saldo;
        pckPaquetesDatos.ItemsSource = Carrier;
        pckPaquetesDatos.ItemDisplayBinding = new Binding("NombreDatos");
        pckPaquetesDatos.SelectedIndex = 0;

        //Cargar monto inicial
        var pckSeleccionaCarrier = pckPaquetesDatos.SelectedIndex;
        // Items holds the NombreDatos display text, so sCarrier is the first carrier's name, not
        // the EntCarriersDatos object.
        var sCarrier = pckPaquetesDatos.Items[pckSeleccionaCarrier];

        // The initial list is filtered by carrier name; the selection handler instead calls
        // ProductosDatos with a key and subindex.
        List<EntProductos> aProductosCarrier = tAEB.ProductosCarrierDatos(sCarrier.ToString(), _carriersProductos, "1");
        pckPaquetesDatosMonto.SelectedItem = null;
        pckPaquetesDatosMonto.ItemsSource = aProductosCarrier;
        pckPaquetesDatosMonto.ItemDisplayBinding = new Binding("EtiquetaProducto");
        pckPaquetesDatosMonto.SelectedIndex = 0;

        //Cargar Frecuentes
        pckPaquetesDatosFrecuentes.SelectedItem = null;
        pckPaquetesDatosFrecuentes.ItemsSource = aFrecuentes;
        pckPaquetesDatosFrecuentes.ItemDisplayBinding = new Binding("sCelular");

        // Stays disabled until the two phone entries hold equal non-empty text.
        btnPaquetesDatosRecargar.IsEnabled = false;

    }
    protected override void OnAppearing()
    {
        base.OnAppearing();
        try
        {
            // Read from a static holder, so returning from the results page shows the balance
            // stored there.
            var saldo = EntSaldoPrincipal.SaldoPrincipal;
            lblPaquetesDatosSaldo.Text = saldo;
        }
        catch (Exception ex)
        {
            DisplayAlert("Precaucion", "Hubo un error, reportarlo a sistemas " + ex.Message.ToString(), "Aceptar");
        }
    }
    private async void btnPaquetesDatosVolver_Clicked(object sender, EventArgs e)
    {
        //Cargar saldo
        var saldo = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);
        if (saldo == null || saldo.statusCode != 200)
        {
            await DisplayAlert("Alerta", "Reportar a Sistemas " + saldo?.message, "Aceptar");
            return;
        }
        await Navigation.PopAsync();
    }
    private async void pckPaquetesDatos_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "on");
            if (pckPaquetesDatos.SelectedIndex < 0)
            {
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }

            if (pckPaquetesDatos.SelectedItem == null)
            {
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }
            if (pckPaquetesDatos.SelectedIndex < 0)
            {
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }
            var pckSeleccionaDatos = pckPaquetesDatos.SelectedIndex;
            // ItemsSource is indexed as a list, giving the selected EntCarriersDatos object
            // itself.
            var seleccionaDatos = pckPaquetesDatos.ItemsSource[pckSeleccionaDatos];
            //trabajaremos con esta lista de pares, obtenida de esa propiedad dinamica
            var todosLosPares = seleccionaDatos.GetType()
                        .GetProperties()
                        .Select(p => new Par<string, object>(p.Name, p.GetValue(seleccionaDatos)))
                        .ToList();
            // Pairs follow the order GetProperties returns; the third value is the carrier key
            // passed to ProductosDatos.
            if (todosLosPares[2].Valor == null)
            {
                await DisplayAlert("Alerta", "Hubo un problema con los montos, contacte a soporte", "Aceptar");
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }
            // The sixth value is the subindex; Int32.Parse below throws on non-numeric text, which
            // the catch reports.
            string sIndice = todosLosPares[5].Valor?.ToString();
            if (sIndice == null)
            {
                await DisplayAlert("Alerta", "Hubo un problema con los Subindice montos, contacte a soporte", "Aceptar");
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }
            List<EntProductos> aProductosCarrier = tAEB.ProductosDatos(todosLosPares[2].Valor.ToString(), _carriersProductos, "1", Int32.Parse(sIndice));
            pckPaquetesDatosMonto.SelectedItem = null;
            pckPaquetesDatosMonto.ItemsSource = aProductosCarrier;
            pckPaquetesDatosMonto.ItemDisplayBinding = new Binding("EtiquetaProducto");
            pckPaquetesDatosMonto.SelectedIndex = 0;
            activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
        }
        catch (Exception ex)
        {
            activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
            await DisplayAlert("Precaucion", ex.Message.ToString(), "Aceptar");
        }

    }
    private void entryPaquetesDatosConfirmaCel_TextChanged(object sender, TextChangedEventArgs e)
    {
        try
        {
            activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "on");
            // Null text, before any input, returns without touching the button state.
            if (entryPaquetesDatosCelular.Text == null)
            {
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }
            // An empty first entry disables the button even if the confirmation is also empty.
            if (entryPaquetesDatosCelular.Text.Length == 0)
            {
                btnPaquetesDatosRecargar.IsEnabled = false;
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }
            // Exact string comparison: a mismatch paints the border red and disables the button, a
            // match paints it orange and enables it.
            if (entryPaquetesDatosCelular.Text != entryPaquetesDatosConfirmaCel.Text)
            {
                bdrPaquetesDatosConfirmaCel.Stroke = Brush.Red;
                btnPaquetesDatosRecargar.IsEnabled = false;
            }
            else
            {
                bdrPaquetesDatosConfirmaCel.Stroke = Brush.Orange;
                btnPaquetesDatosRecargar.IsEnabled = true;
            }
            activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
        }
        catch (Exception ex)
        {
            activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
            DisplayAlert("Precaucion", "Hubo un error, reportar a soporte, " + ex.Message.ToString(), "Aceptar");
        }
    }
    private void pckPaquetesDatosFrecuentes_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "on");
            if (pckPaquetesDatosFrecuentes.SelectedIndex < 0)
            {
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }
            var pckSeleccionaDatos = pckPaquetesDatosFrecuentes.SelectedIndex;
            var numeroSeleccionado = pckPaquetesDatosFrecuentes.Items[pckSeleccionaDatos];
            // Items holds the sCelular display text; writing it into both entries makes them
            // match.
            entryPaquetesDatosCelular.Text = numeroSeleccionado.ToString();
            entryPaquetesDatosConfirmaCel.Text = numeroSeleccionado.ToString();
            activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
        }
        catch (Exception ex)
        {
            activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
            DisplayAlert("Precaucion", ex.Message.ToString(), "Aceptar");
        }

    }
    private async void btnPaquetesDatosRecargar_Clicked(object sender, EventArgs e)
    {
        try
        {
            activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "on");
            // Each failed check alerts and stops before any service call.
            if (pckPaquetesDatos.SelectedIndex < 0)
            {
                await DisplayAlert("Alerta", "Debe elegir un operador", "Aceptar");
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }

            if (pckPaquetesDatosMonto.SelectedIndex < 0)
            {
                await DisplayAlert("Alerta", "Debe elegir un monto", "Aceptar");
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }

            // Checked again here because the entries may have changed after the button was
            // enabled.
            if (entryPaquetesDatosCelular.Text != entryPaquetesDatosConfirmaCel.Text)
            {
                await DisplayAlert("Alert", "Los número de celular no coinciden", "Aceptar");
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }
            var pckSeleccionaOperador = pckPaquetesDatos.SelectedIndex;
            var pckSeleccionaMonto = pckPaquetesDatosMonto.SelectedIndex;

            // Display strings used for the confirmation prompt and the results page.
            string sCompania = pckPaquetesDatos.Items[pckSeleccionaOperador];
            string sMonto = pckPaquetesDatosMonto.Items[pckSeleccionaMonto];

            //obtener la propiedad completa del monto seleccionado
            var seleccionaMonto = pckPaquetesDatosMonto.ItemsSource[pckSeleccionaMonto];

            //trabajaremos con esta lista de pares, obtenida de esa propiedad dinamica
            var todosLosParesMonto = seleccionaMonto.GetType()
                        .GetProperties()
                        .Select(p => new Par<string, object>(p.Name, p.GetValue(seleccionaMonto)))
                        .ToList();

            //para inicializar la funcion de ResultadosPaquetesDatosView
            string montoR = todosLosParesMonto[3].Valor.ToString();
            // By position, the fourth product property is the amount sent and shown, the fifth is
            // the SKU.
            string sku = todosLosParesMonto[4].Valor.ToString();

            // Declining the confirmation returns with no service call.
            if (!await DisplayAlert("Confirma Recarga", "¿Desea recargar " + montoR + " de " + sCompania + " al número: " + entryPaquetesDatosCelular.Text + "?", "Aceptar", "Cancelar"))
            {
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }
            var codigoVerificacion = await DisplayPromptAsync("Código de verificacioin", "Ingrese código de verificación", "Aceptar", "Cancelar");

            // Null means the prompt was cancelled.
            if (codigoVerificacion == null)
            {
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }
            // Any length other than 4 returns silently, with no message to the user.
            if (codigoVerificacion.Length != 4)
            {
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }

            // The frequent number is saved before the recharge; a failure there only warns and the
            // recharge still proceeds.
            if (ckbPaqueteDatosFrecuente.IsChecked)
            {
                GenericReponseString resp = await tAES.IngresaNumeroFrecuente(_entLogin.usuario, _entLogin.contrasena, entryPaquetesDatosCelular.Text);

                if (resp.statusCode != 200)
                {
                    await DisplayAlert("Alert", "Hubo un error al ingresar número frecuente", "Aceptar");
                }
            }

            // The code is converted to an integer, so "0123" is sent as 123; non-numeric text
            // throws into the catch.
            GenericReponse resRecarga = await tAES.IngresaRecarga(_entLogin.usuario, _entLogin.contrasena, sku, entryPaquetesDatosCelular.Text, montoR, Convert.ToInt32(codigoVerificacion));

            // A non-200 status keeps the form as filled so the user can retry.
            if (resRecarga.statusCode != 200)
            {
                await DisplayAlert("Alerta", "Hubo un problema con la recarga contacte a soporte", "Aceptar");
                activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
                return;
            }
            // The results page gets the raw response plus the company and amount display strings.
            await Navigation.PushAsync(new ResultadosPaquetesDatosView(tAEB, resRecarga, sCompania, sMonto, _entLogin, activaAI));

            //Limpiar controles despues de la recarga
            pckPaquetesDatos.SelectedIndex = 0;
            entryPaquetesDatosCelular.Text = "";
            entryPaquetesDatosConfirmaCel.Text = "";

            //Cargar monto inicial
            var pckSeleccionaCarrier = pckPaquetesDatos.SelectedIndex;
            var sCarrier = pckPaquetesDatos.Items[pckSeleccionaCarrier];

            // Rebuilds the amount list the same way the constructor does, from the first carrier's
            // name.
            List<EntProductos> aProductosCarrier = tAEB.ProductosCarrierDatos(sCarrier.ToString(), _carriersProductos, "1");
            pckPaquetesDatosMonto.SelectedItem = null;
            pckPaquetesDatosMonto.ItemsSource = aProductosCarrier;
            pckPaquetesDatosMonto.ItemDisplayBinding = new Binding("EtiquetaProducto");
            pckPaquetesDatosMonto.SelectedIndex = 0;

            activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
        }
        catch (Exception ex)
        {
            // Unlike the other handlers, this message omits ex.Message.
            activaAI.VMActivaAI(activityIPaqueteDatos, gridPaqueteDatosActivity, "off");
            await DisplayAlert("Alerta", "Hubo un error, reportar a sistemas", "Aceptar");
        }
    }
}
