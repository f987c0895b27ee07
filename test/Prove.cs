/*
 * xUnit tests for basCostanti: opening an SQLite database over ODBC, right-aligning text, and the
 * print date.
 */
using System;
using System.Data.Odbc;
using System.IO;
using DllModelli2020;
using Xunit;

public class Prove
{
    [Fact]
    public void ApriDataBase_ApreIlFile()
    {
        // A new GUID name means the file cannot exist beforehand, so the existence check proves
        // the open created it.
        string Percorso = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        string Connessione = "Driver=SQLite3;Database=" + Percorso;
        basCostanti.ApriDataBase(Connessione);
        Assert.Equal(Connessione, basCostanti.Base.ConnectionString);
        Assert.True(File.Exists(Percorso));
        // A connection string naming an unavailable driver must make ApriDataBase throw
        // OdbcException.
        Assert.Throws<OdbcException>(() => basCostanti.ApriDataBase("Driver=Nessuno"));
    }

    /// <summary>
    /// Text is padded with leading spaces to width L: "42" at 5 gives three spaces then 42, while
    /// longer text or L of 0 returns unchanged.
    /// </summary>
    [Theory]
    [InlineData("42", 5, "   42")]
    [InlineData("123456", 5, "123456")]
    [InlineData("42", 0, "42")]
    public void FormattaADestra_Allinea(string SS, short L, string Atteso)
    {
        Assert.Equal(Atteso, basCostanti.FormattaADestra(SS, L));
    }

    [Fact]
    public void DataStampa_NonNelFuturo()
    {
        // DataStampa must parse as a date no later than now.
        Assert.True(DateTime.Parse(basCostanti.DataStampa) <= DateTime.Now);
    }
}
