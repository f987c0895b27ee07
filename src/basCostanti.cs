/*
 * Keeps shared module state, a print timestamp taken once when the type initializes and one ADODB
 * connection that ApriDataBase replaces, plus a helper that right-aligns text by padding spaces on
 * the left.
 */
using ADODB;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace DllModelli2020
{
    [StandardModule]
    internal sealed class basCostanti
    {
        public static string DataStampa = DateAndTime.Now.ToString();
        public static Connection Base = new ConnectionClass();

        public static void ApriDataBase(string Connessione)
        {
            // State 1 means open, so the old connection is closed before it is replaced and does
            // not stay open.
            if (Base.State == 1)
            {
                Base.Close();
            }
            Base = new ConnectionClass();
            Base.ConnectionString = Connessione;
            Base.Open(string.Empty, string.Empty, string.Empty, -1);
        }

        public static string FormattaADestra(string SS, short L)
        {
            try
            {
                if (L > 0)
                {
                    if (Strings.Len(SS) != L)
                    {
                        // Strings longer than L come back untruncated; "42" with L 5 becomes "
                        // 42".
                        if (L - Strings.Len(SS) > 0)
                        {
                            SS = Strings.Space(L - Strings.Len(SS)) + SS;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error is cleared and SS is returned as it stands.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            return SS;
        }
    }
}
