using System;
using System.Runtime.Remoting;
using Ixrozo.Log;

namespace libSMSRemotable
{
	/// <summary>
	/// Fabrique les proxys des interfaces du serveur (IEnvoiSMS, IAdmin) déclarées comme types
	/// connus (wellknown) dans la configuration remoting du client.
	/// </summary>
	public static class RemotingHelper
	{
		private static readonly object verrou = new object();
		private static bool bConfiguré = false;

		/// <summary>
		/// Rend un proxy vers l'objet serveur enregistré pour ce type, ou null s'il n'est pas
		/// enregistré ; ne lève jamais d'exception.
		/// </summary>
		public static object CreateProxy(Type type)
		{
			try
			{
				lock (verrou)
				{
					WellKnownClientTypeEntry entrée = Cherche(type);
					if (entrée == null && !bConfiguré)
					{
						// Rien d'enregistré : lecture unique du fichier de configuration de l'application
						bConfiguré = true;
						try
						{
							RemotingConfiguration.Configure(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, false);
						}
						catch (RemotingException) { }
						entrée = Cherche(type);
					}
					if (entrée == null)
					{
						SMSLog.Log(true, "[CreateProxy] : type non enregistré " + type.FullName, true, false);
						return null;
					}
					return Activator.GetObject(type, entrée.ObjectUrl);
				}
			}
			catch (Exception e)
			{
				SMSLog.Log(true, "[CreateProxy] : " + e.Message, true, false);
				return null;
			}
		}

		private static WellKnownClientTypeEntry Cherche(Type type)
		{
			foreach (WellKnownClientTypeEntry entrée in RemotingConfiguration.GetRegisteredWellKnownClientTypes())
			{
				if (entrée.ObjectType == type)
					return entrée;
			}
			return null;
		}
	}
}
