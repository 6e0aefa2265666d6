/*
 * Prints the settings JSON for one address from a saved command-list reply. The file named by the
 * first argument is read into SonyCommands, and the first nested array in its result list becomes
 * the command list. The second argument becomes ipadress, and the object is printed as indented
 * JSON.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Reads a TV's command-list reply from a file and prints the settings JSON for the given address.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: example <reply file> <ip address>");
                return 1;
            }
            SonyCommands reply = JsonConvert.DeserializeObject<SonyCommands>(File.ReadAllText(args[0]));
            SonyBraviaClass tv = new SonyBraviaClass();
            tv.ipadress = args[1];
            // The result list mixes an object and the name/value array. Only the first JArray is
            // used, so if there is none, commands is never assigned here.
            foreach (object element in reply.result)
            {
                if (element is JArray)
                {
                    tv.commands = ((JArray)element).ToObject<List<IndiSonyCommands>>();
                    break;
                }
            }
            Console.WriteLine(JsonConvert.SerializeObject(tv, Formatting.Indented));
            return 0;
        }
    }
}
