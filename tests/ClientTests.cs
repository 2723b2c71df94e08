using System.Collections.Generic;
using System.Windows.Forms;
using libSMSRemotable;
using Xunit;

namespace Tests
{
    // Les jobs du client, fichier d'échange déposé dans son dossier, serveur démarré par son composant
    public class ClientTests
    {
        const string Praticien = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Echange xmlns=""urn:FormatPraticien-schema"">
  <OpCode>6</OpCode>
  <Emetteurs>
    <Emetteur Id=""101"" Action=""{0}"">
      <Titre>Dr</Titre><Civilité>M.</Civilité><Prénom>Paul</Prénom><Nom>{1}</Nom>
      <Téléphone>0102030405</Téléphone><EMail>p.martin@exemple.fr</EMail>
    </Emetteur>
  </Emetteurs>
</Echange>";

        [Fact]
        public void C1_FichierDéposé_TraitéEtLibéréParLaBoucleDuClient()
        {
            using (Distant d = new Distant())
            {
                List<string> fenêtres = new List<string>();
                Client.Traite(string.Format(Praticien, "A", "Martin"), f => fenêtres.Add(f.GetType().Name));
                string err = "";
                Assert.Equal("Martin", d.Admin.getPraticienByIDJulie(101, ref err)[0].Nom);
                // L'émetteur n'a pas de compte : la fenêtre d'identification s'est ouverte
                Assert.Contains("Login", fenêtres);
            }
        }
    }
}
