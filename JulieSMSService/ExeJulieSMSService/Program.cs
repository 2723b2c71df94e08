using System.ServiceProcess;
using Ixrozo.Log;

namespace ExeJulieSMSService
{
  static class Program
  {
    /// <summary>
      /// The main entry point for the application.
      /// </summary>
      static void Main()
      {
          // Runs before ServiceBase.Run, which blocks until the service stops and only works when
          // started by the service control manager.
          InitGlobal();
        ServiceBase[] ServicesToRun;
        ServicesToRun = new ServiceBase[] { new JulieSMSService() };
        ServiceBase.Run(ServicesToRun);
      }		// static void Main

      static void InitGlobal()
      {
          //Fonction purement là pour initialiser la dll avant de lancer le service;
          SMSLog.Log(false, "Démarrage de l'application serveur de Julie SMS", true, false);
      }
  }
}
