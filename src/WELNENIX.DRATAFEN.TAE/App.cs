/*
 * Wraps the injected MainPage in a NavigationPage as the startup page.
 */
namespace WELNENIX.DRATAFEN.TAE
{
    public class App : Application
    {
        public App(MainPage mainPage)
        {
            MainPage = new NavigationPage(mainPage);
        }
    }
}
