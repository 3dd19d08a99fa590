// Stand-in for the laser diode driver device, for running and testing the service program
// without the hardware: the console program that runs the device on a TCP port of 127.0.0.1.
using System;
using System.IO;
using System.Threading;

namespace Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 50000;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "parameters.csv");
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else
                {
                    Console.Error.WriteLine("usage: Device.exe [--port N] [--data PATH]");
                    return 2;
                }
            }

            var device = new LddDevice(data);
            device.Start(port);
            Console.WriteLine($"device stand-in listening on 127.0.0.1:{device.Port}");
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);   // runs until killed
            return 0;
        }
    }
}
