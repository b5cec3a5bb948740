/*
 * Prints Auto's Name, Version, LicKey and LocationPath to the console, one labelled line each.
 */
using System;
using RenviRia;

class Program
{
    static void Main()
    {
        Console.WriteLine("Name: " + Auto.Name);
        Console.WriteLine("Version: " + Auto.Version);
        Console.WriteLine("LicKey: " + Auto.LicKey);
        Console.WriteLine("Setting.ini: " + Auto.LocationPath);
    }
}
