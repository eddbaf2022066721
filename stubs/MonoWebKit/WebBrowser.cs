// Stand-in for the browser engine that Mono's WebBrowser control loads (MONO_BROWSER_ENGINE=webkit
// loads the assembly named mono-webkit). A plain replacement, not a renderer: it fetches the page
// itself (http, https or file) and reports the load as finished; it runs no scripts and loads no
// linked resources. It is not WebKit code.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    /// <summary>
    /// The engine behind one WebBrowser control. Events are raised on the control's own thread.
    /// </summary>
    public class WebBrowser : IWebBrowser, INavigation
    {
        private Control m_objControl;
        private LoadedDocument m_objDocument;
        private int m_intLoadNumber;

        /// <summary>
        /// Width and height are ignored and no view is created; only the control is looked up from
        /// the handle, whereas a real engine embeds its page display in that window.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height)
        {
            m_objControl = Control.FromHandle(handle);
            return true;
        }

        public void Shutdown()
        {
            Stop();
        }

        public bool Initialized
        {
            get { return m_objControl != null; }
        }

        public IDocument Document
        {
            get { return m_objDocument; }
        }

        public INavigation Navigation
        {
            get { return this; }
        }

        public bool Offline { get; set; }

        public IWindow Window
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Focus, activation and resizing do nothing, and the Render and ExecuteScript overloads
        /// throw NotSupportedException, where a real engine would display the given HTML or run the
        /// script.
        /// </summary>
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void Render(byte[] data) { throw new NotSupportedException(); }
        public void Render(string html) { throw new NotSupportedException(); }
        public void Render(string html, string uri, string contentType) { throw new NotSupportedException(); }
        public void ExecuteScript(string script) { throw new NotSupportedException(); }

        /// <summary>
        /// These events accept handlers but are never raised. LoadStarted, LoadCommited and
        /// LoadFinished are the only notifications that ever arrive.
        /// </summary>
        public event NodeEventHandler KeyDown { add { } remove { } }
        public event NodeEventHandler KeyPress { add { } remove { } }
        public event NodeEventHandler KeyUp { add { } remove { } }
        public event NodeEventHandler MouseClick { add { } remove { } }
        public event NodeEventHandler MouseDoubleClick { add { } remove { } }
        public event NodeEventHandler MouseDown { add { } remove { } }
        public event NodeEventHandler MouseEnter { add { } remove { } }
        public event NodeEventHandler MouseLeave { add { } remove { } }
        public event NodeEventHandler MouseMove { add { } remove { } }
        public event NodeEventHandler MouseUp { add { } remove { } }
        public event EventHandler Focus { add { } remove { } }
        public event CreateNewWindowEventHandler CreateNewWindow { add { } remove { } }
        public event AlertEventHandler Alert { add { } remove { } }
        public event ProgressChangedEventHandler ProgressChanged { add { } remove { } }
        public event StatusChangedEventHandler StatusChanged { add { } remove { } }
        public event SecurityChangedEventHandler SecurityChanged { add { } remove { } }
        public event ContextMenuEventHandler ContextMenuShown { add { } remove { } }
        public event NavigationRequestedEventHandler NavigationRequested { add { } remove { } }
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;

        #region Navigation

        /// <summary>
        /// No history is kept. Back and Forward return false, and Home, Reload and Go by offset do
        /// nothing, unlike a browser engine that records each visited page.
        /// </summary>
        public bool CanGoBack
        {
            get { return false; }
        }

        public bool CanGoForward
        {
            get { return false; }
        }

        public int HistoryCount
        {
            get { return 0; }
        }

        public bool Back() { return false; }
        public bool Forward() { return false; }
        public void Home() { }
        public void Reload() { }
        public void Reload(ReloadOption option) { }
        public void Go(int offset) { }
        public void Go(int offset, bool relative) { }

        /// <summary>
        /// The load flags are ignored.
        /// </summary>
        public void Go(string url, LoadFlags flags)
        {
            Go(url);
        }

        /// <summary>
        /// Fetches the address on a worker thread, then reports the load on the control's thread. A
        /// later Go or Stop cancels a load still pending, so no late completion arrives.
        /// </summary>
        public void Go(string url)
        {
            int intLoadNumber = Interlocked.Increment(ref m_intLoadNumber);
            LoadStarted?.Invoke(this, new LoadStartedEventArgs(url, string.Empty));
            new Thread(() =>
            {
                string strFinalUrl = Fetch(url);
                m_objControl.BeginInvoke((MethodInvoker)delegate
                {
                    // Stop only drops the result of a pending load. The worker thread still reads
                    // the whole response, whereas a real engine aborts the network request.
                    if (intLoadNumber != m_intLoadNumber) return;
                    m_objDocument = new LoadedDocument(strFinalUrl);
                    LoadCommited?.Invoke(this, new LoadCommitedEventArgs(strFinalUrl));
                    LoadFinished?.Invoke(this, new LoadFinishedEventArgs(strFinalUrl));
                });
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            Interlocked.Increment(ref m_intLoadNumber);
        }

        /// <summary>
        /// Reads the whole document, following redirects and keeping the body of error pages, and
        /// returns the address it finally came from.
        /// </summary>
        private static string Fetch(string url)
        {
            try
            {
                WebRequest objRequest = WebRequest.Create(url);
                WebResponse objResponse;
                try
                {
                    objResponse = objRequest.GetResponse();
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    objResponse = ex.Response;
                }
                using (objResponse)
                using (StreamReader objReader = new StreamReader(objResponse.GetResponseStream()))
                {
                    // The body is read and discarded. Nothing is parsed or rendered, so the
                    // control shows no page content.
                    objReader.ReadToEnd();
                    return objResponse.ResponseUri.AbsoluteUri;
                }
            }
            catch (System.Exception)
            {
                // Any failure, such as a bad address or an unreachable host, gives back the
                // requested address. The load is then still reported as committed and finished.
                return url;
            }
        }

        #endregion

        /// <summary>
        /// The loaded document: only its address is known.
        /// </summary>
        private class LoadedDocument : IDocument
        {
            private readonly string m_strUrl;

            public LoadedDocument(string url)
            {
                m_strUrl = url;
            }

            /// <summary>
            /// Url is the only member that answers. Every other document and node member throws
            /// NotSupportedException, and their events ignore handlers, so Body, Title, Forms and
            /// the rest are unavailable, unlike a real engine's DOM.
            /// </summary>
            string IDocument.Url
            {
                get { return m_strUrl; }
            }

        Mono.WebBrowser.DOM.IElement Mono.WebBrowser.DOM.IDocument.Active { get { throw new NotSupportedException(); } }
        string Mono.WebBrowser.DOM.IDocument.ActiveLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElementCollection Mono.WebBrowser.DOM.IDocument.Anchors { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElementCollection Mono.WebBrowser.DOM.IDocument.Applets { get { throw new NotSupportedException(); } }
        string Mono.WebBrowser.DOM.IDocument.Background { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        string Mono.WebBrowser.DOM.IDocument.BackColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElement Mono.WebBrowser.DOM.IDocument.Body { get { throw new NotSupportedException(); } }
        string Mono.WebBrowser.DOM.IDocument.Charset { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        string Mono.WebBrowser.DOM.IDocument.Cookie { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElement Mono.WebBrowser.DOM.IDocument.DocumentElement { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IDocumentType Mono.WebBrowser.DOM.IDocument.DocType { get { throw new NotSupportedException(); } }
        string Mono.WebBrowser.DOM.IDocument.Domain { get { throw new NotSupportedException(); } }
        string Mono.WebBrowser.DOM.IDocument.ForeColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElementCollection Mono.WebBrowser.DOM.IDocument.Forms { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElementCollection Mono.WebBrowser.DOM.IDocument.Images { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IDOMImplementation Mono.WebBrowser.DOM.IDocument.Implementation { get { throw new NotSupportedException(); } }
        string Mono.WebBrowser.DOM.IDocument.LinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IElementCollection Mono.WebBrowser.DOM.IDocument.Links { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IStylesheetList Mono.WebBrowser.DOM.IDocument.Stylesheets { get { throw new NotSupportedException(); } }
        string Mono.WebBrowser.DOM.IDocument.Title { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        string Mono.WebBrowser.DOM.IDocument.VisitedLinkColor { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IWindow Mono.WebBrowser.DOM.IDocument.Window { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IAttribute Mono.WebBrowser.DOM.IDocument.CreateAttribute(string name) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.IElement Mono.WebBrowser.DOM.IDocument.CreateElement(string tagName) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.IElement Mono.WebBrowser.DOM.IDocument.GetElementById(string id) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.IElement Mono.WebBrowser.DOM.IDocument.GetElement(int x, int y) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.IElementCollection Mono.WebBrowser.DOM.IDocument.GetElementsByTagName(string id) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.IDocument.Write(string text) { throw new NotSupportedException(); }
        string Mono.WebBrowser.DOM.IDocument.InvokeScript(string script) { throw new NotSupportedException(); }
        int Mono.WebBrowser.DOM.IDocument.GetHashCode() { throw new NotSupportedException(); }
        event System.EventHandler Mono.WebBrowser.DOM.IDocument.LoadStopped { add { } remove { } }
        Mono.WebBrowser.DOM.IAttributeCollection Mono.WebBrowser.DOM.INode.Attributes { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INodeList Mono.WebBrowser.DOM.INode.ChildNodes { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.FirstChild { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.LastChild { get { throw new NotSupportedException(); } }
        string Mono.WebBrowser.DOM.INode.LocalName { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.Next { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.IDocument Mono.WebBrowser.DOM.INode.Owner { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.Parent { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.Previous { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.NodeType Mono.WebBrowser.DOM.INode.Type { get { throw new NotSupportedException(); } }
        string Mono.WebBrowser.DOM.INode.Value { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        System.IntPtr Mono.WebBrowser.DOM.INode.AccessibleObject { get { throw new NotSupportedException(); } }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.InsertBefore(Mono.WebBrowser.DOM.INode newChild, Mono.WebBrowser.DOM.INode refChild) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.ReplaceChild(Mono.WebBrowser.DOM.INode newChild, Mono.WebBrowser.DOM.INode oldChild) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.RemoveChild(Mono.WebBrowser.DOM.INode child) { throw new NotSupportedException(); }
        Mono.WebBrowser.DOM.INode Mono.WebBrowser.DOM.INode.AppendChild(Mono.WebBrowser.DOM.INode child) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INode.FireEvent(string eventName) { throw new NotSupportedException(); }
        int Mono.WebBrowser.DOM.INode.GetHashCode() { throw new NotSupportedException(); }
        bool Mono.WebBrowser.DOM.INode.Equals(object obj) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INode.AttachEventHandler(string eventName, System.EventHandler handler) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INode.DetachEventHandler(string eventName, System.EventHandler handler) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INode.AttachEventHandler(string eventName, System.Delegate handler) { throw new NotSupportedException(); }
        void Mono.WebBrowser.DOM.INode.DetachEventHandler(string eventName, System.Delegate handler) { throw new NotSupportedException(); }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.Click { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.DoubleClick { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.KeyDown { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.KeyPress { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.KeyUp { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.MouseDown { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.MouseEnter { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.MouseLeave { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.MouseMove { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.MouseOver { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.MouseUp { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.OnFocus { add { } remove { } }
        event Mono.WebBrowser.DOM.NodeEventHandler Mono.WebBrowser.DOM.INode.OnBlur { add { } remove { } }
        }
    }
}
