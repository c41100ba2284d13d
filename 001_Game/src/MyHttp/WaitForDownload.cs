/*
 * Streams an HTTP GET into a file on a thread-pool task and exposes it as a Unity coroutine. The
 * first read of IsDone or MoveNext starts the task, and MoveNext returns true until the task sets
 * done. Download retries DownloadOnce, which builds a fresh request on each try and sends it
 * through one shared HttpClient. The byte counters are updated with Interlocked, so the main
 * thread can read progress while the worker writes. When resuming, each retry reads the file
 * length again, so bytes written by a failed try are kept.
 */
using System;
using System.Collections;
using System.IO;
using System.Net.Http;

namespace MyHttp
{
    /// <summary>
    /// Downloads a URL into a file on a worker thread; as a coroutine it waits until the download is
    /// done. A failed try is repeated up to errorTryTime times; with resume, a partly written file
    /// is continued from its length. error stays null on success.
    /// </summary>
    public class WaitForDownload : IEnumerator
    {
        /// <summary>
        /// One client shared by every download, so connections are reused across instances.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Extra tries after the first, read by the worker loop on each pass; 0 means one try and 2
        /// means up to three.
        /// </summary>
        public int errorTryTime;

        public string error;

        public string ErrorStackTrace;

        private readonly string url;

        private readonly string savePath;

        private readonly bool resume;

        private System.Threading.Tasks.Task task;

        private long currentCount;

        private long totalCount;

        /// <summary>
        /// volatile, so the main thread sees the worker's final write without a lock.
        /// </summary>
        private volatile bool done;

        public WaitForDownload(string url, string savePath, bool resume)
        {
            this.url = url;
            this.savePath = savePath;
            this.resume = resume;
        }

        public long CurrentCount
        {
            get { return System.Threading.Interlocked.Read(ref currentCount); }
        }

        public long TotalCount
        {
            get { return System.Threading.Interlocked.Read(ref totalCount); }
        }

        public float CurrentProgress
        {
            // Stays 0 until a try sets a positive total; e.g. 2500 of 10000 bytes reads as 0.25.
            get { return TotalCount > 0 ? (float)CurrentCount / TotalCount : 0f; }
        }

        public bool IsDone
        {
            get
            {
                // Starts the download lazily; later reads find task already set and only return
                // done.
                Start();
                return done;
            }
        }

        public object Current
        {
            get { return null; }
        }

        /// <summary>
        /// Returning true keeps a coroutine waiting; Current is null, so each wait lasts one frame.
        /// </summary>
        public bool MoveNext()
        {
            return !IsDone;
        }

        public void Reset()
        {
        }

        private void Start()
        {
            if (task == null)
            {
                task = System.Threading.Tasks.Task.Run(Download);
            }
        }

        private async System.Threading.Tasks.Task Download()
        {
            // i runs from 0 to errorTryTime inclusive. A success breaks out and clears error; if
            // every try fails, error holds the last failure's message.
            for (int i = 0; i <= errorTryTime; i++)
            {
                try
                {
                    await DownloadOnce();
                    error = null;
                    ErrorStackTrace = null;
                    break;
                }
                catch (Exception e)
                {
                    error = e.Message;
                    ErrorStackTrace = e.StackTrace;
                }
            }
            // Set only after error and ErrorStackTrace are final, so a caller that sees done also
            // sees the outcome.
            done = true;
        }

        private async System.Threading.Tasks.Task DownloadOnce()
        {
            string dir = Path.GetDirectoryName(savePath);
            if (!string.IsNullOrEmpty(dir))
            {
                Directory.CreateDirectory(dir);
            }
            // Resume counts only when the file exists; its current length is the byte offset to
            // request.
            long start = resume && File.Exists(savePath) ? new FileInfo(savePath).Length : 0;
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, url);
            if (start > 0)
            {
                // An open-ended range asks for everything from start to the end of the resource.
                request.Headers.Range = new System.Net.Http.Headers.RangeHeaderValue(start, null);
            }
            using (HttpResponseMessage response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead))
            {
                response.EnsureSuccessStatusCode();
                // A server that ignores the range sends the whole body with a plain success
                // status, so start drops to 0 and the file is recreated instead of appended to.
                if (response.StatusCode != System.Net.HttpStatusCode.PartialContent)
                {
                    start = 0;
                }
                // A missing Content-Length counts as 0, so the total is then just the resumed
                // offset.
                long length = response.Content.Headers.ContentLength ?? 0;
                System.Threading.Interlocked.Exchange(ref totalCount, start + length);
                System.Threading.Interlocked.Exchange(ref currentCount, start);
                using (Stream input = await response.Content.ReadAsStreamAsync())
                using (FileStream output = new FileStream(savePath, start > 0 ? FileMode.Append : FileMode.Create, FileAccess.Write))
                {
                    // Each chunk is written before the counter grows, so CurrentCount never runs
                    // ahead of what is in the file.
                    byte[] buffer = new byte[81920];
                    int read;
                    while ((read = await input.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, read);
                        System.Threading.Interlocked.Add(ref currentCount, read);
                    }
                }
            }
        }
    }
}
