using System;
using UnityEngine;

// Starts the game: its progress is kept in the folder given as the first argument (kayit/ by default), and each
// line typed on standard input is played as Oyun.komut says. End of input or Application.Quit ends the run.
public static class Program
{
	public static void Main(string[] args)
	{
		Oyun.sahneKur(args.Length > 0 ? args[0] : "kayit");
		string satir;
		while (!Application.kapandi && (satir = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + satir);
			Oyun.komut(satir);
		}
	}
}
