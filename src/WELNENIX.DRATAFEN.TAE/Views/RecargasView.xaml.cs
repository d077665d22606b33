/*
 * Runs an airtime top-up page. It shows the user and balance, and lets the user pick a carrier, an
 * amount from that carrier's products and a phone number, either typed twice or taken from the
 * frequent-numbers picker. After a confirmation dialog and a four-digit code, it submits through
 * tAES and pushes a result page. The constructor loads amounts with tAEB.ProductosCarrier from the
 * carrier's display text; later carrier changes use tAEB.Productos with a reflected property value
 * instead. The recharge button starts disabled and is switched by the confirmation-entry handler.
 * Each event handler turns the activity indicator on through activaAI and off again on its exit
 * paths, including catch blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Entities;
using WELNENIX.DRATAFEN.Entities.TAEE;
using WELNENIX.DRATAFEN.Services.TAES;
using WELNENIX.DRATAFEN.TAE;
using WELNENIX.DRATAFEN.TAE.Views;
using Microsoft.Maui.Controls;

namespace TAE.Views;

public partial class RecargasView : ContentPage
{
	private readonly ITAEB tAEB;
	private readonly ITAES tAES;
	private EntLogin _entLogin;
	/// <summary>
	/// Full carrier product catalog, handed to the business layer whenever the amount picker must
	/// be refilled for one carrier.
	/// </summary>
	private List<EntCarriersProductos> _carriersProductos;
	private List<EntCarriers> _Carrier;
	private List<EntNumerosFrecuentes> _aFrecuentes;
	private readonly ActivaAI activaAI;

	public RecargasView(ITAEB _tAEB, ITAES _tAES, EntLogin entLogin, string saldo, List<EntCarriersProductos> carriersProductos, List<EntCarriers> Carrier, List<EntNumerosFrecuentes> aFrecuentes, ActivaAI activaAI)
	{
		InitializeComponent();
		this.tAEB = _tAEB;
		this.tAES = _tAES;

		lblRecargasUser.Text = entLogin.usuario;
		lblRecargasSaldo.Text = saldo;
		_entLogin = entLogin;
		_carriersProductos = carriersProductos;
		_Carrier = Carrier;
		_aFrecuentes = aFrecuentes;
		this.activaAI = activaAI;

		pckRecargas.ItemsSource = Carrier;
		pckRecargas.ItemDisplayBinding  = new Binding("Carrier");
		// Selecting index 0 and then reading Items[0] assumes the carrier list has at least one
		// entry.
		pckRecargas.SelectedIndex = 0;

		var item = pckRecargas.SelectedIndex;
		var sCarrier = pckRecargas.Items[item];


		// The carrier is passed as the picker's display text, which is the value bound to the
		// "Carrier" property.
		List<EntProductos> mProductos = tAEB.ProductosCarrier(sCarrier.ToString(), _carriersProductos,"0");
		pckRecargasMonto.SelectedItem = null;
		pckRecargasMonto.ItemsSource = mProductos;
		pckRecargasMonto.ItemDisplayBinding = new Binding("EtiquetaProducto");
		pckRecargasMonto.SelectedIndex = 0;

		pckRecargasFrecuentes.SelectedItem = null;
		pckRecargasFrecuentes.ItemsSource = aFrecuentes;
		pckRecargasFrecuentes.ItemDisplayBinding = new Binding("sCelular");
		// Stays disabled until entryRecargasConfirmaCel_TextChanged finds a non-empty number equal
		// to its confirmation.
		btnRecargasRecargar.IsEnabled = false;
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();

		try
		{
			// Reads the shared static balance on every appearance, so the label refreshes when the
			// user returns to this page, for example from the result page.
			string saldoActualizado = EntSaldoPrincipal.SaldoPrincipal;
			lblRecargasSaldo.Text = saldoActualizado;

		}
		catch (Exception ex)
		{
			DisplayAlert("Precaucion", "Hubo un error, reportarlo a sistemas " + ex.Message.ToString(), "Aceptar");
		}
	}

	/// <summary>
	/// Leaves the page only after tAEB.Saldo with the stored credentials returns status 200; on any
	/// other result or a null result, the message is shown and the page stays.
	/// </summary>
	private async void btnRecargasVolver1_Clicked(object sender, EventArgs e)
	{
		try
		{
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "on");
			var resultado = await tAEB.Saldo(_entLogin.usuario, _entLogin.contrasena);
			if (resultado is not null && resultado.statusCode == 200)
			{
				await Navigation.PopAsync();
				activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
			}
			else
			{
				await DisplayAlert("Alerta", "Reportar a Sistemas " + resultado?.message, "Aceptar");
				activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
				return;
			}
		}
		catch (Exception ex)
		{
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
			await DisplayAlert("Precaucion", ex.Message.ToString(), "Aceptar");
		}
	}

	private void pckRecargasFrecuentes_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "on");
			if (pckRecargasFrecuentes.SelectedIndex < 0)
			{
				activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
				return;
			}

			var item = pckRecargasFrecuentes.SelectedIndex;
			var numeroSeleccionado = pckRecargasFrecuentes.Items[item];
			// Setting the confirmation entry raises its TextChanged handler, which compares both
			// entries and enables the recharge button when they match.
			entryRecargasCelular.Text = numeroSeleccionado.ToString();
			entryRecargasConfirmaCel.Text = numeroSeleccionado.ToString();
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
		}
		catch (Exception ex)
		{
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
			DisplayAlert("Precaucion", ex.Message.ToString(), "Aceptar");
		}
	}


	private async void pckRecargas_SelectedIndexChanged(object sender, EventArgs e)
	{

		try
		{
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "on");
			if (pckRecargas.SelectedIndex < 0)
			{
				activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
				return;
			}
			if (pckRecargas.SelectedItem == null)
			{
				activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
				return;
			}
			var i = pckRecargas.SelectedIndex;
			var seleccionaCarrier = pckRecargas.ItemsSource[i];
			// Reflects the selected carrier into a list of name/value pairs, so the amounts lookup
			// below depends on the position of its properties rather than their names.
			var lResp = seleccionaCarrier.GetType().GetProperties().Select(p => new { p.Name, Valor = p.GetValue(seleccionaCarrier) }).ToList();

			// The third reflected property is the key passed to tAEB.Productos; without it, no
			// amounts can be loaded.
			if (lResp[2].Valor == null)
			{
				await DisplayAlert("Alerta", "Hubo un problema con los montos, contacte a soporte", "Aceptar");
				activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
				return;
			}



			List<EntProductos> mProductos = tAEB.Productos(lResp[2].Valor.ToString(), _carriersProductos,"0");

			pckRecargasMonto.SelectedItem = null;
			pckRecargasMonto.ItemsSource = mProductos;
			pckRecargasMonto.ItemDisplayBinding = new Binding("EtiquetaProducto");
			// Preselects the first amount so the recharge checks on SelectedIndex pass without the
			// user touching this picker.
			pckRecargasMonto.SelectedIndex = 0;
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");


		}
		catch (Exception ex)
		{
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
			await DisplayAlert("Precaucion", ex.Message.ToString(), "Aceptar");
		}
	}

	/// <summary>
	/// Checks run in order: carrier chosen, amount chosen, numbers equal, user confirms, and a
	/// verification code is entered. Only then is the frequent number optionally saved and the
	/// top-up submitted.
	/// </summary>
	private async void btnRecargasRecargar_Clicked(object sender, EventArgs e)
	{
		try
		{
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "on");



			if (pckRecargas.SelectedIndex < 0)
			{
				await DisplayAlert("Alerta", "Debe elegir un operador", "Aceptar");
				activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
				return;
			}

			if (pckRecargasMonto.SelectedIndex < 0)
			{
				await DisplayAlert("Alerta", "Debe elegir un monto", "Aceptar");
				activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
				return;
			}

			// The button's enabled state comes from the confirmation-entry handler, so the two
			// numbers are compared again at submit time.
			if (entryRecargasCelular.Text != entryRecargasConfirmaCel.Text)
			{
				await DisplayAlert("Alert", "Los número de celular no coinciden", "Aceptar");
				activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
				return;
			}
			else
			{
				var i = pckRecargas.SelectedIndex;
				var iMonto = pckRecargasMonto.SelectedIndex;
				var sCompania = pckRecargas.Items[i];
				var sMonto = pckRecargasMonto.Items[iMonto];

				bool answer = await DisplayAlert("Confirma Recarga", "¿Desea recargar " + sMonto + " de " + sCompania + " al número: " + entryRecargasCelular.Text + "?", "Aceptar", "Cancelar");
				if (!answer)
				{
					activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
					return;
				}

				// A null result means the prompt was cancelled; any code not exactly four
				// characters long also ends the flow without a message.
				string codigoVerificacion = await DisplayPromptAsync("Código de verificacioin", "Ingrese código de verificación", "Aceptar", "Cancelar", null, -1, null, "");
				if (codigoVerificacion == null)
				{
					activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
					return;
				}
				if (codigoVerificacion.Length != 4)
				{
					activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
					return;
				}

				if (ckbRecargasNumeroFrecuente.IsChecked == true)
				{
					// A failed save of the frequent number only shows an alert; the top-up still
					// proceeds.
					GenericReponseString respuestaFrecuentes = await tAES.IngresaNumeroFrecuente(_entLogin.usuario, _entLogin.contrasena, entryRecargasCelular.Text);

					if (respuestaFrecuentes.statusCode != 200)
					{
						await DisplayAlert("Alert", "Hubo un error al ingresar número frecuente", "Aceptar");
					}
				}

				var seleccionaMonto = pckRecargasMonto.ItemsSource[iMonto];
				var lRMonto = seleccionaMonto.GetType().GetProperties().Select(p => new { p.Name, Valor = p.GetValue(seleccionaMonto) }).ToList();

				// Positions 4 and 3 of the product's reflected properties are taken as the SKU and
				// the amount sent to the service.
				string sSku = lRMonto[4].Valor.ToString();
				string sMontoSku = lRMonto[3].Valor.ToString();

				// Convert.ToInt32 throws on non-numeric codes such as "ab12", so that input ends
				// in the catch block's alert rather than a request.
				GenericReponse resRecarga = await tAES.IngresaRecarga(_entLogin.usuario, _entLogin.contrasena, sSku, entryRecargasCelular.Text, sMontoSku, Convert.ToInt32(codigoVerificacion));

				if (resRecarga.statusCode != 200)
				{
					await DisplayAlert("Alerta", "Hubo un problema con la recarga contacte a soporte", "Aceptar");
					activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
					return;
				}



				// The result page receives the display texts of the chosen carrier and amount, not
				// the entity objects.
				await Navigation.PushAsync(new ResultadoRecargasView(tAEB, resRecarga, sCompania, sMonto, _entLogin, activaAI));

				//resetea los objetos

				entryRecargasCelular.Text = "";
				// Clearing this entry after the first one raises TextChanged while the number is
				// empty, so the handler disables the recharge button again.
				entryRecargasConfirmaCel.Text = "";
				// Resets the carrier and reloads its amounts the same way the constructor does,
				// leaving the form ready for another top-up.
				pckRecargas.SelectedIndex = 0;

				var item = pckRecargas.SelectedIndex;
				var sCarrier = pckRecargas.Items[item];


				List<EntProductos> mProductos = tAEB.ProductosCarrier(sCarrier.ToString(), _carriersProductos, "0");
				pckRecargasMonto.SelectedItem = null;
				pckRecargasMonto.ItemsSource = mProductos;
				pckRecargasMonto.ItemDisplayBinding = new Binding("EtiquetaProducto");
				pckRecargasMonto.SelectedIndex = 0;
				activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
			}
		}



		catch (Exception ex)
		{
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
			await DisplayAlert("Alerta", "Hubo un error, reportar a sistemas " + ex.Message.ToString(), "Aceptar");
		}
	}

	private void entryRecargasConfirmaCel_TextChanged(object sender, TextChangedEventArgs e)
	{
		try
		{
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "on");
			// With no text in the first entry, the button state is left unchanged.
			if (entryRecargasCelular.Text is null)
			{
				activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
				return;
			}

			if (entryRecargasCelular.Text.Length == 0)
			{
				this.btnRecargasRecargar.IsEnabled = false;
				activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
				return;
			}

			if (entryRecargasCelular.Text != entryRecargasConfirmaCel.Text)
			{
				// A red border marks a mismatch and an orange border a match; the button follows
				// the same result.
				this.bdrRecargasConfirmaCel.Stroke = Brush.Red;
				this.btnRecargasRecargar.IsEnabled = false;
			}
			else
			{
				this.bdrRecargasConfirmaCel.Stroke = Brush.Orange;
				this.btnRecargasRecargar.IsEnabled = true;
			}
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
		}
		catch (Exception ex)
		{
			activaAI.VMActivaAI(activityIRecargas, gridRecargasActivity, "off");
			DisplayAlert("Precaucion", "Hubo un error, reportar a soporte, " + ex.Message.ToString(), "Aceptar");
		}
	}
}
