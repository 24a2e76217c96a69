/*
 * Posts a request as UTF-8 JSON to the configured BaseUrl with the operation name appended, and
 * deserializes the reply body into T.
 */
using System.Net;
using System.Text;
using ExcelSMS.Properties;
using Newtonsoft.Json;

namespace ExcelAddIn1;

public static class GatewayClient
{
    public static T Post<T>(string operation, object request)
    {
        using WebClient client = new() { Encoding = Encoding.UTF8 };
        client.Headers[HttpRequestHeader.ContentType] = "application/json";
        return JsonConvert.DeserializeObject<T>(client.UploadString(Settings.Default.BaseUrl + operation, JsonConvert.SerializeObject(request)));
    }
}
