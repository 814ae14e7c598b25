// Stand-in for the outside hosts the program reaches besides SQL Server: the company web servers
// (203.0.113.10:8008/8038, .20, 203.0.113.50:8007/8017/8021 with the wcmAPI, and the Godo-mall API)
// and the SMTP server (smtp.gmail.com:587), plus a plain stand-in for the Cafe24 OAuth token address of a
// mall (see Cafe24 below). It is not those servers: it serves files from a folder,
// answers the API calls from what they send, and writes every mail it accepts to a folder.
//
// dotnet run --project stubs/Hosts -- <http port> <smtp port> <www folder> <out folder>
// App.config maps each fixed base (e.g. http://203.0.113.10:8008) to http://127.0.0.1:<http port>/<name>,
// so a request for /10_8008/FilesHome/x.htm reads <www folder>/10_8008/FilesHome/x.htm; www/img holds an
// image for the MyShop image test (any web image address there).
// Every request is logged to <out folder>/http.log, every mail saved as <out folder>/mail/<n>.eml.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web;

int httpPort = int.Parse(args[0]);
int smtpPort = int.Parse(args[1]);
string www = Path.GetFullPath(args[2]);
string outDir = Path.GetFullPath(args[3]);
Directory.CreateDirectory(Path.Combine(outDir, "mail"));
object logLock = new object();

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{httpPort}/");
listener.Start();
var smtp = new TcpListener(IPAddress.Loopback, smtpPort);
smtp.Start();
Console.WriteLine($"hosts stand-in: http {httpPort}, smtp {smtpPort}");

_ = Task.Run(async () =>
{
    while (true)
    {
        var client = await smtp.AcceptTcpClientAsync();
        _ = Task.Run(() => Smtp.Serve(client, Path.Combine(outDir, "mail")));
    }
});

while (true)
{
    var ctx = await listener.GetContextAsync();
    _ = Task.Run(() => Serve(ctx));
}

