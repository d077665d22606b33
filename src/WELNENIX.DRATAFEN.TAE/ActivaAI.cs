/*
 * Shows or hides a grid and its activity indicator together; only the exact state "on" shows and
 * starts them, any other string hides them.
 */
namespace WELNENIX.DRATAFEN.TAE
{
    public class ActivaAI
    {
        public ActivaAI()
        {
        }

        public void VMActivaAI(ActivityIndicator activityIndicator, Grid grid, string sEstado)
        {
            bool bActivo = sEstado == "on";
            grid.IsVisible = bActivo;
            activityIndicator.IsVisible = bActivo;
            activityIndicator.IsRunning = bActivo;
        }
    }
}
