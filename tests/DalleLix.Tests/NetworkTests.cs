using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using DalleLix;
using Xunit;

namespace DalleLix.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// The UDP path the panel connectors use: open on the panel port, send one datagram to the
        /// panel, get OnReceive for its reply and read it through Receive.
        /// </summary>
        [Fact]
        public async Task UdpSendAndReceiveOverLoopback()
        {
            using (UdpClient panel = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            using (Network network = new Network())
            {
                string panelPort = ((IPEndPoint)panel.Client.LocalEndPoint).Port.ToString();
                ManualResetEventSlim received = new ManualResetEventSlim();
                network.OnReceive += () => received.Set();
                network.Transport = Network.Protocol.UDP;
                await network.OpenAsync(panelPort, 3000);

                Task<UdpReceiveResult> request = panel.ReceiveAsync();
                int sent = await network.SendAsync(new byte[] { 0x01, 0x00, 0x00, 0x00, 0x02, 0x49 }, "127.0.0.1", panelPort);
                Assert.Equal(6, sent);
                UdpReceiveResult packet = await request;
                Assert.Equal(0x49, packet.Buffer[5]);
                panel.Send(new byte[] { 0x01, 0x00, 0x00, 0x00, 0x02, 0x0A }, 6, packet.RemoteEndPoint);

                Assert.True(received.Wait(3000));
                object data = new object();
                string ip = "";
                Assert.Equal(6, network.Receive(ref data, ref ip));
                Assert.Equal(new byte[] { 0x01, 0x00, 0x00, 0x00, 0x02, 0x0A }, (byte[])data);
                Assert.Equal("127.0.0.1", ip);
                Assert.Equal("127.0.0.1", Network.PanelIpAddress);
                Assert.Equal(panelPort, Network.PanelPort);
            }
        }

        /// <summary>
        /// TCP: a send to another port while the first panel's connection is still open goes to
        /// the new panel, not down the old connection.
        /// </summary>
        [Fact]
        public async Task TcpSendToAnotherPortReachesThatPanel()
        {
            TcpListener first = new TcpListener(IPAddress.Loopback, 0);
            TcpListener second = new TcpListener(IPAddress.Loopback, 0);
            first.Start();
            second.Start();
            TcpClient[] accepted = new TcpClient[2];
            try
            {
                using (Network network = new Network())
                {
                    network.Transport = Network.Protocol.TCP;
                    await network.OpenAsync("", 3000);
                    TcpListener[] panels = { first, second };
                    for (int i = 0; i < panels.Length; i++)
                    {
                        string port = ((IPEndPoint)panels[i].LocalEndpoint).Port.ToString();
                        Task<TcpClient> accept = panels[i].AcceptTcpClientAsync();
                        Task<int> sent = network.SendAsync(new byte[] { 0x49 }, "127.0.0.1", port);
                        Assert.Same(accept, await Task.WhenAny(accept, Task.Delay(3000)));
                        accepted[i] = await accept;
                        NetworkStream stream = accepted[i].GetStream();
                        byte[] request = new byte[1];
                        Assert.Equal(1, await stream.ReadAsync(request, 0, 1));
                        stream.Write(new byte[] { 0x0A }, 0, 1);
                        Assert.Equal(1, await sent);
                    }
                }
            }
            finally
            {
                foreach (TcpClient client in accepted)
                {
                    if (client != null)
                    {
                        client.Close();
                    }
                }
                first.Stop();
                second.Stop();
            }
        }

        /// <summary>
        /// A transport that is not in the build fails the open with its name, as the connectors
        /// expect from a failed open.
        /// </summary>
        [Fact]
        public async Task CloudTransportReportsNotAvailable()
        {
            using (Network network = new Network())
            {
                network.Transport = Network.Protocol.WebSocket;
                Exception ex = await Assert.ThrowsAsync<Exception>(() => network.OpenAsync("", 3000));
                Assert.Contains("WebSocket", ex.Message);
            }
        }
    }
}
