/*
 * Lets a logged-in user report a bank deposit and view the deposits already reported. The
 * constructor fills the pickers from lists that the caller loaded. Choosing a bank filters the
 * deposit types to that bank, and choosing a type sets the reference hint. Sending checks the
 * form, uploads the receipt photo, and then registers the deposit under the uploaded file name.
 * After success it reloads the deposit report and the balance and clears the form. A separate
 * button adds a new RFC and reloads the RFC picker.
 */
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;

namespace WELNENIX.DRATAFEN.TAE.Views;

public partial class ReportaDepositoView : ContentPage
{
    private readonly ITAEB tAEB;
    private readonly ITAES tAES;
    private readonly ActivaAI activaAI;
    private readonly IMediaPicker mediaPicker;
    /// <summary>
    /// Holds the user and password that every service call on this page sends.
    /// </summary>
    private EntLogin _entLogin;
    /// <summary>
    /// Holds the full deposit-type list for all banks; it is filtered again on each bank change.
    /// </summary>
    private List<EntDeposito> _depositos;
    /// <summary>
    /// Holds the picked receipt photo until a deposit succeeds; it is set back to null afterwards,
    /// so each new deposit needs a new photo.
    /// </summary>
    private FileResult _foto;

    public ReportaDepositoView(ITAEB _tAEB, ITAES _tAES, EntLogin entLogin, List<EntDeposito> depositos, List<Bancos> bancos, string saldo, ActivaAI activaAI, List<EntRFC> rfcs, List<EntCFDI> cfdis, List<EntFORMAPAGO> formasPago, List<EntReporteDeposito> reporteDepositos, IMediaPicker mediaPicker)
    {
        InitializeComponent();
        tAEB = _tAEB;
        tAES = _tAES;
        this.activaAI = activaAI;
        this.mediaPicker = mediaPicker;
        _entLogin = entLogin;
        _depositos = depositos;
        lblReportaDepositoUser.Text = entLogin.usuario;
        lblReportaDepositoSaldo.Text = saldo;

        pckReportaDepositoBanco.ItemsSource = bancos;
        // Each display binding names a property on the item type, here Banco on Bancos; a wrong
        // name leaves the picker rows blank.
        pckReportaDepositoBanco.ItemDisplayBinding = new Binding("Banco");
        pckReportaDepositoRFC.ItemsSource = rfcs;
        pckReportaDepositoRFC.ItemDisplayBinding = new Binding("sRFC");
        pckReportaDepositoCFDI.ItemsSource = cfdis;
        pckReportaDepositoCFDI.ItemDisplayBinding = new Binding("sEtiqueta");
        pckReportaDepositoFormaPago.ItemsSource = formasPago;
        pckReportaDepositoFormaPago.ItemDisplayBinding = new Binding("sEtiqueta");
        cvReportaDeposito.ItemsSource = reporteDepositos;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        try
        {
            // Runs on every appearance and overwrites the constructor's saldo with the shared
            // static balance, so the label picks up any change made while another page was on top.
            lblReportaDepositoSaldo.Text = EntSaldoPrincipal.SaldoPrincipal;
        }
        catch (Exception ex)
        {
            DisplayAlert("Precaucion", "Hubo un error, reportarlo a sistemas " + ex.Message.ToString(), "Aceptar");
        }
    }

