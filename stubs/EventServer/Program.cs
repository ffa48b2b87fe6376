// Stand-in for the integration server (not rebuilt): accepts clients on a loopback port, prints
// every event line it receives and relays it to the other connected clients.
// Usage: mono EventServer.exe PORT
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EventServer
{
    public static class Program
    {
        private static readonly List<StreamWriter> clients = new List<StreamWriter>();

        public static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("EventServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(() => Serve(client));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            StreamWriter writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false));
            lock (clients)
                clients.Add(writer);
            try
            {
                StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lock (clients)
                    {
                        Console.WriteLine(line);
                        foreach (StreamWriter other in clients)
                        {
                            if (other == writer)
                                continue;
                            try
                            {
                                other.Write(line + "\n");
                                other.Flush();
                            }
                            catch (IOException)
                            {
                            }
                        }
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                lock (clients)
                    clients.Remove(writer);
                client.Close();
            }
        }
    }
}
