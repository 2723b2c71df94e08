namespace RenroTec.Properties
{
    /// <summary>
    /// Images des fenêtres, lues dans les ressources de l'assemblage (dossier Resources).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Drawing.Bitmap Image(string nom)
        {
            return new global::System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("RenroTec.Resources." + nom + ".png"));
        }

        internal static global::System.Drawing.Bitmap BtnJulieHalf2_copy { get { return Image("BtnJulieHalf2_copy"); } }

        internal static global::System.Drawing.Bitmap EnvoyerClickImg { get { return Image("EnvoyerClickImg"); } }

        internal static global::System.Drawing.Bitmap EnvoyerImg { get { return Image("EnvoyerImg"); } }

        internal static global::System.Drawing.Bitmap GSM_frmAlerte { get { return Image("GSM_frmAlerte"); } }

        internal static global::System.Drawing.Bitmap GSM_ModèlePrédéfinis { get { return Image("GSM_ModèlePrédéfinis"); } }

        internal static global::System.Drawing.Bitmap GSM_Statutfrm { get { return Image("GSM_Statutfrm"); } }

        internal static global::System.Drawing.Bitmap LogoHalf { get { return Image("LogoHalf"); } }

        internal static global::System.Drawing.Bitmap RefreshClickImg { get { return Image("RefreshClickImg"); } }

        internal static global::System.Drawing.Bitmap RefreshImg { get { return Image("RefreshImg"); } }
    }
}
