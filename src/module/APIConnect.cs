/*
 * Sends HTTP GET and form POST requests and returns the response body as text. Each call creates
 * and disposes its own HttpClient with a 30-second timeout. A request that fails with
 * HttpRequestException yields an empty string.
 */
using System;


using System.Collections.Generic;

using System.Net.Http;
using System.Threading.Tasks;

namespace JalmeLio.module
{
    class APIConnect
    {
        public async Task<string> sendPost(String uri, List<KeyValuePair<String, String>> param)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    // Set before the request is sent, since HttpClient does not allow Timeout to
                    // change once it has started sending.
                    client.Timeout = TimeSpan.FromSeconds(30);

                    // param is URL-encoded as form fields in the body, while the URI is used as
                    // given.
                    HttpResponseMessage response = await client.PostAsync(uri, new FormUrlEncodedContent(param));
                    // A non-success status throws HttpRequestException here, and the catch below
                    // turns it into an empty string.
                    response.EnsureSuccessStatusCode();

                    string respondBody = await response.Content.ReadAsStringAsync();
                    return respondBody;

                }
                catch (HttpRequestException e)
                {
                    // Only HttpRequestException is caught, so other exceptions such as
                    // cancellation reach the caller. The message goes to the console and "" is
                    // returned.
                    Console.WriteLine("\nException Caught!");
                    Console.WriteLine("Message :{0} ", e.Message);
                    return "";



                }

            }
        }

        public async Task<String> sendGet(String uri)
        {

            // Mirrors sendPost: a fresh client per call, a 30-second timeout, and an empty string
            // when the request fails with HttpRequestException.
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.Timeout = TimeSpan.FromSeconds(30);


                    HttpResponseMessage response = await client.GetAsync(uri);
                    response.EnsureSuccessStatusCode();

                    string responseBody = await response.Content.ReadAsStringAsync();
                    return responseBody;
                }
                catch (HttpRequestException e)
                {
                    Console.WriteLine("\nException Caught!");
                    Console.WriteLine("Message :{0} ", e.Message);
                    return "";
                }
            }
        }
    }
}
