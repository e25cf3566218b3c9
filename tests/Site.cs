using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;

// The services' tests share one site and post to it from timer threads, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A form post that a service made to the site.
    /// </summary>
    class Post
    {
        public string Path;
        public Dictionary<string, string> Form = new Dictionary<string, string>();
    }

    /// <summary>
    /// A listener on 127.0.0.1, at the port of the tests' App.config, that takes the place of the
    /// proofs web site in the tests: it records each post and answers 200, or 500 for a path named
    /// by Fail. One is shared by all tests, and each test begins with Reset.
    /// </summary>
    sealed class Site
    {
        public static readonly Site Shared = new Site();

        readonly HttpListener listener = new HttpListener();
        readonly BlockingCollection<Post> posts = new BlockingCollection<Post>();
        readonly HashSet<string> failing = new HashSet<string>();

        Site()
        {
            Uri uri = new Uri(ConfigurationManager.AppSettings["REQUEST-DELETE-EXPIRED-PROOFS-URI"]);
            listener.Prefixes.Add("http://127.0.0.1:" + uri.Port + "/");
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Forgets the posts not yet taken and the failing paths.
        /// </summary>
        public void Reset()
        {
            Received();
            failing.Clear();
        }

        public void Fail(string path)
        {
            failing.Add(path);
        }

        /// <summary>
        /// The next post, waiting for it at most ten seconds.
        /// </summary>
        public Post Next()
        {
            Post post;
            Assert.True(posts.TryTake(out post, 10000), "The site received no post.");
            return post;
        }

        /// <summary>
        /// The posts received so far and not yet taken.
        /// </summary>
        public List<Post> Received()
        {
            List<Post> received = new List<Post>();
            Post post;
            while (posts.TryTake(out post))
            {
                received.Add(post);
            }
            return received;
        }

        void Listen()
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                Post post = new Post { Path = context.Request.Url.AbsolutePath };
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                foreach (string pair in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = pair.Split('=');
                    post.Form[WebUtility.UrlDecode(parts[0])] = WebUtility.UrlDecode(parts[1]);
                }
                posts.Add(post);
                context.Response.StatusCode = failing.Contains(post.Path) ? 500 : 200;
                byte[] answer = Encoding.ASCII.GetBytes("answer to " + post.Path);
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }
    }
}
