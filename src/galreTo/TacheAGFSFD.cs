/*
 * Logs in with a username and password, takes the token from the JSON reply, then posts the store
 * settings with it as a Bearer header. One Post helper and static HttpClient serve both calls.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;

namespace galreTo
{
    /// <summary>
    /// The job: logs in to the partner service and posts it the stores of its settings.
    /// </summary>
    public class TacheAGFSFD
    {
        public CronArgsAGFSFD Args = CronArgsAGFSFD.Charger(Path.Combine(AppContext.BaseDirectory, "CronArgsAGFSFD.xml"));
        static readonly HttpClient client = new HttpClient();

        public string login_check(string user, string password)
        {
            // Throws if the reply is not JSON or has no token property.
            return JsonDocument.Parse(Post("/login_check", new { username = user, password }, null)).RootElement.GetProperty("token").GetString();
        }

        public string PostStores(string token)
        {
            // The JSON keys take the names of the Args members, such as Magasins.
            return Post("/stores", new { Args.Magasins, Args.Couleur, Args.Matiere, Args.TailleBis }, token);
        }

        string Post(string chemin, object corps, string token)
        {
            HttpRequestMessage requete = new HttpRequestMessage(HttpMethod.Post, Args.URL.Adresse + chemin);
            string json = JsonSerializer.Serialize(corps, new JsonSerializerOptions { IncludeFields = true });
            requete.Content = new StringContent(json, Encoding.UTF8, "application/json");
            if (token != null)
                requete.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            // Blocks until the reply arrives; any non-success status throws instead of returning
            // the body.
            return client.Send(requete).EnsureSuccessStatusCode().Content.ReadAsStringAsync().Result;
        }
    }
}
