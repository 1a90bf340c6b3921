using System;
using System.IO;
using VINCHECK;
using Xunit;

// Runs through stubs/powershell.exe, which the README's test command puts first on PATH.
public class PortCheckerTests
{
    [Fact]
    public void OutcomingBTReturnsTheSppPortNumbersOrTheNotFoundMessage()
    {
        string table = Path.GetTempFileName();
        try
        {
            File.WriteAllText(table,
                "Standard Serial over Bluetooth link (COM5)\tSPP Dev\tCOM5\n" +
                "Bluetooth Device (RFCOMM Protocol TDI)\tBluetooth Radio\t\n" +
                "USB Serial Device (COM3)\tUSB Serial Port\tCOM3\n" +
                "Standard Serial over Bluetooth link (COM12)\tSPP Dev\tCOM12\n");
            Environment.SetEnvironmentVariable("PNP_DEVICES", table);
            Assert.Equal("5\n12\n", PortChecker.OutcomingBT());

            File.Delete(table);
            Assert.Equal("No Outcoming COMPORT Found.", PortChecker.OutcomingBT());
        }
        finally
        {
            Environment.SetEnvironmentVariable("PNP_DEVICES", null);
            File.Delete(table);
        }
    }
}