    private void pckReportaDepositoBanco_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // SelectedIndex is -1 when nothing is chosen, and this guard keeps the cast below from
            // running on a null item.
            if (pckReportaDepositoBanco.SelectedIndex < 0)
                return;
            Bancos banco = (Bancos)pckReportaDepositoBanco.SelectedItem;
            // TipoBancoBanco narrows _depositos to the entries of the chosen bank's name, and that
            // list becomes the type picker's source.
            pckReportaDepositoTipo.ItemsSource = tAEB.TipoBancoBanco(_depositos, banco.Banco);
            pckReportaDepositoTipo.ItemDisplayBinding = new Binding("TipoBanco");
        }
        catch (Exception ex)
        {
            DisplayAlert("Precaucion", ex.Message.ToString(), "Aceptar");
        }
    }

    private void pckReportaDepositoTipo_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (pckReportaDepositoTipo.SelectedIndex < 0)
            return;
        // The reference entry's hint comes from the chosen deposit type.
        entryReportaDepositoReferencia.Placeholder = ((EntDepositoInt)pckReportaDepositoTipo.SelectedItem).Placeholder;
    }

    private async void btnReportaDepositoAgregaRFC_Clicked(object sender, EventArgs e)
    {
        try
        {
            activaAI.VMActivaAI(activityIReportaDeposito, gridReportaDepositoActivity, "on");
            if (string.IsNullOrEmpty(entryReportaDepositoRFC.Text))
            {
                activaAI.VMActivaAI(activityIReportaDeposito, gridReportaDepositoActivity, "off");
                await DisplayAlert("Alerta", "Es necesario ingresar el RFC", "Aceptar");
                return;
            }

            // Only the text the user typed is sent, and it is sent as is, with no trimming or
            // format check.
            GenericReponse respuesta = await tAES.IngresaRFC(_entLogin.usuario, _entLogin.contrasena, entryReportaDepositoRFC.Text);
            if (respuesta == null || respuesta.statusCode != 200)
            {
                activaAI.VMActivaAI(activityIReportaDeposito, gridReportaDepositoActivity, "off");
                await DisplayAlert("Alerta", "No fue posible agregar el RFC " + respuesta?.error, "Aceptar");
                return;
            }

            // After a successful insert the RFC list is fetched again with an empty filter; the
            // picker is replaced only on status 200, but the entry is cleared in any case.
            GenericReponse responseRFC = await tAEB.RFC(_entLogin.usuario, _entLogin.contrasena, "");
            if (responseRFC.statusCode == 200)
                pckReportaDepositoRFC.ItemsSource = responseRFC.data;
            entryReportaDepositoRFC.Text = "";
            activaAI.VMActivaAI(activityIReportaDeposito, gridReportaDepositoActivity, "off");
        }
        catch (Exception ex)
        {
            activaAI.VMActivaAI(activityIReportaDeposito, gridReportaDepositoActivity, "off");
            await DisplayAlert("Alerta", "Hubo un error reportar a soporte " + ex.Message.ToString(), "Aceptar");
        }
    }

    private async void btnReportaDepositoFoto_Clicked(object sender, EventArgs e)
    {
        try
        {
            // PickPhotoAsync returns null when the user cancels, and the previously picked photo
            // is then kept.
            FileResult foto = await mediaPicker.PickPhotoAsync();
            if (foto == null)
                return;
            _foto = foto;
            lblReportaDepositoFoto.Text = foto.FileName;
        }
        catch (Exception ex)
        {
            await DisplayAlert("Alerta", "Hubo un error reportar a soporte " + ex.Message.ToString(), "Aceptar");
        }
    }

    private async void btnReportaDepositoEnviar_Clicked(object sender, EventArgs e)
    {
        try
        {
            activaAI.VMActivaAI(activityIReportaDeposito, gridReportaDepositoActivity, "on");
            // The checks run in a fixed order and only the first missing item is reported. For
            // example, with a bank chosen but no type and no amount, the message is the one asking
            // for the deposit type.
            string sFalta = null;
            if (pckReportaDepositoBanco.SelectedIndex < 0)
                sFalta = "Debe elegir un banco";
            else if (pckReportaDepositoTipo.SelectedIndex < 0)
                sFalta = "Debe elegir el tipo de depósito";
            else if (string.IsNullOrEmpty(entryReportaDepositoMonto.Text))
                sFalta = "Es necesario ingresar el monto";
            else if (string.IsNullOrEmpty(entryReportaDepositoReferencia.Text))
                sFalta = "Es necesario ingresar la referencia";
            else if (string.IsNullOrEmpty(entryReportaDepositoHora.Text))
                sFalta = "Es necesario ingresar la hora del depósito";
            else if (ckbReportaDepositoFactura.IsChecked && (pckReportaDepositoRFC.SelectedIndex < 0 || pckReportaDepositoCFDI.SelectedIndex < 0 || pckReportaDepositoFormaPago.SelectedIndex < 0))
                sFalta = "Para facturar elija RFC, uso de CFDI y forma de pago";
            else if (_foto == null)
                sFalta = "Es necesario elegir la foto del comprobante";
            // The invoice check applies only when the checkbox is ticked, and then all three
            // invoice pickers must have a selection.
            if (sFalta != null)
            {
                activaAI.VMActivaAI(activityIReportaDeposito, gridReportaDepositoActivity, "off");
                await DisplayAlert("Alerta", sFalta, "Aceptar");
                return;
            }

            // The photo name is the user name, "_", a local 14-digit timestamp and the original
            // extension, so user "u1" picking "IMG.jpg" gets "u1_" plus the timestamp plus ".jpg".
            // Two sends by the same user in the same second produce the same name.
            string sNombreFoto = _entLogin.usuario + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + Path.GetExtension(_foto.FileName);
            // The upload runs first, so a failed upload stops the send before any deposit is
            // registered.
            if (!await tAES.UploadFTP(_foto.FullPath, sNombreFoto))
            {
                activaAI.VMActivaAI(activityIReportaDeposito, gridReportaDepositoActivity, "off");
                await DisplayAlert("Alerta", "No fue posible subir la foto del comprobante", "Aceptar");
                return;
            }

            bool bFactura = ckbReportaDepositoFactura.IsChecked;
            EntDepositoInt tipo = (EntDepositoInt)pckReportaDepositoTipo.SelectedItem;
            // Ids are read only when invoicing; a null iId becomes 0, and without an invoice all
            // three ids are 0.
            int iRFC = bFactura ? ((EntRFC)pckReportaDepositoRFC.SelectedItem).iId ?? 0 : 0;
            int iCFDI = bFactura ? ((EntCFDI)pckReportaDepositoCFDI.SelectedItem).iId ?? 0 : 0;
            int iFormaPago = bFactura ? ((EntFORMAPAGO)pckReportaDepositoFormaPago.SelectedItem).iId ?? 0 : 0;

            // The amount and the hour are passed as the raw entry text, and the date as the
            // picker's Date; the same sNombreFoto links the record to the uploaded file.
            GenericReponse respuesta = await tAES.IngresaDeposito(_entLogin.usuario, _entLogin.contrasena, entryReportaDepositoReferencia.Text, entryReportaDepositoMonto.Text, tipo.IDBancos, dtpkrReportaDepositoFecha.Date, entryReportaDepositoHora.Text, sNombreFoto, bFactura, iRFC, iCFDI, iFormaPago);
            if (respuesta == null || respuesta.statusCode != 200)
            {
                activaAI.VMActivaAI(activityIReportaDeposito, gridReportaDepositoActivity, "off");
                await DisplayAlert("Alerta", "No fue posible registrar el depósito " + respuesta?.error, "Aceptar");
                return;
            }
            // The success alert comes before the refreshes, so a failed report or balance reload
            // does not undo the deposit that was already registered.
            await DisplayAlert("Alerta", "Depósito registrado correctamente", "Aceptar");

            // Reloads the report with the current time and replaces the list only on status 200.
            GenericReponse responseReporteDeposito = await tAEB.ReporteDeposito(_entLogin.usuario, _entLogin.contrasena, DateTime.Now);
            if (responseReporteDeposito.statusCode == 200)
                cvReportaDeposito.ItemsSource = responseReporteDeposito.data;

            GenericReponseString Saldo = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);
            if (Saldo != null && Saldo.statusCode == 200)
                lblReportaDepositoSaldo.Text = Saldo.data;

            // Clears only the amount, reference, hour and photo; the bank, type and invoice
            // selections are kept.
            entryReportaDepositoMonto.Text = "";
            entryReportaDepositoReferencia.Text = "";
            entryReportaDepositoHora.Text = "";
            _foto = null;
            lblReportaDepositoFoto.Text = "Sin foto";
            activaAI.VMActivaAI(activityIReportaDeposito, gridReportaDepositoActivity, "off");
        }
        catch (Exception ex)
        {
            activaAI.VMActivaAI(activityIReportaDeposito, gridReportaDepositoActivity, "off");
            await DisplayAlert("Alerta", "Hubo un error reportar a soporte " + ex.Message.ToString(), "Aceptar");
        }
    }

    private async void btnReportaDepositoVolver_Clicked(object sender, EventArgs e)
    {
        // Going back first asks for the balance. On failure the page stays and shows an alert;
        // only success pops it, and the fetched value is not shown here.
        GenericReponseString responseSaldo = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);
        if (responseSaldo == null || responseSaldo.statusCode != 200)
        {
            await DisplayAlert("Alerta", "Reportar a Sistemas " + responseSaldo?.message, "Aceptar");
            return;
        }
        await Navigation.PopAsync();
    }
}
