using System;
using System.Data.SqlClient;
using Ixrozo.Log;
namespace libSMSRemotable
{
    public static class EnvoiParLots 
    {
        public static System.Timers.Timer timer;
        public static void OnVérifieSMS(Object source, System.Timers.ElapsedEventArgs e)
        {
            // Disabling first keeps a slow batch from overlapping the next tick; every exit path,
            // an exception included, re-enables it in the finally block.
            timer.Enabled = false;
            try
            {
                SMSLog.Log(false, "[OnVérifieSMS]", true, false);
                libSMSRemotable.dsSMS dsSMS = new libSMSRemotable.dsSMS();
                // A false result means nothing was loaded, so the batch step is skipped.
                if (!TraitementObjets.ChargeSMSATraiter(dsSMS))
                    return;
                SqlCmdBuilder.TraiteLotDeSMS(dsSMS);
            }
            finally
            {
                timer.Enabled = true;
            }
        }
    }
}
