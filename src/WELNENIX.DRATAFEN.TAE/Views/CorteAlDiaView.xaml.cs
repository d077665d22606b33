/*
 * Shows one day's balance summary for the logged-in user. The amounts come from a string array
 * whose indexes 1 to 5 hold numbers. The back button re-queries the balance through the business
 * service and leaves the page only when that call succeeds.
 */
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.TAE;
using System.Globalization;

namespace TAE.Views;

public partial class CorteAlDiaView : ContentPage
{
    readonly ITAEB tAEB;
    string[] _aBalance;
    readonly ActivaAI activaAI;
    EntLogin _entLogin;
    //Constructor
    public CorteAlDiaView(ITAEB _tAEB, EntLogin entLogin, string saldo, string[] aBalance, ActivaAI activaAI)
    {
        InitializeComponent();
        tAEB = _tAEB;
        lblCorteDiaUser.Text = entLogin.usuario;
        lblCorteDiaSaldo.Text = DateTime.Now.ToString("dd/MM/yyyy");
        _aBalance = aBalance;
        this.activaAI = activaAI;
        _entLogin = entLogin;
        // Each index from 1 to 5 must parse as a double or the constructor throws. For example,
        // 1234.5 becomes "$1,234.50" in a culture with comma grouping.
        lblCorteDiaSaldoInicial.Text = "$" + (double.Parse(aBalance[1])).ToString("#,#0.#0");
        lblCorteDiaAbonoCompra.Text = "$" + (double.Parse(aBalance[2])).ToString("#,#0.#0");
        lblAbonoDiaComision.Text = "$" + (double.Parse(aBalance[3])).ToString("#,#0.#0");
        lblCorteDiaImporteVenta.Text = "$" + (double.Parse(aBalance[4])).ToString("#,#0.#0");
        lblCorteDiaSaldoActual.Text = "$" + (double.Parse(aBalance[5])).ToString("#,#0.#0");
        // A positive sale amount overrides the text set above, shown in red with a leading minus.
        if (double.Parse(aBalance[4], CultureInfo.InvariantCulture) > 0)
        {
            lblCorteDiaImporteVenta.TextColor = Colors.Red;
            lblCorteDiaImporteVenta.Text = "-$" + (double.Parse(aBalance[4])).ToString("#,#0.#0");
        }

    }

    private async void btnCorteDiaVolver_Clicked(object sender, EventArgs e)
    {
        var resp = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);
        // The response only decides whether to navigate. Its balance data is not read here.
        if (resp != null && resp.statusCode == 200)
        {
            await Navigation.PopAsync();
        }
        else
        {
            // A null response still shows the alert, with nothing after the prefix.
            await DisplayAlert("Alerta", "Reportar a Sistemas " + resp?.message, "Aceptar");
        }
    }
}
