// Stand-in for the program's web service, which can't be had here.
// Usage: dotnet WebService.dll <port> <data folder>
// Every call is an HTTP POST of form fields (multipart where a file goes with them) to /api/<action>,
// answered in JSON: {"ok":true, ...} or {"ok":false,"msg":"..."}. Stored files are served under /files/.
using System.Reflection;
using System.Text.Json.Nodes;

int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
string dataDir = Path.GetFullPath(args.Length > 1 ? args[1] : "data");
Service service = new Service(dataDir, "http://127.0.0.1:" + port + "/");

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
builder.Logging.ClearProviders();
builder.WebHost.UseUrls("http://127.0.0.1:" + port);
var app = builder.Build();

app.MapPost("/api/{action}", async (string action, HttpContext ctx) =>
{
    MethodInfo method = typeof(Service).GetMethod(action, BindingFlags.Public | BindingFlags.Instance, new[] { typeof(Request) });
    if (method == null)
    {
        return Results.Json(new JsonObject { ["ok"] = false, ["msg"] = "no such call: " + action }, statusCode: 404);
    }
    Request request = new Request(ctx.Request.HasFormContentType ? await ctx.Request.ReadFormAsync() : null) { Ip = ctx.Connection.RemoteIpAddress.MapToIPv4().ToString() };
    JsonObject reply;
    lock (service)
    {
        try
        {
            reply = (JsonObject)method.Invoke(service, new object[] { request });
        }
        catch (TargetInvocationException e) when (e.InnerException is ServiceException)
        {
            reply = Service.Fail(e.InnerException.Message);
        }
        service.Save();
    }
    return Results.Text(reply.ToJsonString(), "application/json; charset=utf-8");
});
app.MapGet("/files/{**path}", (string path) =>
{
    string file = service.FilePath(path);
    return File.Exists(file) ? Results.File(file, "application/octet-stream") : Results.NotFound();
});
app.MapGet("/web/{page}", (string page, HttpContext ctx) => { lock (service) { string html = service.WebPage(page, k => ctx.Request.Query[k]); service.Save(); return Results.Content(html, "text/html; charset=utf-8"); } });
Console.WriteLine("web service on http://127.0.0.1:" + port + "/, data in " + dataDir);
app.Run();
