using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using JulieSMSServeur;
using libSMSRemotable;

namespace Tests
{
    // Le serveur démarré par son composant hôte comme le service le fait, sur une base neuve, et des
    // proxys faits par RemotingHelper comme le client (canal HTTP, formateur binaire, types connus)
    sealed class Distant : IDisposable
    {
        public const string Url = "http://127.0.0.1:8085/SMSRemotable.rem";
        public readonly comServeurSMS Serveur = new comServeurSMS(new Container());
        public readonly IEnvoiSMS Envoi;
        public readonly IAdmin Admin;

        static Distant()
        {
            BinaryClientFormatterSinkProvider formateur = new BinaryClientFormatterSinkProvider();
            formateur.Next = new RéponseComplèteSinkProvider();
            ChannelServices.RegisterChannel(new HttpClientChannel(new Hashtable(), formateur), false);
            RemotingConfiguration.RegisterWellKnownClientType(typeof(IEnvoiSMS), Url);
            RemotingConfiguration.RegisterWellKnownClientType(typeof(IAdmin), Url);
        }

        public Distant()
        {
            Base.Nouvelle();
            Serveur.DemarreLeServeur();
            Envoi = (IEnvoiSMS)RemotingHelper.CreateProxy(typeof(IEnvoiSMS));
            Admin = (IAdmin)RemotingHelper.CreateProxy(typeof(IAdmin));
        }

        public void Dispose()
        {
            Serveur.StoppeLeServeur();
            FermeConnexionsClient();
        }

        // Le serveur arrêté dans ce même processus laisse ouvertes les connexions HTTP gardées par le client
        public static void FermeConnexionsClient()
        {
            System.Net.ServicePointManager.FindServicePoint(new Uri(Url)).CloseConnectionGroup("");
        }
    }
}
