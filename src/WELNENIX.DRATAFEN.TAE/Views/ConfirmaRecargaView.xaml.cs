/*
 * Confirmation page whose back button pops it off the navigation stack and whose recharge button
 * asks the user for a verification code.
 */
namespace WELNENIX.DRATAFEN.TAE.Views;

public partial class ConfirmaRecargaView : ContentPage
{
	public ConfirmaRecargaView()
	{
		InitializeComponent();
	}

    private void btnConfirmaVolver_Clicked(object sender, EventArgs e)
    {
		// Returns to the page that pushed this one.
		Navigation.PopAsync();
    }

    private async void btnConfirmaRecargar_Clicked(object sender, EventArgs e)
    {
        await DisplayPromptAsync("Alerta", "Ingrese Codigo de verificacion");
    }
}
