/*
 * Serves HTTP over an HttpListener and turns each request into a UTF-8 text response from one
 * caller-supplied function. The constructor registers the prefixes and starts listening. Run then
 * accepts requests on a pool thread and hands each one to another pool work item, which calls the
 * responder and writes its string. Stop ends the listener, and with it the accept loop. The two
 * parse helpers are separate: the responder can call them to split query strings or form bodies
 * into key/value pairs without URL decoding.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Net;
using System.IO;
using GeneratorLegitymacji.ObiektyDanych;
using System.Windows.Forms;

namespace GeneratorLegitymacji
{
    public class WebServer
    {
        /// <summary>
        /// Only the text between the first and second '?' is used. Pairs without '=' are dropped,
        /// and anything after a second '=' is lost. For example, "/x?a=1&amp;b&amp;c=2=3" yields
        /// (a,1) and (c,2).
        /// </summary>
        public LinkedList<UriParameter> ParseGetParameters(HttpListenerRequest request)
        {
            LinkedList<UriParameter> parameters = new LinkedList<UriParameter>();

            string[] tmpPathSplit = request.RawUrl.Split('?');

            if (tmpPathSplit.Length > 1)
            {
                string[] tmpParametersSplit = tmpPathSplit[1].Split('&');

                foreach (string param in tmpParametersSplit)
                {
                    string[] tmpKeyValue = param.Split('=');
                    if (tmpKeyValue.Length > 1)
                    {
                        parameters.AddLast(new UriParameter(tmpKeyValue[0], tmpKeyValue[1]));
                    }
                }
            }

            return parameters;
        }

        /// <summary>
        /// Reads at most 65535 characters of the body, so anything longer is cut off. The result is
        /// then split with the same rules as the query string.
        /// </summary>
        public LinkedList<UriParameter> ParsePostParameters(HttpListenerRequest request)
        {
            LinkedList<UriParameter> parameters = new LinkedList<UriParameter>();


            StreamReader reader = new StreamReader(request.InputStream);

            char[] buffer = new char[65535];

            int pos = 0;

            // Read may return fewer characters than asked for, so it is repeated at offset pos
            // until the stream ends or the buffer is full.
            while (reader.EndOfStream == false && pos < buffer.Length)
            {
                pos += reader.Read(buffer, pos, buffer.Length - pos);
            }

            // An empty body gives an empty list.
            if (pos > 0)
            {
                string strBuffer = new string(buffer, 0, pos);
                string[] group = strBuffer.Split('&');

                foreach (string param in group)
                {
                    string[] tmpKeyValue = param.Split('=');
                    if (tmpKeyValue.Length > 1)
                    {
                        parameters.AddLast(new UriParameter(tmpKeyValue[0], tmpKeyValue[1]));
                    }
                }
            }


            return parameters;
        }


        /// <summary>
        /// Shared by the constructor, Run, Stop and every concurrent request handler.
        /// </summary>
        private readonly HttpListener _listener = new HttpListener();
        private readonly Func<HttpListenerRequest, string> _responderMethod;

        public WebServer(string[] prefixes, Func<HttpListenerRequest, string> method)
        {
            if (!HttpListener.IsSupported)
                throw new NotSupportedException(
                    "Needs Windows XP SP2, Server 2003 or later.");

            // URI prefixes are required, for example 
            // "http://localhost:8080/index/".
            if (prefixes == null || prefixes.Length == 0)
                throw new ArgumentException("prefixes");

            // A responder method is required
            if (method == null)
                throw new ArgumentException("method");

            foreach (string s in prefixes)
                _listener.Prefixes.Add(s);

            _responderMethod = method;

            // If Start fails, only a message box appears and the object is still returned. The
            // listener then is not listening, so Run's loop exits at once.
            try
            {
                _listener.Start();
            }
            catch (HttpListenerException e)
            {
                MessageBox.Show(e.Message, "Błąd");

            }
        }


        /// <summary>
        /// Same as the other constructor, with the arguments in the opposite order so prefixes can
        /// be passed as a params list.
        /// </summary>
        public WebServer(Func<HttpListenerRequest, string> method, params string[] prefixes) : this(prefixes, method) { }

        public void Run()
        {
            // Returns immediately. GetContext blocks on this pool thread until a request arrives.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                Console.WriteLine("Webserver running...");
                try
                {
                    while (_listener.IsListening)
                    {
                        // The context is passed as the work item's state. Requests are therefore
                        // handled in parallel, and the responder can run on several threads at
                        // once.
                        ThreadPool.QueueUserWorkItem((c) =>
                        {
                            var ctx = c as HttpListenerContext;
                            try
                            {

                                string rstr = _responderMethod(ctx.Request);
                                byte[] buf = Encoding.UTF8.GetBytes(rstr);
                                // The length is set before writing because the headers are sent
                                // with the first bytes of the body.
                                ctx.Response.ContentLength64 = buf.Length;
                                ctx.Response.OutputStream.Write(buf, 0, buf.Length);
                            }
                            catch (Exception e)
                            {
                                // Errors are shown in a message box from a pool thread; the
                                // response stream is still closed. When the responder failed
                                // nothing was written yet, and the client gets status 500.
                                if (ctx.Response.ContentLength64 == 0)
                                    ctx.Response.StatusCode = 500;
                                MessageBox.Show(e.Message, "Błąd");
                            } // suppress any exceptions
                            finally
                            {
                                // always close the stream
                                ctx.Response.OutputStream.Close();
                            }
                        }, _listener.GetContext());
                    }
                }
                catch (Exception ex)
                {
                    // Stop makes the blocking GetContext throw, which ends this loop without a
                    // message.
                    if (_listener.IsListening)
                        MessageBox.Show(ex.Message, "Błąd");
                } // suppress any exceptions
            });
        }

        public void Stop()
        {
            try
            {

                // Stop comes before Close, and any exception from either is swallowed.
                _listener.Stop();
                _listener.Close();
            }
            catch (Exception)
            {

            }
        }


    }
}
