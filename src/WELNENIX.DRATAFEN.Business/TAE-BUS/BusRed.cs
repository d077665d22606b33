/*
 * Reports whether the device currently has a network connection by asking the Connectivity
 * plugin's current instance, treating any exception during the check as no connection.
 */
using System;

namespace WELNENIX.DRATAFEN.Business.TAE_BUS
{
    public class BusRed
    {

        public BusRed()
        {
        }

        public Boolean BIsNetworkConnected()
        {
            try
            {
                if (Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
                {
                    return true;
                }
                else
                    return false;
            }
            catch 
            {
                return false;
            }
        }

    }
}
