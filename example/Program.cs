using System;
using System.Linq;
using ACover;
using Driver = ACoverIF.ACoverIF;

namespace Example
{
    class Program
    {
        /// <summary>
        /// Sets the six lights from the command line, then prints what the driver was last told.
        /// </summary>
        static void Main(string[] args)
        {
            ACoverLED.ACoverSetLight(args.Select(int.Parse).ToArray());
            for (int i = 0; i < 6; i++)
            {
                Console.WriteLine("light {0}: steady {1}, cycle {2}", i, Driver.Steady[(1, i)], Driver.Cycle[(1, i)]);
            }
        }
    }
}
