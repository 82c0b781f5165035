/*
 * Passes the two command-line arguments to GetPage and prints what GetXML returns.
 */
using System;

namespace EveCentral
{
    class Program
    {
        static void Main(string[] args)
        {
            // Any other argument count prints usage and exits.
            if (args.Length != 2)
            {
                Console.WriteLine("Usage: EveCentral <regions> <items>");
                return;
            }

            GetPage page = new GetPage(args[0], args[1]);
            Console.Write(page.GetXML());
        }
    }
}
