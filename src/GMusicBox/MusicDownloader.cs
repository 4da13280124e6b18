/*
 * Downloads one HTTP file to disk on a background thread, with pause, stop and resume.
 * MusicDownloader holds the shared state. Start stops any earlier transfer, gets the content
 * length in PerpareDownload and, on Windows major version 6 or later, resumes from the length of
 * the existing file. It then hands a new HttpFile to a worker thread. HttpFile.receive reads the
 * response in 512-byte chunks, updates DownloadedSize, raises the downloader's events from that
 * worker thread, and cleans up when OnStopDownload or a failure sets its stop flag.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net;
using System.IO;

namespace GMusicBox
{
    class MusicDownloader
    {
        /// <summary>
        /// Worker running httpfile.receive; it is set by Start and cleared only by Stop.
        /// </summary>
        Thread thread = null;
        HttpFile httpfile = null;
        /// <summary>
        /// Read by the worker's write loop; while this is true, the loop keeps iterating without
        /// reading or writing.
        /// </summary>
        public bool paused = false;
        public bool DownloadCompleted = false;
        public string SaveTo;
        public string DownloadFrom;
        public long DownloadedSize = 0;
        public long TotalSize = 0;
        public bool StartedDownload = false;
        /// <summary>
        /// When the transfer itself reports progress, completion or failure, these events are
        /// raised on the worker thread, so form handlers must marshal to the UI thread.
        /// </summary>
        public event EventHandler DownloadProgressChanged;
        public event EventHandler DownloadComplete;
        public event EventHandler ConnectionFailed;
        public void PerpareDownload()
        {
            try
            {
                if (DownloadedSize != 0 && TotalSize != 0 && DownloadedSize >= TotalSize)
                {
                    Stop();
                    OnDownloadComplete();
                    return;
                }
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(DownloadFrom);
                // The response is used only for its ContentLength, which is -1 when the server
                // sends none.
                TotalSize = req.GetResponse().ContentLength;
                req.Abort();
            }
            catch
            {
                OnConnectionFailed();
            }
        }
        public void Pause()
        {
            paused = !paused;
        }
        public void Start(string from, string to, bool replace)
        {
            // Any running or finished transfer is stopped first; Stop resets TotalSize to 0, which
            // forces the size to be fetched again below.
            Stop();
            SaveTo = to;
            DownloadFrom = from;
            if (TotalSize == 0)
                PerpareDownload();
            // A failed size request has raised ConnectionFailed and left TotalSize 0; an unknown
            // size (-1) gives no range to ask for or to check the file against, so it fails too.
            if (TotalSize < 0)
                OnConnectionFailed();
            if (TotalSize == 0)
                return;
            try
            {
                // Only on Windows major version 6 or later is an existing file resumed: its length
                // becomes the start offset. A missing file throws here, and the download restarts
                // from 0.
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    DownloadedSize = new FileInfo(to).Length;

                    if (DownloadedSize >= TotalSize)
                    {
                        Stop();
                        DownloadCompleted = true;
                        OnDownloadComplete();
                        return;
                    }
                }
            }
            catch
            {
                DownloadedSize = 0;
            }
            DownloadCompleted = false;
            httpfile = new HttpFile(this, replace);
            thread= new Thread(new ThreadStart(httpfile.receive));
            thread.Start();
        }
        public void Stop()
        {
            // OnStopDownload runs first: it sets the stop flag and closes the streams, so the
            // worker's pending read or write fails and counts as a stop. It also still sees the
            // previous DownloadCompleted, because the true below is set afterwards.
            if (thread != null)
            {
                httpfile.OnStopDownload();
                DownloadedSize = 0;
                TotalSize = 0;
                httpfile = new HttpFile(this, true);
                DownloadCompleted = true;
                StartedDownload = false;
                thread.Abort();
                thread = null;
            }
        }
        public void OnConnectionFailed()
        {
            // When called by the worker on its own failure, httpfile is that running instance.
            // Stopping it sets the instance's stop flag, so the worker ends through its stop
            // cleanup path.
            if (httpfile!=null)
            httpfile.OnStopDownload();
            DownloadedSize = 0;
            TotalSize = 0;
            httpfile = new HttpFile(this, true);
            DownloadCompleted = false;
            StartedDownload = false;
            if (ConnectionFailed != null)
                ConnectionFailed(this, null);
        }
        public void OnDownloadProgressChanged()
        {
            if (DownloadProgressChanged != null)
                DownloadProgressChanged(this, new EventArgs());
        }
        public void OnDownloadComplete()
        {
            if (DownloadComplete != null)
                DownloadComplete(this, new EventArgs());
        }
    }
    class HttpFile
    {
        public MusicDownloader downloader;
        private bool outreceive = false;
        public string filename;
        public string strUrl;
        public FileStream fs;
        public HttpWebRequest request;
        public Stream ns;
        public byte[] nbytes;
        public int nreadsize = 0;
        public int rs = 0;
        public bool replace;
        public HttpFile(MusicDownloader m,bool rp)
        {
            downloader = m;
            rs = 0;
            replace = rp;
        }
        public void receive()
        {
            try
            {
                fs.Close();
            }
            catch
            {
            }
            filename = downloader.SaveTo;
            // On Windows major version 5 or earlier, an existing file with replace false is not
            // downloaded. Control falls through to the completion path, which sets DownloadedSize
            // to TotalSize and reports the file finished.
            if (Environment.OSVersion.Version.Major <= 5 && File.Exists(filename) && !replace)
            {
            }
            else
            {
                strUrl = downloader.DownloadFrom;
                ns = null;
                nbytes = new byte[512];
                nreadsize = 0;
                if (!Directory.Exists(Path.GetDirectoryName(filename)))
                    Directory.CreateDirectory(Path.GetDirectoryName(filename));
                #region 打开文件
                // Opening is tried up to 100 times back to back. If the last try fails, the
                // download is reported as a failed connection.
                for (int h = 0; h < 100; h++)
                {
                    try
                    {
                        fs = new FileStream(filename, FileMode.OpenOrCreate);
                        break;
                    }
                    catch { }
                    if (h == 99)
                    {
                        downloader.OnConnectionFailed();
                        return;
                    }
                }
                // On older Windows the file is pre-filled with TotalSize zero bytes and rewritten
                // from offset 0. Newer Windows continues at DownloadedSize, the resume offset set
                // in Start.
                if (Environment.OSVersion.Version.Major <= 5)
                {
                    fs.Write(new byte[downloader.TotalSize],0,(int)downloader.TotalSize);
                    fs.Position = 0;
                }
                else
                    fs.Position =downloader.DownloadedSize;
                #endregion 打开文件
                request = (HttpWebRequest)WebRequest.Create(strUrl);
                request.AddRange((int)downloader.DownloadedSize, (int)downloader.TotalSize);
                #region 获取响应流
                // Up to 99 attempts (i = 1 to 99), each getting the response and reading the first
                // chunk. Success breaks with i below 100, so i reaching 100 means every attempt
                // failed.
                int i = 1;
                do
                {
                    try { if (i == 100) break; ns = request.GetResponse().GetResponseStream(); nreadsize = ns.Read(nbytes, 0, 512); break; }
                    catch { }
                    i++;
                } while (i < 100);
                if (i >= 100)
                {
                    downloader.OnConnectionFailed();
                    return;
                }
                downloader.StartedDownload = true;
                #endregion 获取响应流
                #region 向流里写数据
                // Each pass writes the chunk already held, then reads the next one and adds that
                // new count. The first chunk, read while connecting, is therefore not counted
                // here. The loop ends when a read returns 0 or the stop flag is set.
                while (nreadsize > 0)
                {
                    try
                    {
                        if (outreceive)
                            break;
                        if (!downloader.paused&&fs!=null)
                        {
                            fs.Write(nbytes, 0, nreadsize);
                            nreadsize = ns.Read(nbytes, 0, 512);
                            downloader.DownloadedSize += nreadsize;
                            downloader.OnDownloadProgressChanged();
                        }

                    }
                    catch(ThreadAbortException)
                    {
                        break;
                    }
                    catch (Exception)
                    {
                        // A stream closed by OnStopDownload is a stop, not a failure.
                        if (!outreceive)
                            downloader.OnConnectionFailed();
                    }
                }
                // Adds the first chunk that the loop never counted. This is exact only when that
                // read filled the 512-byte buffer, and completion below overwrites DownloadedSize
                // with TotalSize anyway.
                if (!outreceive)
                    downloader.DownloadedSize += 512;
                #endregion 向流里写数据
            }
            // Stopped or failed: every stream and the request are released. On older Windows the
            // pre-filled file is deleted, since an existing file there with replace false would
            // later be reported finished without any download.
            if (outreceive)
            {
                try
                {
                    fs.Close();
                    fs.Dispose();
                }
                catch
                {
                }
                try
                {
                    if (ns != null)
                    {
                        ns.Close();
                        ns.Dispose();
                    }
                }
                catch
                {
                }
                try
                {
                    request.Abort();
                }
                catch
                {
                }
                if (Environment.OSVersion.Version.Major <= 5)
                {
                    try
                    {
                        File.Delete(filename);
                    }
                    catch
                    {
                    }
                }
                return;
            }
            try
            {
                fs.Close();
                fs.Dispose();
            }
            catch
            {
            }
            try
            {
                if (ns != null)
                {
                    ns.Close();
                    ns.Dispose();
                }
            }
            catch
            {
            }
            try
            {
                request.Abort();
            }
            catch
            {
            }
            // On a normal end, the size is forced to TotalSize, then progress and completion are
            // raised in that order.
            downloader.DownloadedSize = downloader.TotalSize;
            downloader.OnDownloadProgressChanged();
            downloader.DownloadCompleted = true;
            downloader.OnDownloadComplete();
        }
        public void OnStopDownload()
        {
            try
            {
                // Set first, so the write loop treats the exceptions from the streams closed below
                // as a stop.
                outreceive = true;
            }
            catch (Exception)
            {
            }
            try
            {
                fs.Close();
                fs.Dispose();
                fs = null;
            }
            catch
            {
            }
            try
            {
                if (ns!=null)
                {
                    ns.Close();
                    ns.Dispose();
                    ns = null;
                }
            }
            catch
            {
            }
            try
            {
                request.Abort();
                request = null;
            }
            catch
            {
            }
            if (Environment.OSVersion.Version.Major <= 5 && !downloader.DownloadCompleted)
            {
                try
                {
                    File.Delete(filename);
                }
                catch
                { 
                }
            }
        }
    }
}
