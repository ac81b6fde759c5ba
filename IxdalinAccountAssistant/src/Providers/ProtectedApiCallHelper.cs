/*
 * Makes bearer-token GET requests on a shared HttpClient and passes the JSON response to a
 * callback. Failures are written to the console.
 */
namespace Ixdalin.AccountAssistant.Providers
{
  using System;
  using System.Linq;
  using System.Net.Http;
  using System.Net.Http.Headers;
  using System.Threading.Tasks;
  using Newtonsoft.Json;
  using Newtonsoft.Json.Linq;

  public class ProtectedApiCallHelper
  {
    public ProtectedApiCallHelper(HttpClient httpClient)
    {
      this.HttpClient = httpClient;
    }

    /// <summary>
    /// The client is supplied by the caller. Header changes made here persist on it for later
    /// requests.
    /// </summary>
    protected HttpClient HttpClient { get; private set; }

    public async Task CallWebApiAndProcessResultASync(string webApiUrl, string accessToken, Action<JObject> processResult)
    {
      // An empty or null token skips the request entirely, and the callback is never invoked.
      if (!string.IsNullOrEmpty(accessToken))
      {
        var defaultRequestHeaders = this.HttpClient.DefaultRequestHeaders;
        // The JSON Accept header is added only when it is missing, so repeated calls on the same
        // client do not stack duplicates.
        if (defaultRequestHeaders.Accept == null || defaultRequestHeaders.Accept.All(m => m.MediaType != "application/json"))
        {
          this.HttpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        // The Authorization header is replaced on every call, so the most recent token is the one
        // sent.
        defaultRequestHeaders.Authorization = new AuthenticationHeaderValue("bearer", accessToken);
        var response = await this.HttpClient.GetAsync(webApiUrl);
        if (response.IsSuccessStatusCode)
        {
          // The `as` cast passes null to the callback when the body is valid JSON but not an
          // object.
          var result = JsonConvert.DeserializeObject(await response.Content.ReadAsStringAsync()) as JObject;
          Console.ForegroundColor = ConsoleColor.Gray;
          processResult(result);
        }
        else
        {
          // On a non-success status the callback is skipped, and the status and body go to the
          // console in red.
          Console.ForegroundColor = ConsoleColor.Red;
          Console.WriteLine(string.Format("Failed to call the Web Api: {0}", response.StatusCode));
          string content = await response.Content.ReadAsStringAsync();
          Console.WriteLine("Content: " + content);
        }

        Console.ResetColor();
      }
    }
  }
}
