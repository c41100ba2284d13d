// Stands in for the Unity engine API (WWW, WWWForm): reads files (file:// or a plain path) and fetches
// from this machine (http://localhost, 127.0.0.1); other hosts cannot be reached. Asset bundles asked
// for through LoadFromCacheOrDownload are art, so a missing one loads as a blank placeholder bundle; so
// does a missing file of the player's packaged content (streamingAssetsPath), whose art is not here: it
// reads as an empty file, as a present one would read, and its bundle or texture is a blank placeholder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWWForm
    {
        readonly List<KeyValuePair<string, byte[]>> m_Fields = new List<KeyValuePair<string, byte[]>>();
        public Dictionary<string, string> headers { get; } = new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } };
        public byte[] data
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var f in m_Fields)
                {
                    if (sb.Length > 0) sb.Append('&');
                    sb.Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(Encoding.UTF8.GetString(f.Value)));
                }
                return Encoding.UTF8.GetBytes(sb.ToString());
            }
        }
    }

    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient s_Http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        Task<HttpResponseMessage> m_Task;
        byte[] m_Bytes;
        string m_Error;
        bool m_Done, m_Bundle;
        AssetBundle m_AssetBundle;
        Texture2D m_Texture;

        public string url { get; }
        public Dictionary<string, string> responseHeaders { get; } = new Dictionary<string, string>();

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, WWWForm form) : this(url, form?.data, form?.headers) { }
        public WWW(string url, byte[] postData) : this(url, postData, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            Start(postData, headers);
        }
        WWW(string url, bool bundle) : this(url) { m_Bundle = bundle; }

        /// <summary>
        /// The version, hash and crc are ignored here and nothing is cached, so each call reads or
        /// fetches again; Unity uses them to reuse a bundle from its cache.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version) => new WWW(url, true);
        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc) => new WWW(url, true);
        public static WWW LoadFromCacheOrDownload(string url, Hash128 hash) => new WWW(url, true);
        public static WWW LoadFromCacheOrDownload(string url, Hash128 hash, uint crc) => new WWW(url, true);

        static bool IsLocalHost(Uri u) => u.IsLoopback;

        void Start(byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                string u = url ?? "";
                if (u.StartsWith("file://")) { ReadFile(Uri.UnescapeDataString(u.Substring(7))); return; }
                if (!Uri.TryCreate(u, UriKind.Absolute, out var uri) || uri.IsFile) { ReadFile(u); return; }
                if (uri.Scheme != "http" && uri.Scheme != "https") { Fail("Unsupported protocol"); return; }
                if (!IsLocalHost(uri)) { Fail("Cannot resolve destination host"); return; }
                var req = new HttpRequestMessage(postData != null ? HttpMethod.Post : HttpMethod.Get, uri);
                if (postData != null) req.Content = new ByteArrayContent(postData);
                if (headers != null)
                    foreach (var h in headers)
                        if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value)) req.Content?.Headers.TryAddWithoutValidation(h.Key, h.Value);
                m_Task = s_Http.SendAsync(req);
            }
            catch (Exception e) { Fail(e.Message); }
        }

        void ReadFile(string path)
        {
            if (File.Exists(path)) { m_Bytes = File.ReadAllBytes(path); m_Done = true; }
            else if (IsPackagedContent(path)) { m_Bytes = new byte[0]; m_Done = true; }
            else Fail("Couldn't open file " + path);
        }

        static bool IsPackagedContent(string path)
        {
            string root = Application.streamingAssetsPath;
            return !string.IsNullOrEmpty(root) && Path.GetFullPath(path).StartsWith(Path.GetFullPath(root).TrimEnd('/', '\\') + Path.DirectorySeparatorChar);
        }

        void Fail(string error) { m_Error = error; m_Bytes = new byte[0]; m_Done = true; }

        void Poll()
        {
            if (m_Done || m_Task == null || !m_Task.IsCompleted) return;
            try
            {
                var resp = m_Task.Result;
                m_Bytes = resp.Content.ReadAsByteArrayAsync().Result;
                foreach (var h in resp.Headers) responseHeaders[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                foreach (var h in resp.Content.Headers) responseHeaders[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                responseHeaders["STATUS"] = "HTTP/1.1 " + (int)resp.StatusCode + " " + resp.ReasonPhrase;
                if (!resp.IsSuccessStatusCode) m_Error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
            }
            catch (Exception e) { m_Error = (e.InnerException ?? e).Message; m_Bytes = new byte[0]; }
            m_Done = true;
        }

        public bool isDone { get { Poll(); return m_Done; } }
        public override bool keepWaiting => !isDone;
        /// <summary>
        /// Progress here is only 0 before the request ends and 1 after; Unity reports fractions of
        /// the download in between.
        /// </summary>
        public float progress => isDone ? 1f : 0f;
        public string error { get { Poll(); return m_Bundle ? null : m_Error; } }
        public byte[] bytes { get { Poll(); return m_Bytes ?? new byte[0]; } }
        public string text => Encoding.UTF8.GetString(bytes);
        public Texture2D texture
        {
            get
            {
                if (m_Texture == null) { m_Texture = new Texture2D(8, 8); m_Texture.LoadImage(bytes); m_Texture.name = Path.GetFileNameWithoutExtension(url); }
                return m_Texture;
            }
        }
        public AssetBundle assetBundle => m_AssetBundle ??= (isDone && (m_Bundle || m_Error == null) ? AssetBundle.Placeholder(url) : null);

        /// <summary>
        /// Dispose here only drops the pending task, which goes on running; Unity aborts the
        /// download and frees what it held.
        /// </summary>
        public void Dispose() { m_Task = null; }
    }
}
