using System;
using System.Diagnostics;
using System.Threading.Tasks;
namespace VINCHECK

{
    public class PortChecker
    {
        public static string OutcomingBT()
        {
            ProcessStartInfo si = new ProcessStartInfo();
            si.FileName = "powershell.exe";
            // The script collects device IDs of Bluetooth entities whose bus-reported description
            // matches SPP, then prints the DeviceID of each serial port whose PNPDeviceID is among
            // them, one per line.
            si.Arguments = " $devids = @(((Get-WMIObject Win32_PnPEntity | where {$_.caption -match 'Bluetooth*' }).GetDeviceProperties('DEVPKEY_Device_BusReportedDeviceDesc').DeviceProperties | select-object Data,DeviceID) -match 'SPP*' | select-object -ExpandProperty DeviceID );$portnames= @(Get-CimInstance -Class Win32_SerialPort | Select-Object PNPDeviceID , DeviceID); $finalcomport = @($portnames | Where-Object {$_.PNPDeviceID -in $devids} | Select-Object -ExpandProperty DeviceID);$finalcomport";
            si.RedirectStandardOutput = true;
            si.RedirectStandardError = true;
            // Redirecting the output streams requires UseShellExecute to be false.
            si.UseShellExecute = false;
            si.CreateNoWindow = true;
            using Process p = new Process { StartInfo = si };
            p.Start();
            // Standard error is read alongside standard output, so that neither pipe fills up
            // while the other is read.
            Task<string> errorRead = p.StandardError.ReadToEndAsync();
            string output = p.StandardOutput.ReadToEnd();
            string error = errorRead.Result;
            p.WaitForExit();

            // Line breaks between several ports are kept.
            output = output.Replace("COM", "");
            
            // Any text on standard error, even a warning, returns the not-found message and
            // discards the ports; so does finding no port.
            if (error != "" || output == "")
            {
                return "No Outcoming COMPORT Found.";
            }
            return output;
        }
    }

}
