/*
 * Runs the SMS server as a Windows service and passes each control request (start, stop, pause,
 * continue, shutdown) to one comServeurSMS component, logging through SMSLog before and after each
 * call. The constructor must call InitializeComponent first. That call creates the container, the
 * installer and the server component, and marks the server as neither started nor paused. Shutdown
 * takes the same path as stop.
 */
using System.ComponentModel;
using System.ServiceProcess;
using JulieSMSService;
using JulieSMSServeur;
using Ixrozo.Log;

namespace ExeJulieSMSService
{
  public class JulieSMSService : ServiceBase
  {
    private IContainer components;
    private JulieSMSServiceInstaller julieSMSServiceInstaller1;
    private comServeurSMS comServeurSMS1;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.julieSMSServiceInstaller1 = new JulieSMSServiceInstaller();
        this.comServeurSMS1 = new comServeurSMS(this.components);
        

        this.comServeurSMS1.EstDémarré = false;
        this.comServeurSMS1.EstEnPause = false;
        this.ServiceName = "JulieSMSService";
    }
    #endregion

    public JulieSMSService()
    {
        InitializeComponent();
        // Without this flag, the service controller rejects pause and continue requests, so
        // OnPause and OnContinue never run.
        this.CanPauseAndContinue = true;
        // Without this OnShutdown is never called at system shutdown.
        this.CanShutdown = true;
        this.CanHandleSessionChangeEvent = false;
        // With AutoLog off, the base class writes no event-log entries of its own, so SMSLog
        // records every state change.
        this.AutoLog = false;
    }

    protected override void OnStart(string[] args)
    {
        base.OnStart(args);
        SMSLog.Log(false, "Démarrage du service JulieSMSService ...", true, true);
        // If this call throws, the completion message is not logged and the service fails to
        // start.
        comServeurSMS1.DemarreLeServeur();
        SMSLog.Log(false, "Le service JulieSMSService est démarré", true, true);
    }

    protected override void OnStop()
    {
        base.OnStop();
        SMSLog.Log(false, "Arrêt du service JulieSMSService ...", true, true);
        comServeurSMS1.StoppeLeServeur();
        SMSLog.Log(false, "Le service JulieSMSService est arrêté", true, true);
    }


    protected override void OnPause()
    {
        base.OnPause();
        SMSLog.Log(false, "Mise en pause du service JulieSMSService ...", true, true);
        comServeurSMS1.MetEnPauseLeServeur();
        SMSLog.Log(false, "Le service JulieSMSService est en pause", true, true);
    }

    protected override void OnContinue()
    {
        base.OnContinue();
        SMSLog.Log(false, "Redémarrage du service JulieSMSService ...", true, true);
        comServeurSMS1.ReDémarreLeServeur();
        SMSLog.Log(false, "Le service JulieSMSService est redémarré", true, true);
    }

    protected override void OnShutdown()
    {
        base.OnShutdown();
        // Stops the server and writes the stop messages, just as a manual stop would.
        OnStop();
    }

    protected override void OnSessionChange(SessionChangeDescription changeDescription)
    {
        base.OnSessionChange(changeDescription);
    }
  }
  
}
