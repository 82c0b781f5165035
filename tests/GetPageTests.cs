/*
 * Runs a one-shot loopback HTTP server as the default proxy, then checks that GetXML returns the
 * whole UTF-8 body and that the request names the fixed address.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace EveCentral.Tests
{
    public class GetPageTests
    {
        [Fact]
        public async Task GetXMLReturnsWholePageFromFixedAddress()
        {
            // Port 0 lets the system pick a free port, read back below.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int intPort          = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The three-byte UTF-8 euro signs make a short read or a non-UTF-8 decode fail the
            // comparison.
            string strPage       = new string('a', 8192) + new string('€', 4096) + "<end/>";
            string strRequest    = null;

            Task server = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader  = new StreamReader(stream, Encoding.ASCII);
                    strRequest           = reader.ReadLine();
                    // Skips header lines up to the blank line that ends the request.
                    while (!string.IsNullOrEmpty(reader.ReadLine())) {}

                    byte[] body = Encoding.UTF8.GetBytes(strPage);
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(body, 0, body.Length);
                }
            });

            // Through a proxy, the request line carries the absolute URI asserted below.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + intPort);
            try
            {
                Assert.Equal(strPage, new GetPage("10000002", "34").GetXML());
                // Awaiting the server ensures strRequest is set before the comparison.
                await server;
                Assert.Equal("GET http://www.eve-online.com/ HTTP/1.1", strRequest);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
