// Stand-in for the billing service: an HTTP server on 127.0.0.1 answering, in the billing API's
// form, the lists of customers by email and of a customer's subscriptions by status. It answers
// unpaid for everybody: nothing over HTTP creates a customer or a subscription, and only a test's
// own call to AddPayingCustomer, in the same process, adds a paying one.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Billing
{
    public class BillingServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<JObject> customers = new List<JObject>();
        private readonly List<JObject> subscriptions = new List<JObject>();

        /// <summary>Starts on the port given, or on a free one.</summary>
        public BillingServer(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Url = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            listener.BeginGetContext(Serve, null);
        }

        public string Url { get; }

        private void Serve(IAsyncResult result)
        {
            HttpListenerContext context;
            try { context = listener.EndGetContext(result); }
            catch (Exception) { return; }
            listener.BeginGetContext(Serve, null);
            NameValueCollection query = context.Request.QueryString;
            string route = context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath;
            JObject answer;
            lock (customers)
            {
                switch (route)
                {
                    case "GET /v1/customers":
                        answer = List(customers.Where(c => query["email"] == null || (string)c["email"] == query["email"]));
                        break;
                    case "GET /v1/subscriptions":
                        answer = List(subscriptions.Where(s => (query["customer"] == null || (string)s["customer"] == query["customer"])
                            && (query["status"] == null || (string)s["status"] == query["status"])));
                        break;
                    default:
                        context.Response.StatusCode = 404;
                        answer = new JObject { ["error"] = new JObject { ["type"] = "invalid_request_error", ["message"] = "Unrecognized request URL (" + route + ")." } };
                        break;
                }
            }
            byte[] body = Encoding.UTF8.GetBytes(answer.ToString());
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static JObject List(IEnumerable<JObject> items) =>
            new JObject { ["object"] = "list", ["data"] = new JArray(items), ["has_more"] = false };

        /// <summary>Adds a customer with an active subscription for the email; for tests only.</summary>
        public void AddPayingCustomer(string email)
        {
            lock (customers)
            {
                JObject customer = Add(customers, new JObject { ["object"] = "customer", ["email"] = email }, "cus_");
                Add(subscriptions, new JObject { ["object"] = "subscription", ["customer"] = customer["id"], ["status"] = "active" }, "sub_");
            }
        }

        private static JObject Add(List<JObject> items, JObject item, string idPrefix)
        {
            item["id"] = idPrefix + (items.Count + 1);
            items.Add(item);
            return item;
        }

        public void Dispose() { listener.Close(); }

        static void Main(string[] args)
        {
            using (var server = new BillingServer(args.Length > 0 ? int.Parse(args[0]) : 0))
            {
                Console.WriteLine("Billing stand-in at " + server.Url + "; set the add-in's \"Billing Url\" setting to it. Enter ends it.");
                Console.ReadLine();
            }
        }
    }
}
