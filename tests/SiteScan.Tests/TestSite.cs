/*
 * Serves canned HTTP pages from a loopback TCP listener on a port the system picks. Tests register
 * pages by path with Add or AddPage. The constructor starts a background thread that accepts
 * connections and gives each one its own thread. That thread reads the request line, looks the
 * path up in the shared dictionary, writes a single response and closes the connection. Dispose
 * stops the listener, which ends the accept loop.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SiteScan.Tests
{
    /// <summary>
    /// A small web site served on 127.0.0.1 for the tests. It answers by path whatever host a request
    /// names, so it can also stand behind a proxy for other host names.
    /// </summary>
    internal sealed class TestSite : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, and Port reads back the real one after Start.
        /// </summary>
        private readonly TcpListener m_objListener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Maps each path to its status, content type, body and delay in milliseconds; it is
        /// concurrent because answering threads read it while tests may still add pages.
        /// </summary>
        private readonly ConcurrentDictionary<string, Tuple<int, string, string, int>> m_objPages = new ConcurrentDictionary<string, Tuple<int, string, string, int>>();

        public TestSite()
        {
            m_objListener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)m_objListener.LocalEndpoint).Port; }
        }

        public string Url(string strPath, string strHost = "127.0.0.1")
        {
            return "http://" + strHost + ":" + Port + strPath;
        }

        public TestSite Add(string strPath, string strBody, string strContentType = "text/html", int intStatus = 200, int intDelay = 0)
        {
            // Adding the same path again replaces the earlier page.
            m_objPages[strPath] = Tuple.Create(intStatus, strContentType, strBody, intDelay);
            return this;
        }

        public TestSite AddPage(string strPath, string strTitle, params string[] a_strLinks)
        {
            StringBuilder objBody = new StringBuilder("<html><head><title>" + strTitle + "</title></head><body>");
            foreach (string strLink in a_strLinks) objBody.Append("<a href=\"" + strLink + "\">link</a> ");
            return Add(strPath, objBody.Append("</body></html>").ToString());
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    // After Stop this call throws, and the catch blocks below end the loop
                    // quietly.
                    TcpClient objClient = m_objListener.AcceptTcpClient();
                    new Thread(() => Answer(objClient)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Answer(TcpClient objClient)
        {
            using (objClient)
            {
                try
                {
                    NetworkStream objStream = objClient.GetStream();
                    StreamReader objReader = new StreamReader(objStream, Encoding.ASCII);
                    // Takes the second space-separated field as the target, so "GET /a HTTP/1.1"
                    // gives "/a".
                    string strTarget = objReader.ReadLine().Split(' ')[1];
                    // Skips header lines up to the blank line; any request body is never read.
                    while (!string.IsNullOrEmpty(objReader.ReadLine())) { }
                    string strPath = strTarget.StartsWith("http") ? new Uri(strTarget).AbsolutePath : strTarget;

                    Tuple<int, string, string, int> objPage;
                    if (!m_objPages.TryGetValue(strPath, out objPage)) objPage = Tuple.Create(404, "text/html", "<html><head><title>Missing</title></head></html>", 0);
                    Thread.Sleep(objPage.Item4);
                    byte[] a_bytBody = Encoding.UTF8.GetBytes(objPage.Item3);
                    // The reason phrase is OK for 200 and Not Found for every other status, and
                    // Content-Length counts UTF-8 bytes rather than characters.
                    string strHead = "HTTP/1.1 " + objPage.Item1 + " " + (objPage.Item1 == 200 ? "OK" : "Not Found") + "\r\nContent-Type: " + objPage.Item2 +
                                     "\r\nContent-Length: " + a_bytBody.Length + "\r\nConnection: close\r\n\r\n";
                    byte[] a_bytHead = Encoding.ASCII.GetBytes(strHead);
                    objStream.Write(a_bytHead, 0, a_bytHead.Length);
                    objStream.Write(a_bytBody, 0, a_bytBody.Length);
                }
                catch (IOException) { }
            }
        }

        public void Dispose()
        {
            m_objListener.Stop();
        }
    }
}
