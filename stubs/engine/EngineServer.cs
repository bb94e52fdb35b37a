// The engine's stand-in: its DAG server. TCP, a 64-byte handshake, the type init, then framed
// requests [length][request id][body], each answered under its own id.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using PrivaVia;

namespace RetrospectDirectEngine
{
    internal class EngineServer
    {
        readonly EngineState state;
        readonly TcpListener listener;
        static long lastScope = DateTime.UtcNow.Ticks;
        // A client that reconnects brings back its scope id and keeps the catalogue of its type init.
        readonly Dictionary<long, EngineCatalogue> catalogues = new Dictionary<long, EngineCatalogue>();
        readonly List<TcpClient> clients = new List<TcpClient>();
        public readonly int Port;

        public EngineServer(EngineState state, string address, int port)
        {
            this.state = state;
            listener = new TcpListener(IPAddress.Parse(address), port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Thread accepting = new Thread(accept);
            accepting.IsBackground = true;
            accepting.Start();
        }

        /// <summary>
        /// Stops serving and drops the clients it serves, as an engine that stops does.
        /// </summary>
        public void Stop()
        {
            listener.Stop();
            lock (clients)
                foreach (TcpClient client in clients)
                    client.Close();
        }

        void accept()
        {
            try
            {
                for (;;)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients)
                        clients.Add(client);
                    Thread serving = new Thread(() => serve(client));
                    serving.IsBackground = true;
                    serving.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        static DAGstream read(Stream net, int length)
        {
            DAGstream s = new DAGstream();
            BufPointer p = s.WritePtr(length);
            for (int done = 0; done < length; )
            {
                int n = net.Read(p.buffer, p.offset + done, length - done);
                if (n <= 0)
                    return null;
                done += n;
            }
            s.Rewind();
            return s;
        }

        void serve(TcpClient client)
        {
            using (client)
            using (NetworkStream net = client.GetStream())
            {
                try
                {
                    long scope;
                    if (!handshake(net, out scope))
                        return;
                    EngineCatalogue catalogue;
                    lock (catalogues)
                        catalogues.TryGetValue(scope, out catalogue);
                    DAGstream size;
                    while ((size = read(net, 4)) != null)
                    {
                        int length = size.ReadInt32();
                        DAGstream request = read(net, length);
                        if (request == null)
                            return;
                        DAGstream reply = new DAGstream();
                        reply.WriteInt32(0);
                        reply.WriteInt32(request.ReadInt32());
                        if (catalogue == null)
                            lock (catalogues)
                                catalogues[scope] = catalogue = typeInit(request, reply);
                        else
                            lock (state)
                                new EngineCall(state, catalogue, request, reply).Answer();
                        reply.UpdateSize(0);
                        net.Write(reply.Buffer().buffer, 0, reply.Used());
                    }
                }
                catch (IOException) { }
                catch (Exception e)
                {
                    Console.WriteLine("engine stand-in: connection dropped: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Accepts a DAG client of this version with a new scope id, or the scope id it brings
        /// back on a reconnect.
        /// </summary>
        bool handshake(Stream net, out long scope)
        {
            scope = 0;
            DAGstream hello = read(net, 64);
            if (hello == null || hello.ReadInt32() != 1164796740 || hello.ReadInt32() != 1145128737)
                return false;
            int version = hello.ReadInt32();
            int oldest = hello.ReadInt32();
            hello.ReadInt32();
            hello.ReadInt32();
            scope = hello.ReadInt64();
            bool accept = version >= 257 && oldest <= 257;
            if (scope == 0)
                scope = Interlocked.Increment(ref lastScope);
            DAGstream answer = new DAGstream();
            answer.WriteInt32(1164796740);
            answer.WriteInt32(1145128737);
            answer.WriteInt32(257);
            answer.WriteInt32(257);
            answer.WriteInt32((int)(accept ? DAGeCoderConstants.DAGkCoderInitOpRespondAccept : DAGeCoderConstants.DAGkCoderInitOpRespondReject));
            answer.WriteInt32(40);
            answer.WriteInt64(scope);
            for (int i = 0; i < 4; i++)
                answer.WriteInt64(0);
            net.Write(answer.Buffer().buffer, 0, answer.Used());
            return accept;
        }

        /// <summary>
        /// The stand-in serves the catalogue it is sent: it learns it, and answers with the same
        /// tables and the flag that tells the client to import them.
        /// </summary>
        static EngineCatalogue typeInit(DAGstream request, DAGstream reply)
        {
            if (request.ReadInt32() != (int)DAGeOperation.DAGkOpInitialize)
                DAGlib.DAGFaultf("expected the type init");
            request.Position(request.ReadSizeNext());
            int tables = request.Mark();
            EngineCatalogue catalogue = new EngineCatalogue();
            catalogue.Read(request);
            reply.WriteInt32((int)DAGeOperation.DAGkOpInitialize);
            reply.WriteInt32(8);
            reply.WriteInt32((int)(DAGeCoderConstants.DAGkCoderStringBytes | DAGeCoderConstants.DAGkCoderStringWords));
            reply.WriteInt32(0);
            reply.Write(request.Buffer().buffer, tables, request.Used() - tables);
            return catalogue;
        }
    }
}
