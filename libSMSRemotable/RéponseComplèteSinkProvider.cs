using System.Collections;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;

namespace libSMSRemotable
{
	/// <summary>
	/// Maillon du canal HTTP client, placé entre le formateur et le transport : il lit la réponse du
	/// serveur jusqu'au bout avant de la rendre au formateur. Sous Mono, le formateur binaire s'arrête
	/// à la fin du message sans refermer la réponse : la connexion n'est jamais rendue et le client se
	/// bloque au troisième appel (deux connexions par serveur).
	/// </summary>
	public class RéponseComplèteSinkProvider : IClientChannelSinkProvider
	{
		private IClientChannelSinkProvider suivant;

		public RéponseComplèteSinkProvider()
		{
		}

		/// <summary>
		/// Constructeur appelé par la configuration remoting (élément provider).
		/// </summary>
		public RéponseComplèteSinkProvider(IDictionary properties, ICollection providerData)
		{
		}

		public IClientChannelSinkProvider Next
		{
			get { return suivant; }
			set { suivant = value; }
		}

		public IClientChannelSink CreateSink(IChannelSender channel, string url, object remoteChannelData)
		{
			return new Maillon(suivant.CreateSink(channel, url, remoteChannelData));
		}

		private class Maillon : IClientChannelSink
		{
			private readonly IClientChannelSink suivant;

			public Maillon(IClientChannelSink suivant)
			{
				this.suivant = suivant;
			}

			public IClientChannelSink NextChannelSink
			{
				get { return suivant; }
			}

			public IDictionary Properties
			{
				get { return null; }
			}

			public void ProcessMessage(IMessage msg, ITransportHeaders requestHeaders, Stream requestStream,
			                           out ITransportHeaders responseHeaders, out Stream responseStream)
			{
				Stream réponse;
				suivant.ProcessMessage(msg, requestHeaders, requestStream, out responseHeaders, out réponse);
				MemoryStream copie = new MemoryStream();
				using (réponse)
				{
					réponse.CopyTo(copie);
				}
				copie.Position = 0;
				responseStream = copie;
			}

			public void AsyncProcessRequest(IClientChannelSinkStack sinkStack, IMessage msg, ITransportHeaders headers, Stream stream)
			{
				suivant.AsyncProcessRequest(sinkStack, msg, headers, stream);
			}

			public void AsyncProcessResponse(IClientResponseChannelSinkStack sinkStack, object state, ITransportHeaders headers, Stream stream)
			{
				sinkStack.AsyncProcessResponse(headers, stream);
			}

			public Stream GetRequestStream(IMessage msg, ITransportHeaders headers)
			{
				return suivant.GetRequestStream(msg, headers);
			}
		}
	}
}
