// Start of the example: builds the game's scene and reads commands from standard input, one a line.
using System;

public static class Program
{
    public static void Main()
    {
        Gospodarz gospodarz = new Gospodarz(Console.WriteLine);
        Console.WriteLine("commands: " + Gospodarz.Polecenia);
        gospodarz.Uruchom();
        string linia;
        while ((linia = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + linia);
            if (!gospodarz.Wykonaj(linia)) break;
        }
    }
}
