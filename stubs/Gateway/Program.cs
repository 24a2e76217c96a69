// Stand-in for the SMS gateway's HTTP API: accounts from accounts.json; sent messages kept in memory in each account's sentboxList.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using ExcelAddIn1;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Gateway;

public static class Program
{
    public static JArray Accounts;
    private static int lastId;

    public static void Main(string[] args)
    {
        Start(args.Length > 0 ? args[0] : "http://localhost:8090/api/");
        Thread.Sleep(-1);
    }

    public static void Start(string url)
    {
        Accounts = JArray.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.json")));
        HttpListener listener = new();
        listener.Prefixes.Add(url);
        listener.Start();
        ThreadPool.QueueUserWorkItem(state =>
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                using (StreamWriter writer = new(context.Response.OutputStream))
                    writer.Write(JsonConvert.SerializeObject(Answer(context.Request.Url.Segments.Last(), JObject.Parse(new StreamReader(context.Request.InputStream).ReadToEnd()))));
            }
        });
    }

    private static List<string> Split(MessageData m) => Regex.Matches(m.Message, "(?s).{1," + (m.DataCoding == "8" ? 70 : 160) + "}").Cast<Match>().Select(part => part.Value).ToList();

    private static object Answer(string operation, JObject request)
    {
        JToken account = Accounts.FirstOrDefault(a => operation == "Login"
            ? (string)a["UserName"] == (string)request["UserName"] && (string)a["Password"] == (string)request["Password"]
            : (string)a["APIKey"] == (string)(request["APIKey"] ?? request.SelectToken("MessageData[0].APIKey")));
        List<MessageData> messages = request.ToObject<DataResponse>().MessageData ?? new List<MessageData>();
        string error = account == null ? (operation == "Login" ? "Invalid user name or password." : "Invalid API key.")
            : messages.Any(m => !account["SenderIdList"].Any(s => (string)s["SenderId"] == m.SenderId)) ? "Invalid sender ID."
            : messages.Any(m => string.IsNullOrEmpty(m.Message)) ? "The message is empty."
            : messages.Sum(m => Split(m).Count) > (int)account["TransactionalBalance"] ? "Insufficient balance." : null;
        if (error != null)
            return new { ErrorCode = "1", ErrorMessage = error };
        JObject reply = (JObject)account.DeepClone();
        reply["ErrorCode"] = "0";
        switch (operation)
        {
            case "Login":
            case "GetBalance":
                return reply.ToObject<BalanceResponse>();
            case "GetSenderIds":
                return reply.ToObject<SenderIdResponse>();
            case "GetTemplates":
                return reply.ToObject<TemplatesResponse>();
            case "SendSMS":
                Response response = new() { ErrorCode = "0", JobId = (++lastId).ToString(), MessageData = new() };
                foreach (MessageData m in messages)
                {
                    List<MessagePart> parts = Split(m).Select((text, i) => new MessagePart { MsgId = (++lastId).ToString(), PartId = i + 1, Text = text }).ToList();
                    DateTime submitted = m.SchedTime == null ? DateTime.Now : DateTime.Parse(m.SchedTime);
                    account["TransactionalBalance"] = (int)account["TransactionalBalance"] - parts.Count;
                    ((JArray)account["sentboxList"]).Insert(0, new JObject(JObject.FromObject(m).Properties()) { ["SubmitDate"] = submitted, ["MessageId"] = parts[0].MsgId, ["MessageStatus"] = submitted > DateTime.Now ? "Scheduled" : "Delivered" });
                    response.MessageData.Add(new Messages { Number = m.MobileNumber, MessageParts = parts });
                }
                return response;
            case "GetSentReport":
                DateTime from = DateTime.Parse((string)request["FromDate"]), to = DateTime.Parse((string)request["ToDate"]);
                ReportDataResponse report = reply.ToObject<ReportDataResponse>();
                report.sentboxList = report.sentboxList.Where(s => s.SubmitDate.Date >= from && s.SubmitDate.Date <= to).OrderByDescending(s => s.SubmitDate).ToList();
                return report;
        }
        return null;
    }
}
