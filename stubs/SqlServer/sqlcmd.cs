// Remplaçant de SQL Server (stand-in) : l'outil sqlcmd, réduit à « sqlcmd -S <fichier de base> -i <script.sql> ».
// Le script T-SQL est découpé sur les lignes GO et chaque lot est exécuté par le SqlCommand du remplaçant.
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

static class sqlcmd
{
    static int Main(string[] args)
    {
        string serveur = null, script = null;
        for (int i = 0; i + 1 < args.Length; i++)
        {
            if (args[i] == "-S") serveur = args[++i];
            else if (args[i] == "-i") script = args[++i];
        }
        if (serveur == null || script == null)
        {
            Console.Error.WriteLine("usage : sqlcmd -S <fichier de base> -i <script.sql>");
            return 1;
        }
        string[] lots = Regex.Split(File.ReadAllText(script, Encoding.UTF8), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        using (SqlConnection cnx = new SqlConnection("Data Source=" + Path.GetFullPath(serveur)))
        {
            cnx.Open();
            SqlCommand cmd = cnx.CreateCommand();
            cmd.CommandText = "PRAGMA journal_mode=WAL";
            cmd.ExecuteNonQuery();
            foreach (string lot in lots)
            {
                if (lot.Trim().Length == 0) continue;
                cmd.CommandText = lot;
                try
                {
                    int n = cmd.ExecuteNonQuery();
                    if (n >= 0) Console.WriteLine("({0} lignes affectées)", n);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Erreur : " + e.Message + Environment.NewLine + lot);
                    return 1;
                }
            }
        }
        return 0;
    }
}
