// Stand-in for the UC (user centre) sign-in service: it answers POST .../tokens and .../bearer_tokens
// with a new random token for a known login and password, and nothing more.
// Usage: UcServer.exe <prefix> <login:password>...
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Nd.Tool.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UcServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            var accounts = new Dictionary<string, string>();
            for (int i = 1; i < args.Length; i++)
            {
                var account = args[i].Split(new[] { ':' }, 2);
                accounts[account[0]] = account[1];
            }

            var listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("Listening on " + args[0]);
            while (true)
            {
                Answer(listener.GetContext(), accounts);
            }
        }

        private static void Answer(HttpListenerContext context, Dictionary<string, string> accounts)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath.TrimEnd('/');
            string login = null, password = null, known;
            if (request.HttpMethod != "POST" || !(path.EndsWith("/tokens") || path.EndsWith("/bearer_tokens")))
            {
                Reply(context, 404, Error("UC/NOT_FOUND", "no such resource: " + request.HttpMethod + " " + path));
                return;
            }
            try
            {
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    var json = JObject.Parse(reader.ReadToEnd());
                    login = (string)json["login_name"];
                    password = (string)json["password"];
                }
            }
            catch (Exception ex)
            {
                Reply(context, 400, Error("UC/INVALID_ARGUMENT", "the body is no JSON object: " + ex.Message));
                return;
            }

            if (string.IsNullOrEmpty(login) || string.IsNullOrEmpty(password))
            {
                Reply(context, 400, Error("UC/REQUIRE_ARGUMENT", "login_name and password are required"));
            }
            else if (!accounts.TryGetValue(login, out known))
            {
                Reply(context, 404, Error("UC/ACCOUNT_NOT_EXIST", "unknown login_name: " + login));
            }
            else if (password != Passport91Coder.EncryptPassword(known))
            {
                Reply(context, 400, Error("UC/PASSWORD_NOT_CORRECT", "wrong password for " + login));
            }
            else
            {
                Reply(context, 201, new
                {
                    access_token = Guid.NewGuid().ToString("N").ToUpperInvariant(),
                    mac_key = Guid.NewGuid().ToString("N").Substring(0, 10)
                });
            }
        }

        private static object Error(string code, string message)
        {
            return new { code = code, message = message };
        }

        private static void Reply(HttpListenerContext context, int status, object body)
        {
            var data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }
    }
}
