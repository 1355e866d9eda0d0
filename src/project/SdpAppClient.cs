/*
 * Posts objects as JSON, with one retry on a timeout. HttpPostJson serializes the object with
 * SdpJsonConverter and hands the upload to TimeoutRetriesAction. ParseResult reads responses back
 * with the same converter.
 */
using System;
using System.Net;
using Nd.Tool;
using Nd.Tool.Util;

namespace UcTokenWindowsForms
{
    public class SdpAppClient : ApiHttpClient
    {
        private readonly ILog log = LogManager.GetLogger<SdpAppClient>();

        public override string HttpPostJson(string url, object instance)
        {
            Arguments.NotNull(instance, "instance");

            if (ProfilerContext.Current.Enabled)
            {
                ProfilerContext.Current.Trace("http", "postjson:" + url);
            }

            var json = SdpJsonConverter.ToJson(instance);
            return TimeoutRetriesAction(url, () =>
            {
                using (WebClient webClient = CreateWebClient())
                {
                    webClient.Headers.Add(HttpRequestHeader.ContentType, "application/json");

                    using (ProfilerContext.Watch("postjson:" + url))
                    {
                        return webClient.UploadString(url, json);
                    }
                }
            });
        }

        protected override T ParseResult<T>(string json)
        {
            return SdpJsonConverter.FromJson<T>(json);
        }

        private T TimeoutRetriesAction<T>(string url, Func<T> func)
        {
            // retries counts attempts. A first timeout raises it to 2, and continue jumps to the
            // while test, which passes, so the call runs once more. A second timeout fails retries
            // < 2 and is rethrown, so there are at most two attempts.
            int retries = 1;
            T result = default(T);
            do
            {
                try
                {
                    result = func();
                }
                catch (WebException ex)
                {
                    if (ex.Status == WebExceptionStatus.Timeout && retries < 2)
                    {
                        log.Debug(string.Format("请求地址 {0} 发生错误。", url), ex);
                        ++retries;
                        continue;
                    }
                    // Web errors other than timeouts pass through unchanged, so callers can still
                    // read the HTTP response.
                    throw;
                }
                catch (Exception ex)
                {
                    // Any other failure is wrapped in an exception whose message names the URL.
                    throw new Exception(string.Format("请求地址 {0} 发生错误。", url), ex);
                }
                break;
            } while (retries <= 2);
            return result;
        }
    }
}
