/*
 * Creates the Additive COM object, has it read the file named by args[0] and prints the result.
 * Any exception, including one from a missing argument, is printed with its type and gives exit
 * code 1.
 */
using System;
using Eureka;

namespace Examples
{
    /// <summary>Reads an additive file through the Eureka COM server.</summary>
    internal static class EurekaExample
    {
        internal static int Run(string[] args)
        {
            try
            {
                Additive additive = new Additive();
                Console.WriteLine("ReadFromFile: " + additive.ReadFromFile(args[0]));
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine("Additive could not be created: " + e.GetType().Name + ": " + e.Message);
                return 1;
            }
        }
    }
}
