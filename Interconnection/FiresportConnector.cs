/*
 * Holds one logged-in HTTP session with a results website and sends form posts that add, edit,
 * flag and delete race results, and reads the contest list for a year. GetInstance builds or
 * rebuilds the client, handler and cookie container together in SetVariables. Login has to run
 * after each GetInstance call, because the session cookie it receives is kept only in the current
 * cookie container and every later request sends it from there. Every request goes through the
 * shared _client with paths relative to _baseAddress. GetCompetions parses the returned HTML with
 * HtmlAgilityPack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using HtmlAgilityPack;


namespace Interconnection
{
    /// <summary>
    /// Singleton wrapping one HttpClient whose cookie container carries the login session across
    /// calls. All calls block on .Result, and only Login and GetCompetions check the status code.
    /// </summary>
    public class FiresportConnector
    {
        /// <summary>
        /// Built in SetVariables with BaseAddress set, so every request path below is resolved
        /// against the endpoint.
        /// </summary>
        private HttpClient _client;
        private string _endPoint;
        /// <summary>
        /// Shared with _handler, so cookies set by responses are stored here and sent on later
        /// calls; Login reads it to judge success.
        /// </summary>
        private CookieContainer _cookieContainer;
        private HttpClientHandler _handler;
        private Uri _baseAddress;
        /// <summary>
        /// Set only on the first GetInstance call and reused afterwards.
        /// </summary>
        private static FiresportConnector instance = null;

        private FiresportConnector(string domain)
        {
            SetVariables(domain);
        }

        public static string CreateEndPoint(string domain)
        {
            return Environment.GetEnvironmentVariable("FIRESPORT_ENDPOINT") ?? "https://" + domain + ".firesport.eu";
        }

        /// <summary>
        /// Replaces all four connection fields together, so the handler, cookies and base address
        /// always belong to the same endpoint.
        /// </summary>
        private void SetVariables(string domain)
        {
            // On the first call both fields are null and the null-conditional calls skip disposal;
            // on later calls the old client is disposed before its handler.
            _client?.Dispose();
            _handler?.Dispose();
            _endPoint = CreateEndPoint(domain);
            _baseAddress = new Uri(_endPoint);
            _cookieContainer = new CookieContainer();
            _handler = new HttpClientHandler { CookieContainer = _cookieContainer };
            // Passing false keeps the handler alive when the client is disposed.
            _client = new HttpClient(_handler, false) { BaseAddress = _baseAddress };
        }

        /// <summary>
        /// A second call replaces the client and cookies, so any earlier login is lost and Login
        /// must be called again.
        /// </summary>
        public static FiresportConnector GetInstance(string domain)
        {
            if (instance == null) instance = new FiresportConnector(domain);
            else instance.SetVariables(domain);
            return instance;
        }


        /// <summary>
        /// Posts the credentials as a URL-encoded form; the handler stores the session cookie from
        /// the reply in _cookieContainer.
        /// </summary>
        public void Login(string email, string password)
        {
            var content = new FormUrlEncodedContent(new[]
            {
            new KeyValuePair<string, string>("akce", "logine"),
            new KeyValuePair<string, string>("email",email),
            new KeyValuePair<string, string>("heslo",password)
        });

            HttpResponseMessage result = _client.PostAsync("/web_personal.php", content).Result;

            // A non-2xx status throws HttpRequestException before the cookies are checked.
            result.EnsureSuccessStatusCode();
            // The server answers a failed login with status 200 too, so failure is read from the
            // coopers cookie, whose value then ends in an encoded "==".
            var cookies = _cookieContainer.GetCookies(new Uri(_endPoint + "/web_personal.php")).Cast<Cookie>();
            foreach (var cookie in cookies)
            {
                if (cookie.Name == "coopers")
                {
                    // A coopers value shorter than six characters makes Substring throw.
                    if (cookie.Value.Substring(cookie.Value.Length - 6) == "%3D%3D")
                        throw new InvalidCastException("Login failed. Invalid email or password");
                }
            }
        }

        [Obsolete("Method is deprecated, please use addResult.")]
        public void ImoportResults(int id, string data)
        {
            // The competition id is sent twice, under both ids and aeids.
            var content = new FormUrlEncodedContent(new[]
            {
            new KeyValuePair<string, string>("soubor", data),
            new KeyValuePair<string, string>("ids", id.ToString()),
            new KeyValuePair<string, string>("aeids", id.ToString()),
            new KeyValuePair<string, string>("akce", "feditvysledky")
        });

            HttpResponseMessage result = _client.PostAsync("web_vysledky.php#vysinport", content).Result;
        }

        [Obsolete("Method is deprecated, please use addResult.")]
        public void SaveResults(int idCompetion, int idCategory, int idTypCompetion, string data)
        {
            // The round field kolo is fixed at 1.
            var content = new FormUrlEncodedContent(new[]
            {
            new KeyValuePair<string, string>("teidk", idCategory.ToString()),
            new KeyValuePair<string, string>("typ", idTypCompetion.ToString()),
            new KeyValuePair<string, string>("kolo", "1"),
            new KeyValuePair<string, string>("akce", "fvyssoubor"),
            new KeyValuePair<string, string>("ids", idCompetion.ToString()),
            new KeyValuePair<string, string>("aeids", idCompetion.ToString()),
            new KeyValuePair<string, string>("soubor", data)
        });

            HttpResponseMessage result = _client.PostAsync("web_vysledky.php#kontrolainport", content).Result;
        }

        [Obsolete("Method is deprecated, please use addResult.")]
        public void LoadIntoResults(int idCompetion)
        {
            // Same ids and aeids pair as the other legacy import calls, with no file data.
            var content = new FormUrlEncodedContent(new[]
            {
            new KeyValuePair<string, string>("akce", "fvysaktual"),
            new KeyValuePair<string, string>("ids", idCompetion.ToString()),
            new KeyValuePair<string, string>("aeids", idCompetion.ToString())
        });

            HttpResponseMessage result = _client.PostAsync("web_vysledky.php#vysledky", content).Result;

        }

        /// <summary>
        /// The cas field carries the larger of the two times; for example 2150 and 1980 send 2150.
        /// </summary>
        public void AddResult(int competionId, int categoryId, int disciplineId, int firstTime,
                                        int secondTime, int order, int associationId, int point, string teamName)
        {
            // If the two times are equal, firstTime is sent.
            int time = firstTime;
            if (firstTime < secondTime) time = secondTime;

            // The parameters map to form fields as categoryId to kategor, disciplineId to Typ,
            // associationId to sosbor and point to kbody; round is fixed at 1 and osoba at 0.
            var content = new FormUrlEncodedContent(new[]
            {
            new KeyValuePair<string, string>("idres", "1"),
            new KeyValuePair<string, string>("kde", competionId.ToString()),
            new KeyValuePair<string, string>("kategor", categoryId.ToString()),
            new KeyValuePair<string, string>("Typ", disciplineId.ToString()),
            new KeyValuePair<string, string>("kdou", teamName),
            new KeyValuePair<string, string>("kolo", "1"),
            new KeyValuePair<string, string>("osoba", "0"),
            new KeyValuePair<string, string>("cas1", firstTime.ToString()),
            new KeyValuePair<string, string>("cas2", secondTime.ToString()),
            new KeyValuePair<string, string>("kporadi", order.ToString()),
            new KeyValuePair<string, string>("sosbor", associationId.ToString()),
            new KeyValuePair<string, string>("cas", time.ToString()),
            new KeyValuePair<string, string>("kbody", point.ToString()),
            new KeyValuePair<string, string>("akce", "addv")
        });

            HttpResponseMessage result = _client.PostAsync("web_poradatel.php", content).Result;
        }

        /// <summary>
        /// Identifies the run only by runId, sent as kidv, and sends associationId as typid and
        /// pointOrder as pbody.
        /// </summary>
        public void EditResult(int runId, int firstTime, int secondTime, int order,
            int associationId, int point, int pointOrder, string teamName)
        {
            // Same rule as AddResult: cas gets the larger of the two times, or firstTime when they
            // are equal.
            int time = firstTime;
            if (firstTime < secondTime) time = secondTime;

            var content = new FormUrlEncodedContent(new[]
            {
            new KeyValuePair<string, string>("ikolo", "1"),
            new KeyValuePair<string, string>("kporadi", order.ToString()),
            new KeyValuePair<string, string>("kdruzstvo", teamName),
            new KeyValuePair<string, string>("typid", associationId.ToString()),
            new KeyValuePair<string, string>("cas1", firstTime.ToString()),
            new KeyValuePair<string, string>("cas2", secondTime.ToString()),
            new KeyValuePair<string, string>("cas", time.ToString()),
            new KeyValuePair<string, string>("kbody", point.ToString()),
            new KeyValuePair<string, string>("pbody",pointOrder.ToString()),
            new KeyValuePair<string, string>("osoba", "0"),
            new KeyValuePair<string, string>("kidv", runId.ToString()),
            new KeyValuePair<string, string>("akce", "ediv"),
        });

            HttpResponseMessage result = _client.PostAsync("web_vysledky.php", content).Result;
        }

        /// <summary>
        /// true sends the action "anoliga" and false sends "neliga", for the run named by runId in
        /// the given competition.
        /// </summary>
        public void SetResultToLig(int competionId, int runId, bool inLig)
        {
            var ligFlag = "neliga";
            if (inLig) ligFlag = "anoliga";
            var content = new FormUrlEncodedContent(new[]
            {
            new KeyValuePair<string, string>("akce", ligFlag),
            new KeyValuePair<string, string>("ids", competionId.ToString()),
            new KeyValuePair<string, string>("idv", runId.ToString())
        });

            HttpResponseMessage result = _client.PostAsync("web_vysledky.php", content).Result;
        }

        /// <summary>
        /// The run is named by both competition id and run id.
        /// </summary>
        public void DeleteResult(int competionId, int runId)
        {
            var content = new FormUrlEncodedContent(new[]
            {
            new KeyValuePair<string, string>("akce", "delv"),
            new KeyValuePair<string, string>("ids", competionId.ToString()),
            new KeyValuePair<string, string>("idv", runId.ToString())
        });

            HttpResponseMessage result = _client.PostAsync("web_vysledky.php", content).Result;
        }

        /// <summary>
        /// Scrapes the contest list by a fixed XPath tied to the page layout; if nothing matches,
        /// SelectNodes returns null and the loop throws.
        /// </summary>
        public IList<Competion> GetCompetions(int year)
        {
            // The year is put in the query string as the rok value.
            HttpResponseMessage result = _client.GetAsync("web_souteze.php?akce=sel&rok=" + year).Result;
            result.EnsureSuccessStatusCode();

            HtmlDocument doc = new HtmlDocument();
            // The body is read synchronously, like the request.
            doc.LoadHtml(result.Content.ReadAsStringAsync().Result);
            // Each "//" matches descendants at any depth, so every index counts among siblings,
            // and li items from more than one list can be returned.
            var nodes = doc.DocumentNode.SelectNodes("//html/body//div[1]//div[3]//div[1]//div[2]//div[1]//div[1]//ul//li");

            IList<Competion> lComp = new List<Competion>();
            string name;
            string place;
            int compId;
            foreach (var item in nodes)
            {
                // Each li's first child is a link whose title is passed to Competion as name,
                // inner text as place, and id taken from the href part after the first '-'.
                name = item.FirstChild.Attributes.Where(a => a.Name == "title").ToList()[0].Value;
                // InnerHtml returns markup, so HTML entities or tags inside the link text stay in
                // the place string.
                place = item.FirstChild.FirstChild.InnerHtml;
                // The id is the second piece of the href split on '-'; for example "a-512-b" gives
                // "512", which becomes 512. An href without '-' throws IndexOutOfRangeException,
                // and a non-numeric piece throws FormatException.
                compId = Convert.ToInt32(item.FirstChild.Attributes.Where(a => a.Name == "href").ToList()[0].Value.Split('-')[1]);
                lComp.Add(new Competion(compId, name, place));
            }

            // When the method returns, the list holds one entry per matched li, in document order.
            return lComp;
        }
    }
}
