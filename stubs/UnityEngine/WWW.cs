// Stand-in for UnityEngine's WWW (engine not rebuilt): fetches files and http URLs on a background task.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public partial class WWW : CustomYieldInstruction, IDisposable
    {
        private static readonly HttpClient m_client = new HttpClient();
        private readonly CancellationTokenSource m_cancel = new CancellationTokenSource();
        private volatile bool m_isDone;
        private byte[] m_bytes = new byte[0];
        private string m_error;
        private int m_downloaded;

        public WWW(string url)
        {
            this.url = url;
            Task.Run(Fetch);
        }

        public string url { get; private set; }
        public bool isDone { get { return m_isDone; } }
        public string error { get { return m_isDone ? m_error : null; } }
        public byte[] bytes { get { return m_isDone ? m_bytes : new byte[0]; } }
        public string text { get { return m_isDone ? new StreamReader(new MemoryStream(m_bytes), Encoding.UTF8, true).ReadToEnd() : string.Empty; } }
        public int bytesDownloaded { get { return m_downloaded; } }
        public override bool keepWaiting { get { return !m_isDone; } }

        private async Task Fetch()
        {
            try
            {
                if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    using (HttpResponseMessage r = await m_client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead, m_cancel.Token))
                    {
                        m_bytes = await Read(await r.Content.ReadAsStreamAsync());
                        if (!r.IsSuccessStatusCode)
                            m_error = (int)r.StatusCode + " " + r.ReasonPhrase;
                    }
                }
                else
                {
                    string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? url.Substring(7) : url;
                    using (FileStream fs = File.OpenRead(path))
                    {
                        m_bytes = await Read(fs);
                    }
                }
            }
            catch (Exception e)
            {
                m_error = e is FileNotFoundException || e is DirectoryNotFoundException ? "Couldn't open file " + url : e.Message;
                m_bytes = new byte[0];
            }
            m_isDone = true;
        }

        private async Task<byte[]> Read(Stream s)
        {
            MemoryStream ms = new MemoryStream();
            byte[] buf = new byte[81920];
            int n;
            while ((n = await s.ReadAsync(buf, 0, buf.Length, m_cancel.Token)) > 0)
            {
                ms.Write(buf, 0, n);
                m_downloaded += n;
            }
            return ms.ToArray();
        }

        public void Dispose() { m_cancel.Cancel(); }
    }
}
