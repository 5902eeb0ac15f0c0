/*
 * Stand-in for the registries' gateway: starts Gateway on the given prefix and serves until it is
 * stopped.
 * Usage: Gateway <prefix> <data folder> <username> <password>
 */
using System;
using System.Threading;

namespace GatewayStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: Gateway <prefix> <data folder> <username> <password>");
                return 2;
            }

            Gateway gateway = new Gateway(args[0], args[1], args[2], args[3]);
            gateway.Start();
            Console.WriteLine("Stand-in gateway listening on " + args[0]);

            ManualResetEvent stopped = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped.Set(); };
            stopped.WaitOne();

            gateway.Stop();
            return 0;
        }
    }
}
