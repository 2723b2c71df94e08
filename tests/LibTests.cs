using System.IO;
using Ixrozo.Log;
using libCryptage;
using libLog;
using Xunit;

namespace Tests
{
    // L1 et L2 : les bibliothèques libLog et libCryptage
    public class LibTests
    {
        [Fact]
        public void SMSLog_EcritSelonLeNiveauLuDansLeRéglage()
        {
            // LogVerbose vaut ERROR_ONLY (valeur du réglage) : l'erreur est écrite, l'info filtrée
            Assert.Equal(SMSLog.LevelLog.ERROR_ONLY, SMSLog.CurrentLevel);
            Assert.True(SMSLog.Log(true, "erreur de test L2"));
            Assert.True(SMSLog.Log(false, "info filtrée L2"));
            string[] lignes = File.ReadAllLines(SMSLog.NomLog);
            Assert.Contains(lignes, l => l.EndsWith(" : ERROR - erreur de test L2"));
            Assert.DoesNotContain(lignes, l => l.Contains("info filtrée L2"));
        }

        [Fact]
        public void NumérosDeTéléphone_NettoyésEtFormatés()
        {
            Assert.Equal("0612345678", FonctionUtilitaire.NettoieNumTel("06 12-34.56 78"));
            Assert.Equal("06.12.34.56.78", FonctionUtilitaire.FormatageNumTel("06 12 34 56 78"));
            Assert.Equal("+33.6.12.34.56.78", FonctionUtilitaire.FormatageNumTel("+33 6 12 34 56 78"));
            // un numéro mal formé reste en chiffres seuls
            Assert.Equal("123", FonctionUtilitaire.FormatageNumTel("1-2-3"));
        }

        [Fact]
        public void CryptagePsw_PuisDécode_RendLeMotDePasse()
        {
            byte[] blob = null;
            Assert.True(CryptageAESRijndael.CryptePsw("mot de passe é", ref blob));
            Assert.Equal("mot de passe é", CryptageAESRijndael.Décode(blob));
        }

        [Fact]
        public void CryptageRSA_ByteCodePuisDécode()
        {
            Assert.Equal("texte secret", CryptageRSA.Décode(CryptageRSA.ByteCode("texte secret")));
            Assert.Null(CryptageRSA.ByteCode(""));
            // Code rend le texte chiffré en base 64, qui se relit sans perte
            Assert.Equal("texte secret", CryptageRSA.Décode(System.Convert.FromBase64String(CryptageRSA.Code("texte secret"))));
        }
    }
}
