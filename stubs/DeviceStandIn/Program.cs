// Stand-in for the MasterSwitch device (not part of the product): runs StandInDevice on the
// serial port given as the first argument (e.g. one end of a socat pty pair) until Ctrl+C.
using System;
using System.Threading;
using NordaTo.Quadaren.MasterSwitch.DeviceStandIn;

if (args.Length != 1)
{
    Console.WriteLine("usage: DeviceStandIn <serial port>");
    return 1;
}

using (var device = new StandInDevice(args[0]) { Log = Console.Out })
{
    device.Start();
    Console.WriteLine("device stand-in answering on " + args[0] + "; Ctrl+C ends it");
    Thread.Sleep(Timeout.Infinite);
}

return 0;
