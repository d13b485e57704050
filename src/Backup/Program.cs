/*
 * Prints the operating system's platform and version in colored console text, then downloads a
 * page from checkip.dyndns.org and prints the text between "Address: " and "</body>" as the IP
 * address. It then waits for Enter before exiting.
 */
using System;
using System.Net;
using System.IO;

namespace ConsoleApplication333
{
    class Program
    {
        static void Main(string[] args)
        {

            OperatingSystem os = Environment.OSVersion;

            Console.ForegroundColor = ConsoleColor.Magenta;
            Console.WriteLine("MIRIZA APPS");
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Checking System INFO");
            Console.WriteLine();

            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("System platform: " + os.Platform);

            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("OS v." + os.Version);
            Console.WriteLine("Platform virsion : " + os.VersionString);
            
            string ip = "";

            WebRequest webreq = WebRequest.Create("http://checkip.dyndns.org/");

            // Both the response and the reader are disposed when the block ends.
            using (WebResponse resp = webreq.GetResponse())
            using (StreamReader stream = new StreamReader(resp.GetResponseStream()))
            {
                ip = stream.ReadToEnd();
            }

            // Adding 9, the length of "Address: ", moves past the label, so the cut starts at the
            // first character of the address.
            int first = ip.IndexOf("Address: ") + 9;
            int last = ip.IndexOf("</body>");

            ip = ip.Substring(first, last - first);

            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine("IP Adress : " + ip);

            
            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();
      }
    }
}
