/*
 * Drives the Bluetooth COM port listing through a fake powershell.exe, whose output is set by a
 * temporary device table or by a generated script. Both tests change process-wide environment
 * variables and put them back in finally blocks so later tests see the usual setup.
 */
using System;
using System.IO;
using System.Threading.Tasks;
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
            // Each row holds a device name, a description and a port, separated by tabs. The
            // expected result keeps only the two Bluetooth serial-link ports, 5 and 12, each
            // followed by a newline, and drops the RFCOMM row, which has no port, as well as the
            // USB COM3.
            File.WriteAllText(table,
                "Standard Serial over Bluetooth link (COM5)\tSPP Dev\tCOM5\n" +
                "Bluetooth Device (RFCOMM Protocol TDI)\tBluetooth Radio\t\n" +
                "USB Serial Device (COM3)\tUSB Serial Port\tCOM3\n" +
                "Standard Serial over Bluetooth link (COM12)\tSPP Dev\tCOM12\n");
            Environment.SetEnvironmentVariable("PNP_DEVICES", table);
            Assert.Equal("5\n12\n", PortChecker.OutcomingBT());

            // With the table gone, the listing finds no ports and returns the not-found message.
            File.Delete(table);
            Assert.Equal("No Outcoming COMPORT Found.", PortChecker.OutcomingBT());
        }
        finally
        {
            Environment.SetEnvironmentVariable("PNP_DEVICES", null);
            File.Delete(table);
        }
    }

    [Fact]
    public void OutcomingBTReadsBothStreamsWithoutHanging()
    {
        // A powershell.exe of this test's own, first on PATH, writes more warnings than a pipe holds.
        string dir = Directory.CreateTempSubdirectory().FullName;
        string script = Path.Combine(dir, "powershell.exe");
        string path = Environment.GetEnvironmentVariable("PATH");
        try
        {
            // The script writes 3000 warning lines to stderr before it prints COM5.
            File.WriteAllText(script, "#!/bin/sh\nyes 'WARNING: no property for this device' | head -n 3000 >&2\necho COM5\n");
            // The script must be executable for the PATH lookup to run it.
            File.SetUnixFileMode(script, UnixFileMode.UserRead | UnixFileMode.UserExecute);
            // Putting the directory first on PATH makes it win over the usual stub.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            Task<string> ports = Task.Run(PortChecker.OutcomingBT);
            // Running the call on a task with a 30-second wait turns a deadlock into a failed
            // assertion instead of a stalled test run.
            Assert.True(ports.Wait(TimeSpan.FromSeconds(30)), "OutcomingBT hung");
            Assert.Equal("No Outcoming COMPORT Found.", ports.Result);
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(dir, true);
        }
    }
}