void Serve(HttpListenerContext ctx)
{
    var req = ctx.Request;
    string body = new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd();
    lock (logLock)
    {
        File.AppendAllText(Path.Combine(outDir, "http.log"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {req.HttpMethod} {req.RawUrl} {body}\n");
    }

    string path = Uri.UnescapeDataString(req.Url.AbsolutePath);
    byte[] reply;
    int status = 200;
    if (path.Contains("/wcmAPI/") || path.StartsWith("/godo/"))
    {
        var form = req.HttpMethod == "POST" ? HttpUtility.ParseQueryString(body) : HttpUtility.ParseQueryString(req.Url.Query);
        // APITrans.aspx is read back as EUC-KR (MyCafeInicis.GetHtml), the other calls as UTF-8.
        Encoding enc = path.EndsWith("/APITrans.aspx") ? CodePagesEncodingProvider.Instance.GetEncoding("euc-kr") : Encoding.UTF8;
        reply = enc.GetBytes(Api.Answer(path, form));
    }
    else if (path.StartsWith("/cafe24/") && path.EndsWith("/api/v2/oauth/token"))
    {
        string json;
        (status, json) = Cafe24.Token(req.HttpMethod, req.Headers["Authorization"], HttpUtility.ParseQueryString(body), path.Split('/')[2]);
        ctx.Response.ContentType = "application/json";
        reply = Encoding.UTF8.GetBytes(json);
    }
    else
    {
        string file = Path.GetFullPath(Path.Combine(www, path.TrimStart('/')));
        if (file.StartsWith(www) && File.Exists(file))
        {
            reply = File.ReadAllBytes(file);
            // An image (the MyShop image test downloads only replies typed image/*).
            string ext = Path.GetExtension(file).ToLowerInvariant();
            if (ext == ".png" || ext == ".gif" || ext == ".jpg")
            {
                ctx.Response.ContentType = ext == ".jpg" ? "image/jpeg" : "image/" + ext.Substring(1);
            }
        }
        else
        {
            status = 404;
            reply = Encoding.UTF8.GetBytes("not found: " + path);
        }
    }
    ctx.Response.StatusCode = status;
    ctx.Response.OutputStream.Write(reply);
    ctx.Response.Close();
}

static class Api
{
    // The wcmAPI answers "0000" when every field it needs came with the call, "9999" naming the
    // first missing one otherwise; the Godo API echoes the fields it stored.
    public static string Answer(string path, System.Collections.Specialized.NameValueCollection form)
    {
        // A change call (APITransMain1) also sends TransKind and the TransValue it sets.
        string[] needed = path.EndsWith("/APIMain") ? (form["TransKind"] != null ? new[] { "TransKind", "TransValue", "TransUrl", "TransTxt" } : new[] { "TransUrl", "TransTxt" })
            : path.EndsWith("/APITrans.aspx") ? new[] { "Minc", "CafeID", "Fkind", "Status" }
            : form.AllKeys.Where(k => k != null).ToArray();
        foreach (string key in needed)
        {
            if (string.IsNullOrEmpty(form[key]))
            {
                return "9999 파라미터 오류: " + key;
            }
        }
        if (path.StartsWith("/godo/"))
        {
            return "0000 " + path.Substring(6) + " " + string.Join(",", needed.Select(k => k + "=" + form[k]));
        }
        return "0000 정상처리 " + string.Join(",", needed.Select(k => k + "=" + form[k]));
    }
}

// Stand-in for the Cafe24 OAuth token address of a mall (https://{mall}.cafe24api.com/api/v2/oauth/token,
// here /cafe24/{mall}/api/v2/oauth/token through the Cafe24API setting), a sign-in service: a POST with Basic
// auth (client id:secret) and grant_type=authorization_code (code, redirect_uri) or refresh_token (refresh_token)
// gets new random tokens, the access token valid 2 hours and the refresh token 14 days; a request missing
// any of these gets an error JSON. It does not check the code or refresh token against what it issued.
static class Cafe24
{
    public static (int, string) Token(string method, string auth, System.Collections.Specialized.NameValueCollection form, string mall)
    {
        string[] client = auth != null && auth.StartsWith("Basic ") ? Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(':', 2) : new string[0];
        if (method != "POST" || client.Length != 2 || client[0] == "" || client[1] == "")
        {
            return (401, Error("invalid_client", "client authentication (Basic client_id:client_secret) is missing"));
        }
        string[] needed = form["grant_type"] == "authorization_code" ? new[] { "code", "redirect_uri" }
            : form["grant_type"] == "refresh_token" ? new[] { "refresh_token" } : null;
        if (needed == null)
        {
            return (400, Error("unsupported_grant_type", "grant_type must be authorization_code or refresh_token"));
        }
        foreach (string key in needed)
        {
            if (string.IsNullOrEmpty(form[key]))
            {
                return (400, Error("invalid_request", key + " is missing"));
            }
        }
        DateTime now = DateTime.Now;
        string Time(DateTime d) => d.ToString("yyyy-MM-ddTHH:mm:ss.000");
        string NewToken() => Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
        return (200, System.Text.Json.JsonSerializer.Serialize(new
        {
            access_token = NewToken(),
            expires_at = Time(now.AddHours(2)),
            refresh_token = NewToken(),
            refresh_token_expires_at = Time(now.AddDays(14)),
            client_id = client[0],
            mall_id = mall,
            issued_at = Time(now)
        }));
    }

    static string Error(string error, string description) => System.Text.Json.JsonSerializer.Serialize(new { error, error_description = description });
}

static class Smtp
{
    // Plain SMTP: EHLO/HELO, MAIL, RCPT, DATA, RSET, NOOP, QUIT; each message is written whole.
    public static void Serve(TcpClient client, string mailDir)
    {
        using (client)
        {
            var stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.ASCII);
            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
            writer.WriteLine("220 localhost stand-in SMTP");
            string from = "";
            var to = new List<string>();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                if (cmd == "EHLO") { writer.WriteLine("250-localhost"); writer.WriteLine("250 8BITMIME"); }
                else if (cmd == "HELO") writer.WriteLine("250 localhost");
                else if (cmd == "MAIL") { from = line.Substring(10).Trim(); to.Clear(); writer.WriteLine("250 OK"); }
                // A recipient in the reserved .invalid domain can't be routed: refused, as a real server does.
                else if (cmd == "RCPT" && line.TrimEnd().EndsWith(".invalid>")) writer.WriteLine("550 5.1.2 Bad destination domain");
                else if (cmd == "RCPT") { to.Add(line.Substring(8).Trim()); writer.WriteLine("250 OK"); }
                else if (cmd == "DATA")
                {
                    writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                    var msg = new StringBuilder();
                    msg.Append("X-Stand-In-From: ").Append(from).Append("\r\n");
                    msg.Append("X-Stand-In-To: ").Append(string.Join(", ", to)).Append("\r\n");
                    while ((line = reader.ReadLine()) != null && line != ".")
                    {
                        msg.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                    }
                    lock (typeof(Smtp))
                    {
                        int n = Directory.GetFiles(mailDir, "*.eml").Length + 1;
                        File.WriteAllText(Path.Combine(mailDir, n.ToString("D4") + ".eml"), msg.ToString());
                    }
                    writer.WriteLine("250 OK queued");
                }
                else if (cmd == "QUIT") { writer.WriteLine("221 Bye"); break; }
                else if (cmd == "RSET" || cmd == "NOOP") writer.WriteLine("250 OK");
                else writer.WriteLine("502 Command not implemented");
            }
        }
    }
}
