/*
 * Shows a chat page that keeps the tAEB, tAES and activaAI instances so its back button can
 * rebuild MainPage with them as a new navigation root.
 */
using WELNENIX.DRATAFEN.Business.TAE_BUS;
using WELNENIX.DRATAFEN.Services.TAES;
using WELNENIX.DRATAFEN.TAE;


namespace TAE.Views;

public partial class ChatView : ContentPage
{
    private readonly ITAEB? tAEB;
    private readonly ITAES? tAES;
    private readonly ActivaAI? activaAI;
    public ChatView(ITAEB _tAEB, ITAES _tAES, ActivaAI activaAI)
	{
		InitializeComponent();
        tAEB = _tAEB;
        tAES = _tAES;
        this.activaAI = activaAI;
    }

    private void btnChatRegresa_Clicked(object sender, EventArgs e)
    {
        Application.Current.MainPage = new NavigationPage(new MainPage(tAEB, tAES, activaAI));
    }
}
