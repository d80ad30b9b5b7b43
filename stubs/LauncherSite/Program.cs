// Stand-in of the launcher's update server, for runs and tests on this machine.
// LauncherSite.exe PORT DATA.xml listens on http://*:PORT/ and answers GET /data with the XML file,
// read anew on each request and encrypted the way Form1.DecryptRJ256 decrypts it; any other path gets 404.
// The launcher reaches it with http_proxy=http://127.0.0.1:PORT (or WebRequest.DefaultWebProxy).
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace LauncherSite
{
    static class Program
    {
        static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("LauncherSite luistert op poort " + args[0]);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                byte[] body = new byte[0];
                if (context.Request.Url.AbsolutePath == "/data")
                    body = Encoding.ASCII.GetBytes(EncryptRJ256(File.ReadAllText(args[1])));
                else
                    context.Response.StatusCode = 404;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        static string EncryptRJ256(string text)
        {
            var rijndael = new RijndaelManaged();
            rijndael.Padding = PaddingMode.Zeros;
            rijndael.Mode = CipherMode.CBC;
            rijndael.KeySize = 256;
            rijndael.BlockSize = 256;

            byte[] key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_0123456789ABCDEF");
            byte[] IV = Encoding.ASCII.GetBytes("IV_PLACEHOLDER__0123456789ABCDEF");
            byte[] plain = Encoding.ASCII.GetBytes(text);

            byte[] encrypted = rijndael.CreateEncryptor(key, IV).TransformFinalBlock(plain, 0, plain.Length);
            return Convert.ToBase64String(encrypted);
        }
    }
}
