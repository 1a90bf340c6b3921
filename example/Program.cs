using System;
using VINCHECK;

// For each VIN given as an argument: whether its check digit holds, then its decoded summary.
foreach (string vin in args)
{
    Console.WriteLine($"{vin}: vincheck {DigitChecker.vincheck(vin)}");
    Console.WriteLine(DigitChecker.decodeVIN(vin));
}

Console.WriteLine("Outcoming Bluetooth COM ports:");
Console.WriteLine(PortChecker.OutcomingBT());
