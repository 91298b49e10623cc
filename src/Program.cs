/*
 * Passes an optional on/off argument to autostart, then prints getAutostartInit's result.
 */
using System;

namespace easydark
{
    internal class Program
    {
        static void Main(string[] args)
        {
            if (args.Length > 0)
                ClassAutostart.setAutostartRegistry(args[0] == "on");
            Console.WriteLine(ClassAutostart.getAutostartInit());
        }
    }
}
