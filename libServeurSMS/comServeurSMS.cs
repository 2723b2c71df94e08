using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Serialization.Formatters;
using System.Timers;
using Ixrozo.Log;
using libSMSRemotable;

namespace JulieSMSServeur
{
	/// <summary>
	/// Hôte du serveur SMS : lit la configuration, sert SMSRemotable par .NET Remoting (canal HTTP,
	/// formateur binaire) et lance le traitement des SMS par lots à intervalle régulier.
	/// </summary>
	public class comServeurSMS : Component
	{
		private bool bDémarré = false;
		private bool bEnPause = false;
		private HttpServerChannel canal = null;

		public comServeurSMS(IContainer container)
		{
			container.Add(this);
		}

		public bool EstDémarré
		{
			get { return bDémarré; }
			set { bDémarré = value; }
		}

		public bool EstEnPause
		{
			get { return bEnPause; }
			set { bEnPause = value; }
		}

		public void DemarreLeServeur()
		{
			SMSRemotable.InitSettings();

			// Le formateur binaire au niveau Full laisse passer les DataSet et les objets du client
			BinaryServerFormatterSinkProvider formateur = new BinaryServerFormatterSinkProvider();
			formateur.TypeFilterLevel = TypeFilterLevel.Full;
			IDictionary propriétés = new Hashtable();
			propriétés["port"] = libServeurSMS.Properties.Settings.Default.Port;
			propriétés["bindTo"] = libServeurSMS.Properties.Settings.Default.Hôte;
			propriétés["machineName"] = libServeurSMS.Properties.Settings.Default.Hôte;
			canal = new HttpServerChannel(propriétés, formateur);
			ChannelServices.RegisterChannel(canal, false);

			string sUri = libServeurSMS.Properties.Settings.Default.ObjetURI;
			if (Array.Find(RemotingConfiguration.GetRegisteredWellKnownServiceTypes(), e => e.ObjectUri == sUri) == null)
			{
				RemotingConfiguration.RegisterWellKnownServiceType(typeof(SMSRemotable), sUri, WellKnownObjectMode.SingleCall);
			}
			SMSLog.Log(false, "Serveur SMS à l'écoute sur " + canal.GetChannelUri() + "/" + sUri, true, false);

			EnvoiParLots.timer = new Timer(SMSRemotable.dInterval > 0 ? SMSRemotable.dInterval : 60000);
			EnvoiParLots.timer.Elapsed += EnvoiParLots.OnVérifieSMS;
			EnvoiParLots.timer.Start();

			bDémarré = true;
			bEnPause = false;
		}

		public void StoppeLeServeur()
		{
			if (EnvoiParLots.timer != null)
			{
				EnvoiParLots.timer.Elapsed -= EnvoiParLots.OnVérifieSMS;
				EnvoiParLots.timer.Stop();
			}
			if (canal != null)
			{
				ChannelServices.UnregisterChannel(canal);
				canal = null;
			}
			bDémarré = false;
			bEnPause = false;
		}

		public void MetEnPauseLeServeur()
		{
			// Le gestionnaire est détaché : un traitement en cours qui réarme le minuteur ne relance rien
			EnvoiParLots.timer.Elapsed -= EnvoiParLots.OnVérifieSMS;
			EnvoiParLots.timer.Stop();
			bEnPause = true;
		}

		public void ReDémarreLeServeur()
		{
			EnvoiParLots.timer.Elapsed += EnvoiParLots.OnVérifieSMS;
			EnvoiParLots.timer.Start();
			bEnPause = false;
		}
	}
}
