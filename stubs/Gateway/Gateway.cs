/*
 * Stand-in for the registries' gateway, which is outside software that can't be had here. It
 * answers each POST to /api/STnnn with the envelope Client reads, taken from the records in
 * <data folder>/STnnn.json. It computes nothing else and keeps no state between requests.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;

namespace GatewayStandIn
{
    public class Gateway
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly string m_dataFolder;
        private readonly string m_username;
        private readonly string m_password;
        private Thread m_thread;

        public Gateway(string prefix, string dataFolder, string username, string password)
        {
            m_listener.Prefixes.Add(prefix);
            m_dataFolder = dataFolder;
            m_username = username;
            m_password = password;
        }

        public void Start()
        {
            m_listener.Start();
            m_thread = new Thread(Serve) { IsBackground = true };
            m_thread.Start();
        }

        public void Stop()
        {
            m_listener.Close();
            m_thread.Join();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    // The listener was closed by Stop.
                    return;
                }

                try
                {
                    Answer(context);
                }
                catch (Exception)
                {
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            Match service = Regex.Match(context.Request.Url.AbsolutePath, "^/api/(ST[0-9]{3})$");
            string file = Path.Combine(m_dataFolder, service.Groups[1].Value + ".json");
            if (context.Request.HttpMethod != "POST" || !service.Success || !File.Exists(file))
            {
                context.Response.StatusCode = 404;
                return;
            }

            JsonNode body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = JsonNode.Parse(reader.ReadToEnd());
            }

            JsonObject answer;
            JsonNode credentials = body["credenzialiAccesso"];
            if (credentials == null
                || (string)credentials["username"] != m_username
                || (string)credentials["password"] != m_password)
            {
                answer = Error("Authentication Error", "Credenziali di accesso non valide");
            }
            else
            {
                answer = Error("Request Error", "Nessun dato trovato per la richiesta");
                foreach (JsonNode record in JsonNode.Parse(File.ReadAllText(file)).AsArray())
                {
                    if (Fits(record["request"], body))
                    {
                        answer = new JsonObject();
                        if (record["errore"] != null)
                        {
                            answer["errore"] = record["errore"].DeepClone();
                        }
                        else
                        {
                            answer["errore"] = new JsonObject { ["errore"] = false };
                            answer["response"] = record["response"]?.DeepClone();
                        }
                        break;
                    }
                }
            }

            byte[] bytes = Encoding.UTF8.GetBytes(answer.ToJsonString());
            context.Response.StatusCode = 200;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// A record's request fits when every member it names equals the body's member of that
        /// name: objects are compared member by member the same way, arrays and plain values by
        /// their JSON value.
        /// </summary>
        private static bool Fits(JsonNode pattern, JsonNode actual)
        {
            if (pattern is JsonObject members)
            {
                if (actual is not JsonObject actualMembers)
                {
                    return false;
                }
                foreach (var member in members)
                {
                    if (!actualMembers.TryGetPropertyValue(member.Key, out JsonNode value)
                        || !Fits(member.Value, value))
                    {
                        return false;
                    }
                }
                return true;
            }
            return JsonNode.DeepEquals(pattern, actual);
        }

        private static JsonObject Error(string tipoErrore, string messaggio)
        {
            return new JsonObject
            {
                ["errore"] = new JsonObject
                {
                    ["errore"] = true,
                    ["tipoErrore"] = tipoErrore,
                    ["messaggio"] = messaggio
                }
            };
        }
    }
}
