/*
 * Opens the database named by the first argument, prints DataStampa, then prints each later
 * argument right-aligned to ten characters in brackets.
 */
#:project ../src/DllModelli2020.csproj
using DllModelli2020;

basCostanti.ApriDataBase(args[0]);
Console.WriteLine(basCostanti.DataStampa);
foreach (string Testo in args[1..])
{
    Console.WriteLine("[" + basCostanti.FormattaADestra(Testo, 10) + "]");
}
