using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;

namespace RenroTec
{
    [RunInstaller(true)]
    public class installClient : Installer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public installClient()
        {
            InitializeComponent();
        }
        
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            // The base installation runs first, so the assembly files are already in place before
            // the registry entry and the script depend on them.
            base.Install(stateSaver);          

            // récupération du répertoire d'installation
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string sDir = System.IO.Path.GetDirectoryName(assembly.Location);
            string sBatPath = sDir + "\\InstallClient.bat";

            // If the registry path cannot be written, the setup script is not run and the
            // installation fails, so it is rolled back.
            if(!CrééCheminRegistre(sDir))
                throw new InstallException("Le chemin du dossier d'échange n'a pu être écrit dans le registre.");

            // création d'un nouveau process
            ProcessStartInfo info = new ProcessStartInfo();			
			Process proc = new Process();
			info.CreateNoWindow = true;		
			info.FileName = sBatPath;
			info.WindowStyle = ProcessWindowStyle.Hidden;
            info.WorkingDirectory = sDir;
            // The batch file is started through the shell with a hidden window, and the installer
            // waits until it exits.
            info.UseShellExecute = true;
			proc.StartInfo = info;
			proc.Start();
            proc.WaitForExit();            
            proc.Dispose();
        }

        /// <summary>
        /// Writes the exchange folder, the Echange subfolder of the installation directory, as
        /// RepEchange under HKLM\Software\Cyvelix\SMS. Returns false on any registry error, for
        /// example when rights are missing.
        /// </summary>
        private bool CrééCheminRegistre(string sDir)
        {
            string sRepEchangeDir = sDir + "\\Echange";

            // Is there a RenroTec key node in HKEY_LOCAL_MACHINE ?
            Microsoft.Win32.RegistryKey theRegistryPath = Microsoft.Win32.Registry.LocalMachine;
            string sKeyNameIxrozo = "Software" +"\\" + "Cyvelix";
            string sKeyName = "Software" +"\\" + "Cyvelix" +"\\" + "SMS";
            try
            {  
                // An existing SMS key is deleted with all its subkeys and recreated, so only
                // RepEchange is left under it.
                if( theRegistryPath.OpenSubKey(sKeyName) != null)
                {
                    theRegistryPath.DeleteSubKeyTree(sKeyName);
                    Microsoft.Win32.RegistryKey theRegistrySubKey = theRegistryPath.CreateSubKey(sKeyName);
                    // The value is stored as ExpandString, so environment variables in the path
                    // are expanded when it is read.
                    theRegistrySubKey.SetValue("RepEchange", sRepEchangeDir, Microsoft.Win32.RegistryValueKind.ExpandString);
                    theRegistrySubKey.Close();
                    theRegistryPath.Flush();				
                }
                else if (theRegistryPath.OpenSubKey(sKeyNameIxrozo) != null)
                {
                    Microsoft.Win32.RegistryKey theRegistrySubKey = theRegistryPath.CreateSubKey(sKeyName);
                    theRegistrySubKey.SetValue("RepEchange", sRepEchangeDir, Microsoft.Win32.RegistryValueKind.ExpandString);
                    theRegistrySubKey.Close();
                    theRegistryPath.Flush();										
                }
                else
                {
                    // CreateSubKey would also create the missing parent key, so creating Cyvelix
                    // first is not needed to create SMS.
                    theRegistryPath.CreateSubKey(sKeyNameIxrozo).Close();
                    Microsoft.Win32.RegistryKey theRegistrySubKey = theRegistryPath.CreateSubKey(sKeyName);
                    theRegistrySubKey.SetValue("RepEchange", sRepEchangeDir, Microsoft.Win32.RegistryValueKind.ExpandString);
                    theRegistrySubKey.Flush();					
                    theRegistrySubKey.Close();
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
