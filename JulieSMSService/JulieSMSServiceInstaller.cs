using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.Reflection;
using System.IO;

namespace JulieSMSService
{
  /// <summary>
  /// Installeur du service de JulieSMS.
  /// </summary>
  [RunInstaller(true)]
  public class JulieSMSServiceInstaller : Installer		// l'installeur doit hériter de Installer
  {
    private System.ServiceProcess.ServiceInstaller serviceInstaller1;
    private System.ServiceProcess.ServiceProcessInstaller processInstaller;

    private System.ComponentModel.IContainer components;

    public JulieSMSServiceInstaller()		// Constructeur de la classe JulieSMSServiceInstaller
    {
      InitializeComponent();
      // Subscribed here so UnInstall.bat runs while the service is still registered, before
      // base.Uninstall removes it.
      this.BeforeUninstall += new InstallEventHandler( this.BeforeUninstallEventHandler );

      processInstaller   = new System.ServiceProcess.ServiceProcessInstaller();
      serviceInstaller1  = new System.ServiceProcess.ServiceInstaller();

      // LocalSystem needs no user name or password, so installation never prompts for credentials.
      processInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
      serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
      // Must equal the ServiceName set in JulieSMSService, or the service control manager cannot
      // match this registration to the running service.
      serviceInstaller1.ServiceName = "JulieSMSService";          // Nom du service
      serviceInstaller1.Description = "Service d'envoi de SMS de Julie";

      Installers.Add(serviceInstaller1);
      Installers.Add(processInstaller);
    }

    public override void Install(IDictionary stateSaver)		// Fonction appelée lors de l'installation du service
    {
      // The script runs only after base.Install has registered the service; if base.Install
      // throws, Install.bat never runs.
      base.Install(stateSaver);
      Assembly executingAssembly = Assembly.GetExecutingAssembly();
      string sPath = System.IO.Path.GetDirectoryName(executingAssembly.Location);
      string InstallFile = sPath + "\\Install.bat";
      ProcessStartInfo processInfo = new ProcessStartInfo();
      Process executeInstall = new Process();
      processInfo.CreateNoWindow = true;
      processInfo.FileName = InstallFile;
      processInfo.WindowStyle = ProcessWindowStyle.Hidden;
      // Scripts run from the assembly folder, so relative paths inside them resolve next to the
      // installed files.
      processInfo.WorkingDirectory = sPath;
      processInfo.UseShellExecute = true;
      executeInstall.StartInfo = processInfo;
      executeInstall.Start();
      // Blocks the install until Install.bat exits.
      executeInstall.WaitForExit();
      executeInstall.Dispose();
    }		// public override void Install

    public override void Uninstall(IDictionary dctSavedState)
    {
      base.Uninstall(dctSavedState);
    }

    private void BeforeUninstallEventHandler(object sender, InstallEventArgs e)
    {
      Assembly executingAssembly = Assembly.GetExecutingAssembly();
      string sPath = System.IO.Path.GetDirectoryName(executingAssembly.Location);
	    string UninstallFile = sPath + "\\UnInstall.bat";
	    ProcessStartInfo processInfo = new ProcessStartInfo();
	    Process executeUnInstall = new Process();
	    processInfo.CreateNoWindow = true;
	    processInfo.FileName = UninstallFile;
	    processInfo.WindowStyle = ProcessWindowStyle.Hidden;
	    processInfo.WorkingDirectory = sPath;
	    processInfo.UseShellExecute = true;
	    executeUnInstall.StartInfo = processInfo;
	    executeUnInstall.Start();
	    // Waits for UnInstall.bat, so it ends before base.Uninstall removes the service.
	    executeUnInstall.WaitForExit();
	    executeUnInstall.Dispose();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
    }
    #endregion
	}

}
