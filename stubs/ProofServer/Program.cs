// Stand-in for the proofs web site, which is not to be had here. It answers the form posts of
// ICSHotfolderMonitor and RDServerWatcher on 127.0.0.1 and keeps the proofs in a store
// folder: one proof folder per ingested file.
//
// Usage: mono ProofServer.exe <port> <store folder> <maximum proof age in days>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace ProofServer
{
    static class Program
    {
        static string store;
        static double maximumAgeDays;

        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("Usage: ProofServer.exe <port> <store folder> <maximum proof age in days>");
                return 2;
            }
            store = Path.GetFullPath(args[1]);
            maximumAgeDays = double.Parse(args[2], CultureInfo.InvariantCulture);
            Directory.CreateDirectory(store);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", int.Parse(args[0])));
            listener.Start();
            Console.WriteLine("Proofs web site stand-in on 127.0.0.1:{0}, store '{1}'", args[0], store);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Answer(context);
            }
        }

        static void Answer(HttpListenerContext context)
        {
            int status = 200;
            string text;
            try
            {
                Dictionary<string, string> form = ReadForm(context.Request);
                switch (context.Request.Url.AbsolutePath)
                {
                    case "/ingest":
                        text = Ingest(form);
                        break;
                    case "/delete-expired-proofs":
                        text = DeleteExpiredProofs();
                        break;
                    case "/dangling-proofs-folders":
                        text = DeleteDanglingProofsFolders(form);
                        break;
                    default:
                        status = 404;
                        text = "No such page: " + context.Request.Url.AbsolutePath;
                        break;
                }
            }
            catch (ArgumentException e)
            {
                status = 400;
                text = e.Message;
            }
            catch (Exception e)
            {
                status = 500;
                text = e.Message;
            }
            Console.WriteLine("{0} {1} -> {2}: {3}", context.Request.HttpMethod, context.Request.Url.AbsolutePath, status, text);
            byte[] body = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static Dictionary<string, string> ReadForm(HttpListenerRequest request)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            string body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            foreach (string pair in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                form[WebUtility.UrlDecode(parts[0])] = parts.Length > 1 ? WebUtility.UrlDecode(parts[1]) : "";
            }
            return form;
        }

        /// <summary>
        /// Moves the file at filePath into a proof folder named after the original file.
        /// </summary>
        static string Ingest(Dictionary<string, string> form)
        {
            string filePath, originalPath;
            if (!form.TryGetValue("filePath", out filePath) || !form.TryGetValue("originalPath", out originalPath))
            {
                throw new ArgumentException("The fields filePath and originalPath are required.");
            }
            if (!File.Exists(filePath))
            {
                throw new ArgumentException(string.Format("The file '{0}' does not exist.", filePath));
            }
            string originalName = Path.GetFileName(originalPath);
            string proofFolder = Path.Combine(store, Path.GetFileNameWithoutExtension(originalName));
            Directory.CreateDirectory(proofFolder);
            string target = Path.Combine(proofFolder, originalName);
            if (File.Exists(target))
            {
                File.Delete(target);
            }
            File.Move(filePath, target);
            return string.Format("Stored '{0}' as '{1}' ({2} bytes).", originalPath, target, new FileInfo(target).Length);
        }

        /// <summary>
        /// Deletes the proof files last written longer ago than the maximum age.
        /// </summary>
        static string DeleteExpiredProofs()
        {
            DateTime expiry = DateTime.UtcNow.AddDays(-maximumAgeDays);
            List<string> deleted = new List<string>();
            foreach (string file in Directory.GetFiles(store, "*", SearchOption.AllDirectories))
            {
                if (File.GetLastWriteTimeUtc(file) < expiry)
                {
                    File.Delete(file);
                    deleted.Add(file);
                }
            }
            return string.Format("Deleted {0} expired proofs.{1}", deleted.Count, string.Concat(deleted.Select(f => "\n" + f)));
        }

        /// <summary>
        /// Deletes at most maximumCount proof folders that hold no file.
        /// </summary>
        static string DeleteDanglingProofsFolders(Dictionary<string, string> form)
        {
            string value;
            int maximumCount;
            if (!form.TryGetValue("maximumCount", out value) || !int.TryParse(value, out maximumCount))
            {
                throw new ArgumentException("The field maximumCount must be a whole number.");
            }
            List<string> deleted = new List<string>();
            foreach (string folder in Directory.GetDirectories(store))
            {
                if (deleted.Count >= maximumCount)
                {
                    break;
                }
                if (Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Length == 0)
                {
                    Directory.Delete(folder, true);
                    deleted.Add(folder);
                }
            }
            return string.Format("Deleted {0} dangling proofs folders.{1}", deleted.Count, string.Concat(deleted.Select(f => "\n" + f)));
        }
    }
}
